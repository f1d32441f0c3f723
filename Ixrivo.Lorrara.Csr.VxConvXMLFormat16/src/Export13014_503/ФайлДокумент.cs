#pragma warning disable 1591

namespace Export13014_503 {
    using System.Linq;
    using System.Xml.Serialization;
    using CsrObjects = Ixrivo.Lorrara.Csr.CsrObjects;
    using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокумент {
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

        public ФайлДокумент()
        {
            this.ДатаДок = System.DateTime.Now.ToString("dd.MM.yyyy");
        }

        public void Fill(ref CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            СвЮЛ = new ФайлДокументСвЮЛ();
            СвЮЛ.Fill(ref csrObj, ref errMes);
            var ul = csrObj.UL[0];
            if (ul.GOtpr.Count > 0)
            {
                Заявитель = new ФайлДокументЗаявитель[ul.GOtpr.Count];
                for (var i = 0; i < ul.GOtpr.Count; i++)
                {
                    Заявитель[i] = new ФайлДокументЗаявитель();
                    switch(ul.GOtpr[i].IdVidOtpr.Value)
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
                    if (ul.GOtpr[i].FLObj.Count() > 0)
                    {
                        Заявитель[i].СведЗаяв = new Common_RO_R.СвФЛТип();
                        Заявитель[i].СведЗаяв.Fill(ref ul.GOtpr[i].FLObj[0].FL, ref errMes);
                    }

                    if (ul.GOtpr[i].ContactObj.Any())
                    {
                        if (!ul.GOtpr[i].ContactObj[0].Contact.EMail.IsEmpty()) Заявитель[i].Email = ul.GOtpr[i].ContactObj[0].Contact.EMail.AsString;
                        if (!ul.GOtpr[i].ContactObj[0].Contact.Telefon.IsEmpty())
                        {
                            Заявитель[i].Тлф = ul.GOtpr[i].ContactObj[0].Contact.Telefon.AsString;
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

                    var applicantNum = ul.GOtpr[i].Num.Value;
                    var notary = csrObj.Notary.Where(r => r.Num.Value == applicantNum).FirstOrDefault();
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

#pragma warning restore 1591
