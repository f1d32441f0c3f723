using System;

namespace Export15016_502
{
#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументСвЛицБезДовСвЮЛ {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРН;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЛицБезДовСвЮЛОгрДосСв ОгрДосСв;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ОгрДосСвSpecified;

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.RecordRUL rul, ref string err)
        {
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChRUL.ChOGRN(rul) == true)
            {
                ОГРН = rul.OGRN.Value;
            }
            else
            {
                err += "Не введен ОГРН ЮЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;
            }

            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChRUL.ChINN(rul) == true)
            {
                ИННЮЛ = rul.INN.Value;
            }
            else
            {
                err += "Не введен ИНН ЮЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine; ;
            }

        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументСвЛицБезДовСвЮЛИн {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомерРАФП;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЛицБезДовСвЮЛИнОгрДосСв ОгрДосСв;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ОгрДосСвSpecified;
		
        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.RecordIUL iul, ref string err)
        {
            ИННЮЛ = iul.INN.Value;
            НомерРАФП = iul.NZA.Value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументСвЛицБезДовСвФЛ {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СведРождТип СвРожд;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ГражданТип СвГражд;

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЛицБезДовСвФЛПол Пол;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Должн;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЛицБезДовСвФЛОгрДосСв ОгрДосСв;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ОгрДосСвSpecified;

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.RecordFL fl, ref string err)
        {
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChINN(fl) == true) ИННФЛ = fl.INN.Value;
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChOGRNIP(fl) == true) ОГРНИП = fl.OGRNIP.Value;
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChPol(fl) == true)
            {
                this.Пол = (((Ixrivo.Lorrara.Csr.CsrObjects.IntField)fl.IdSex).Value==1 ? ФайлДокументСвЛицБезДовСвФЛПол.Item1 : ФайлДокументСвЛицБезДовСвФЛПол.Item2);
            }
            else
            {
                err += "Не введен Пол ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine; ;
            }

            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChFIO(fl) == true)
            {
                ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
                ФИО.Fill(ref fl, ref err,true);
            }
            else
            {
                err += "Не введено ФИО ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine; ;
            }

            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChMR(fl) == true)
            {
                СвРожд = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СведРождТип();
                СвРожд.Fill(ref fl, ref err);
            }
            else
            {
                err += "Не введены Сведения о рождении ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine; ;
            }

            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChGrazh(fl) == true)
            {
                СвГражд = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ГражданТип();
                СвГражд.Fill(ref fl, ref err);
            }
            else
            {
                err += "Не введены Сведения о гражданстве ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine; ;
            }

            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChFL.ChDUL(fl) == true)
            {
                УдЛичнФЛ = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип();
                УдЛичнФЛ.Fill(ref fl, ref err);
            }
            else
            {
                err += "Не введены Сведения о документе, удостоверяющем личность ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine; ;
            }

        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументСвПрПредЗаяв {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвПрПредЗаявПрПредЗаяв ПрПредЗаяв;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаПринРеш;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомерРеш;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string СрокЛиквООО;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвПрПредЗаявОгрДосСв ОгрДосСв;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ОгрДосСвSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументСвЛицБезДов {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокументСвЛицБезДовСвЮЛ СвЮЛ;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ФайлДокументСвЛицБезДовСвЮЛИн СвЮЛИн;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ФайлДокументСвЛицБезДовСвФЛ СвФЛ;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументОгрДосСвЮЛ {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОбОснОгрСв;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументЗаявитель {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокументЗаявительСвЗаяв СвЗаяв;

        [System.Xml.Serialization.XmlElementAttribute("E-mail", Order=1)]
        public string Email;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Тлф;

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ФайлДокументЗаявительВидВыдач ВидВыдач;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ВидВыдачSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ПодписТип Подпис;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявительВидЗаявит ВидЗаявит;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументЗаявительСвЗаяв {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СведРождТип СвРожд;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;
    }
#pragma warning restore 1591
}
