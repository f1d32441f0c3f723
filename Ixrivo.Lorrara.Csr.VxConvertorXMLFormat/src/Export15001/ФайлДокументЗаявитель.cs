using System.Linq;
using System.Xml.Serialization;

namespace Export15001
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументЗаявитель
    {

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип СвЮЛУчр;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип СвУпрОрг;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ФайлДокументЗаявительСведЗаяв СведЗаяв;

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок СпВыдДок;

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип Подпис;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявительВидЗаявит ВидЗаявит;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимОргРеш;

        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordGOtpr otpr, ref string errMes, int vidIssue, Ixrivo.Lorrara.Csr.CsrObjects.RecordNotary not)
        {
            switch (otpr.IdVidOtpr.Value)
            {
                case 3: ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;
                    break;
                case 9: ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;
                    break;
                case 10: ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item3;
                    break;
                case 7: ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item4;
                    break;
                case 6: ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item5;
                    break;
                default:
                    errMes += @"Не выбран вид заявителя" + System.Environment.NewLine;
                    break;
            }
            
            if (!otpr.NameP.IsEmpty())
            {
                if (ВидЗаявит != ФайлДокументЗаявительВидЗаявит.Item3)
                {
                    СвЮЛУчр = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                    СвЮЛУчр.Fill(otpr, ref errMes);
                }
                else НаимОргРеш = otpr.NameP.Value;
            }

            if (!otpr.UprUL.IsEmptyOrDefault())
            {
                СвУпрОрг = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                СвУпрОрг.Fill(ref otpr.UprUL, ref errMes);
            }

            if (otpr.FLObj.Count() > 0 && !otpr.FLObj[0].IsEmptyOrDefault())
                {
                    СведЗаяв = new ФайлДокументЗаявительСведЗаяв();
                    СведЗаяв.СвФЛ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип();

                    if (otpr.FLObj[0].AdrObj.Count() > 0)
                        if (!otpr.FLObj[0].AdrObj[0].IsEmptyOrDefault())
                        {
                            СведЗаяв.СвФЛ.Fill(ref otpr.FLObj[0].FL, ref errMes, otpr.FLObj[0].AdrObj[0]);
                        }
                        else 
                            СведЗаяв.СвФЛ.Fill_2(ref otpr.FLObj[0].FL, ref errMes, null);
                    else
                        СведЗаяв.СвФЛ.Fill_2(ref otpr.FLObj[0].FL, ref errMes, null);

                    if (otpr.FLObj[0].ContactObj.Count() > 0)
                        if (!otpr.FLObj[0].ContactObj[0].IsEmptyOrDefault())
                        {
                            СведЗаяв.Контакт = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип();
                            СведЗаяв.Контакт.Fill(otpr.FLObj[0].ContactObj[0].Contact, ref errMes);
                        }
                }
                else
                    СпВыдДок = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок.Item1;
            
            СпВыдДок = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.FillSmth.FillIss(vidIssue, ref errMes);
            if (not != null)
            {
                Подпис = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип();
                Подпис.Fill(not, ref errMes);
            }
        }
    }
}
