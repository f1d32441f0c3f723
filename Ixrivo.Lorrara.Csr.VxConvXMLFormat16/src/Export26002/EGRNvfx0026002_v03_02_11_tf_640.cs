namespace Export26002 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокумент {
#if OldWSUse
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокументСвИП СвИП;
        
        [System.Xml.Serialization.XmlElementAttribute("E-mail", Order=1)]
        public string Email;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Тлф;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФайлДокументВидВыдач ВидВыдач;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ВидВыдачSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ПодписТип Подпис;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок;
#endif

        public ФайлДокумент() {
            this.ДатаДок = System.DateTime.Now.ToString("dd.MM.yyyy");
        }

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            this.СвИП = new ФайлДокументСвИП();
            this.СвИП.Fill(ref csrObj, ref errMes);
            if (!csrObj.EMail.IsEmpty()) 
            {
                this.Email = csrObj.EMail.Value;
            }
            if (!csrObj.OtprTel.IsEmpty()) this.Тлф = csrObj.OtprTel.Value;
            if (!csrObj.IdVidIssue.IsEmpty())
            {
                this.ВидВыдач = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФайлДокументВидВыдач.Item1;
                switch (csrObj.IdVidIssue.Value)
                { 
                    case 1:
                        this.ВидВыдач = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФайлДокументВидВыдач.Item1;
                        this.ВидВыдачSpecified = true;
                        break;
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class Файл : Ixrivo.Lorrara.Csr.VxConvXMLFormat16.IxmlF {
#if OldWSUse
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокумент Документ;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИдФайл;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВерсПрог;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлВерсФорм ВерсФорм;
#endif

        public void Fill(string filename,string versprog,ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.IP.Count > 0)
            {
                Документ = new ФайлДокумент();
                Документ.Fill(ref csrObj, ref errMes);
            }
            else
            {
                errMes += "Программная ошибка. Выгрузка невозможна." + System.Environment.NewLine;
            }
            ИдФайл = filename;
            ВерсПрог = versprog;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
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
                    this.ОГРНИП = csrObj.IP[0].OGRNIP.Value;
                }
                else
                {
                    errMes += "Не указан ОГРНИП физического лица" + System.Environment.NewLine;
                }
                if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChFIO(csrObj.IP[0]))
                {
                    this.ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
                    this.ФИО.Fill(csrObj.IP[0], ref errMes);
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
