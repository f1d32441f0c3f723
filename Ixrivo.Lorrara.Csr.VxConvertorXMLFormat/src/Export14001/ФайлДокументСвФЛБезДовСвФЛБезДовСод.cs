namespace Export14001 {
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвФЛБезДовСвФЛБезДовСод {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФИОТип ФИО;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;

        public void Fill(ref RecordFLBef flb, ref string err)
        {
            if (!flb.INN.IsEmpty())
            {
                ИННФЛ = flb.INN.Value;
            }
            ФИО = new ФИОТип();
            if (!flb.FamFL.IsEmpty())
            {
                ФИО.Фамилия = flb.FamFL.Value;
            }
            else
            {
                err += "Не введена фамилия" + System.Environment.NewLine; ;
            }
            if (!flb.NameFL.IsEmpty())
            {
                ФИО.Имя = flb.NameFL.Value;
            }
            else
            {
                err += "Не введено имя" + System.Environment.NewLine;
            }
            if (flb.OtchFL.Value.Trim() != "")
            {
                ФИО.Отчество = flb.OtchFL.Value;
            }
        }
    }
}
