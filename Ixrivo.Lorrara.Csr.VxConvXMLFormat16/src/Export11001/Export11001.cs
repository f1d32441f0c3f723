using System;
using System.Xml.Serialization;
using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using Common_11 = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
namespace Export11001
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
                
        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.RecordRUL rul, ref string err)
        {
            if (Common_RO_R.ChRUL.ChOGRN(rul))
                ОГРН = rul.OGRN.Value;
            else
                err += "Не введен ОГРН ЮЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;
            if (Common_RO_R.ChRUL.ChINN(rul))
                ИННЮЛ = rul.INN.Value;
            else
                err += "Не введен ИНН ЮЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
                
        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.RecordIUL iul, ref string err)
        {
            ИННЮЛ = iul.INN.Value;
            НомерРАФП = iul.NZA.Value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛСвЛицБезДовСвФЛ {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Common_RO_R.ФИОПрТип ФИО;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Common_RO_R.СведРождТип СвРожд;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Common_RO_R.ГражданТип СвГражд;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
        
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

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.RecordFL fl,ref string err)
        {
            if (Common_RO_R.ChFL.ChINN(fl)) ИННФЛ = fl.INN.Value;
            if (Common_RO_R.ChFL.ChOGRNIP(fl))  ОГРНИП = fl.OGRNIP.Value;
            if (Common_RO_R.ChFL.ChPol(fl))
            {
                Пол = (((Ixrivo.Lorrara.Csr.CsrObjects.IntField)fl.IdSex).Value == 1) ? ФайлДокументСвЮЛСвЛицБезДовСвФЛПол.Мужской : ФайлДокументСвЮЛСвЛицБезДовСвФЛПол.Женский;
            }
            else
            {
                err += "Не введен Пол ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;
            }

            if (Common_RO_R.ChFL.ChFIO(fl))
            {
                ФИО = new Common_RO_R.ФИОПрТип();
                ФИО.Fill(ref fl, ref err, true);
            }
            else
            {
                err += "Не введено ФИО ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;
            }

            if (Common_RO_R.ChFL.ChMR(fl))
            {
                СвРожд = new Common_RO_R.СведРождТип();
                СвРожд.Fill(ref fl, ref err);
            }
            else
            {
                err += "Не введены Сведения о рождении ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;
            }

            if (Common_RO_R.ChFL.ChGrazh(fl))
            {
                СвГражд = new Common_RO_R.ГражданТип();
                СвГражд.Fill(ref fl, ref err);
            }
            else
            {
                err += "Не введены Сведения о гражданстве ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;
            }

            if (Common_RO_R.ChFL.ChDUL(fl))
            {
                УдЛичнФЛ = new Common_RO_R.УдЛичнФЛТип();
                УдЛичнФЛ.Fill(ref fl, ref err);
            }
            else
            {
                err += "Не введены Сведения о документе, удостоверяющем личность ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛУчрРФСубМОСвОргОсущПр {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРН;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимОргОсущПр;

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.RecordRUL rulObj, ref string err)
        {
            if (Common_RO_R.ChRUL.ChINN(rulObj))
            {
                ИННЮЛ = rulObj.INN.AsString;
            }
            if (Common_RO_R.ChRUL.ChOGRN(rulObj))
            {
                ОГРН = rulObj.OGRN.AsString;
            }
            if (Common_RO_R.ChRUL.ChNameP(rulObj))
            {
                НаимОргОсущПр = rulObj.NameP.AsString;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛСвУстКап {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛСвУстКапКодВидКап КодВидКап;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string РазмерРуб;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string РазмерКоп;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛСвТипУстав {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомТипУстав;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛДокПолЮЛ {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛДокПолЮЛВидДейстЛиц ВидДейстЛиц;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛСвКФХ {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛУчрЮЛ {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвЮЛИн", typeof(Common_11.СвЮЛИнТип), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("СвЮЛРос", typeof(Common_11.СвЮЛТип), Order=0)]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Common_RO_R.ДоляУстКапТип ДоляУстКап;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ОбъемПрав;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ФайлДокументСвЮЛУчрЮЛОгрДосСвУчр ОгрДосСвУчр;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ОгрДосСвУчрSpecified;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛУчрФЛ {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Common_11.СвФЛИнТип СвФЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Common_RO_R.ДоляУстКапТип ДоляУстКап;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ОбъемПрав;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ФайлДокументСвЮЛУчрФЛОгрДосСвУчр ОгрДосСвУчр;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ОгрДосСвУчрSpecified;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛУчрРФСубМО {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Common_RO_R.ДоляУстКапТип ДоляУстКап;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ОбъемПрав;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ФайлДокументСвЮЛУчрРФСубМООгрДосСвУчр ОгрДосСвУчр;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ОгрДосСвУчрSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвОргОсущПр", Order=3)]
        public ФайлДокументСвЮЛУчрРФСубМОСвОргОсущПр[] СвОргОсущПр;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвФЛОсущПр", Order=4)]
        public ФайлДокументСвЮЛУчрРФСубМОСвФЛОсущПр[] СвФЛОсущПр;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛУчрРФСубМОКодВидУчр КодВидУчр;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодРегион;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимМО;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛУчрРФСубМОСвФЛОсущПр {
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛСвПИФ {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Common_11.СвЮЛТип СвУпрКомп;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Common_RO_R.ДоляУстКапТип ДоляУстКап;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ОбъемПрав;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ФайлДокументСвЮЛСвПИФОгрДосСвУчр ОгрДосСвУчр;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ОгрДосСвУчрSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимПИФ;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛДогИнвТов {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокументСвЮЛДогИнвТовСвНотариус СвНотариус;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвУпТовЮЛ", typeof(Common_11.СвЮЛТип), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("СвУпТовЮЛИн", typeof(ФайлДокументСвЮЛДогИнвТовСвУпТовЮЛИн), Order=1)]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Common_RO_R.ДоляУстКапТип ДоляУстКап;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ОбъемПрав;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ФайлДокументСвЮЛДогИнвТовОгрДосСвУчр ОгрДосСвУчр;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ОгрДосСвУчрSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимДог;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string РегНомерДог;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДог;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛДогИнвТовСвНотариус {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Common_RO_R.ФИОТип ФИОНотариус;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛДогИнвТовСвУпТовЮЛИн {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомерРАФП;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛОгрДосСвЮЛ {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОбОснОгрСв;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументЗаявитель {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокументЗаявительСвЮЛ СвЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ФайлДокументЗаявительСвЗаяв СвЗаяв;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("E-mail", Order=2)]
        public string Email;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Тлф;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ФайлДокументЗаявительВидВыдач ВидВыдач;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ВидВыдачSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Common_RO_R.ПодписТип Подпис;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявительВидЗаявит ВидЗаявит;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументЗаявительСвЮЛ {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРН;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
