using System;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16;

namespace Export18002 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛСвЛицБезДовСвЮЛ {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРН;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛСвЛицБезДовСвЮЛОгрДосСв ОгрДосСв;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ОгрДосСвSpecified;

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.RecordRUL rul, ref string err) {
            //ОГРН
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChRUL.ChOGRN(rul)) ОГРН = rul.OGRN.Value;
            else err = err + "Не введен ОГРН ЮЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;

            //ИННЮЛ
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChRUL.ChINN(rul)) ИННЮЛ = rul.INN.Value;
            else err = err + "Не введен ИНН ЮЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;
        }   
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛСвЛицБезДовСвЮЛИн {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомерРАФП;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛСвЛицБезДовСвЮЛИнОгрДосСв ОгрДосСв;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ОгрДосСвSpecified;

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.RecordIUL iul, ref string err) {
            //ИННЮЛ
            ИННЮЛ = iul.INN.Value;
            //НомерРАФП
            НомерРАФП = iul.NZA.Value;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛСвЛицБезДовСвФЛ {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СведРождТип СвРожд;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ГражданТип СвГражд;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛСвЛицБезДовСвФЛПол Пол;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Должн;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛСвЛицБезДовСвФЛОгрДосСв ОгрДосСв;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ОгрДосСвSpecified;

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.RecordFL fl, ref string err) {
            //ИННФЛ
            if (Common_RO_R.ChFL.ChINN(fl)) ИННФЛ = fl.INN.Value;

            //ОГРНИП
            if (Common_RO_R.ChFL.ChOGRNIP(fl)) ОГРНИП = fl.OGRNIP.Value;
            
            //Пол
            if (Common_RO_R.ChFL.ChPol(fl)) {
                Пол = (fl.IdSex.Value == 1) ? ФайлДокументСвЮЛСвЛицБезДовСвФЛПол.Item1 : ФайлДокументСвЮЛСвЛицБезДовСвФЛПол.Item2;
            }
            else err = err + "Не введен Пол ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;

            //ФИО
            if (Common_RO_R.ChFL.ChFIO(fl)) {
                ФИО = new Common_RO_R.ФИОПрТип();
                ФИО.Fill(ref fl, ref err, true);
            }
            else err = err + "Не введено ФИО ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;

            //Сведения о рождении
            if (Common_RO_R.ChFL.ChMR(fl)) {
                СвРожд = new Common_RO_R.СведРождТип();
                СвРожд.Fill(ref fl, ref err);
            }
            else err = err + "Не введены Сведения о рождении ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;

            //Сведения о гражданстве
            if (Common_RO_R.ChFL.ChGrazh(fl)) {
                СвГражд = new Common_RO_R.ГражданТип();
                СвГражд.Fill(ref fl, ref err);
            }
            else err = err + "Не введены Сведения о гражданстве ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;

            //Сведения об ЛУД
            if (Common_RO_R.ChFL.ChDUL(fl)) {
                УдЛичнФЛ = new Common_RO_R.УдЛичнФЛТип();
                УдЛичнФЛ.Fill(ref fl, ref err);
            }
            else err = err + "Не введены Сведения о документе, удостоверяющем личность ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛСвУстКап {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string РазмерРуб;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string РазмерКоп;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛДержРстрАО {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРН;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛДержРстрАООгрДосСв ОгрДосСв;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ОгрДосСвSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛДокПолУчрЮЛ {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛДокПолУчрЮЛВидДейстЛиц ВидДейстЛиц;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛСвКорпДог {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛСвКорпДогПрПравУчХО ПрПравУчХО;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ПрПравУчХОSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол ПрОгрОтчДол;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ПрОгрОтчДолSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛУчЮЛ {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвЮЛИн", typeof(Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛИнТип), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("СвЮЛРос", typeof(Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип), Order=0)]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ОбъемПрав;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ФайлДокументСвЮЛУчЮЛОгрДосСвУч ОгрДосСвУч;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ОгрДосСвУчSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛУчФЛ {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛИнБезТип СвФЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ОбъемПрав;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ФайлДокументСвЮЛУчФЛОгрДосСвУч ОгрДосСвУч;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ОгрДосСвУчSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛСвЛицБезДов {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокументСвЮЛСвЛицБезДовСвЮЛ СвЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ФайлДокументСвЮЛСвЛицБезДовСвЮЛИн СвЮЛИн;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ФайлДокументСвЮЛСвЛицБезДовСвФЛ СвФЛ;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛСвФилПред {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("АдрМНРФ", typeof(Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСТип), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ОКСМ", typeof(string), Order=0)]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛСвФилПредПрФилПред ПрФилПред;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимФилПред;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛСвФилПредОгрДосСв ОгрДосСв;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ОгрДосСвSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛОгрДосСвЮЛ {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОбОснОгрСв;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументЗаявитель {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокументЗаявительСвЗаяв СвЗаяв;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Тлф;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Common_RO_R.ПодписТип Подпис;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументЗаявительСвЗаяв {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Common_RO_R.ФИОПрТип ФИО;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Common_RO_R.СведРождТип СвРожд;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;
    }
}
