using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R
{
    [Serializable]
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [DesignerCategory("code")]
    public class СведРождТип
    {
        private string датаРождField;

        private string местоРождField;

        public void Fill(RecordIPFL fl, ref string err)
        {
            if (!fl.Birthday.IsEmpty())
            {
                ДатаРожд = fl.Birthday.ToString();
            }
            else err += "Не указана дата рождения" + System.Environment.NewLine;

            if (!fl.Birthplace.IsEmpty())
            {
                МестоРожд = fl.Birthplace.Value;
            }
            else err += "Не указано место рождения" + System.Environment.NewLine;
        }

        public void Fill(ref RecordFL fl, ref string err)
        {
            if (!fl.Birthday.IsEmpty())
            {
                ДатаРожд = fl.Birthday.ToString();
            }
            else err += "Не указана дата рождения" + System.Environment.NewLine;

            if (!fl.Birthplace.IsEmpty())
            {
                МестоРожд = fl.Birthplace.Value;
            }
            else err += "Не указано место рождения" + System.Environment.NewLine;
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ДатаРожд
        {
            get
            {
                return this.датаРождField;
            }
            set
            {
                this.датаРождField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string МестоРожд
        {
            get
            {
                return this.местоРождField;
            }
            set
            {
                this.местоРождField = value;
            }
        }
    }
}
