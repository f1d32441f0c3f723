namespace Export34002 {
    using System.Xml.Serialization;
    
    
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
        
        public void Fill(string filename, string versprog, ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.UL.Count>0)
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
    
#if EXPORT34002_TF640_DOC // the ФайлДокумент in use is in ФайлДокумент.cs
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокумент {
#if OldWSUse 
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип СвЮЛ;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ФайлДокументЗаявитель Заявитель;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ПодписТип Подпис;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументПризнФЛ ПризнФЛ;

#endif
        public ФайлДокумент() {
            this.ДатаДок = System.DateTime.Now.ToString("dd.MM.yyyy");
        }
    }
#endif
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокументЗаявНеСвед {
#if OldWSUse
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявНеСведПризнАдрЮЛ ПризнАдрЮЛ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявНеСведПризнУчрЮЛ ПризнУчрЮЛ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявНеСведПризнЛицБезДов ПризнЛицБезДов;
#endif
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокументСвФЛНед {
#if OldWSUse
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвФЛНедВидУчФЛ ВидУчФЛ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;
#endif
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокументСвЮЛНед {
#if OldWSUse
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛНедВидУчЮЛ ВидУчЮЛ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРН;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОКСМ;
#endif
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокументСвУчрРФСубМОНед {
#if OldWSUse
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвУчрРФСубМОНедПризнУчр ПризнУчр;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодРегион;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимМО;
#endif
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокументСвПИФНед {
#if OldWSUse
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип СвУпрКомп;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимПИФ;
#endif
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокументСвИнТовДолУКНед {
#if OldWSUse
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимДог;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string РегНомерДог;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДог;
#endif
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокументЗаявитель {
        
#if OldWSUse
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНТип СвЗаинтЮЛ;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвПредДокТип СвПредЗаяв;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.КонтактТип Контакт;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ФайлДокументЗаявительСпВыдДок СпВыдДок;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool СпВыдДокSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявительПредЗаяв ПредЗаяв;
#endif
    }
}
