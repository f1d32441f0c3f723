using System.Linq;
using System.Xml.Serialization;

namespace Export15001 {
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class ФайлДокумент {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип СвЮЛ;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public ФайлДокументПрПредУвед ПрПредУвед;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public ФайлДокументСвФормирЛК СвФормирЛК;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public ФайлДокументЗаявитель Заявитель;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ФайлДокументКНД КНД;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ФайлДокументКодСФРД КодСФРД;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ДатаДок;

    public ФайлДокумент()
    {
        ДатаДок = System.DateTime.Now.ToShortDateString();
    }

    public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
    {
        СвЮЛ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип();
        СвЮЛ.Fill(csrObj.UL[0], ref errMes);
        
        ПрПредУвед = new ФайлДокументПрПредУвед();
        ПрПредУвед.РешЛиквЮЛ = ФайлДокументПрПредУведРешЛиквЮЛ.Item0;
        switch (csrObj.IdVidReg.Value)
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
                {
                    ПрПредУвед.РешЛиквЮЛ = ФайлДокументПрПредУведРешЛиквЮЛ.Item1;
                    if (csrObj.UL[0].Status.Count > 0 && !csrObj.UL[0].Status[0].IsEmptyOrDefault())
                        ПрПредУвед.ДатаРешЛиквЮЛ = csrObj.UL[0].Status[0].DtReshLikv.AsString;
                    else
                        errMes += @"Нет даты решения о ликвидации" + System.Environment.NewLine;
                    break;
                }
            default:
            {
                ПрПредУвед.РешЛиквЮЛ = ФайлДокументПрПредУведРешЛиквЮЛ.Item0;
                break;
            }
        }
        ПрПредУвед.ФормирЛК = ФайлДокументПрПредУведФормирЛК.Item0;
        switch (csrObj.IdVidReg.Value)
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
            case 141135:
            case 141145:
            case 141115:
            case 141125:
                ПрПредУвед.ФормирЛК = ФайлДокументПрПредУведФормирЛК.Item1;
                break;

            default:
                ПрПредУвед.ФормирЛК = ФайлДокументПрПредУведФормирЛК.Item0;
                break;
        }
        ПрПредУвед.СостЛиквБаланс = ФайлДокументПрПредУведСостЛиквБаланс.Item0;
        switch (csrObj.IdVidReg.Value)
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
                ПрПредУвед.СостЛиквБаланс = ФайлДокументПрПредУведСостЛиквБаланс.Item1;
                break;
            default:
                ПрПредУвед.СостЛиквБаланс = ФайлДокументПрПредУведСостЛиквБаланс.Item0;
                break;
        }
        ПрПредУвед.ОтмРешЛиквЮЛ = ФайлДокументПрПредУведОтмРешЛиквЮЛ.Item0;
        switch (csrObj.IdVidReg.Value)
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
                ПрПредУвед.ОтмРешЛиквЮЛ = ФайлДокументПрПредУведОтмРешЛиквЮЛ.Item1;
                break;
            default:
                ПрПредУвед.ОтмРешЛиквЮЛ = ФайлДокументПрПредУведОтмРешЛиквЮЛ.Item0;
                break;
        }

        if (csrObj.UL[0].Dolgn.Count > 0)
        {
            СвФормирЛК = new ФайлДокументСвФормирЛК();
            switch (csrObj.UL[0].Dolgn[0].IdVidDolg.Value)
            {
                case 4:
                    СвФормирЛК.ВидДолжнЛиц = ФайлДокументСвФормирЛКВидДолжнЛиц.Item1;
                    break;
                case 5:
                    СвФормирЛК.ВидДолжнЛиц = ФайлДокументСвФормирЛКВидДолжнЛиц.Item2;
                    break;
                default:
                    errMes += @"Не указан вид должностного лица" + System.Environment.NewLine;
                    break;
            }
            СвФормирЛК.ДатаФормирЛК = csrObj.UL[0].Dolgn[0].DtStart.ToString();
            var n = csrObj.UL[0].Dolgn[0].Num.Value;
            var contactsList = csrObj.UL[0].ContactObj.Where(r => r.IdVidObj.Value == 103 && r.Num.Value == n);
            var contacts = contactsList.FirstOrDefault();
            if(contacts != null && !contacts.Contact.Telefon.IsEmpty())
                СвФормирЛК.НомТел = contacts.Contact.Telefon.Value;
            if (csrObj.UL[0].Dolgn[0].FLObj.Count() > 0)
            {
                if (!csrObj.UL[0].Dolgn[0].FLObj[0].IsEmptyOrDefault())
                {
                    СвФормирЛК.СвФЛ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип();
                    if(csrObj.UL[0].Dolgn[0].FLObj[0].AdrObj.Count() > 0)
                        if(!csrObj.UL[0].Dolgn[0].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                        {
                            СвФормирЛК.СвФЛ.Fill(ref csrObj.UL[0].Dolgn[0].FLObj[0].FL, ref errMes, csrObj.UL[0].Dolgn[0].FLObj[0].AdrObj[0]);
                        }
                        else
                            СвФормирЛК.СвФЛ.Fill_2(ref csrObj.UL[0].Dolgn[0].FLObj[0].FL, ref errMes, null);
                    else
                        СвФормирЛК.СвФЛ.Fill_2(ref csrObj.UL[0].Dolgn[0].FLObj[0].FL, ref errMes, null);
                }
                else
                    errMes += @"Не указаны данные должностного лица" + System.Environment.NewLine;
            }
            else
            {
                errMes += @"Не указаны данные должностного лица" + System.Environment.NewLine;
            }
        }
        if (csrObj.UL[0].GOtpr.Count > 0)
        {
            var n = csrObj.UL[0].GOtpr[0].Num.Value;
            var _notary = csrObj.Notary.Where(r => r.Num.Value == n);
            var notary = _notary.FirstOrDefault();

            Заявитель = new ФайлДокументЗаявитель();
            Заявитель.Fill(csrObj.UL[0].GOtpr[0], ref errMes, csrObj.IdVidIssue.Value, notary);
        }
    }
}
}
