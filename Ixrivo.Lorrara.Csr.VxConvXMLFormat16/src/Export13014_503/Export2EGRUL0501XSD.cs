namespace Export13014_503 {
    using System;
    using System.Linq;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпр {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрДовУпрЮЛРос ДовУпрЮЛРос;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрПричВнСв ПричВнСв;
        
        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr uch, ref string errMes)
        {
           ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрПричВнСв.Item1;
            ДовУпрЮЛРос = new ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрДовУпрЮЛРос();
            switch (uch.IdStatus.Value)
            {
                case 1:
                    ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрПричВнСв.Item1;
                    if (uch.RULObj.Any(r=>!r.IsEmptyOrDefault()) && uch.RULObj[0].RUL != null)
                    {
                        ДовУпрЮЛРос.ДовУпрЮЛРосВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                        ДовУпрЮЛРос.ДовУпрЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
                    }
                    break;
                case 2:
                    ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрПричВнСв.Item3;
                    if (uch.RULObj.Any(r => !r.IsEmptyOrDefault()) && uch.RULObj[0].RUL != null)
                    {
                        ДовУпрЮЛРос.ДовУпрЮЛРосВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                        ДовУпрЮЛРос.ДовУпрЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
                    }
                    if(uch.RULBef != null && !uch.RULBef.IsEmptyOrDefault())
                    {
                        ДовУпрЮЛРос.ДовУпрЮЛРосСод = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                        ДовУпрЮЛРос.ДовУпрЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
                    }
                    break;
                case 3:
                    ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрПричВнСв.Item2;
                    if (uch.RULBef != null && !uch.RULBef.IsEmptyOrDefault())
                    {
                        ДовУпрЮЛРос.ДовУпрЮЛРосСод = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                        ДовУпрЮЛРос.ДовУпрЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
                    }
                    break;
                default:
                    errMes += "Не выбрана причина изменений данных о доверительном управляющем" + Environment.NewLine;
                    break;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ЗалЧастДолТип {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ЗалЧастДолТипДогЗал ДогЗал;
        
        [System.Xml.Serialization.XmlElementAttribute("СвЗалДер", Order=1)]
        public ЗалЧастДолТипСвЗалДер[] СвЗалДер;
        
        [System.Xml.Serialization.XmlElementAttribute("СвУправЗал", Order=2)]
        public ЗалЧастДолТипСвУправЗал[] СвУправЗал;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ЗалЧастДолТипПричВнСв ПричВнСв;
        
        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrZalogDolya zd, ref string errMes)
        {
            ПричВнСв = ЗалЧастДолТипПричВнСв.Item1;
            switch (zd.IdStatus.Value)
            {
                case 1:
                    ПричВнСв = ЗалЧастДолТипПричВнСв.Item1;
                    break;
                case 2:
                    ПричВнСв = ЗалЧастДолТипПричВнСв.Item3;
                    break;
                case 3:
                    ПричВнСв = ЗалЧастДолТипПричВнСв.Item2;
                    break;
                default:
                    errMes += "Не выбрана причина изменений данных о залоге доли" + Environment.NewLine;
                    return;
            }

            ДогЗал = new ЗалЧастДолТипДогЗал();
            ДогЗал.ДатаДог = zd.DtDogovor.AsString;
            ДогЗал.НомерДог = zd.NomDogovor.AsString;
            ДогЗал.СвНотариус = new ЗалЧастДолТипДогЗалСвНотариус();
            ДогЗал.СвНотариус.ФИОНотариус = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип();
            ДогЗал.СвНотариус.ФИОНотариус.Fill(ref zd.Notary, ref errMes);

            if (zd.ZalogoDerjatel.Any())
            {
                var cnt = zd.ZalogoDerjatel.Count();
                СвЗалДер = new ЗалЧастДолТипСвЗалДер[cnt];
                for (int i = 0; i < cnt; i++)
                {
                    СвЗалДер[i] = new ЗалЧастДолТипСвЗалДер();
                    СвЗалДер[i].Fill(zd.ZalogoDerjatel[i], ref errMes);
                }
            }
            if (zd.ZalogUpr.Any())
            {
                var cnt = zd.ZalogUpr.Count();
                СвУправЗал = new ЗалЧастДолТипСвУправЗал[cnt];
                for (int i = 0; i < cnt; i++)
                {
                    СвУправЗал[i] = new ЗалЧастДолТипСвУправЗал();
                    СвУправЗал[i].Fill(zd.ZalogUpr[i], ref errMes);
                }
            }

        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ЗалЧастДолТипСвЗалДер {
        
        [System.Xml.Serialization.XmlElementAttribute("ЗалДерФЛ", typeof(ЗалЧастДолТипСвЗалДерЗалДерФЛ), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ЗалДерЮЛИн", typeof(ЗалЧастДолТипСвЗалДерЗалДерЮЛИн), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ЗалДерЮЛРос", typeof(ЗалЧастДолТипСвЗалДерЗалДерЮЛРос), Order=0)]
        public object Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ЗалЧастДолТипСвЗалДерПричВнСв ПричВнСв;
        
        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr uch, ref string errMes)
        {
            if (!uch.FLBef.IsEmptyOrDefault() || uch.FLObj.Any(r => !r.IsEmptyOrDefault()))
            {
                var tmp = new ЗалЧастДолТипСвЗалДерЗалДерФЛ();
                Item = tmp;
            }
            else if (!uch.RULBef.IsEmptyOrDefault() || uch.RULObj.Any(r => !r.IsEmptyOrDefault()))
            {
                var tmp = new ЗалЧастДолТипСвЗалДерЗалДерЮЛРос();
                Item = tmp;
            }
            else if (!uch.IULBef.IsEmptyOrDefault() || uch.IULObj.Any(r => !r.IsEmptyOrDefault()))
            {
                var tmp = new ЗалЧастДолТипСвЗалДерЗалДерЮЛИн();
                Item = tmp;
            }
            else
            {
                errMes += "Нет данных о залогодержателе" + Environment.NewLine;
                return;
            }
            ПричВнСв = ЗалЧастДолТипСвЗалДерПричВнСв.Item1;
            switch (uch.IdStatus.Value)
            {
                case 1:
                    ПричВнСв = ЗалЧастДолТипСвЗалДерПричВнСв.Item1;
                    if (Item is ЗалЧастДолТипСвЗалДерЗалДерФЛ)
                    {
                        if (uch.FLObj.Any() && uch.FLObj[0].FL != null)
                        {
                            ((ЗалЧастДолТипСвЗалДерЗалДерФЛ)Item).ЗалДерФЛВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛНИнТип();
                            ((ЗалЧастДолТипСвЗалДерЗалДерФЛ)Item).ЗалДерФЛВн.Fill(ref uch.FLObj[0].FL, ref errMes);
                        }
                    }else
                    if (Item is ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)
                    {
                        if (uch.RULObj.Any(r => !r.IsEmptyOrDefault()) && uch.RULObj[0].RUL != null)
                        {
                            ((ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)Item).ЗалДерЮЛРосВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                            ((ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)Item).ЗалДерЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
                        }
                    }else
                    if (Item is ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)
                    {
                        if (uch.IULObj.Any(r => !r.IsEmptyOrDefault()) && uch.IULObj[0].IUL != null)
                        {
                            ((ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)Item).ЗалДерЮЛИнВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип();
                            ((ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)Item).ЗалДерЮЛИнВн.Fill(ref uch.IULObj[0].IUL, ref errMes);
                        }
                    }
                    break;
                case 2:
                    ПричВнСв = ЗалЧастДолТипСвЗалДерПричВнСв.Item3;
                    if (Item is ЗалЧастДолТипСвЗалДерЗалДерФЛ)
                    {
                        if (uch.FLObj.Any() && uch.FLObj[0].FL != null)
                        {
                            ((ЗалЧастДолТипСвЗалДерЗалДерФЛ)Item).ЗалДерФЛВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛНИнТип();
                            ((ЗалЧастДолТипСвЗалДерЗалДерФЛ)Item).ЗалДерФЛВн.Fill(ref uch.FLObj[0].FL, ref errMes);
                        }
                        if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault())
                        {
                            ((ЗалЧастДолТипСвЗалДерЗалДерФЛ)Item).ЗалДерФЛСод = new ЗалЧастДолТипСвЗалДерЗалДерФЛЗалДерФЛСод();
                            ((ЗалЧастДолТипСвЗалДерЗалДерФЛ)Item).ЗалДерФЛСод.ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
                            ((ЗалЧастДолТипСвЗалДерЗалДерФЛ)Item).ЗалДерФЛСод.ФИО.Fill(ref uch.FLBef, ref errMes);
                            if (!uch.FLBef.INN.IsEmpty())
                            {
                                ((ЗалЧастДолТипСвЗалДерЗалДерФЛ)Item).ЗалДерФЛСод.ИННФЛ = uch.FLBef.INN.Value;
                            }
                        }
                    }
                    else
                    if (Item is ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)
                    {
                        if (uch.RULObj.Any(r => !r.IsEmptyOrDefault()) && uch.RULObj[0].RUL != null)
                        {
                            ((ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)Item).ЗалДерЮЛРосВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                            ((ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)Item).ЗалДерЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
                        }
                        if (uch.RULBef != null && !uch.RULBef.IsEmptyOrDefault())
                        {
                            ((ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)Item).ЗалДерЮЛРосСод = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                            ((ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)Item).ЗалДерЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
                        }
                    }else
                    if (Item is ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)
                    {
                        if (uch.IULObj.Any(r => !r.IsEmptyOrDefault()) && uch.IULObj[0].IUL != null)
                        {
                            ((ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)Item).ЗалДерЮЛИнВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип();
                            ((ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)Item).ЗалДерЮЛИнВн.Fill(ref uch.IULObj[0].IUL, ref errMes);
                        }
                        if (uch.IULBef != null && !uch.IULBef.IsEmptyOrDefault())
                        {
                            ((ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)Item).ЗалДерЮЛИнСод = new ЗалЧастДолТипСвЗалДерЗалДерЮЛИнЗалДерЮЛИнСод();
                            if (!uch.IULBef.INN.IsEmpty())
                            {
                                ((ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)Item).ЗалДерЮЛИнСод.ИННЮЛ = uch.IULBef.INN.Value;
                            }
                            var okcm = Ixrivo.Lorrara.Csr.CsrObjects.CSRDict.SpOKSM.GetRecordByKey(uch.IULBef.IdOKSM.Value);
                            if (okcm != null)
                                ((ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)Item).ЗалДерЮЛИнСод.ОКСМ = okcm.Kod.ToString();
                            else
                                errMes += "Не введен код Страны" + Environment.NewLine;
                            if (!uch.IULBef.NameP.IsEmpty())
                            {
                                ((ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)Item).ЗалДерЮЛИнСод.НаимЮЛПолнРус = uch.IULBef.NameP.Value;
                            }
                        }
                    }
                    break;
                case 3:
                    ПричВнСв = ЗалЧастДолТипСвЗалДерПричВнСв.Item2;
                    if (Item is ЗалЧастДолТипСвЗалДерЗалДерФЛ)
                    {
                        if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault())
                        {
                            ((ЗалЧастДолТипСвЗалДерЗалДерФЛ)Item).ЗалДерФЛСод = new ЗалЧастДолТипСвЗалДерЗалДерФЛЗалДерФЛСод();
                            ((ЗалЧастДолТипСвЗалДерЗалДерФЛ)Item).ЗалДерФЛСод.ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
                            ((ЗалЧастДолТипСвЗалДерЗалДерФЛ)Item).ЗалДерФЛСод.ФИО.Fill(ref uch.FLBef, ref errMes);
                            if (!uch.FLBef.INN.IsEmpty())
                            {
                                ((ЗалЧастДолТипСвЗалДерЗалДерФЛ)Item).ЗалДерФЛСод.ИННФЛ = uch.FLBef.INN.Value;
                            }
                        }
                    }
                    else
                    if (Item is ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)
                    {
                        if (uch.RULBef != null && !uch.RULBef.IsEmptyOrDefault())
                        {
                            ((ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)Item).ЗалДерЮЛРосСод = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                            ((ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)Item).ЗалДерЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
                        }
                    }else
                    if (Item is ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)
                    {
                        if (uch.IULBef != null && !uch.IULBef.IsEmptyOrDefault())
                        {
                            ((ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)Item).ЗалДерЮЛИнСод = new ЗалЧастДолТипСвЗалДерЗалДерЮЛИнЗалДерЮЛИнСод();
                            if (!uch.IULBef.INN.IsEmpty())
                            {
                                ((ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)Item).ЗалДерЮЛИнСод.ИННЮЛ = uch.IULBef.INN.Value;
                            }
                            var okcm = Ixrivo.Lorrara.Csr.CsrObjects.CSRDict.SpOKSM.GetRecordByKey(uch.IULBef.IdOKSM.Value);
                            if (okcm != null)
                                ((ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)Item).ЗалДерЮЛИнСод.ОКСМ = okcm.Kod.ToString();
                            else
                                errMes += "Не введен код Страны" + Environment.NewLine;
                            if (!uch.IULBef.NameP.IsEmpty())
                            {
                                ((ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)Item).ЗалДерЮЛИнСод.НаимЮЛПолнРус = uch.IULBef.NameP.Value;
                            }
                        }
                    }
                    break;
                default:
                    errMes += "Не выбрана причина изменений данных о залогодержателе" + Environment.NewLine;
                    break;
            }
        }

    }

}
