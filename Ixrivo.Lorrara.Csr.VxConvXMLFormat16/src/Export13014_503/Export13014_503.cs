using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;


namespace Export13014_503 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпр {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ДовУпрИп", typeof(ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ДовУпрФЛ", typeof(ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ДовУпрЮЛИн", typeof(ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ДовУпрЮЛРос", typeof(ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос), Order=0)]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрПричВнСв ПричВнСв;


        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr uch, ref string errMes)
        {
            if ((!uch.FLBef.IsEmptyOrDefault() && !uch.FLBef.INN.IsEmpty()) || uch.FLObj.Any(r => !r.IsEmptyOrDefault() && r.IdVidObj.Value == 670))
            {
                var v = new ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ();
                this.Item = v;
            }
            else if ((!uch.FLBef.IsEmptyOrDefault() && !uch.FLBef.INNIP.IsEmpty()) || uch.FLObjIP.Any(r => !r.IsEmptyOrDefault() && r.IdVidObj.Value == 674))
            {
                var v = new ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп();
                this.Item = v;
            }
            else if (!uch.RULBef.IsEmptyOrDefault() || uch.RULObj.Any(r => !r.IsEmptyOrDefault()))
            {
                var v = new ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос();
                this.Item = v;
            }
            else if (!uch.IULBef.IsEmptyOrDefault() || uch.IULObj.Any(r => !r.IsEmptyOrDefault()))
            {
                var v = new ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн();
                this.Item = v;
            }
            else
            {
                errMes += "Нет данных о доверительном управляющем" + Environment.NewLine;
                return;
            }

            ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрПричВнСв.Item1;
            switch (uch.IdStatus.Value)
            {
                // Изменить данные
                case 1:
                    ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрПричВнСв.Item1;

                    if (this.Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)
                    {
                        if (uch.FLObj.Any() && uch.FLObj[0].FL != null)
                        { 
                            (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛНИнТип();
                            (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛВн.Fill(ref uch.FLObj[0].FL, ref errMes);
                        }
                    }
                    else if (this.Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп)
                        {
                            if (uch.FLObjIP.Any() && uch.FLObjIP[0].FL != null)
                            {
                                (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп).ДовУпрИПВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвИПТип();
                                (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп).ДовУпрИПВн.Fill(ref uch.FLObjIP[0].FL, ref errMes);
                            }
                        }
                        else if (this.Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос)
                            {
                                if (uch.RULObj.Any(r => !r.IsEmptyOrDefault()) && uch.RULObj[0].RUL != null)
                                {
                                    (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос).ДовУпрЮЛРосВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                                    (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос).ДовУпрЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
                            }
                        }
                            else if (this.Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)
                                {
                                    if (uch.IULObj.Any(r => !r.IsEmptyOrDefault()) && uch.IULObj[0].IUL != null)
                                    {
                                        (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип();
                                        (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнВн.Fill(ref uch.IULObj[0].IUL, ref errMes);
                                    }
                                }

                    break;

                // Изменить наименование
                case 2:
                    ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрПричВнСв.Item3;

                    if (this.Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)
                    {
                        if (uch.FLObj.Any() && uch.FLObj[0].FL != null)
                        {
                            (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛНИнТип();
                            (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛВн.Fill(ref uch.FLObj[0].FL, ref errMes);
                        }

                        if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault())
                        {
                            (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛСод = new ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛСод();
                            (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛСод.ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
                            (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛСод.ФИО.Fill(ref uch.FLBef, ref errMes);
                            if (!uch.FLBef.INN.IsEmpty())
                            {
                                (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛСод.ИННФЛ = uch.FLBef.INN.Value;
                            }
                        }
                    }
                    else if (this.Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп)
                    {
                        if (uch.FLObjIP.Any() && uch.FLObjIP[0].FL != null)
                        {
                            (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп).ДовУпрИПВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвИПТип();
                            (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп).ДовУпрИПВн.Fill(ref uch.FLObjIP[0].FL, ref errMes);
                        }

                        if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault())
                        {
                            (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп).ДовУпрИПСод = new СвИПТип();
                            (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп).ДовУпрИПСод.Fill(ref uch.FLBef, ref errMes);
                        }
                    }
                    else if (this.Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос)
                    {
                        if (uch.RULObj.Any(r => !r.IsEmptyOrDefault()) && uch.RULObj[0].RUL != null)
                        {
                            (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос).ДовУпрЮЛРосВн = new СвЮЛТип();
                            (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос).ДовУпрЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
                        }

                        if (uch.RULBef != null && !uch.RULBef.IsEmptyOrDefault())
                        {
                            (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос).ДовУпрЮЛРосСод = new СвЮЛТип();
                            (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос).ДовУпрЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
                        }
                    }
                    else if (this.Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)
                    {
                        if (uch.IULObj.Any(r => !r.IsEmptyOrDefault()) && uch.IULObj[0].IUL != null)
                        {
                            (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнВн = new СвЮЛНИнТип();
                            (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнВн.Fill(ref uch.IULObj[0].IUL, ref errMes);
                        }

                        if (uch.IULBef != null && !uch.IULBef.IsEmptyOrDefault())
                        {
                            (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнСод = new ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИнДовУпрЮЛИнСод();
                            if (!uch.IULBef.INN.IsEmpty())
                            {
                                (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнСод.ИННЮЛ = uch.IULBef.INN.Value;
                            }
                            var c = (Ixrivo.Lorrara.Csr.CsrObjects.RecordSpOKSM)Ixrivo.Lorrara.Csr.CsrObjects.CSRDict.SpOKSM.GetRecordByKey(uch.IULBef.IdOKSM.Value);
                            if (c != null)
                            {
                                (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнСод.ОКСМ = c.Kod.ToString();
                            }
                            else errMes += "Не введен код Страны" + Environment.NewLine;
                            if (!uch.IULBef.NameP.IsEmpty())
                            {
                                (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнСод.НаимЮЛПолнРус = uch.IULBef.NameP.Value;
                            }
                        }
                    }
                    break;

                // Внести новые данные
                case 3:
                    ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрПричВнСв.Item2;

                    if (this.Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)
                    {
                        if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault())
                        {
                            (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛСод = new ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛСод();
                            (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛСод.ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
                            (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛСод.ФИО.Fill(ref uch.FLBef, ref errMes);
                            if (!uch.FLBef.INN.IsEmpty())
                            {
                                (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ).ДовУпрФЛСод.ИННФЛ = uch.FLBef.INN.Value;
                            }
                        }
                    }
                    else if (this.Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп)
                    {
                        if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault())
                        {
                            (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп).ДовУпрИПСод = new СвИПТип();
                            (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп).ДовУпрИПСод.Fill(ref uch.FLBef, ref errMes);
                        }
                    }
                    else if (this.Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос)
                    {
                        if (uch.RULBef != null && !uch.RULBef.IsEmptyOrDefault())
                        {
                            (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос).ДовУпрЮЛРосСод = new СвЮЛТип();
                            (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос).ДовУпрЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
                        }
                    }
                    else if (this.Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)
                    {
                        if (uch.IULBef != null && !uch.IULBef.IsEmptyOrDefault())
                        {
                            (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнСод = new ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИнДовУпрЮЛИнСод();
                            if (!uch.IULBef.INN.IsEmpty())
                            {
                                (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнСод.ИННЮЛ = uch.IULBef.INN.Value;
                            }
                            var c = (Ixrivo.Lorrara.Csr.CsrObjects.RecordSpOKSM)Ixrivo.Lorrara.Csr.CsrObjects.CSRDict.SpOKSM.GetRecordByKey(uch.IULBef.IdOKSM.Value);
                            if (c != null)
                            {
                                (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнСод.ОКСМ = c.Kod.ToString();
                            }
                            else errMes += "Не введен код Страны" + Environment.NewLine;
                            if (!uch.IULBef.NameP.IsEmpty())
                            {
                                (this.Item as ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн).ДовУпрЮЛИнСод.НаимЮЛПолнРус = uch.IULBef.NameP.Value;
                            }
                        }
                    }
                    break;

                default:
                    errMes += @"Не выбрана причина изменений данных о доверительном управляющем" + Environment.NewLine;
                    break;
            }
        }
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправ {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвДовУпр", Order=0)]
        public ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпр[] СвДовУпр;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправПричВнСв ПричВнСв;
        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrUpr upr, ref string errMes)
        {
            ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправПричВнСв.Item1;
            switch (upr.IdStatus.Value)
            {
                // Изменить данные
                case 1:
                    ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправПричВнСв.Item1;
                    break;

                // Изменить наименование
                case 2:
                    ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправПричВнСв.Item3;
                    break;

                // Внести новые данные
                case 3:
                    ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправПричВнСв.Item2;
                    break;

                default:
                    errMes += @"Не выбрана причина изменений данных об управлении доли" + Environment.NewLine;
                    return;
            }
            if (upr.Derjatel.Any())
            {
                int quant = upr.Derjatel.Count();
                СвДовУпр = new ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпр[quant];
                for (int i = 0; i < quant; i++)
                {
                    СвДовУпр[i] = new ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпр();
                    СвДовУпр[i].Fill(upr.Derjatel[i], ref errMes);
                }
            }
        }
        
    }
}
