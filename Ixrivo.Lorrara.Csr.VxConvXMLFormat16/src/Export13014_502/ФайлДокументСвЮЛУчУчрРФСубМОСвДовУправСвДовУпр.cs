namespace Export13014_502
{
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
            this.ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрПричВнСв.Item1;
            this.ДовУпрЮЛРос = new Export13014_502.ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрДовУпрЮЛРос();
            switch (uch.IdStatus.Value)
            {
                case 1:
                    this.ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрПричВнСв.Item1;
                    if (uch.RULObj.Any(r => !r.IsEmptyOrDefault()))
                        if (uch.RULObj[0].RUL != null)
                        {
                            this.ДовУпрЮЛРос.ДовУпрЮЛРосВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                            this.ДовУпрЮЛРос.ДовУпрЮЛРосВн.Fill(ref uch.RULObj[0].RUL,  ref errMes);
                        }
                    break;
                case 2:
                    this.ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрПричВнСв.Item3;
                    if (uch.RULObj.Any(r => !r.IsEmptyOrDefault()))
                        if (uch.RULObj[0].RUL != null)
                        {
                            this.ДовУпрЮЛРос.ДовУпрЮЛРосВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                            this.ДовУпрЮЛРос.ДовУпрЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
                        }
                    if (uch.RULBef != null && ! uch.RULBef.IsEmptyOrDefault())
                    {
                        this.ДовУпрЮЛРос.ДовУпрЮЛРосСод = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                        this.ДовУпрЮЛРос.ДовУпрЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
                    }
                    break;
                case 3:
                    this.ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрПричВнСв.Item2;
                    if (uch.RULBef != null && ! uch.RULBef.IsEmptyOrDefault())
                    {
                        this.ДовУпрЮЛРос.ДовУпрЮЛРосСод = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                        this.ДовУпрЮЛРос.ДовУпрЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
                    }
                    break;
                default:
                    errMes += "Не выбрана причина изменений данных о доверительном управляющем" + System.Environment.NewLine;
                    return;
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
            this.ПричВнСв = ЗалЧастДолТипПричВнСв.Item1;
            switch (zd.IdStatus.Value)
            {
                case 1:
                    this.ПричВнСв = ЗалЧастДолТипПричВнСв.Item1;
                    break;
                case 2:
                    this.ПричВнСв = ЗалЧастДолТипПричВнСв.Item3;
                    break;
                case 3:
                    this.ПричВнСв = ЗалЧастДолТипПричВнСв.Item2;
                    break;
                default:
                    errMes += "Не выбрана причина изменений данных о залоге доли" + System.Environment.NewLine;
                    return;
            }
            this.ДогЗал = new ЗалЧастДолТипДогЗал();
            this.ДогЗал.ДатаДог = zd.DtDogovor.AsString;
            this.ДогЗал.НомерДог = zd.NomDogovor.AsString;
            this.ДогЗал.СвНотариус = new ЗалЧастДолТипДогЗалСвНотариус();
            this.ДогЗал.СвНотариус.ФИОНотариус = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип();
            this.ДогЗал.СвНотариус.ФИОНотариус.Fill(ref zd.Notary,  ref errMes);
            if (zd.ZalogoDerjatel.Any())
            {
                int count = zd.ZalogoDerjatel.Count();
                this.СвЗалДер = new ЗалЧастДолТипСвЗалДер[count];
                for (int i = 0; i < count; i++)
                {
                    this.СвЗалДер[i] = new ЗалЧастДолТипСвЗалДер();
                    this.СвЗалДер[i].Fill(zd.ZalogoDerjatel[i], ref errMes);
                }
            }
            if (zd.ZalogUpr.Any())
            {
                int count = zd.ZalogUpr.Count();
                this.СвУправЗал = new ЗалЧастДолТипСвУправЗал[count];
                for (int i = 0; i < count; i++)
                {
                    this.СвУправЗал[i] = new ЗалЧастДолТипСвУправЗал();
                    this.СвУправЗал[i].Fill(zd.ZalogUpr[i], ref errMes);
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
                ЗалЧастДолТипСвЗалДерЗалДерФЛ holderFL = new ЗалЧастДолТипСвЗалДерЗалДерФЛ();
                this.Item = holderFL;
            }
            else if (!uch.RULBef.IsEmptyOrDefault() || uch.RULObj.Any(r => !r.IsEmptyOrDefault()))
            {
                ЗалЧастДолТипСвЗалДерЗалДерЮЛРос holderRUL = new ЗалЧастДолТипСвЗалДерЗалДерЮЛРос();
                this.Item = holderRUL;
            }
            else if (!uch.IULBef.IsEmptyOrDefault() || uch.IULObj.Any(r => !r.IsEmptyOrDefault()))
            {
                ЗалЧастДолТипСвЗалДерЗалДерЮЛИн holderIUL = new ЗалЧастДолТипСвЗалДерЗалДерЮЛИн();
                this.Item = holderIUL;
            }
            else
            {
                errMes += "Нет данных о залогодержателе" + System.Environment.NewLine;
                return;
            }

            this.ПричВнСв = ЗалЧастДолТипСвЗалДерПричВнСв.Item1;
            switch (uch.IdStatus.Value)
            {
                case 1:
                    this.ПричВнСв = ЗалЧастДолТипСвЗалДерПричВнСв.Item1;
                    if (this.Item is ЗалЧастДолТипСвЗалДерЗалДерФЛ)
                    {
                        if (uch.FLObj.Any() && uch.FLObj[0].FL != null)
                        {
                            ((ЗалЧастДолТипСвЗалДерЗалДерФЛ)this.Item).ЗалДерФЛВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛНИнТип();
                            ((ЗалЧастДолТипСвЗалДерЗалДерФЛ)this.Item).ЗалДерФЛВн.Fill(ref uch.FLObj[0].FL,  ref errMes);
                        }
                    }
                    else
                        if (this.Item is ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)
                        {
                            if (uch.RULObj.Any(r => !r.IsEmptyOrDefault()) && uch.RULObj[0].RUL != null)
                            {
                                ((ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)this.Item).ЗалДерЮЛРосВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                                ((ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)this.Item).ЗалДерЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
                            }
                        }
                        else
                            if (this.Item is ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)
                            {
                                if (uch.IULObj.Any(r => !r.IsEmptyOrDefault()) && uch.IULObj[0].IUL != null)
                                {
                                    ((ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)this.Item).ЗалДерЮЛИнВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип();
                                    ((ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)this.Item).ЗалДерЮЛИнВн.Fill(ref uch.IULObj[0].IUL,  ref errMes);
                                }
                            }
                    break;
                case 2:
                    this.ПричВнСв = ЗалЧастДолТипСвЗалДерПричВнСв.Item3;
                    if (this.Item is ЗалЧастДолТипСвЗалДерЗалДерФЛ)
                    {
                        if (uch.FLObj.Any() && uch.FLObj[0].FL != null)
                        {
                            ((ЗалЧастДолТипСвЗалДерЗалДерФЛ)this.Item).ЗалДерФЛВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛНИнТип();
                            ((ЗалЧастДолТипСвЗалДерЗалДерФЛ)this.Item).ЗалДерФЛВн.Fill(ref uch.FLObj[0].FL, ref errMes);
                        }
                        if (uch.FLBef != null && ! uch.FLBef.IsEmptyOrDefault())
                        {
                            ((ЗалЧастДолТипСвЗалДерЗалДерФЛ)this.Item).ЗалДерФЛСод = new ЗалЧастДолТипСвЗалДерЗалДерФЛЗалДерФЛСод();
                            ((ЗалЧастДолТипСвЗалДерЗалДерФЛ)this.Item).ЗалДерФЛСод.ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
                            ((ЗалЧастДолТипСвЗалДерЗалДерФЛ)this.Item).ЗалДерФЛСод.ФИО.Fill(ref uch.FLBef, ref errMes);
                            if (!uch.FLBef.INN.IsEmpty())
                            {
                                ((ЗалЧастДолТипСвЗалДерЗалДерФЛ)this.Item).ЗалДерФЛСод.ИННФЛ = uch.FLBef.INN.Value;
                            }
                        }
                    }
                    else
                        if (this.Item is ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)
                        {
                            if (uch.RULObj.Any(r => !r.IsEmptyOrDefault()) && uch.RULObj[0].RUL != null)
                            {
                                ((ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)this.Item).ЗалДерЮЛРосВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                                ((ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)this.Item).ЗалДерЮЛРосВн.Fill(ref uch.RULObj[0].RUL,  ref errMes);
                            }
                            if (uch.RULBef != null && ! uch.RULBef.IsEmptyOrDefault())
                            {
                                ((ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)this.Item).ЗалДерЮЛРосСод = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                                ((ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)this.Item).ЗалДерЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
                            }
                        }
                        else
                            if (this.Item is ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)
                            {
                                if (uch.IULObj.Any(r => !r.IsEmptyOrDefault()) && uch.IULObj[0].IUL != null)
                                {
                                    ((ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)this.Item).ЗалДерЮЛИнВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип();
                                    ((ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)this.Item).ЗалДерЮЛИнВн.Fill(ref uch.IULObj[0].IUL,  ref errMes);
                                }
                                if (uch.IULBef != null && ! uch.IULBef.IsEmptyOrDefault())
                                {
                                    ((ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)this.Item).ЗалДерЮЛИнСод = new ЗалЧастДолТипСвЗалДерЗалДерЮЛИнЗалДерЮЛИнСод();
                                    if(!uch.IULBef.INN.IsEmpty())
                                    {
                                        ((ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)this.Item).ЗалДерЮЛИнСод.ИННЮЛ = uch.IULBef.INN.Value;
                                    }

                                    var country = (Ixrivo.Lorrara.Csr.CsrObjects.RecordSpOKSM)Ixrivo.Lorrara.Csr.CsrObjects.CSRDict.SpOKSM.GetRecordByKey(uch.IULBef.IdOKSM.Value);
                                    if (country != null)
                                    {
                                        ((ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)this.Item).ЗалДерЮЛИнСод.ОКСМ = country.Kod.ToString();
                                    }
                                    else
                                        errMes += "Не введен код Страны" + System.Environment.NewLine;

                                    if (!uch.IULBef.NameP.IsEmpty())
                                    {
                                        ((ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)this.Item).ЗалДерЮЛИнСод.НаимЮЛПолнРус = uch.IULBef.NameP.Value;
                                    }
                                }
                            }
                    break;
                case 3:
                    this.ПричВнСв = ЗалЧастДолТипСвЗалДерПричВнСв.Item2;
                    if(this.Item is ЗалЧастДолТипСвЗалДерЗалДерФЛ)
                    {
                        if (uch.FLBef != null && ! uch.FLBef.IsEmptyOrDefault())
                        {
                            ((ЗалЧастДолТипСвЗалДерЗалДерФЛ)this.Item).ЗалДерФЛСод = new ЗалЧастДолТипСвЗалДерЗалДерФЛЗалДерФЛСод();
                            ((ЗалЧастДолТипСвЗалДерЗалДерФЛ)this.Item).ЗалДерФЛСод.ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
                            ((ЗалЧастДолТипСвЗалДерЗалДерФЛ)this.Item).ЗалДерФЛСод.ФИО.Fill(ref uch.FLBef, ref errMes);
                            if (!uch.FLBef.INN.IsEmpty())
                            {
                                ((ЗалЧастДолТипСвЗалДерЗалДерФЛ)this.Item).ЗалДерФЛСод.ИННФЛ = uch.FLBef.INN.Value;
                            }
                        }
                    }
                    else
                        if (this.Item is ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)
                        {
                            if (uch.RULBef != null && ! uch.RULBef.IsEmptyOrDefault())
                            {
                                ((ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)this.Item).ЗалДерЮЛРосСод = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                                ((ЗалЧастДолТипСвЗалДерЗалДерЮЛРос)this.Item).ЗалДерЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
                            }
                        }
                        else
                            if (this.Item is ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)
                            {
                                if (uch.IULBef != null && ! uch.IULBef.IsEmptyOrDefault())
                                {
                                    ((ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)this.Item).ЗалДерЮЛИнСод = new ЗалЧастДолТипСвЗалДерЗалДерЮЛИнЗалДерЮЛИнСод();
                                    if (!uch.IULBef.INN.IsEmpty())
                                    {
                                        ((ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)this.Item).ЗалДерЮЛИнСод.ИННЮЛ = uch.IULBef.INN.Value;
                                    }
                                    var adr = (Ixrivo.Lorrara.Csr.CsrObjects.RecordSpOKSM)Ixrivo.Lorrara.Csr.CsrObjects.CSRDict.SpOKSM.GetRecordByKey(uch.IULBef.IdOKSM.Value);
                                    if (adr != null)
                                    {
                                        ((ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)this.Item).ЗалДерЮЛИнСод.ОКСМ = adr.Kod.ToString();
                                    }
                                    else
                                        errMes += "Не введен код Страны" + System.Environment.NewLine; 

                                    if (!uch.IULBef.NameP.IsEmpty())
                                    {
                                        ((ЗалЧастДолТипСвЗалДерЗалДерЮЛИн)this.Item).ЗалДерЮЛИнСод.НаимЮЛПолнРус = uch.IULBef.NameP.Value;
                                    }
                                }
                            }
                    break;
                default:
                    errMes += "Не выбрана причина изменений данных о залогодержателе" + System.Environment.NewLine;
                    return;
            }
        }
    }
}
