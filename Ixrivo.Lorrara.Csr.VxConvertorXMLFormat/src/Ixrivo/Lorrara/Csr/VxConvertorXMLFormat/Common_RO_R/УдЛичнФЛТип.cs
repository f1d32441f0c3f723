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
    public class УдЛичнФЛТип
    {
        private string кодВидДокField;

        private string серНомДокField;

        private string датаДокField;

        private string выдДокField;

        private string кодВыдДокField;

        public void Fill(ref RecordFL fl, ref string err)
        {
            var dul = (RecordSpDUL)CSRDict.SpDUL.GetRecordByKey(fl.IdDokFL.Value);
            if (dul != null)
                КодВидДок = dul.Kod.ToString();
            else
                err += "Не указан код документа, подтверждающего личность" + System.Environment.NewLine;

            if (!fl.NumDok.IsEmpty())
            {
                СерНомДок = fl.NumDok.Value;
            }
            else err += "Не указаны серия и номер документа, подтверждающего личность" + System.Environment.NewLine;

            if (!fl.DtDok.IsEmpty())
            {
                ДатаДок = fl.DtDok.ToString();
            }
            else err += "Не указана дата выдачи документа, подтверждающего личность" + System.Environment.NewLine;

            if (!fl.NameOrg.IsEmpty())
            {
                ВыдДок = fl.NameOrg.Value;
            }
            else err += "Не указан орган, выдавший документ, подтверждающий личность" + System.Environment.NewLine;

            if (fl.KodOrg.Value != null && fl.KodOrg.Value.Length == 6)
            {
                КодВыдДок = fl.KodOrg.Value.Substring(0, 3) + "-" + fl.KodOrg.Value.Substring(3, 3);
            }
        }

        public void Fill(RecordDUL dul, ref string err)
        {
            var sp = (RecordSpDUL)CSRDict.SpDUL.GetRecordByKey(dul.IdDokFL.Value);
            if (sp != null)
                КодВидДок = sp.Kod.ToString();
            else
                err += "Не указан код документа, подтверждающего личность" + System.Environment.NewLine;

            if (!dul.NumDok.IsEmpty())
            {
                СерНомДок = dul.NumDok.Value;
            }
            else err += "Не указаны серия и номер документа, подтверждающего личность" + System.Environment.NewLine;

            if (!dul.DtDok.IsEmpty())
            {
                ДатаДок = dul.DtDok.ToString();
            }
            else err += "Не указана дата выдачи документа, подтверждающего личность" + System.Environment.NewLine;

            if (!dul.NameOrg.IsEmpty())
            {
                ВыдДок = dul.NameOrg.Value;
            }
            else err += "Не указан орган, выдавший документ, подтверждающий личность" + System.Environment.NewLine;

            if (dul.KodOrg.Value != null && dul.KodOrg.Value.Length == 6)
            {
                КодВыдДок = dul.KodOrg.Value.Substring(0, 3) + "-" + dul.KodOrg.Value.Substring(3, 3);
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string КодВидДок
        {
            get
            {
                return this.кодВидДокField;
            }
            set
            {
                this.кодВидДокField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string СерНомДок
        {
            get
            {
                return this.серНомДокField;
            }
            set
            {
                this.серНомДокField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ДатаДок
        {
            get
            {
                return this.датаДокField;
            }
            set
            {
                this.датаДокField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ВыдДок
        {
            get
            {
                return this.выдДокField;
            }
            set
            {
                this.выдДокField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string КодВыдДок
        {
            get
            {
                return this.кодВыдДокField;
            }
            set
            {
                this.кодВыдДокField = value;
            }
        }
    }
}
