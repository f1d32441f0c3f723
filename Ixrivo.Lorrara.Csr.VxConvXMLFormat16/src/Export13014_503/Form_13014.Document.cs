using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

using Ixrivo.Lorrara.Csr.CsrObjects;
using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using Common_11 = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;

namespace Export13014_503
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛСвКонвЗаймСвЗаймДав
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ЗаймДавФЛ", typeof(ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("ЗаймДавЮЛИн", typeof(ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("ЗаймДавЮЛРос", typeof(ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос), Order = 0)]
        public object Item;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Common_RO_R.ДоляУстКапТип ДоляУстКап;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавПризСв ПризСв;

        public void Fill(RecordUchr uch, ref String errMes)
        {
            if (!uch.FLBef.IsEmptyOrDefault() || uch.FLObj.Any(r => !r.IsEmptyOrDefault()))
                Item = new ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ();
            else if (!uch.RULBef.IsEmptyOrDefault() || uch.RULObj.Any(r => !r.IsEmptyOrDefault()))
                Item = new ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос();
            else if (!uch.IULBef.IsEmptyOrDefault() || uch.IULObj.Any(r => !r.IsEmptyOrDefault()))
                Item = new ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн();
            else
            {
                errMes += "Нет данных о займодавце" + Environment.NewLine;
                return;
            }

            ПризСв = ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавПризСв.Item1;
            switch (uch.IdStatus.Value)
            {
                case 1:
                    ПризСв = ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавПризСв.Item1;
                    if (this.Item is ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)
                    {
                        if (uch.FLObj.Any() && uch.FLObj[0].FL != null)
                        {
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)this.Item).ЗаймДавФЛВн = new Common_11.СвФЛНИнТип();
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)this.Item).ЗаймДавФЛВн.Fill(ref uch.FLObj[0].FL, ref errMes);
                        }
                    }
                    else if (this.Item is ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)
                    {
                        if (uch.RULObj.Any(r => !r.IsEmptyOrDefault()) && uch.RULObj[0].RUL != null)
                        {
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)this.Item).ЗаймДавЮЛРосВн = new Common_11.СвЮЛТип();
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)this.Item).ЗаймДавЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
                        }
                    }
                    else if (this.Item is ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)
                    {
                        if (uch.IULObj.Any(r => !r.IsEmptyOrDefault()) && uch.IULObj[0].IUL != null)
                        {
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)this.Item).ЗаймДавЮЛИнВн = new Common_11.СвЮЛНИнТип();
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)this.Item).ЗаймДавЮЛИнВн.Fill(ref uch.IULObj[0].IUL, ref errMes);
                        }
                    }

                    break;

                case 2:
                    ПризСв = ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавПризСв.Item3;
                    if (this.Item is ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)
                    {
                        if (uch.FLObj.Any() && uch.FLObj[0].FL != null)
                        {
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)this.Item).ЗаймДавФЛВн = new Common_11.СвФЛНИнТип();
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)this.Item).ЗаймДавФЛВн.Fill(ref uch.FLObj[0].FL, ref errMes);
                        }

                        if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault())
                        {
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)this.Item).ЗаймДавФЛСод = new ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛЗаймДавФЛСод();
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)this.Item).ЗаймДавФЛСод.ФИО = new Common_RO_R.ФИОПрТип();
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)this.Item).ЗаймДавФЛСод.ФИО.Fill(ref uch.FLBef, ref errMes);
                            if (!uch.FLBef.INN.IsEmpty())
                                ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)this.Item).ЗаймДавФЛСод.ИННФЛ = uch.FLBef.INN.Value;

                        }
                    }
                    else if (this.Item is ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)
                    {
                        if (uch.RULObj.Any(r => !r.IsEmptyOrDefault()) && uch.RULObj[0].RUL != null)
                        {
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)this.Item).ЗаймДавЮЛРосВн = new Common_11.СвЮЛТип();
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)this.Item).ЗаймДавЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
                        }

                        if (uch.RULBef != null && !uch.RULBef.IsEmptyOrDefault())
                        {
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)this.Item).ЗаймДавЮЛРосСод = new Common_11.СвЮЛТип();
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)this.Item).ЗаймДавЮЛРосСод.Fill(ref uch.RULBef, ref errMes);

                        }
                    }
                    else if (this.Item is ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)
                    {
                        if (uch.IULObj.Any(r => !r.IsEmptyOrDefault()) && uch.IULObj[0].IUL != null)
                        {
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)this.Item).ЗаймДавЮЛИнВн = new Common_11.СвЮЛНИнТип();
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)this.Item).ЗаймДавЮЛИнВн.Fill(ref uch.IULObj[0].IUL, ref errMes);
                        }

                        if (uch.IULBef != null && !uch.IULBef.IsEmptyOrDefault())
                        {
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)this.Item).ЗаймДавЮЛИнСод = new ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИнЗаймДавЮЛИнСод();
                            if (!uch.IULBef.INN.IsEmpty())
                                ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)this.Item).ЗаймДавЮЛИнСод.ИННЮЛ = uch.IULBef.INN.Value;

                            RecordSpOKSM spOKSM = (RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(uch.IULBef.IdOKSM.Value);
                            if (spOKSM != null)
                                ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)this.Item).ЗаймДавЮЛИнСод.ОКСМ = spOKSM.Kod.ToString();
                            else
                                errMes += "Не введен код Страны" + Environment.NewLine;

                            if (!uch.IULBef.NameP.IsEmpty())
                                ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)this.Item).ЗаймДавЮЛИнСод.НаимЮЛПолнРус = uch.IULBef.NameP.Value;
                        }
                    }
                    break;

                case 3:
                    ПризСв = ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавПризСв.Item2;
                    if (this.Item is ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)
                    {
                        if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault())
                        {
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)this.Item).ЗаймДавФЛСод = new ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛЗаймДавФЛСод();
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)this.Item).ЗаймДавФЛСод.ФИО = new Common_RO_R.ФИОПрТип();
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)this.Item).ЗаймДавФЛСод.ФИО.Fill(ref uch.FLBef, ref errMes);
                            if (!uch.FLBef.INN.IsEmpty())
                                ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)this.Item).ЗаймДавФЛСод.ИННФЛ = uch.FLBef.INN.Value;
                        }
                    }
                    else if (this.Item is ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)
                    {
                        if (uch.RULBef != null && !uch.RULBef.IsEmptyOrDefault())
                        {
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)this.Item).ЗаймДавЮЛРосСод = new Common_11.СвЮЛТип();
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)this.Item).ЗаймДавЮЛРосСод.Fill(ref uch.RULBef, ref errMes);

                        }
                    }
                    else if (this.Item is ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)
                    {
                        if (uch.IULBef != null && !uch.IULBef.IsEmptyOrDefault())
                        {
                            ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)this.Item).ЗаймДавЮЛИнСод = new ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИнЗаймДавЮЛИнСод();
                            if (!uch.IULBef.INN.IsEmpty())
                                ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)this.Item).ЗаймДавЮЛИнСод.ИННЮЛ = uch.IULBef.INN.Value;

                            RecordSpOKSM spOKSM = (RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(uch.IULBef.IdOKSM.Value);
                            if (spOKSM != null)
                                ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)this.Item).ЗаймДавЮЛИнСод.ОКСМ = spOKSM.Kod.ToString();
                            else
                                errMes += "Не введен код Страны" + Environment.NewLine;

                            if (!uch.IULBef.NameP.IsEmpty())
                                ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)this.Item).ЗаймДавЮЛИнСод.НаимЮЛПолнРус = uch.IULBef.NameP.Value;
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
