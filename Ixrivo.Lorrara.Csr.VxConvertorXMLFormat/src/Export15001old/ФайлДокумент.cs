using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;

namespace Export15001old
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокумент
    {
        private СвЮЛТип свЮЛField;

        private ФайлДокументПрПредУвед прПредУведField;

        private ФайлДокументСвФормирЛК свФормирЛКField;

        private ФайлДокументЗаявитель заявительField;

        private ФайлДокументКНД кНДField;

        private ФайлДокументКодСФРД кодСФРДField;

        private string датаДокField;

        public ФайлДокумент()
        {
            this.датаДокField = System.DateTime.Now.ToShortDateString();
        }

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            this.СвЮЛ = new СвЮЛТип();
            this.СвЮЛ.Fill(csrObj.UL[0], ref errMes);
            this.ПрПредУвед = new ФайлДокументПрПредУвед();
            this.ПрПредУвед.РешЛиквЮЛ = ФайлДокументПрПредУведРешЛиквЮЛ.Item0;
            int vidIssue = csrObj.IdVidReg.Value;
            switch (vidIssue)
            {
                case 141201:
                case 141211:
                case 141181:
                case 141191:
                case 141161:
                case 141171:
                case 141131:
                case 141141:
                case 141151:
                case 141011:
                case 100010:
                case 141205:
                case 141215:
                case 141185:
                case 141195:
                case 141165:
                case 141175:
                case 141135:
                case 141145:
                case 141155:
                case 141015:
                    this.ПрПредУвед.РешЛиквЮЛ = ФайлДокументПрПредУведРешЛиквЮЛ.Item1;
                    if (csrObj.UL[0].Status.Count > 0 && !csrObj.UL[0].Status[0].IsEmptyOrDefault())
                        this.ПрПредУвед.ДатаРешЛиквЮЛ = csrObj.UL[0].Status[0].DtReshLikv.AsString;
                    else errMes += ("Нет даты решения о ликвидации" + Environment.NewLine);
                    break;
                default:
                    this.ПрПредУвед.РешЛиквЮЛ = ФайлДокументПрПредУведРешЛиквЮЛ.Item0;
                    break;
            }
            this.ПрПредУвед.ФормирЛК = ФайлДокументПрПредУведФормирЛК.Item0;
            switch (vidIssue)
            {
                case 141201:
                case 141211:
                case 141181:
                case 141191:
                case 141161:
                case 141171:
                case 141131:
                case 141141:
                case 141111:
                case 141121:
                case 141205:
                case 141215:
                case 141185:
                case 141195:
                case 141165:
                case 141175:
                case 141125:
                case 141135:
                case 141145:
                case 141115:
                    this.ПрПредУвед.ФормирЛК = ФайлДокументПрПредУведФормирЛК.Item1;
                    break;
                default:
                    this.ПрПредУвед.ФормирЛК = ФайлДокументПрПредУведФормирЛК.Item0;
                    break;
            }

            this.ПрПредУвед.СостЛиквБаланс = ФайлДокументПрПредУведСостЛиквБаланс.Item0;
            switch (vidIssue)
            {
                case 141201:
                case 141211:
                case 141161:
                case 141171:
                case 141051:
                case 141205:
                case 141215:
                case 141165:
                case 141175:
                case 141055:
                case 100013:
                    this.ПрПредУвед.СостЛиквБаланс = ФайлДокументПрПредУведСостЛиквБаланс.Item1;
                    break;
                default:
                    this.ПрПредУвед.СостЛиквБаланс = ФайлДокументПрПредУведСостЛиквБаланс.Item0;
                    break;
            }


            this.ПрПредУвед.ОтмРешЛиквЮЛ = ФайлДокументПрПредУведОтмРешЛиквЮЛ.Item0;
            switch (vidIssue)
            {
                case 141201:
                case 141211:
                case 141181:
                case 141191:
                case 141061:
                case 141205:
                case 141215:
                case 141185:
                case 141195:
                case 141065:
                case 141151:
                case 141155:
                case 100025:
                    this.ПрПредУвед.ОтмРешЛиквЮЛ = ФайлДокументПрПредУведОтмРешЛиквЮЛ.Item1;
                    break;
                default:
                    this.ПрПредУвед.ОтмРешЛиквЮЛ = ФайлДокументПрПредУведОтмРешЛиквЮЛ.Item0;
                    break;
            }

            if (csrObj.UL[0].Dolgn.Count > 0)
            {
                this.СвФормирЛК = new ФайлДокументСвФормирЛК();
                switch (csrObj.UL[0].Dolgn[0].IdVidDolg.Value)
                {
                    case 4:
                        this.СвФормирЛК.ВидДолжнЛиц = ФайлДокументСвФормирЛКВидДолжнЛиц.Item1;
                        break;
                    case 5:
                        this.СвФормирЛК.ВидДолжнЛиц = ФайлДокументСвФормирЛКВидДолжнЛиц.Item2;
                        break;
                    default:
                        errMes += ("Не указан вид должностного лица" + Environment.NewLine);
                        break;
                }
                this.СвФормирЛК.ДатаФормирЛК = csrObj.UL[0].Dolgn[0].DtStart.ToString();
                int officialNum = csrObj.UL[0].Dolgn[0].Num.Value;
                Ixrivo.Lorrara.Csr.CsrObjects.RecordContactObj cohh =
                    csrObj.UL[0].ContactObj.Where(
                            r => r.IdVidObj.Value == 103 && r.Num.Value == officialNum)
                        .FirstOrDefault();
                if (cohh != null)
                    if (!cohh.Contact.Telefon.IsEmpty())
                        this.СвФормирЛК.НомТел = cohh.Contact.Telefon.Value;
                if (csrObj.UL[0].Dolgn[0].FLObj.Count() > 0)
                {
                    if (!csrObj.UL[0].Dolgn[0].FLObj[0].IsEmptyOrDefault())
                    {
                        this.СвФормирЛК.СвФЛ = new СвФЛТип();
                        if (csrObj.UL[0].Dolgn[0].FLObj[0].AdrObj.Count() > 0)
                            if (!csrObj.UL[0].Dolgn[0].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                                this.СвФормирЛК.СвФЛ.Fill(ref csrObj.UL[0].Dolgn[0].FLObj[0].FL, ref errMes, csrObj.UL[0].Dolgn[0].FLObj[0].AdrObj[0]);
                            else
                                this.СвФормирЛК.СвФЛ.Fill_2(ref csrObj.UL[0].Dolgn[0].FLObj[0].FL, ref errMes, null);
                        else
                            this.СвФормирЛК.СвФЛ.Fill_2(ref csrObj.UL[0].Dolgn[0].FLObj[0].FL, ref errMes, null);
                    }
                    else errMes += ("Не указаны данные должностного лица" + Environment.NewLine);
                }
                else errMes += ("Не указаны данные должностного лица" + Environment.NewLine);
            }
            if (csrObj.UL[0].GOtpr.Count > 0)
            {
                int applicantNum = csrObj.UL[0].GOtpr[0].Num.Value;
                Ixrivo.Lorrara.Csr.CsrObjects.RecordNotary not =
                    csrObj.Notary.Where(
                            r => r.Num.Value == applicantNum)
                        .FirstOrDefault();

                this.Заявитель = new ФайлДокументЗаявитель();
                this.Заявитель.Fill(csrObj.UL[0].GOtpr[0], ref errMes, csrObj.IdVidIssue.Value, not);
            }
        }

        /// <remarks/>
        public СвЮЛТип СвЮЛ
        {
            get
            {
                return this.свЮЛField;
            }
            set
            {
                this.свЮЛField = value;
            }
        }

        /// <remarks/>
        public ФайлДокументПрПредУвед ПрПредУвед
        {
            get
            {
                return this.прПредУведField;
            }
            set
            {
                this.прПредУведField = value;
            }
        }

        /// <remarks/>
        public ФайлДокументСвФормирЛК СвФормирЛК
        {
            get
            {
                return this.свФормирЛКField;
            }
            set
            {
                this.свФормирЛКField = value;
            }
        }

        /// <remarks/>
        public ФайлДокументЗаявитель Заявитель
        {
            get
            {
                return this.заявительField;
            }
            set
            {
                this.заявительField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД
        {
            get
            {
                return this.кНДField;
            }
            set
            {
                this.кНДField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД
        {
            get
            {
                return this.кодСФРДField;
            }
            set
            {
                this.кодСФРДField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
    }
}
