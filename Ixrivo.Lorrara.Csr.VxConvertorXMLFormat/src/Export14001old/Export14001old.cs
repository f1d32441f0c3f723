namespace Export14001old {
    using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
    using System.Xml.Serialization;
    using System.Linq;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокумент {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип СвЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ФайлДокументСвНаимЮЛ СвНаимЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР АдрМНЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчастЮЛРос", Order=3)]
        public ФайлДокументУчастЮЛРос[] УчастЮЛРос;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчастЮЛИн", Order=4)]
        public ФайлДокументУчастЮЛИн[] УчастЮЛИн;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчастФЛ", Order=5)]
        public ФайлДокументУчастФЛ[] УчастФЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчастРФСубМО", Order=6)]
        public ФайлДокументУчастРФСубМО[] УчастРФСубМО;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвПИФ", Order=7)]
        public ФайлДокументСвПИФ[] СвПИФ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ФайлДокументСвДоляУстКап СвДоляУстКап;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ФайлДокументДержРстрАО ДержРстрАО;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвФЛБезДов", Order=10)]
        public ФайлДокументСвФЛБезДов[] СвФЛБезДов;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ФайлДокументСвУпрОрг СвУпрОрг;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ФайлДокументСвУпр СвУпр;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ФайлДокументКодОКВЭД КодОКВЭД;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвФилПред", Order=14)]
        public ФайлДокументСвФилПред[] СвФилПред;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвУстКапТип СвУстКап;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Заявитель", Order=16)]
        public ФайлДокументЗаявитель[] Заявитель;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявПредст ЗаявПредст;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ГРНЗапОш;
        public ФайлДокумент() {
            this.ДатаДок = System.DateTime.Now.ToShortDateString();
        }

        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            this.ЗаявПредст = ФайлДокументЗаявПредст.Item1;
            switch (csrObj.IdVidReg.Value)
            {
                case 100008:
                    this.ЗаявПредст = ФайлДокументЗаявПредст.Item1;
                    break;
                case 100054:
                    this.ЗаявПредст = ФайлДокументЗаявПредст.Item2;
                    if (csrObj.GKorr.Count>0)
                    {
                        this.ГРНЗапОш = csrObj.GKorr[0].RegNum.Value;
                    }
                    break;
                default:
                    errMes += "Не выбрана причина подачи заявления" + System.Environment.NewLine;
                    break;
            }

            this.СвЮЛ = new СвЮЛТип();
            this.СвЮЛ.Fill(csrObj.UL[0], ref errMes);
            if (csrObj.UL[0].NameUL.Count>0 && !csrObj.UL[0].NameUL[0].NameP.IsEmpty()) {
                this.СвНаимЮЛ = new ФайлДокументСвНаимЮЛ();
                this.СвНаимЮЛ.НаимЮЛПолн = csrObj.UL[0].NameUL[0].NameP.Value;
                if (!csrObj.UL[0].NameUL[0].NameC.IsEmpty())
                {
                    this.СвНаимЮЛ.НаимЮЛСокр = csrObj.UL[0].NameUL[0].NameC.Value;
                }
            }
            if ((csrObj.UL[0].Adr.Count != 0) && ChAdr.ChAdrRf(csrObj.UL[0].Adr[0].Adr))
            {
                this.АдрМНЮЛ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР();
                this.АдрМНЮЛ.Fill(ref csrObj.UL[0].Adr[0].Adr, ref errMes);
            }
            if ((csrObj.UL[0].Uchr.Count>0)) {
                var listV = new System.Collections.Generic.List<RecordUchr>();
                listV.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 1));
                if (listV.Count() > 0)
                {
                    this.УчастЮЛРос = new ФайлДокументУчастЮЛРос[listV.Count()];
                    for (int i = 0; i < listV.Count; i++)
                    {
                        this.УчастЮЛРос[i] = new ФайлДокументУчастЮЛРос();
                        this.УчастЮЛРос[i].ПричВнесСв = ФайлДокументУчастЮЛРосПричВнесСв.Item1;
                        switch (listV[i].IdStatus.Value)
                        {
                            case 1:
                                this.УчастЮЛРос[i].ПричВнесСв = ФайлДокументУчастЮЛРосПричВнесСв.Item1;
                                this.УчастЮЛРос[i].УчЮЛВн = new СвЮЛНТип();
                                this.УчастЮЛРос[i].УчЮЛВн.Fill(ref listV[i].RULObj[0].RUL, ref errMes);
                                break;
                            case 3:
                                this.УчастЮЛРос[i].ПричВнесСв = ФайлДокументУчастЮЛРосПричВнесСв.Item2;
                                this.УчастЮЛРос[i].УчЮЛСод = new СвЮЛТип();
                                this.УчастЮЛРос[i].УчЮЛСод.Fill(ref listV[i].RULBef, ref errMes);
                                break;
                            case 2:
                                this.УчастЮЛРос[i].ПричВнесСв = ФайлДокументУчастЮЛРосПричВнесСв.Item3;
                                this.УчастЮЛРос[i].УчЮЛСод = new СвЮЛТип();
                                this.УчастЮЛРос[i].УчЮЛСод.Fill(ref listV[i].RULBef, ref errMes);
                                if (listV[i].RULObj.Any() && !listV[i].RULObj[0].RUL.IsEmptyOrDefault())
                                {
                                    this.УчастЮЛРос[i].УчЮЛВн = new СвЮЛНТип();
                                    this.УчастЮЛРос[i].УчЮЛВн.Fill(ref listV[i].RULObj[0].RUL, ref errMes);
                                }
                                break;
                            default:
                                errMes += "Не указана причина внесения сведений" + System.Environment.NewLine;
                                break;
                        }
                        var tmp = new System.Collections.Generic.List<RecordUchrDolya>();
                        tmp.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listV[i].Num.Value && r.IdVidObj.Value == 1));
                        if (tmp.Count() > 0 && !tmp[0].IsEmptyOrDefault())
                        {
                            this.УчастЮЛРос[i].ДоляУстКап = new ДоляУстКапТип();
                            this.УчастЮЛРос[i].ДоляУстКап.Fill(tmp[0], ref errMes);
                        }
                        var tmp2 = new System.Collections.Generic.List<RecordUchrZalogDolya>();
                        tmp2.AddRange(csrObj.UL[0].UchrZalogDolya.Where(r => r.NumUchr.Value == listV[i].Num.Value && r.IdVidObj.Value == 1 && !r.IsEmptyOrDefault()));
                        if (tmp2.Count() > 0)
                        {
                            this.УчастЮЛРос[i].СвЗалог = new СвЗалогТип[tmp2.Count()];
                            for (int j = 0; j < tmp2.Count(); j++)
                            {
                                this.УчастЮЛРос[i].СвЗалог[j] = new СвЗалогТип();
                                this.УчастЮЛРос[i].СвЗалог[j].Fill(tmp2[j], ref errMes);
                            }
                        }
                    }
                }

                var listG = new System.Collections.Generic.List<RecordUchr>();
                listG.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 2));
                if (listG.Count() > 0)
                {
                    this.УчастЮЛИн = new ФайлДокументУчастЮЛИн[listG.Count()];
                    for (int i = 0; i < listG.Count; i++)
                    {
                        this.УчастЮЛИн[i] = new ФайлДокументУчастЮЛИн();
                        this.УчастЮЛИн[i].ПричВнесСв = ФайлДокументУчастЮЛИнПричВнесСв.Item1;
                        switch (listG[i].IdStatus.Value)
                        {
                            case 1:
                                this.УчастЮЛИн[i].ПричВнесСв = ФайлДокументУчастЮЛИнПричВнесСв.Item1;
                                this.УчастЮЛИн[i].УчЮЛИнВн = new ФайлДокументУчастЮЛИнУчЮЛИнВн();
                                this.УчастЮЛИн[i].УчЮЛИнВн.Fill(ref listG[i].IULObj[0].IUL, ref errMes);
                                break;
                            case 3:
                                this.УчастЮЛИн[i].ПричВнесСв = ФайлДокументУчастЮЛИнПричВнесСв.Item2;
                                this.УчастЮЛИн[i].УчЮЛИнСод = new ФайлДокументУчастЮЛИнУчЮЛИнСод();
                                this.УчастЮЛИн[i].УчЮЛИнСод.Fill(listG[i].IULBef, ref errMes);
                                break;
                            case 2:
                                this.УчастЮЛИн[i].ПричВнесСв = ФайлДокументУчастЮЛИнПричВнесСв.Item3;
                                this.УчастЮЛИн[i].УчЮЛИнСод = new ФайлДокументУчастЮЛИнУчЮЛИнСод();
                                this.УчастЮЛИн[i].УчЮЛИнСод.Fill(listG[i].IULBef, ref errMes);
                                if (listG[i].IULObj.Any() && !listG[i].IULObj[0].IUL.IsEmptyOrDefault())
                                {
                                    this.УчастЮЛИн[i].УчЮЛИнВн = new ФайлДокументУчастЮЛИнУчЮЛИнВн();
                                    this.УчастЮЛИн[i].УчЮЛИнВн.Fill(ref listG[i].IULObj[0].IUL, ref errMes);
                                }
                                break;
                            default:
                                errMes += "Не указана причина внесения сведений" + System.Environment.NewLine;
                                break;
                        }
                        var tmp = new System.Collections.Generic.List<RecordUchrDolya>();
                        tmp.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listG[i].Num.Value && r.IdVidObj.Value == 2));
                        if (tmp.Count() > 0 && !tmp[0].IsEmptyOrDefault())
                        {
                            this.УчастЮЛИн[i].ДоляУстКап = new ДоляУстКапТип();
                            this.УчастЮЛИн[i].ДоляУстКап.Fill(tmp[0], ref errMes);
                        }
                        var tmp2 = new System.Collections.Generic.List<RecordUchrZalogDolya>();
                        tmp2.AddRange(csrObj.UL[0].UchrZalogDolya.Where(r => r.NumUchr.Value == listG[i].Num.Value && r.IdVidObj.Value == 2 && !r.IsEmptyOrDefault()));
                        if (tmp2.Count() > 0)
                        {
                            this.УчастЮЛИн[i].СвЗалог = new СвЗалогТип[tmp2.Count()];
                            for (int j = 0; j < tmp2.Count(); j++)
                            {
                                this.УчастЮЛИн[i].СвЗалог[j] = new СвЗалогТип();
                                this.УчастЮЛИн[i].СвЗалог[j].Fill(tmp2[j], ref errMes);
                            }
                        }
                    }
                }

                var listD = new System.Collections.Generic.List<RecordUchr>();
                listD.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 3));
                if (listD.Count() > 0)
                {
                    this.УчастФЛ = new ФайлДокументУчастФЛ[listD.Count()];
                    for (int i = 0; i < listD.Count; i++)
                    {
                        this.УчастФЛ[i] = new ФайлДокументУчастФЛ();
                        this.УчастФЛ[i].ПричВнесСв = ФайлДокументУчастФЛПричВнесСв.Item1;
                        switch (listD[i].IdStatus.Value)
                        {
                            case 1:
                                this.УчастФЛ[i].ПричВнесСв = ФайлДокументУчастФЛПричВнесСв.Item1;
                                this.УчастФЛ[i].УчФЛВн = new ФайлДокументУчастФЛУчФЛВн();
                                this.УчастФЛ[i].УчФЛВн.Fill(listD[i].FLObj[0], ref errMes);
                                break;
                            case 3:
                                this.УчастФЛ[i].ПричВнесСв = ФайлДокументУчастФЛПричВнесСв.Item2;
                                this.УчастФЛ[i].УчФЛСод = new ФайлДокументУчастФЛУчФЛСод();
                                this.УчастФЛ[i].УчФЛСод.Fill(ref listD[i].FLBef, ref errMes);
                                break;
                            case 2:
                                this.УчастФЛ[i].ПричВнесСв = ФайлДокументУчастФЛПричВнесСв.Item3;
                                this.УчастФЛ[i].УчФЛСод = new ФайлДокументУчастФЛУчФЛСод();
                                this.УчастФЛ[i].УчФЛСод.Fill(ref listD[i].FLBef, ref errMes);
                                if (listD[i].FLObj.Any() && !listD[i].FLObj[0].IsEmptyOrDefault())
                                {
                                    this.УчастФЛ[i].УчФЛВн = new ФайлДокументУчастФЛУчФЛВн();
                                    this.УчастФЛ[i].УчФЛВн.Fill(listD[i].FLObj[0], ref errMes);
                                }
                                break;
                            default:
                                errMes += "Не указана причина внесения сведений" + System.Environment.NewLine;
                                break;
                        }
                        var tmp = new System.Collections.Generic.List<RecordUchrDolya>();
                        tmp.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listD[i].Num.Value && r.IdVidObj.Value == 3));
                        if (tmp.Count() > 0 && !tmp[0].IsEmptyOrDefault())
                        {
                            this.УчастФЛ[i].ДоляУстКап = new ДоляУстКапТип();
                            this.УчастФЛ[i].ДоляУстКап.Fill(tmp[0], ref errMes);
                        }
                        var tmp2 = new System.Collections.Generic.List<RecordUchrZalogDolya>();
                        tmp2.AddRange(csrObj.UL[0].UchrZalogDolya.Where(r => r.NumUchr.Value == listD[i].Num.Value && r.IdVidObj.Value == 3 && !r.IsEmptyOrDefault()));
                        if (tmp2.Count() > 0)
                        {
                            this.УчастФЛ[i].СвЗалог = new СвЗалогТип[tmp2.Count()];
                            for (int j = 0; j < tmp2.Count(); j++)
                            {
                                this.УчастФЛ[i].СвЗалог[j] = new СвЗалогТип();
                                this.УчастФЛ[i].СвЗалог[j].Fill(tmp2[j], ref errMes);
                            }
                        }
                        var tmp3 = new System.Collections.Generic.List<RecordUchrUpr>();
                        tmp3.AddRange(csrObj.UL[0].UchrUpr.Where(r => r.NumUchr.Value == listD[i].Num.Value && r.IdVidObj.Value == 603));
                        if (tmp3.Count() > 0 && !tmp3[0].IsEmptyOrDefault())
                        {
                            this.УчастФЛ[i].СвЛицУпрДоляН = new ФайлДокументУчастФЛСвЛицУпрДоляН[tmp3.Count()];
                            for (int j = 0; j < tmp3.Count(); j++)
                            {
                                this.УчастФЛ[i].СвЛицУпрДоляН[j] = new ФайлДокументУчастФЛСвЛицУпрДоляН();
                                switch (tmp3[j].IdStatus.Value)
                                {
                                    case 1:
                                        this.УчастФЛ[i].СвЛицУпрДоляН[j].ПричВнесСв = ФайлДокументУчастФЛСвЛицУпрДоляНПричВнесСв.Item1;
                                        this.УчастФЛ[i].СвЛицУпрДоляН[j].ДатаОткрНасл = tmp3[j].DtStartUpr.AsString;
                                        break;
                                    case 3:
                                        this.УчастФЛ[i].СвЛицУпрДоляН[j].ПричВнесСв = ФайлДокументУчастФЛСвЛицУпрДоляНПричВнесСв.Item2;
                                        break;
                                    default:
                                        errMes += "Не указан статус управляющего долей ФЛ (наследство)" + System.Environment.NewLine;
                                        break;
                                }
                                if (tmp3[j].FLObj.Count() > 0)
                                {
                                    if (!tmp3[j].FLObj[0].IsEmptyOrDefault())
                                    {
                                        this.УчастФЛ[i].СвЛицУпрДоляН[j].СвФЛ = new СвФЛНТип();
                                        if (tmp3[j].FLObj[0].AdrObj.Count() > 0)
                                        {
                                            if (!tmp3[j].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                                            {
                                                this.УчастФЛ[i].СвЛицУпрДоляН[j].СвФЛ.Fill(ref tmp3[j].FLObj[0].FL, ref errMes, tmp3[j].FLObj[0].AdrObj[0]);
                                            }
                                            else
                                            {
                                                this.УчастФЛ[i].СвЛицУпрДоляН[j].СвФЛ.Fill(ref tmp3[j].FLObj[0].FL, ref errMes, null);
                                            }
                                        }
                                        else
                                        {
                                            this.УчастФЛ[i].СвЛицУпрДоляН[j].СвФЛ.Fill(ref tmp3[j].FLObj[0].FL, ref errMes, null);
                                        }
                                    }
                                    else if (tmp3[j].IdStatus.Value == 1)
                                    {
                                        errMes += "Нет данных управляющего долей ФЛ (наследство)" + System.Environment.NewLine;
                                    }
                                }
                                else if (tmp3[j].IdStatus.Value == 1)
                                {
                                    errMes += "Нет данных управляющего долей ФЛ (наследство)" + System.Environment.NewLine;
                                }
                            }
                        }
                        tmp3 = new System.Collections.Generic.List<RecordUchrUpr>();
                        tmp3.AddRange(csrObj.UL[0].UchrUpr.Where(r => r.NumUchr.Value == listD[i].Num.Value && (r.IdVidObj.Value == 43 || r.IdVidObj.Value == 41)));
                        if (tmp3.Count() > 0 && !tmp3[0].IsEmptyOrDefault())
                        {
                            this.УчастФЛ[i].СвДоверУпр = new ФайлДокументУчастФЛСвДоверУпр[tmp3.Count()];
                            for (int j = 0; j < tmp3.Count(); j++)
                            {
                                this.УчастФЛ[i].СвДоверУпр[j] = new ФайлДокументУчастФЛСвДоверУпр();
                                var itemSet = false;
                                switch (tmp3[j].IdStatus.Value)
                                {
                                    case 1:
                                        this.УчастФЛ[i].СвДоверУпр[j].ПричВнесСв = ФайлДокументУчастФЛСвДоверУпрПричВнесСв.Item1;
                                        if (tmp3[j].FLObj.Count > 0 && !tmp3[j].FLObj[0].IsEmptyOrDefault())
                                        {
                                            itemSet = true;
                                            var tmpFL = new СвФЛНТип();
                                            if (tmp3[j].FLObj[0].AdrObj.Count > 0 && !tmp3[j].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                                            {
                                                tmpFL.Fill(ref tmp3[j].FLObj[0].FL, ref errMes, tmp3[j].FLObj[0].AdrObj[0]);
                                            }
                                            else
                                            {
                                                tmpFL.Fill(ref tmp3[j].FLObj[0].FL, ref errMes, null);
                                            }
                                            this.УчастФЛ[i].СвДоверУпр[j].Item = tmpFL;
                                        }
                                        if ((!itemSet) && (tmp3[j].RULObj.Count > 0 && !tmp3[j].RULObj[0].IsEmptyOrDefault()))
                                        {
                                            itemSet = true;
                                            var tmpUL = new СвЮЛНТип();
                                            tmpUL.Fill(ref tmp3[j].RULObj[0].RUL, ref errMes);
                                            this.УчастФЛ[i].СвДоверУпр[j].Item = tmpUL;
                                        }
                                        if(!itemSet)
                                        {
                                            errMes += "Нет данных управляющего ФЛ" + System.Environment.NewLine;
                                        }
                                        break;
                                    case 3:
                                        this.УчастФЛ[i].СвДоверУпр[j].ПричВнесСв = ФайлДокументУчастФЛСвДоверУпрПричВнесСв.Item2;
                                        break;
                                    case 2:
                                        this.УчастФЛ[i].СвДоверУпр[j].ПричВнесСв = ФайлДокументУчастФЛСвДоверУпрПричВнесСв.Item3;
                                        if (tmp3[j].FLObj.Count > 0 && !tmp3[j].FLObj[0].IsEmptyOrDefault())
                                        {
                                            itemSet = true;
                                            var tmpFL = new СвФЛНТип();
                                            if (tmp3[j].FLObj[0].AdrObj.Count > 0 && !tmp3[j].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                                            {
                                                tmpFL.Fill(ref tmp3[j].FLObj[0].FL, ref errMes, tmp3[j].FLObj[0].AdrObj[0]);
                                            }
                                            else
                                            {
                                                tmpFL.Fill(ref tmp3[j].FLObj[0].FL, ref errMes, null);
                                            }
                                            this.УчастФЛ[i].СвДоверУпр[j].Item = tmpFL;
                                        }
                                        if (!itemSet && (tmp3[j].RULObj.Count > 0 && !tmp3[j].RULObj[0].IsEmptyOrDefault()))
                                        {
                                            itemSet = true;
                                            var tmpUL = new СвЮЛНТип();
                                            tmpUL.Fill(ref tmp3[j].RULObj[0].RUL, ref errMes);
                                            this.УчастФЛ[i].СвДоверУпр[j].Item = tmpUL;
                                        }
                                        if (!itemSet)
                                        {
                                            errMes += "Нет данных управляющего ФЛ" + System.Environment.NewLine;
                                        }
                                        break;
                                    default:
                                        errMes += "Не указан статус управляющего ФЛ" + System.Environment.NewLine;
                                        break;
                                }
                            }
                        }
                    }
                }
            }

            if ((csrObj.UL[0].UchrRF.Count > 0))
            {
                var listE = new System.Collections.Generic.List<RecordUchrRF>();
                listE.AddRange(csrObj.UL[0].UchrRF.Where(r => r.IdVidObj.Value != 7));
                if (listE.Count() > 0)
                {
                    this.УчастРФСубМО = new ФайлДокументУчастРФСубМО[listE.Count];
                    for (int i = 0; i < listE.Count; i++)
                    {
                        this.УчастРФСубМО[i] = new ФайлДокументУчастРФСубМО();
                        switch (listE[i].IdStatus.Value)
                        {
                            case 1:
                                this.УчастРФСубМО[i].ПричВнесСв = ФайлДокументУчастРФСубМОПричВнесСв.Item1;
                                switch (listE[i].IdVidObj.Value)
                                {
                                    case 4:
                                        this.УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item1;
                                        break;
                                    case 5:
                                        this.УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item2;
                                        this.УчастРФСубМО[i].КодРегион = listE[i].SobstvRegion.Value;
                                        break;
                                    case 6:
                                        this.УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item3;
                                        this.УчастРФСубМО[i].КодРегион = listE[i].SobstvRegion.Value;
                                        if (listE[i].SobstvName.Value.Trim() != "")
                                        {
                                            this.УчастРФСубМО[i].НаимМОВн = listE[i].SobstvName.Value;
                                        }
                                        else
                                        {
                                            errMes += "Не указано наименование муниципального образования." + System.Environment.NewLine;
                                        }
                                        break;
                                    default:
                                        errMes += "Программная ошибка (УчрРФСубМО). Выгрузка невозможна." + System.Environment.NewLine;
                                        break;
                                }
                                break;
                            case 3:
                                this.УчастРФСубМО[i].ПричВнесСв = ФайлДокументУчастРФСубМОПричВнесСв.Item2;
                                switch (listE[i].IdVidObj.Value)
                                {
                                    case 4:
                                        this.УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item1;
                                        break;
                                    case 5:
                                        this.УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item2;
                                        this.УчастРФСубМО[i].КодРегион = listE[i].SobstvRegion.Value;
                                        break;
                                    case 6:
                                        this.УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item3;
                                        this.УчастРФСубМО[i].КодРегион = listE[i].SobstvRegion.Value;
                                        if (listE[i].SobstvNameBef.Value.Trim() != "")
                                        {
                                            this.УчастРФСубМО[i].НаимМОСод = listE[i].SobstvNameBef.Value;
                                        }
                                        else
                                        {
                                            errMes += "Не указано наименование муниципального образования." + System.Environment.NewLine;
                                        }
                                        break;
                                    default:
                                        errMes += "Программная ошибка (УчрРФСубМО). Выгрузка невозможна." + System.Environment.NewLine;
                                        break;
                                }
                                break;
                            case 2:
                                this.УчастРФСубМО[i].ПричВнесСв = ФайлДокументУчастРФСубМОПричВнесСв.Item3;
                                switch (listE[i].IdVidObj.Value)
                                {
                                    case 4:
                                        this.УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item1;
                                        break;
                                    case 5:
                                        this.УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item2;
                                        this.УчастРФСубМО[i].КодРегион = listE[i].SobstvRegion.Value;
                                        break;
                                    case 6:
                                        this.УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item3;
                                        this.УчастРФСубМО[i].КодРегион = listE[i].SobstvRegion.Value;
                                        if (listE[i].SobstvName.Value.Trim() != "")
                                        {
                                            this.УчастРФСубМО[i].НаимМОВн = listE[i].SobstvName.Value;
                                        }
                                        if (listE[i].SobstvNameBef.Value.Trim() != "")
                                        {
                                            this.УчастРФСубМО[i].НаимМОСод = listE[i].SobstvNameBef.Value;
                                        }
                                        else
                                        {
                                            errMes += "Не указано наименование муниципального образования." + System.Environment.NewLine;
                                        }
                                        break;
                                    default:
                                        errMes += "Программная ошибка (УчрРФСубМО). Выгрузка невозможна." + System.Environment.NewLine;
                                        break;
                                }
                                break;
                            default:
                                errMes += "Не указана причина внесения сведений" + System.Environment.NewLine;
                                break;
                        }

                        var tmp = new System.Collections.Generic.List<RecordUchrDolya>();
                        tmp.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listE[i].Num.Value && r.IdVidObj.Value == listE[i].IdVidObj.Value));
                        if (tmp.Count() > 0 && !tmp[0].IsEmptyOrDefault())
                        {
                            this.УчастРФСубМО[i].ДоляУстКап = new ДоляУстКапТип();
                            this.УчастРФСубМО[i].ДоляУстКап.Fill(tmp[0], ref errMes);
                        }
                        var tmp2 = new System.Collections.Generic.List<RecordUchr>();
                        tmp2.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 21 && r.NUchrRF.Value == listE[i].Num.Value));
                        var count_СвОргОсущПр = tmp2.Count();
                        if (count_СвОргОсущПр > 0)
                        {
                            this.УчастРФСубМО[i].СвОргОсущПр = new ФайлДокументУчастРФСубМОСвОргОсущПр[count_СвОргОсущПр];
                            for (int j = 0; j < count_СвОргОсущПр; j++)
                            {
                                this.УчастРФСубМО[i].СвОргОсущПр[j] = new ФайлДокументУчастРФСубМОСвОргОсущПр();
                                switch (tmp2[j].IdStatus.Value)
                                {
                                    case 1:
                                        if (tmp2[j].RULObj.Count > 0 && !tmp2[j].RULObj[0].IsEmptyOrDefault())
                                        {
                                            this.УчастРФСубМО[i].СвОргОсущПр[j].ПричВнесСв = ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв.Item1;
                                            this.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрВн = new СвЮЛНТип();
                                            this.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрВн.Fill(ref tmp2[j].RULObj[0].RUL, ref errMes);
                                        }
                                        break;
                                    case 3:
                                        if (!tmp2[j].RULBef.IsEmptyOrDefault())
                                        {
                                            this.УчастРФСубМО[i].СвОргОсущПр[j].ПричВнесСв = ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв.Item2;
                                            this.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрСод = new СвЮЛНТип();
                                            this.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрСод.Fill(ref tmp2[j].RULBef, ref errMes);
                                        }
                                        break;
                                    case 2:
                                        this.УчастРФСубМО[i].СвОргОсущПр[j].ПричВнесСв = ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв.Item3;
                                        if (!tmp2[j].RULBef.IsEmptyOrDefault())
                                        {
                                            this.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрСод = new СвЮЛНТип();
                                            this.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрСод.Fill(ref tmp2[j].RULBef, ref errMes);
                                        }
                                        if (tmp2[j].RULObj.Count > 0 && !tmp2[j].RULObj[0].IsEmptyOrDefault())
                                        {
                                            this.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрВн = new СвЮЛНТип();
                                            this.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрВн.Fill(ref tmp2[j].RULObj[0].RUL, ref errMes);
                                        }
                                        break;
                                    default:
                                        errMes += "Программная ошибка (УчрРФСубМО.СвОргОсущПр). Выгрузка невозможна." + System.Environment.NewLine;
                                        break;
                                }
                            }
                        }
                        var tmp3 = new System.Collections.Generic.List<RecordUchr>();
                        tmp3.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 23 && r.NUchrRF.Value == listE[i].Num.Value));
                        var count_СвФЛОсущПр = tmp3.Count();
                        if (count_СвФЛОсущПр > 0)
                        {
                            this.УчастРФСубМО[i].СвФЛОсущПр = new ФайлДокументУчастРФСубМОСвФЛОсущПр[count_СвФЛОсущПр];
                            for (int j = 0; j < count_СвФЛОсущПр; j++)
                            {
                                this.УчастРФСубМО[i].СвФЛОсущПр[j] = new ФайлДокументУчастРФСубМОСвФЛОсущПр();
                                switch (tmp3[j].IdStatus.Value)
                                {
                                    case 1:
                                        this.УчастРФСубМО[i].СвФЛОсущПр[j].ПричВнесСв = ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв.Item1;
                                        if (tmp3[j].FLObj.Count > 0 && !tmp3[j].FLObj[0].IsEmptyOrDefault())
                                        {
                                            this.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн = new СвФЛНТип();
                                            this.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн.Fill(ref tmp3[j].FLObj[0].FL, ref errMes, tmp3[j].FLObj[0].AdrObj.Count > 0 ? tmp3[j].FLObj[0].AdrObj[0] : null);
                                        }
                                        break;
                                    case 3:
                                        this.УчастРФСубМО[i].СвФЛОсущПр[j].ПричВнесСв = ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв.Item2;
                                        this.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод = new ФайлДокументУчастРФСубМОСвФЛОсущПрСвФЛОсущПрСод();
                                        if (tmp3[j].FLBef != null && !tmp3[j].FLBef.INN.IsEmpty())
                                        {
                                            this.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ИННФЛ = tmp3[j].FLBef.INN.ToString();
                                        }
                                        if (!tmp3[j].FLBef.IsEmptyOrDefault())
                                        {
                                            this.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО = new ФИОТип();
                                            this.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО.Fill(ref tmp3[j].FLBef, ref errMes);
                                        }
                                        break;
                                    case 2:
                                        this.УчастРФСубМО[i].СвФЛОсущПр[j].ПричВнесСв = ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв.Item3;
                                        this.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод = new ФайлДокументУчастРФСубМОСвФЛОсущПрСвФЛОсущПрСод();
                                        if (tmp3[j].FLBef != null && !tmp3[j].FLBef.INN.IsEmpty())
                                        {
                                            this.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ИННФЛ = tmp3[j].FLBef.INN.ToString();
                                        }

                                        this.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО = new ФИОТип();
                                        this.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО.Fill(ref tmp3[j].FLBef, ref errMes);


                                        if (tmp3[j].FLObj.Count > 0 && !tmp3[j].FLObj[0].IsEmptyOrDefault())
                                        {
                                            this.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн = new СвФЛНТип();
                                            this.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн.Fill(ref tmp3[j].FLObj[0].FL, ref errMes, tmp3[j].FLObj[0].AdrObj.Count > 0 ? tmp3[j].FLObj[0].AdrObj[0] : null);
                                        }
                                        break;
                                    default:
                                        errMes += "Программная ошибка (УчрРФСубМО.СвОргОсущПр). Выгрузка невозможна." + System.Environment.NewLine;
                                        break;
                                }
                            }
                        }
                        var pledges = new System.Collections.Generic.List<RecordUchrZalogDolya>();
                        pledges.AddRange(csrObj.UL[0].UchrZalogDolya.Where(r => r.NumUchr.Value == listE[i].Num.Value && r.IdVidObj.Value == listE[i].IdVidObj.Value && !r.IsEmptyOrDefault()));
                        var count_СвЗалог = pledges.Count();
                        if (count_СвЗалог > 0)
                        {
                            this.УчастРФСубМО[i].СвЗалог = new СвЗалогТип[count_СвЗалог];
                            for (int j = 0; j < count_СвЗалог; j++)
                            {
                                this.УчастРФСубМО[i].СвЗалог[j] = new СвЗалогТип();
                                this.УчастРФСубМО[i].СвЗалог[j].Fill(pledges[j], ref errMes);
                            }
                        }
                    }
                }

                var listZ = new System.Collections.Generic.List<RecordUchrRF>();
                listZ.AddRange(csrObj.UL[0].UchrRF.Where(r => r.IdVidObj.Value == 7));
                if (listZ.Count() > 0)
                {
                    this.СвПИФ = new ФайлДокументСвПИФ[listZ.Count];
                    for (int i = 0; i < listZ.Count; i++)
                    {
                        this.СвПИФ[i] = new ФайлДокументСвПИФ();
                        switch (listZ[i].IdStatus.Value)
                        {
                            case 1:
                                this.СвПИФ[i].ПричВнесСв = ФайлДокументСвПИФПричВнесСв.Item1;
                                this.СвПИФ[i].СвПИФВн = new ФайлДокументСвПИФСвПИФВн();
                                this.СвПИФ[i].СвПИФВн.Fill(listZ[i], ref errMes);
                                break;
                            case 3:
                                this.СвПИФ[i].ПричВнесСв = ФайлДокументСвПИФПричВнесСв.Item2;
                                this.СвПИФ[i].СвПИФСод = new ФайлДокументСвПИФСвПИФСод();
                                this.СвПИФ[i].СвПИФСод.Fill(listZ[i], ref errMes);
                                break;
                            case 2:
                                this.СвПИФ[i].ПричВнесСв = ФайлДокументСвПИФПричВнесСв.Item3;
                                this.СвПИФ[i].СвПИФСод = new ФайлДокументСвПИФСвПИФСод();
                                this.СвПИФ[i].СвПИФСод.Fill(listZ[i], ref errMes);
                                if (!listZ[i].SobstvName.IsEmpty() || listZ[i].Uchr.Count() > 0 && listZ[i].Uchr[0].RULObj.Count() > 0 && !listZ[i].Uchr[0].RULObj[0].RUL.IsEmptyOrDefault())
                                {
                                    this.СвПИФ[i].СвПИФВн = new ФайлДокументСвПИФСвПИФВн();
                                    this.СвПИФ[i].СвПИФВн.Fill(listZ[i], ref errMes);
                                }
                                break;
                            default:
                                errMes += "Не указана причина внесения сведений" + System.Environment.NewLine;
                                break;
                        }

                        var tmp = new System.Collections.Generic.List<RecordUchrDolya>();
                        tmp.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listZ[i].Num.Value && r.IdVidObj.Value == 7));
                        if (tmp.Count() > 0 && !tmp[0].IsEmptyOrDefault())
                        {
                            this.СвПИФ[i].ДоляУстКап = new ДоляУстКапТип();
                            this.СвПИФ[i].ДоляУстКап.Fill(tmp[0], ref errMes);
                        }
                        var tmp2 = new System.Collections.Generic.List<RecordUchrZalogDolya>();
                        tmp2.AddRange(csrObj.UL[0].UchrZalogDolya.Where(r => r.NumUchr.Value == listZ[i].Num.Value && r.IdVidObj.Value == 7 && !r.IsEmptyOrDefault()));
                        if (tmp2.Count() > 0)
                        {
                            this.СвПИФ[i].СвЗалог = new СвЗалогТип[tmp2.Count()];
                            for (int j = 0; j < tmp2.Count(); j++)
                            {
                                this.СвПИФ[i].СвЗалог[j] = new СвЗалогТип();
                                this.СвПИФ[i].СвЗалог[j].Fill(tmp2[j], ref errMes);
                            }
                        }
                    }
                }
            }

            if ((csrObj.UL[0].CapitalSelf.Count > 0))
            {
                for (int i2 = 0; i2 < csrObj.UL[0].CapitalSelf.Count(); i2++)
                {
                    switch (csrObj.UL[0].CapitalSelf[i2].IDDDUL.Value)
                    {
                        case 10:
                            if (csrObj.UL[0].CapitalSelf[i2].Summa.Value > 0)
                            {
                                if (this.СвДоляУстКап == null)
                                {
                                    this.СвДоляУстКап = new ФайлДокументСвДоляУстКап();
                                    this.СвДоляУстКап.ПричВнесСвООО = new ФайлДокументСвДоляУстКапПричВнесСвООО();
                                }
                                this.СвДоляУстКап.ПричВнесСвООО.ПриобрДоляSpecified = true;
                                this.СвДоляУстКап.ПричВнесСвООО.ПриобрДоля = (double)csrObj.UL[0].CapitalSelf[i2].Summa.Value.Value;
                            }
                            break;
                        case 30:
                            if (csrObj.UL[0].CapitalSelf[i2].Summa.Value > 0)
                            {
                                if (this.СвДоляУстКап == null)
                                {
                                    this.СвДоляУстКап = new ФайлДокументСвДоляУстКап();
                                    this.СвДоляУстКап.ПричВнесСвООО = new ФайлДокументСвДоляУстКапПричВнесСвООО();
                                }
                                this.СвДоляУстКап.ПричВнесСвООО.РаспрДоляSpecified = true;
                                this.СвДоляУстКап.ПричВнесСвООО.РаспрДоля = (double)csrObj.UL[0].CapitalSelf[i2].Summa.Value.Value;
                            }
                            break;
                        case 40:
                            if (csrObj.UL[0].CapitalSelf[i2].Summa.Value > 0)
                            {
                                if (this.СвДоляУстКап == null)
                                {
                                    this.СвДоляУстКап = new ФайлДокументСвДоляУстКап();
                                    this.СвДоляУстКап.ПричВнесСвООО = new ФайлДокументСвДоляУстКапПричВнесСвООО();
                                }
                                this.СвДоляУстКап.ПричВнесСвООО.ПродажДоляSpecified = true;
                                this.СвДоляУстКап.ПричВнесСвООО.ПродажДоля = (double)csrObj.UL[0].CapitalSelf[i2].Summa.Value.Value;
                            }
                            break;
                        case 90:
                            if (csrObj.UL[0].CapitalSelf[i2].Summa.Value > 0)
                            {
                                if (this.СвДоляУстКап == null)
                                {
                                    this.СвДоляУстКап = new ФайлДокументСвДоляУстКап();
                                    this.СвДоляУстКап.ПричВнесСвООО = new ФайлДокументСвДоляУстКапПричВнесСвООО();
                                }
                                this.СвДоляУстКап.ДоляУстКапООО = new ДоляУстКапТип();
                                this.СвДоляУстКап.ДоляУстКапООО.Fill(csrObj.UL[0].CapitalSelf[i2], ref errMes);
                            }
                            break;
                        default:
                            errMes += "Статус собственной доли капитала не опознан" + System.Environment.NewLine;
                            break;
                    }
                }
                if (this.СвДоляУстКап!=null && this.СвДоляУстКап.ДоляУстКапООО == null)
                {
                    this.СвДоляУстКап.ДоляУстКапООО = new ДоляУстКапТип();
                    this.СвДоляУстКап.ДоляУстКапООО.НоминСтоим = 0;
                }
            }

            if ((csrObj.UL[0].RDA.Count > 0) && (!csrObj.UL[0].RDA[0].IsEmptyOrDefault()))
            {
                this.ДержРстрАО = new ФайлДокументДержРстрАО();
                switch (csrObj.UL[0].RDA[0].IdVidObj.Value)
                {
                    case 201:
                        this.ДержРстрАО.ПрДержРстрАО = ФайлДокументДержРстрАОПрДержРстрАО.Item1;
                        break;
                    case 202:
                        this.ДержРстрАО.ПрДержРстрАО = ФайлДокументДержРстрАОПрДержРстрАО.Item2;
                        if (csrObj.UL[0].RDA[0].RULObj.Count > 0 && !csrObj.UL[0].RDA[0].RULObj[0].IsEmptyOrDefault())
                        {
                            this.ДержРстрАО.СвРегистр = new СвЮЛТип();
                            this.ДержРстрАО.СвРегистр.Fill(ref csrObj.UL[0].RDA[0].RULObj[0].RUL, ref errMes);
                        }
                        break;
                    default:
                        errMes += "Не указан вид держателя реестра акционеров" + System.Environment.NewLine;
                        break;
                }
            }
            if ((csrObj.UL[0].Dolgn.Count>0)) {
                var listT = new System.Collections.Generic.List<RecordDolgn>();
                listT.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 103));
                if (listT.Count() > 0)
                {
                    this.СвФЛБезДов = new ФайлДокументСвФЛБезДов[listT.Count];
                    for (int i = 0; i < listT.Count; i++)
                    {
                        this.СвФЛБезДов[i] = new ФайлДокументСвФЛБезДов();
                        switch (listT[i].IdStatus.Value)
                        {
                            case 1:
                                this.СвФЛБезДов[i].ПричВнесСв = ФайлДокументСвФЛБезДовПричВнесСв.Item1;
                                this.СвФЛБезДов[i].СвФЛБезДовВн = new ФайлДокументСвФЛБезДовСвФЛБезДовВн();
                                this.СвФЛБезДов[i].СвФЛБезДовВн.Fill(listT[i], ref errMes);
                                break;
                            case 3:
                                this.СвФЛБезДов[i].ПричВнесСв = ФайлДокументСвФЛБезДовПричВнесСв.Item2;
                                this.СвФЛБезДов[i].СвФЛБезДовСод = new ФайлДокументСвФЛБезДовСвФЛБезДовСод();
                                this.СвФЛБезДов[i].СвФЛБезДовСод.Fill(ref listT[i].FLBef, ref errMes);
                                break;
                            case 2:
                                this.СвФЛБезДов[i].ПричВнесСв = ФайлДокументСвФЛБезДовПричВнесСв.Item3;
                                this.СвФЛБезДов[i].СвФЛБезДовСод = new ФайлДокументСвФЛБезДовСвФЛБезДовСод();
                                this.СвФЛБезДов[i].СвФЛБезДовСод.Fill(ref listT[i].FLBef, ref errMes);
                                this.СвФЛБезДов[i].СвФЛБезДовВн = new ФайлДокументСвФЛБезДовСвФЛБезДовВн();
                                this.СвФЛБезДов[i].СвФЛБезДовВн.Fill(listT[i], ref errMes);
                                break;
                            default:
                                errMes += "Не указана причина внесения сведений о лице, имеющем право действия без доверенности" + System.Environment.NewLine;
                                break;
                        }
                    }
                }
                var dGlav = csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 101).FirstOrDefault();
                if (dGlav != null)
                {
                    this.СвУпрОрг = new ФайлДокументСвУпрОрг();
                    var n = dGlav.Num.Value;
                    var cGlav = csrObj.UL[0].ContactObj.Where(r => r.IdVidObj.Value == 1000101 && r.Num.Value == n).FirstOrDefault();
                    var aGlav = csrObj.UL[0].AdrObj.Where(r => r.IdVidObj.Value == 1000101 && r.Num.Value == n).FirstOrDefault();
                    this.СвУпрОрг.Fill(dGlav, cGlav, aGlav, ref errMes, true);
                }
                else
                {
                    dGlav = csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 102).FirstOrDefault();
                    if (dGlav != null)
                    {
                        this.СвУпрОрг = new ФайлДокументСвУпрОрг();
                        var n = dGlav.Num.Value;
                        var cGlav = csrObj.UL[0].ContactObj.Where(r => r.IdVidObj.Value == 2000102 && r.Num.Value == n).FirstOrDefault();
                        var aGlav = csrObj.UL[0].AdrObj.Where(r => r.IdVidObj.Value == 1000102 && r.Num.Value == n).FirstOrDefault();
                        this.СвУпрОрг.Fill(dGlav, cGlav, aGlav, ref errMes, false);
                    }
                }
                var dUpr = csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 113).FirstOrDefault();
                if (dUpr != null)
                {
                    this.СвУпр = new ФайлДокументСвУпр();
                    switch (dUpr.IdStatus.Value)
                    {
                        case 1:
                            this.СвУпр.ПричВнесСв = ФайлДокументСвУпрПричВнесСв.Item1;
                            this.СвУпр.СвУпрВн = new ФайлДокументСвУпрСвУпрВн();
                            this.СвУпр.СвУпрВн.Fill(dUpr.FLObj.FirstOrDefault(), ref errMes);
                            break;
                        case 3:
                            this.СвУпр.ПричВнесСв = ФайлДокументСвУпрПричВнесСв.Item2;
                            this.СвУпр.СвУпрСод = new ФайлДокументСвУпрСвУпрСод();
                            this.СвУпр.СвУпрСод.Fill(ref dUpr.FLBef, ref errMes);
                            break;
                        case 2:
                            this.СвУпр.ПричВнесСв = ФайлДокументСвУпрПричВнесСв.Item3;
                            this.СвУпр.СвУпрСод = new ФайлДокументСвУпрСвУпрСод();
                            this.СвУпр.СвУпрСод.Fill(ref dUpr.FLBef, ref errMes);
                            this.СвУпр.СвУпрВн = new ФайлДокументСвУпрСвУпрВн();
                            this.СвУпр.СвУпрВн.Fill(dUpr.FLObj.FirstOrDefault(), ref errMes);
                            break;
                        default:
                            errMes += "Не указана причина внесения сведений об управляющем" + System.Environment.NewLine;
                            break;
                    }
                }
            }
            this.КодОКВЭД = new ФайлДокументКодОКВЭД();
            this.КодОКВЭД.Fill(csrObj, ref errMes);
            if ((csrObj.UL[0].Fil.Count > 0))
            {
                this.СвФилПред = new ФайлДокументСвФилПред[csrObj.UL[0].Fil.Count];
                for (int i = 0; i < csrObj.UL[0].Fil.Count; i++)
                {
                    this.СвФилПред[i] = new ФайлДокументСвФилПред();
                    switch (csrObj.UL[0].Fil[i].IdVidObj.Value)
                    {
                        case 100080:
                            this.СвФилПред[i].ПрФилПред = ФайлДокументСвФилПредПрФилПред.Item1;
                            break;
                        case 100081:
                            this.СвФилПред[i].ПрФилПред = ФайлДокументСвФилПредПрФилПред.Item2;
                            break;
                        default:
                            errMes += "Не указан тип филиала/представительства" + System.Environment.NewLine;
                            break;
                    }
                    switch (csrObj.UL[0].Fil[i].IdStatus.Value)
                    {
                        case 0:

                            this.СвФилПред[i].ПричВнесСв = ФайлДокументСвФилПредПричВнесСв.Item1;
                            if (!csrObj.UL[0].Fil[i].NameP.IsEmpty())
                            {
                                this.СвФилПред[i].НаимФилПред = csrObj.UL[0].Fil[i].NameP.Value;
                            }
                            if (csrObj.UL[0].Fil[i].AdrObj.Count > 0)
                            {
                                if (csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsDefault() || csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsEmpty())
                                {
                                    var tmp = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР();
                                    tmp.Fill(ref csrObj.UL[0].Fil[i].AdrObj[0].Adr, ref errMes);
                                    this.СвФилПред[i].Item = tmp;
                                }
                                else
                                {
                                    var tmp = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрИнТип();
                                    tmp.Fill(csrObj.UL[0].Fil[i].AdrObj[0], ref errMes);
                                    this.СвФилПред[i].Item = tmp;
                                }
                            }
                            break;
                        case 4:
                            this.СвФилПред[i].ПричВнесСв = ФайлДокументСвФилПредПричВнесСв.Item2;
                            if (!csrObj.UL[0].Fil[i].NameP.IsEmpty())
                            {
                                this.СвФилПред[i].НаимФилПред = csrObj.UL[0].Fil[i].NameP.Value;
                            }
                            if (!csrObj.UL[0].Fil[i].FilBef.Adr.IsEmptyOrDefault())
                            {
                                var tmp = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР();
                                tmp.Fill(ref csrObj.UL[0].Fil[i].FilBef.Adr, ref errMes);
                                this.СвФилПред[i].Item = tmp;
                            }
                            else if (!csrObj.UL[0].Fil[i].FilBef.IdOKSM.IsDefault() && !csrObj.UL[0].Fil[i].FilBef.InAdr.IsEmpty())
                            {
                                var tmp = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрИнТип();
                                tmp.Fill(csrObj.UL[0].Fil[i].FilBef, ref errMes);
                                this.СвФилПред[i].Item = tmp;
                            }
                            break;
                        case 5:
                            this.СвФилПред[i].ПричВнесСв = ФайлДокументСвФилПредПричВнесСв.Item3;
                            if (!csrObj.UL[0].Fil[i].FilBef.NameP.IsEmpty())
                            {
                                this.СвФилПред[i].НаимФилПред = csrObj.UL[0].Fil[i].FilBef.NameP.Value;
                            }
                            if (!csrObj.UL[0].Fil[i].FilBef.Adr.IsEmptyOrDefault())
                            {
                                var tmp = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР();
                                tmp.Fill(ref csrObj.UL[0].Fil[i].FilBef.Adr, ref errMes);
                                this.СвФилПред[i].Item = tmp;
                            }
                            else if (!csrObj.UL[0].Fil[i].FilBef.IdOKSM.IsDefault() && !csrObj.UL[0].Fil[i].FilBef.InAdr.IsEmpty())
                            {
                                var tmp = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрИнТип();
                                tmp.Fill(csrObj.UL[0].Fil[i].FilBef, ref errMes);
                                this.СвФилПред[i].Item = tmp;
                            }
                            this.СвФилПред[i].СвАдрФилПредВн = new ФайлДокументСвФилПредСвАдрФилПредВн();
                            if (csrObj.UL[0].Fil[i].AdrObj.Count > 0)
                            {
                                if (csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsDefault() || csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsEmpty())
                                {
                                    var tmp = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР();
                                    tmp.Fill(ref csrObj.UL[0].Fil[i].AdrObj[0].Adr, ref errMes);
                                    this.СвФилПред[i].СвАдрФилПредВн.Item = tmp;
                                }
                                else
                                {
                                    var tmp = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрИнТип();
                                    tmp.Fill(csrObj.UL[0].Fil[i].AdrObj[0], ref errMes);
                                    this.СвФилПред[i].СвАдрФилПредВн.Item = tmp;
                                }
                            }
                            break;
                        default:
                            errMes += "Не указана причина внесения сведений" + System.Environment.NewLine;
                            break;
                    }
                }
            }
            if ((csrObj.UL[0].Capital.Count != 0) && (!csrObj.UL[0].Capital[0].IsEmptyOrDefault()))
            {
                this.СвУстКап = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвУстКапТип();
                switch (csrObj.UL[0].Capital[0].IdVidKap.Value)
                {
                    case 1:
                        this.СвУстКап.КодВидКап = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвУстКапТипКодВидКап.Item1;
                        break;
                    case 2:
                        this.СвУстКап.КодВидКап = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвУстКапТипКодВидКап.Item2;
                        break;
                    case 3:
                        this.СвУстКап.КодВидКап = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвУстКапТипКодВидКап.Item3;
                        break;
                    case 4:
                        this.СвУстКап.КодВидКап = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвУстКапТипКодВидКап.Item4;
                        break;
                    default:
                        errMes += "Статус собственной доли капитала не опознан" + System.Environment.NewLine;
                        break;
                }
                this.СвУстКап.Размер = (double)csrObj.UL[0].Capital[0].Summa.Value.Value;
            }

            if (!csrObj.UL[0].GOtpr.Any())
            {
                errMes += "Нет данных о заявителях" + System.Environment.NewLine;
                return;
            }
            this.Заявитель = new ФайлДокументЗаявитель[csrObj.UL[0].GOtpr.Count];
            for (int i = 0; i < csrObj.UL[0].GOtpr.Count; i++)
            {
                this.Заявитель[i] = new ФайлДокументЗаявитель();
                this.Заявитель[i].Fill(csrObj.UL[0].GOtpr[i], ref csrObj, ref errMes, i);
            }
        }
    }
}
