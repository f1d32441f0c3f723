using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;

namespace Export15001old
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументЗаявитель
    {
        private СвЮЛНТип свЮЛУчрField;

        private СвЮЛНТип свУпрОргField;

        private ФайлДокументЗаявительСведЗаяв сведЗаявField;

        private ФайлДокументЗаявительСпВыдДок спВыдДокField;

        private ПодписТип подписField;

        private ФайлДокументЗаявительВидЗаявит видЗаявитField;

        private string наимОргРешField;

        public void Fill(RecordGOtpr otpr, ref string errMes, int vidIssue, RecordNotary not)
        {
            switch (otpr.IdVidOtpr.Value)
            {
                case 3:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;
                    break;
                case 9:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;
                    break;
                case 10:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item3;
                    break;
                case 7:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item4;
                    break;
                default:
                    errMes += ("Не выбран вид заявителя" + Environment.NewLine);
                    break;
            }

            if (!otpr.NameP.IsEmpty())
            {
                if (this.ВидЗаявит != ФайлДокументЗаявительВидЗаявит.Item3)
                {
                    this.СвЮЛУчр = new СвЮЛНТип();
                    this.СвЮЛУчр.Fill(otpr, ref errMes);
                }
                else this.НаимОргРеш = otpr.NameP.Value;
            }

            if(!otpr.UprUL.IsEmptyOrDefault())
            {
                this.СвУпрОрг = new СвЮЛНТип();
                this.СвУпрОрг.Fill(ref otpr.UprUL, ref errMes);
            }

            if (otpr.FLObj.Count() > 0 && !otpr.FLObj[0].IsEmptyOrDefault())
            {
                this.СведЗаяв = new ФайлДокументЗаявительСведЗаяв();
                this.СведЗаяв.СвФЛ = new СвФЛТип();
                if (otpr.FLObj[0].AdrObj.Count() > 0)
                {
                    if (!otpr.FLObj[0].AdrObj[0].IsEmptyOrDefault())
                    {
                        this.СведЗаяв.СвФЛ.Fill(ref otpr.FLObj[0].FL, ref errMes, otpr.FLObj[0].AdrObj[0]);
                    }
                    else this.СведЗаяв.СвФЛ.Fill_2(ref otpr.FLObj[0].FL, ref errMes, null);
                }
                else this.СведЗаяв.СвФЛ.Fill_2(ref otpr.FLObj[0].FL, ref errMes, null);
                if (otpr.FLObj[0].ContactObj.Count() > 0 && !otpr.FLObj[0].ContactObj[0].IsEmptyOrDefault())
                {
                    this.СведЗаяв.Контакт = new КонтактТип();
                    this.СведЗаяв.Контакт.Fill(otpr.FLObj[0].ContactObj[0].Contact, ref errMes);
                }
            }
            else this.СпВыдДок = ФайлДокументЗаявительСпВыдДок.Item1;
            this.СпВыдДок = FillSmth.FillIss(vidIssue, ref errMes);
            if (not != null)
            {
              this.Подпис = new ПодписТип();
              this.Подпис.Fill(not, ref errMes);
            }
        }

        /// <remarks/>
        public СвЮЛНТип СвЮЛУчр
        {
            get
            {
                return this.свЮЛУчрField;
            }
            set
            {
                this.свЮЛУчрField = value;
            }
        }

        /// <remarks/>
        public СвЮЛНТип СвУпрОрг
        {
            get
            {
                return this.свУпрОргField;
            }
            set
            {
                this.свУпрОргField = value;
            }
        }

        /// <remarks/>
        public ФайлДокументЗаявительСведЗаяв СведЗаяв
        {
            get
            {
                return this.сведЗаявField;
            }
            set
            {
                this.сведЗаявField = value;
            }
        }

        /// <remarks/>
        public ФайлДокументЗаявительСпВыдДок СпВыдДок
        {
            get
            {
                return this.спВыдДокField;
            }
            set
            {
                this.спВыдДокField = value;
            }
        }

        /// <remarks/>
        public ПодписТип Подпис
        {
            get
            {
                return this.подписField;
            }
            set
            {
                this.подписField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявительВидЗаявит ВидЗаявит
        {
            get
            {
                return this.видЗаявитField;
            }
            set
            {
                this.видЗаявитField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимОргРеш
        {
            get
            {
                return this.наимОргРешField;
            }
            set
            {
                this.наимОргРешField = value;
            }
        }
    }
}
