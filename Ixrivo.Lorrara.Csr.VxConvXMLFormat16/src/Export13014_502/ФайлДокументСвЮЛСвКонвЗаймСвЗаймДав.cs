namespace Export13014_502
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвЮЛСвКонвЗаймСвЗаймДав
    {

        [System.Xml.Serialization.XmlElementAttribute("ЗаймДавФЛ", typeof(ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("ЗаймДавЮЛИн", typeof(ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("ЗаймДавЮЛРос", typeof(ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос), Order = 0)]
        public object Item;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип ДоляУстКап;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавПризСв ПризСв;

        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr uch, ref string errMes)
        {
            if (!(uch.FLBef.IsEmptyOrDefault()) || System.Linq.Enumerable.Any(uch.FLObj, r => !(r.IsEmptyOrDefault())))
            {
                ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ fl = new ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ();
                this.Item = fl;
            }
            else if (!(uch.RULBef.IsEmptyOrDefault()) || System.Linq.Enumerable.Any(uch.RULObj, r => !(r.IsEmptyOrDefault())))
            {
                ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос rul = new ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос();
                this.Item = rul;
            }
            else if (!(uch.IULBef.IsEmptyOrDefault()) || System.Linq.Enumerable.Any(uch.IULObj, r => !(r.IsEmptyOrDefault())))
            {
                ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн iul = new ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн();
                this.Item = iul;
            }
            else
            {
                errMes += "Нет данных о займодавце" + System.Environment.NewLine;
                return;
            }

            this.ПризСв = ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавПризСв.Item1;

            switch (uch.IdStatus.Value)
            {
                case 1:
                
                    this.ПризСв = ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавПризСв.Item1;

                    if (this.Item is ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)//ФЛ
                    {
                        if (System.Linq.Enumerable.Any(uch.FLObj)  &&  (uch.FLObj[0].FL != null))
                        {
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)this.Item).ЗаймДавФЛВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛНИнТип();

                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)this.Item).ЗаймДавФЛВн.Fill(ref uch.FLObj[0].FL, ref errMes);
                        }
                    }
                    else if (this.Item is ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)//ЮЛРос
                    {
                        if (System.Linq.Enumerable.Any(uch.RULObj, r => !(r.IsEmptyOrDefault())) && (uch.RULObj[0].RUL != null))
                        {
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)this.Item).ЗаймДавЮЛРосВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();

                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)this.Item).ЗаймДавЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
                        }
                    }
                    else if (this.Item is ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)//ЮЛИн
                    {
                        if (System.Linq.Enumerable.Any(uch.IULObj, r => !(r.IsEmptyOrDefault())) && (uch.IULObj[0].IUL != null))
                        {
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)this.Item).ЗаймДавЮЛИнВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип();

                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)this.Item).ЗаймДавЮЛИнВн.Fill(ref uch.IULObj[0].IUL, ref errMes);
                        }
                    }

                    break;
                case 2:

                    this.ПризСв = ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавПризСв.Item3;

                    if (this.Item is ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)//ФЛ
                    {
                        if (System.Linq.Enumerable.Any(uch.FLObj) && (uch.FLObj[0].FL != null))
                        {
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)this.Item).ЗаймДавФЛВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛНИнТип();

                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)this.Item).ЗаймДавФЛВн.Fill(ref uch.FLObj[0].FL, ref errMes);
                        }
                        if ((uch.FLBef != null)
                            && !(uch.FLBef.IsEmptyOrDefault()))
                        {
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)this.Item).ЗаймДавФЛСод = new ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛЗаймДавФЛСод();

                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)this.Item).ЗаймДавФЛСод.ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();

                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)this.Item).ЗаймДавФЛСод.ФИО.Fill(ref uch.FLBef, ref errMes);

                            if (!uch.FLBef.INN.IsEmpty())
                            {
                                ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)this.Item).ЗаймДавФЛСод.ИННФЛ = uch.FLBef.INN.Value;
                            }
                        }
                    }
                    else if (this.Item is ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)//ЮЛРос
                    {
                        if (System.Linq.Enumerable.Any(uch.RULObj, r => !(r.IsEmptyOrDefault())) && (uch.RULObj[0].RUL != null))
                        {
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)this.Item).ЗаймДавЮЛРосВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();

                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)this.Item).ЗаймДавЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
                        }
                        if ((uch.RULBef != null)
                            && !(uch.RULBef.IsEmptyOrDefault()))
                        {
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)this.Item).ЗаймДавЮЛРосСод = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();

                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)this.Item).ЗаймДавЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
                        }
                    }
                    else if (this.Item is ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)//ЮЛИн
                    {
                        if (System.Linq.Enumerable.Any(uch.IULObj, r => !(r.IsEmptyOrDefault())) && (uch.IULObj[0].IUL != null))
                        {
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)this.Item).ЗаймДавЮЛИнВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип();

                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)this.Item).ЗаймДавЮЛИнВн.Fill(ref uch.IULObj[0].IUL, ref errMes);
                        }
                        if ((uch.IULBef != null)
                            && !(uch.IULBef.IsEmptyOrDefault()))
                        {
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)this.Item).ЗаймДавЮЛИнСод = new ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИнЗаймДавЮЛИнСод();
                            if (!uch.IULBef.INN.IsEmpty())
                            {
                                ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)this.Item).ЗаймДавЮЛИнСод.ИННЮЛ = uch.IULBef.INN.Value;
                            }

                            var oksm = (Ixrivo.Lorrara.Csr.CsrObjects.RecordSpOKSM)Ixrivo.Lorrara.Csr.CsrObjects.CSRDict.SpOKSM.GetRecordByKey(uch.IULBef.IdOKSM.Value);
                            if (oksm != null)
                            {
                                ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)this.Item).ЗаймДавЮЛИнСод.ОКСМ = oksm.Kod.ToString();
                            }
                            else
                            {
                                errMes += "Не введен код Страны" + System.Environment.NewLine;
                            }
                            if (!uch.IULBef.NameP.IsEmpty())
                            {
                                ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)this.Item).ЗаймДавЮЛИнСод.НаимЮЛПолнРус = uch.IULBef.NameP.Value;
                            }
                        }
                    }

                    break;
                case 3:

                    this.ПризСв = ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавПризСв.Item2;

                    if (this.Item is ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)//ФЛ
                    {
                        if ((uch.FLBef != null)
                            && !(uch.FLBef.IsEmptyOrDefault()))
                        {
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)this.Item).ЗаймДавФЛСод = new ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛЗаймДавФЛСод();

                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)this.Item).ЗаймДавФЛСод.ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();

                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)this.Item).ЗаймДавФЛСод.ФИО.Fill(ref uch.FLBef, ref errMes);

                            if (!uch.FLBef.INN.IsEmpty())
                            {
                                ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)this.Item).ЗаймДавФЛСод.ИННФЛ = uch.FLBef.INN.Value;
                            }
                        }
                    }
                    else if (this.Item is ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)//ЮЛРос
                    {
                        if ((uch.RULBef != null)
                            && !(uch.RULBef.IsEmptyOrDefault()))
                        {
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)this.Item).ЗаймДавЮЛРосСод = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();

                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)this.Item).ЗаймДавЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
                        }
                    }
                    else if (this.Item is ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)//ЮЛИн
                    {
                        if ((uch.IULBef != null)
                            && !(uch.IULBef.IsEmptyOrDefault()))
                        {
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)this.Item).ЗаймДавЮЛИнСод = new ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИнЗаймДавЮЛИнСод();
                            if (!uch.IULBef.INN.IsEmpty())
                            {
                                ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)this.Item).ЗаймДавЮЛИнСод.ИННЮЛ = uch.IULBef.INN.Value;
                            }

                            var oksm = (Ixrivo.Lorrara.Csr.CsrObjects.RecordSpOKSM)Ixrivo.Lorrara.Csr.CsrObjects.CSRDict.SpOKSM.GetRecordByKey(uch.IULBef.IdOKSM.Value);
                            if (oksm != null)
                            {
                                ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)this.Item).ЗаймДавЮЛИнСод.ОКСМ = oksm.Kod.ToString();
                            }
                            else
                            {
                                errMes += "Не введен код Страны" + System.Environment.NewLine;
                            }
                            if (!uch.IULBef.NameP.IsEmpty())
                            {
                                ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)this.Item).ЗаймДавЮЛИнСод.НаимЮЛПолнРус = uch.IULBef.NameP.Value;
                            }
                        }
                    }

                    break;
                default:
                    errMes += "Не выбрана причина изменений данных о залогодержателе" + System.Environment.NewLine;

                    break;
            }
        }
    }
}
