namespace Export26001_503 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокументСвИП {
#if OldWSUse
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП;
#endif

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            if (!csrObj.IP[0].IsEmptyOrDefault())
            {
                if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChOGRNIP(csrObj.IP[0]))
                {
                    ОГРНИП = csrObj.IP[0].OGRNIP.Value;
                }
                else 
                {
                    errMes += "Не указан ОГРНИП физического лица" + System.Environment.NewLine;
                }
                if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChFIO(csrObj.IP[0]))
                {
                    ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
                    ФИО.Fill(csrObj.IP[0], ref errMes);
                }
                else 
                {
                    errMes += "Не указано ФИО физического лица" + System.Environment.NewLine;
                }
            }
            else 
            {
                errMes += "Нет никаких данных о физическом лице" + System.Environment.NewLine;
            }
        }
    }
}
