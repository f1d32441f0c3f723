namespace Export34001
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.CodeDom.Compiler;


    [XmlTypeAttribute(AnonymousType = true)]
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class ФайлДокумент
    {
        [XmlElementAttribute(Order = 0)]
        public ФайлДокументСвЮЛ СвЮЛ;

        [XmlElementAttribute(Order = 1)]
        public ФайлДокументЗаявитель Заявитель;

        [XmlElementAttribute(Order = 2)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип Подпис;

        [XmlAttributeAttribute()]
        public ФайлДокументКНД КНД;

        [XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД;

        [XmlAttributeAttribute()]
        public string ДатаДок;

        [XmlAttributeAttribute()]
        public ФайлДокументПризнФЛ ПризнФЛ;

        public ФайлДокумент()
        {
            this.ДатаДок = System.DateTime.Now.ToShortDateString();
        }

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.UL[0].GOtpr.Count > 0)
            {
                switch (csrObj.UL[0].GOtpr[0].IdOtpr.Value)
                {
                    case 1:
                        this.ПризнФЛ = ФайлДокументПризнФЛ.Item1;
                        break;
                    case 2:
                        this.ПризнФЛ = ФайлДокументПризнФЛ.Item2;
                        break;
                    case 3:
                        this.ПризнФЛ = ФайлДокументПризнФЛ.Item3;
                        break;
                    default:
                        errMes += "Не введен Признак представления заявления" + Environment.NewLine;
                        break;
                }

                this.СвЮЛ = new ФайлДокументСвЮЛ();
                this.СвЮЛ.ИННЮЛ = csrObj.UL[0].INN.Value;
                this.СвЮЛ.НаимЮЛПолн = csrObj.UL[0].NameP.Value;
                this.СвЮЛ.ОГРН = csrObj.UL[0].OGRN.Value;

                if (csrObj.UL[0].GOtpr[0].FLObj.Count() > 0)
                {
                    this.Заявитель = new ФайлДокументЗаявитель();
                    this.Заявитель.ФИО = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип();
                    this.Заявитель.ФИО.Fill(ref csrObj.UL[0].GOtpr[0].FLObj[0].FL, ref errMes);
                    this.Заявитель.СвРожд = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СведРождТип();
                    this.Заявитель.СвРожд.Fill(ref csrObj.UL[0].GOtpr[0].FLObj[0].FL, ref errMes);
                    this.Заявитель.УдЛичнФЛ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.УдЛичнФЛТип();
                    this.Заявитель.УдЛичнФЛ.Fill(ref csrObj.UL[0].GOtpr[0].FLObj[0].FL, ref errMes);

                    if (csrObj.UL[0].GOtpr[0].FLObj[0].ContactObj.Count() > 0)
                    {
                        this.Заявитель.Контакт = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип();
                        this.Заявитель.Контакт.Fill(csrObj.UL[0].GOtpr[0].FLObj[0].ContactObj[0].Contact, ref errMes);
                    }
                }
                else
                {
                    errMes += "Нет данных о Заявителе. Выгрузка невозможна." + Environment.NewLine;
                }
            }
            else
            {
                errMes += "Нет данных о Заявителе. Выгрузка невозможна." + Environment.NewLine;
            }

        }

    }
}
