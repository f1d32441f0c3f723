using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФИОТип
    {

        private string фамилияField;

        private string имяField;

        private string отчествоField;

        public ФИОТип()
        {
        }

        public void Fill(CSRObjectIP fl, ref string err)
        {
            Фамилия = fl.FamFL.Value;
            Имя = fl.NameFL.Value;

            if (fl.OtchFL.Value.Trim() != "")
            {
                Отчество = fl.OtchFL.Value;
            }
        }

        public void Fill(ref RecordFLBef fl, ref string err)
        {
            Фамилия = fl.FamFL.Value;
            Имя = fl.NameFL.Value;

            if (fl.OtchFL.Value.Trim() != "")
            {
                Отчество = fl.OtchFL.Value;
            }
        }

        public void Fill(ref RecordFL fl, ref string err)
        {
            if (!fl.FamFL.IsEmpty())
            {
                Фамилия = fl.FamFL.Value;
            }
            else err += "Не введена фамилия" + Environment.NewLine;

            if (!fl.NameFL.IsEmpty())
            {
                Имя = fl.NameFL.Value;
            }
            else err += "Не введено имя" + Environment.NewLine;

            if (fl.OtchFL.Value.Trim() != "")
            {
                Отчество = fl.OtchFL.Value;
            }
        }

        public void Fill(ref RecordFLShort fl, ref string err)
        {
            if (!fl.FamFL.IsEmpty())
            {
                Фамилия = fl.FamFL.Value;
            }
            else err += "Не введена фамилия" + Environment.NewLine;

            if (!fl.NameFL.IsEmpty())
            {
                Имя = fl.NameFL.Value;
            }
            else err += "Не введено имя" + Environment.NewLine;

            if (fl.OtchFL.Value.Trim() != "")
            {
                Отчество = fl.OtchFL.Value;
            }
        }

        public void Fill(RecordIPFL fl, ref string err, bool IsRus)
        {
            if (IsRus)
            {
                Фамилия = fl.FamFL.Value;
                Имя = fl.NameFL.Value;

                if (fl.OtchFL.Value.Trim() != "")
                {
                    Отчество = fl.OtchFL.Value;
                }
            }
            else
            {
                Фамилия = fl.FamLat.Value;
                Имя = fl.NameLat.Value;

                if (fl.OtchLat.Value.Trim() != "")
                {
                    Отчество = fl.OtchLat.Value;
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Фамилия
        {
            get
            {
                return this.фамилияField;
            }
            set
            {
                this.фамилияField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Имя
        {
            get
            {
                return this.имяField;
            }
            set
            {
                this.имяField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Отчество
        {
            get
            {
                return this.отчествоField;
            }
            set
            {
                this.отчествоField = value;
            }
        }
    }
}
