using System;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Export13002 {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвФилПред {
        
        private object itemField;
        
        private ФайлДокументСвФилПредСвФилПредИ свФилПредИField;
        
        private ФайлДокументСвФилПредПрФилПред прФилПредField;
        
        private ФайлДокументСвФилПредПричВнесСв причВнесСвField;
        
        private string наимФилПредField;

        [System.Xml.Serialization.XmlElementAttribute("АдрМНИн", typeof(Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрИнТип))]
        [System.Xml.Serialization.XmlElementAttribute("АдрМНРФ", typeof(Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public ФайлДокументСвФилПредСвФилПредИ СвФилПредИ {
            get {
                return this.свФилПредИField;
            }
            set {
                this.свФилПредИField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвФилПредПрФилПред ПрФилПред {
            get {
                return this.прФилПредField;
            }
            set {
                this.прФилПредField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвФилПредПричВнесСв ПричВнесСв {
            get {
                return this.причВнесСвField;
            }
            set {
                this.причВнесСвField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимФилПред {
            get {
                return this.наимФилПредField;
            }
            set {
                this.наимФилПредField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвФилПредСвФилПредИ {
        
        private object itemField;
        
        private string наимФилПредИField;

        [System.Xml.Serialization.XmlElementAttribute("АдрМНИн", typeof(Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрИнТип))]
        [System.Xml.Serialization.XmlElementAttribute("АдрМНРФ", typeof(Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимФилПредИ {
            get {
                return this.наимФилПредИField;
            }
            set {
                this.наимФилПредИField = value;
            }
        }
    }




    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументЗаявитель {
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип свУпрОргField;
        
        private ФайлДокументЗаявительСведЗаяв сведЗаявField;
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок спВыдДокField;
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип подписField;
        
        private ФайлДокументЗаявительВидЗаявит видЗаявитField;

        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип СвУпрОрг {
            get {
                return this.свУпрОргField;
            }
            set {
                this.свУпрОргField = value;
            }
        }
        
        public ФайлДокументЗаявительСведЗаяв СведЗаяв {
            get {
                return this.сведЗаявField;
            }
            set {
                this.сведЗаявField = value;
            }
        }
        
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок СпВыдДок {
            get {
                return this.спВыдДокField;
            }
            set {
                this.спВыдДокField = value;
            }
        }
        
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип Подпис {
            get {
                return this.подписField;
            }
            set {
                this.подписField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявительВидЗаявит ВидЗаявит {
            get {
                return this.видЗаявитField;
            }
            set {
                this.видЗаявитField = value;
            }
        }

        public void Fill(RecordGOtpr otpr, ref string errMes, int vidIssue,RecordNotary not = null) {
            switch (otpr.IdVidOtpr.Value)
            {
                case 2: this.ВидЗаявит = Export13002.ФайлДокументЗаявительВидЗаявит.Item1; break;
                case 6: this.ВидЗаявит = Export13002.ФайлДокументЗаявительВидЗаявит.Item2; break;
                case 22:
                    this.ВидЗаявит = Export13002.ФайлДокументЗаявительВидЗаявит.Item3; break;
                default: errMes += "Не выбран вид заявителя"+Environment.NewLine; break;
            }

            if (!otpr.UprUL.IsEmptyOrDefault())
            {
                this.СвУпрОрг = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                this.СвУпрОрг.Fill(ref otpr.UprUL, ref errMes);
            }
            if (otpr.FLObj.Count() > 0)
            {
                this.СведЗаяв = new Export13002.ФайлДокументЗаявительСведЗаяв();
                this.СведЗаяв.СвФЛЗаяв = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип();
                if (otpr.FLObj[0].AdrObj.Count() > 0)
                {
                    if (!otpr.FLObj[0].AdrObj[0].IsEmptyOrDefault())
                    {
                        this.СведЗаяв.СвФЛЗаяв.Fill( ref otpr.FLObj[0].FL, ref errMes, otpr.FLObj[0].AdrObj[0]);
                    }
                    else
                    {
                        this.СведЗаяв.СвФЛЗаяв.Fill_2(ref otpr.FLObj[0].FL, ref errMes, null);
                    }
                }

                else
                {
                    this.СведЗаяв.СвФЛЗаяв.Fill_2(ref otpr.FLObj[0].FL, ref errMes, null);
                }
                if (otpr.FLObj[0].ContactObj.Count() > 0 && !otpr.FLObj[0].ContactObj[0].IsEmptyOrDefault())
                {
                    this.СведЗаяв.Контакт = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип();
                    this.СведЗаяв.Контакт.Fill( otpr.FLObj[0].ContactObj[0].Contact, ref errMes);
                }
            }
            else
            {
                errMes += "Нет данных о заявителе"+Environment.NewLine;
            }

            this.СпВыдДок = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок.Item1;
            this.СпВыдДок = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.FillSmth.FillIss(vidIssue, ref errMes);

            if (not != null)
            {
                this.Подпис = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип();
                this.Подпис.Fill(not, ref errMes);
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументЗаявительСведЗаяв {
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип свФЛЗаявField;
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип контактField;

        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип СвФЛЗаяв {
            get {
                return this.свФЛЗаявField;
            }
            set {
                this.свФЛЗаявField = value;
            }
        }
        
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип Контакт {
            get {
                return this.контактField;
            }
            set {
                this.контактField = value;
            }
        }
    }
}
