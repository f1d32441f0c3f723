using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
namespace Export13014_502 {
    using System.Xml.Serialization;
    using System.Linq;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.VxConvXMLFormat16;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокумент {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокументСвЮЛ СвЮЛ;
        [System.Xml.Serialization.XmlElementAttribute("Заявитель", Order=1)]
        public ФайлДокументЗаявитель[] Заявитель;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок;
        public ФайлДокумент() {
            this.ДатаДок = System.DateTime.Now.ToString("dd.MM.yyyy");
        }

        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            СвЮЛ = new ФайлДокументСвЮЛ();
            СвЮЛ.Fill(ref csrObj, ref errMes);

            var csrObjUl = csrObj.UL[0];
            if (csrObjUl.GOtpr.Count > 0)
            {
                Заявитель = new ФайлДокументЗаявитель[csrObjUl.GOtpr.Count];
                for (var i = 0; i < csrObjUl.GOtpr.Count; ++i)
                {
                    Заявитель[i] = new ФайлДокументЗаявитель();
                    switch (csrObjUl.GOtpr[i].IdVidOtpr.Value)
                    {
                        case 6:
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;
                            break;
                        case 22:
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;
                            break;
                        case 32:
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item3;
                            break;
                        case 64:
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item4;
                            break;
                        case 31:
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item5;
                            break;
                        case 65:
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item6;
                            break;
                        case 66:
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item7;
                            break;
                        default:
                            errMes += "Не выбран вид заявителя" + System.Environment.NewLine;
                            break;
                    }

                    if (csrObjUl.GOtpr[i].FLObj.Count() > 0)
                    {
                        Заявитель[i].СведЗаяв = new Common_RO_R.СвФЛТип();
                        Заявитель[i].СведЗаяв.Fill(ref csrObjUl.GOtpr[i].FLObj[0].FL, ref errMes);
                    }

                    if (csrObjUl.GOtpr[i].ContactObj.Any())
                    {
                        if (!csrObjUl.GOtpr[i].ContactObj[0].Contact.EMail.IsEmpty())
                            Заявитель[i].Email = csrObjUl.GOtpr[i].ContactObj[0].Contact.EMail.AsString;
                        if (!csrObjUl.GOtpr[i].ContactObj[0].Contact.Telefon.IsEmpty())
                        {
                            Заявитель[i].Тлф = csrObjUl.GOtpr[i].ContactObj[0].Contact.Telefon.AsString;
                        }
                    }

                    if (i == 0 && csrObj.IdVidIssue.Value > 0)
                    {
                        Заявитель[i].ВидВыдач = ФайлДокументЗаявительВидВыдач.Item1;
                        Заявитель[i].ВидВыдач = ФайлДокументЗаявительВидВыдач.Item1;
                        Заявитель[i].ВидВыдачSpecified = true;
                    }
                    else
                    {
                        Заявитель[i].ВидВыдачSpecified = false;
                    }

                    int applicantNum = csrObjUl.GOtpr[i].Num.Value;
                    RecordNotary notary = csrObj.Notary.Where(r => r.Num.Value == applicantNum).FirstOrDefault();
                    if (notary != null)
                    {
                        Заявитель[i].Подпис = new Common_RO_R.ПодписТип();
                        Заявитель[i].Подпис.Fill(notary, ref errMes);
                    }
                }
            }
            else
            {
                errMes += "Нет данных о заявителях" + System.Environment.NewLine;
            }
        }
    }
}
