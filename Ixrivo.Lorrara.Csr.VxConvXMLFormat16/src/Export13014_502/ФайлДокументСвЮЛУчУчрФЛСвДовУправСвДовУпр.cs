using System;
using System.Linq;
using System.Xml.Serialization;
using Common_11 = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
namespace Export13014_502 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпр
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ДовУпрИп", typeof(ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ДовУпрФЛ", typeof(ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ДовУпрЮЛИн", typeof(ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ДовУпрЮЛРос", typeof(ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос), Order=0)]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв ПричВнСв;

        public void Fill( Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr uch, ref string errMes)
        {
            //<СвДовУпр>
            if ((!uch.FLBef.IsEmptyOrDefault() && !uch.FLBef.INN.IsEmpty()) || uch.FLObj.Any(r => !r.IsEmptyOrDefault() && r.IdVidObj.Value == 670))
            {
                ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ f = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ();
                Item = f;
            }
            else if ((!uch.FLBef.IsEmptyOrDefault() && !uch.FLBef.INNIP.IsEmpty()) || uch.FLObjIP.Any(r => !r.IsEmptyOrDefault() && r.IdVidObj.Value == 674))
            {
                ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп f = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп();
                Item = f;
            }
            else if (!uch.RULBef.IsEmptyOrDefault() || uch.RULObj.Any(r => !r.IsEmptyOrDefault()))
            {
                ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос f = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос();
                Item = f;
            }
            else if (!uch.IULBef.IsEmptyOrDefault() || uch.IULObj.Any(r => !r.IsEmptyOrDefault()))
            {
                ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн f = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн();
                Item = f;
            }
            else
            {
                errMes += "Нет данных о доверительном управляющем" + Environment.NewLine;
                return;
            }

            ПричВнСв = ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв.Item1;
            switch (uch.IdStatus.Value)
            {
                //  1	-	Создана
                case 1:
                    ПричВнСв = ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв.Item1;
                    if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)
                    {
                        if (uch.FLObj.Any() && uch.FLObj[0].FL != null)
                        {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛВн = new Common_11.СвФЛНИнТип();
                        ((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)Item).ДовУпрФЛВн.Fill( ref uch.FLObj[0].FL, ref errMes); 
                        }
                    }
                    else if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп)
                    {
                        if (uch.FLObjIP.Any() && uch.FLObjIP[0].FL != null)
                        {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп).ДовУпрИПВн = new Common_11.СвИПТип();
                        (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп).ДовУпрИПВн.Fill(ref uch.FLObjIP[0].FL, ref errMes);
                        }
                    }
                    else if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос)
                    {
                        if ( uch.RULObj.Any(r => !r.IsEmptyOrDefault()) && uch.RULObj[0].RUL != null)
                        {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос).ДовУпрЮЛРосВн = new Common_11.СвЮЛТип();
                        (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос).ДовУпрЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
                        }
                    }
                    else if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)
                    {
                        if ( uch.IULObj.Any(r => !r.IsEmptyOrDefault()) && uch.IULObj[0].IUL != null)
                        {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнВн = new Common_11.СвЮЛНИнТип();
                        (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнВн.Fill(ref uch.IULObj[0].IUL, ref errMes);
                        }
                    }
                    break;
                //  2	-	Изменена
                case 2:
                    ПричВнСв = ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв.Item3;
                    if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)
                    {
                        if (uch.FLObj.Any() && uch.FLObj[0].FL != null)
                        {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛВн = new Common_11.СвФЛНИнТип();
                        ((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)Item).ДовУпрФЛВн.Fill( ref uch.FLObj[0].FL, ref errMes);
                        }
                        if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault())
                        {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛСод = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛСод();
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛСод.ФИО = new Common_RO_R.ФИОПрТип();
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛСод.ФИО.Fill(ref uch.FLBef, ref errMes);
                            if (!uch.FLBef.INN.IsEmpty())
                            {
                                (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛСод.ИННФЛ = uch.FLBef.INN.Value;
                            }
                        }
                    }
                    else if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп)
                    {
                        if (uch.FLObjIP.Any() && uch.FLObjIP[0].FL != null)
                        {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп).ДовУпрИПВн = new Common_11.СвИПТип();
                        (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп).ДовУпрИПВн.Fill(ref uch.FLObjIP[0].FL, ref errMes);
                        }
                        if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault())
                        {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп).ДовУпрИПСод = new Common_11.СвИПТип();
                        (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп).ДовУпрИПСод.Fill(ref uch.FLBef, ref errMes);
                        }
                    }
                    else if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос)
                    {
                        if (uch.RULObj.Any(r => !r.IsEmptyOrDefault()) && uch.RULObj[0].RUL != null)
                        {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос).ДовУпрЮЛРосВн = new Common_11.СвЮЛТип();
                        (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос).ДовУпрЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
                        }
                        if (uch.RULBef != null && !uch.RULBef.IsEmptyOrDefault())
                        {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос).ДовУпрЮЛРосСод = new Common_11.СвЮЛТип();
                        (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос).ДовУпрЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
                        }
                    }
                    else if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)
                    {
                        if ( uch.IULObj.Any(r => !r.IsEmptyOrDefault()) && uch.IULObj[0].IUL != null)
                        {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнВн = new Common_11.СвЮЛНИнТип();
                        (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнВн.Fill(ref uch.IULObj[0].IUL, ref errMes);
                        }
                        if (uch.IULBef != null && !uch.IULBef.IsEmptyOrDefault())
                        {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнСод = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИнДовУпрЮЛИнСод();
                            if(!uch.IULBef.INN.IsEmpty())
                            {
                                (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнСод.ИННЮЛ = uch.IULBef.INN.Value;
                            }
                            var oksm = Ixrivo.Lorrara.Csr.CsrObjects.CSRDict.SpOKSM.GetRecordByKey(uch.IULBef.IdOKSM.Value);
                            if (oksm != null)
                            {
                                (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнСод.ОКСМ = oksm.Kod.ToString();
                            }
                            else
                            {
                                errMes += "Не введен код Страны" + Environment.NewLine;
                            } 
                            if (!uch.IULBef.NameP.IsEmpty())
                            {
                                (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнСод.НаимЮЛПолнРус = uch.IULBef.NameP.Value;
                            }
                        }
                    }
                    break;
                //  3	-	Удалена
                case 3:
                    ПричВнСв = ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв.Item2;
                    if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)
                    {
                        if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault())
                        {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛСод = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛСод();
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛСод.ФИО = new Common_RO_R.ФИОПрТип();
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛСод.ФИО.Fill(ref uch.FLBef, ref errMes);
                            if (!uch.FLBef.INN.IsEmpty())
                            {
                                (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛСод.ИННФЛ = uch.FLBef.INN.Value;
                            }
                        }
                    }
                    else if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп)
                    {
                        if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault())
                        {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп).ДовУпрИПСод = new Common_11.СвИПТип();
                        (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп).ДовУпрИПСод.Fill(ref uch.FLBef, ref errMes);
                        }
                    }
                    else if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос)
                    {
                        if (uch.RULBef != null && !uch.RULBef.IsEmptyOrDefault())
                        {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос).ДовУпрЮЛРосСод = new Common_11.СвЮЛТип();
                        (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос).ДовУпрЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
                        }
                    }
                    else if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)
                    {
                        if (uch.IULBef != null && !uch.IULBef.IsEmptyOrDefault())
                        {
                            (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнСод = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИнДовУпрЮЛИнСод();
                            if (!uch.IULBef.INN.IsEmpty())
                            {
                                (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнСод.ИННЮЛ = uch.IULBef.INN.Value;
                            }
                            var oksm = Ixrivo.Lorrara.Csr.CsrObjects.CSRDict.SpOKSM.GetRecordByKey(uch.IULBef.IdOKSM.Value);
                            if (oksm != null)
                            {
                                (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнСод.ОКСМ = oksm.Kod.ToString();
                            }
                            else
                            {
                                errMes += "Не введен код Страны" + Environment.NewLine;
                            } 
                            if (!uch.IULBef.NameP.IsEmpty())
                            {
                                (Item as ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнСод.НаимЮЛПолнРус = uch.IULBef.NameP.Value;
                            }
                        }
                    }
                    break;
                default:
                    errMes += "Не выбрана причина изменений данных о доверительном управляющем" + Environment.NewLine;
                    return;
            }
            //</СвДовУпр>
        }
    }
}
