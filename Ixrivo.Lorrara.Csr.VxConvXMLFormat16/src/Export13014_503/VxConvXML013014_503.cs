using CsrObjects = Ixrivo.Lorrara.Csr.CsrObjects;
using VxConvXMLFormat16 = Ixrivo.Lorrara.Csr.VxConvXMLFormat16;
namespace Export13014_503 {
    using System.Linq;
    using System.Xml.Serialization;
    using Ixrivo.Lorrara.Csr;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛСвКонвЗайм {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокументСвЮЛСвКонвЗаймСвДогЗайм СвДогЗайм;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ФайлДокументСвЮЛСвКонвЗаймСвЗаймДав СвЗаймДав;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛСвКонвЗаймПричВнСв ПричВнСв;

        public void Fill(CsrObjects.RecordUchrZalogDolya zd, ref string errMes)
        {
            this.ПричВнСв = ФайлДокументСвЮЛСвКонвЗаймПричВнСв.Item1;
            switch (zd.IdStatus.Value)
            {
                case 1:
                    this.ПричВнСв = ФайлДокументСвЮЛСвКонвЗаймПричВнСв.Item1;
                    break;
                case 2:
                    this.ПричВнСв = ФайлДокументСвЮЛСвКонвЗаймПричВнСв.Item3;
                    break;
                case 3:
                    this.ПричВнСв = ФайлДокументСвЮЛСвКонвЗаймПричВнСв.Item2;
                    break;
                default:
                    errMes += @"Не выбрана причина изменений данных о займе" + System.Environment.NewLine;
                    return;
            }

            this.СвДогЗайм = new ФайлДокументСвЮЛСвКонвЗаймСвДогЗайм();
            this.СвДогЗайм.ДатаДог = zd.DtDogovor.AsString;
            this.СвДогЗайм.НомерДог = zd.NomDogovor.AsString;
            if (zd.Notary != null && !zd.Notary.IsEmptyOrDefault())
            {
                this.СвДогЗайм.СвНотариус = new ФайлДокументСвЮЛСвКонвЗаймСвДогЗаймСвНотариус();
                this.СвДогЗайм.СвНотариус.ФИОНотариус = new VxConvXMLFormat16.Common_RO_R.ФИОТип();
                this.СвДогЗайм.СвНотариус.ФИОНотариус.Fill(ref zd.Notary, ref errMes);
            }

            if (zd.ZalogoDerjatel.Any())
            {
                this.СвЗаймДав = new ФайлДокументСвЮЛСвКонвЗаймСвЗаймДав();
                this.СвЗаймДав.Fill(zd.ZalogoDerjatel[0], ref errMes);
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ЗалЧастДолТипСвУправЗал {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ЗалЧастДолТипСвУправЗалСвДогУправЗал СвДогУправЗал;
        
        [System.Xml.Serialization.XmlElementAttribute("СвУпрЗал", Order=1)]
        public ЗалЧастДолТипСвУправЗалСвУпрЗал[] СвУпрЗал;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ЗалЧастДолТипСвУправЗалПричВнСв ПричВнСв;

        public void Fill(CsrObjects.RecordUchrZalogDolya zu, ref string errMes)
        {
            this.ПричВнСв = ЗалЧастДолТипСвУправЗалПричВнСв.Item1;

            switch (zu.IdStatus.Value)
            {
                case 1:
                    this.ПричВнСв = ЗалЧастДолТипСвУправЗалПричВнСв.Item1;
                    break;
                case 2:
                    this.ПричВнСв = ЗалЧастДолТипСвУправЗалПричВнСв.Item3;
                    break;
                case 3:
                    this.ПричВнСв = ЗалЧастДолТипСвУправЗалПричВнСв.Item2;
                    break;
                default:
                    errMes += @"Не выбрана причина изменений данных о договоре управления залогом доли" + System.Environment.NewLine;
                    return;
            }

            this.СвДогУправЗал = new ЗалЧастДолТипСвУправЗалСвДогУправЗал();
            this.СвДогУправЗал.ДатаДог = zu.DtDogovor.AsString;
            this.СвДогУправЗал.НомерДог = zu.NomDogovor.AsString;

            if (zu.ZalogoDerjatel.Any())
            {
                var nn = zu.ZalogoDerjatel.Count();
                this.СвУпрЗал = new ЗалЧастДолТипСвУправЗалСвУпрЗал[nn];

                for (int i = 0; i < nn; i++)
                {
                    this.СвУпрЗал[i] = new ЗалЧастДолТипСвУправЗалСвУпрЗал();
                    this.СвУпрЗал[i].Fill(zu.ZalogoDerjatel[i], ref errMes);
                }
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ЗалЧастДолТипСвУправЗалСвУпрЗал {
        
        [System.Xml.Serialization.XmlElementAttribute("УпрЗалФЛ", typeof(ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("УпрЗалЮЛИн", typeof(ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("УпрЗалЮЛРос", typeof(ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос), Order=0)]
        public object Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ЗалЧастДолТипСвУправЗалСвУпрЗалПричВнСв ПричВнСв;

        public void Fill(CsrObjects.RecordUchr uch, ref string errMes)
        {
            if(!uch.FLBef.IsEmptyOrDefault() || uch.FLObj.Any(r =>!r.IsEmptyOrDefault()))
            {
                var flObj = new ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ();
                this.Item = flObj;
            }
            else if(!uch.RULBef.IsEmptyOrDefault() || uch.RULObj.Any(r => !r.IsEmptyOrDefault()))
            {
                var rulObj = new ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос();
                this.Item = rulObj;
            }
            else if (!uch.IULBef.IsEmptyOrDefault() || uch.IULObj.Any(r => !r.IsEmptyOrDefault()))
            {
                var iulObj = new ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн();
                this.Item = iulObj;
            } 
            else
            {
                errMes += @"Нет данных о залогодержателе" + System.Environment.NewLine;
                return;
            }

            this.ПричВнСв = ЗалЧастДолТипСвУправЗалСвУпрЗалПричВнСв.Item1;

            switch (uch.IdStatus.Value)
            {
                case 1:
                    this.ПричВнСв = ЗалЧастДолТипСвУправЗалСвУпрЗалПричВнСв.Item1;
                    if (this.Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)
                    {
                        if(uch.FLObj.Any() && uch.FLObj[0].FL != null)
                        {
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ) this.Item).УпрЗалФЛВн = new VxConvXMLFormat16.Common_11.СвИПТип();
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)this.Item).УпрЗалФЛВн.ОГРНИП = uch.FLObj[0].FL.OGRNIP.AsString;
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)this.Item).УпрЗалФЛВн.ИННФЛ = uch.FLObj[0].FL.INN.AsString;
                        }
                    }
                    else if (this.Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)
                    {
                        if (uch.RULObj.Any(r => !r.IsEmptyOrDefault()) && uch.RULObj[0].RUL != null)
                        {
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)this.Item).УпрЗалЮЛРосВн = new VxConvXMLFormat16.Common_11.СвЮЛТип();
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)this.Item).УпрЗалЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
                        }
                    }
                    else if (this.Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)
                    {
                        if(uch.IULObj.Any(r => !r.IsEmptyOrDefault()) && uch.IULObj[0].IUL != null)
                        {
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)this.Item).УпрЗалЮЛИнВн = new VxConvXMLFormat16.Common_11.СвЮЛНИнТип();
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)this.Item).УпрЗалЮЛИнВн.Fill(ref uch.IULObj[0].IUL, ref errMes);
                        }
                    }
                    break;

                case 2:
                    this.ПричВнСв = ЗалЧастДолТипСвУправЗалСвУпрЗалПричВнСв.Item3;
                    if (this.Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)
                    {
                        if (uch.FLObj.Any() && uch.FLObj[0].FL != null)
                        {
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)this.Item).УпрЗалФЛВн = new VxConvXMLFormat16.Common_11.СвИПТип();
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)this.Item).УпрЗалФЛВн.ОГРНИП = uch.FLObj[0].FL.OGRNIP.AsString;
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)this.Item).УпрЗалФЛВн.ИННФЛ = uch.FLObj[0].FL.INN.AsString;
                        }
                        if(uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault())
                        {
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)this.Item).УпрЗалФЛСод = new VxConvXMLFormat16.Common_11.СвИПТип();
                            if (!uch.FLBef.INN.IsEmpty())
                                ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)this.Item).УпрЗалФЛСод.ИННФЛ = uch.FLBef.INN.Value;
                            if (!uch.FLBef.OGRNIP.IsEmpty())
                                ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)this.Item).УпрЗалФЛСод.ОГРНИП = uch.FLBef.OGRNIP.Value;
                        }
                    }
                    else if (this.Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)
                    {
                        if (uch.RULObj.Any(r => !r.IsEmptyOrDefault()) && uch.RULObj[0].RUL != null)
                        {
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)this.Item).УпрЗалЮЛРосВн = new VxConvXMLFormat16.Common_11.СвЮЛТип();
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)this.Item).УпрЗалЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
                        }
                        if(uch.RULBef != null && !uch.RULBef.IsEmptyOrDefault())
                        {
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)this.Item).УпрЗалЮЛРосСод = new VxConvXMLFormat16.Common_11.СвЮЛТип();
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)this.Item).УпрЗалЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
                        }
                    }
                    else if (this.Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)
                    {
                        if (uch.IULObj.Any(r => !r.IsEmptyOrDefault()) && uch.IULObj[0].IUL != null)
                        {
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)this.Item).УпрЗалЮЛИнВн = new VxConvXMLFormat16.Common_11.СвЮЛНИнТип();
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)this.Item).УпрЗалЮЛИнВн.Fill(ref uch.IULObj[0].IUL, ref errMes);
                        }
                        if(uch.IULBef != null && !uch.IULBef.IsEmptyOrDefault())
                        {
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)this.Item).УпрЗалЮЛИнСод = new ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИнУпрЗалЮЛИнСод();
                            if (!uch.IULBef.INN.IsEmpty())
                                ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)this.Item).УпрЗалЮЛИнСод.ИННЮЛ = uch.IULBef.INN.Value;
                            var country = CsrObjects.CSRDict.SpOKSM.GetRecordByKey(uch.IULBef.IdOKSM.Value);
                            if (country != null)
                                ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)this.Item).УпрЗалЮЛИнСод.ОКСМ = country.Kod.ToString();
                            else
                                errMes += @"Не введен код Страны" + System.Environment.NewLine;
                            if (!uch.IULBef.NameP.IsEmpty())
                                ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)this.Item).УпрЗалЮЛИнСод.НаимЮЛПолнРус = uch.IULBef.NameP.Value;
                        }
                    }
                    break;

                case 3:
                    this.ПричВнСв = ЗалЧастДолТипСвУправЗалСвУпрЗалПричВнСв.Item2;
                    if (this.Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)
                    {
                        if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault())
                        {
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)this.Item).УпрЗалФЛСод = new VxConvXMLFormat16.Common_11.СвИПТип();
                            if (!uch.FLBef.INN.IsEmpty())
                                ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)this.Item).УпрЗалФЛСод.ИННФЛ = uch.FLBef.INN.Value;
                            if (!uch.FLBef.OGRNIP.IsEmpty())
                                ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ)this.Item).УпрЗалФЛСод.ОГРНИП = uch.FLBef.OGRNIP.Value;
                        }
                    }
                    else if (this.Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)
                    {
                        if(uch.RULBef != null && !uch.RULBef.IsEmptyOrDefault())
                        {
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)this.Item).УпрЗалЮЛРосСод = new VxConvXMLFormat16.Common_11.СвЮЛТип();
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос)this.Item).УпрЗалЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
                        }
                    }
                    else if (this.Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)
                    {
                        if(uch.IULBef != null && !uch.IULBef.IsEmptyOrDefault())
                        {
                            ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)this.Item).УпрЗалЮЛИнСод = new ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИнУпрЗалЮЛИнСод();
                            if (!uch.IULBef.INN.IsEmpty())
                                ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)this.Item).УпрЗалЮЛИнСод.ИННЮЛ = uch.IULBef.INN.Value;
                            var country = CsrObjects.CSRDict.SpOKSM.GetRecordByKey(uch.IULBef.IdOKSM.Value);
                            if (country != null)
                                ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)this.Item).УпрЗалЮЛИнСод.ОКСМ = country.Kod.ToString();
                            else
                                errMes += @"Не введен код Страны" + System.Environment.NewLine;
                            if (!uch.IULBef.NameP.IsEmpty())
                                ((ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн)this.Item).УпрЗалЮЛИнСод.НаимЮЛПолнРус = uch.IULBef.NameP.Value;
                        }
                    }
                    break;
                default:
                    errMes += @"Не выбрана причина изменений данных о залогодержателе" + System.Environment.NewLine;
                    break;
            }
        }
    }
}
