namespace Export14001
{
    using System.Linq;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокумент
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип СвЮЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ФайлДокументСвНаимЮЛ СвНаимЮЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР АдрМНЮЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчастЮЛРос", Order = 3)]
        public ФайлДокументУчастЮЛРос[] УчастЮЛРос;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчастЮЛИн", Order = 4)]
        public ФайлДокументУчастЮЛИн[] УчастЮЛИн;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчастФЛ", Order = 5)]
        public ФайлДокументУчастФЛ[] УчастФЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчастРФСубМО", Order = 6)]
        public ФайлДокументУчастРФСубМО[] УчастРФСубМО;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвПИФ", Order = 7)]
        public ФайлДокументСвПИФ[] СвПИФ;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public ФайлДокументСвДоляУстКап СвДоляУстКап;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public ФайлДокументДержРстрАО ДержРстрАО;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвФЛБезДов", Order = 10)]
        public ФайлДокументСвФЛБезДов[] СвФЛБезДов;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвУпрОрг", Order = 11)]
        public ФайлДокументСвУпрОрг[] СвУпрОрг;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвУпр", Order = 12)]
        public ФайлДокументСвУпр[] СвУпр;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public ФайлДокументКодОКВЭД КодОКВЭД;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвФилПред", Order = 14)]
        public ФайлДокументСвФилПред[] СвФилПред;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвУстКапТип СвУстКап;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Заявитель", Order = 16)]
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

        public ФайлДокумент()
        {
            this.ДатаДок = System.DateTime.Now.ToShortDateString();
        }

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            this.ЗаявПредст = ФайлДокументЗаявПредст.Item1;
            switch (csrObj.IdVidReg.Value)
            {
                case 100008:
                    this.ЗаявПредст = ФайлДокументЗаявПредст.Item1;
                    break;
                case 100054:
                    this.ЗаявПредст = ФайлДокументЗаявПредст.Item2;
                    if (csrObj.GKorr.Count > 0)
                    {
                        this.ГРНЗапОш = csrObj.GKorr[0].RegNum.Value;
                    }
                    break;
                default:
                    errMes += "Не выбрана причина подачи заявления" + System.Environment.NewLine;
                    break;
            }
            this.СвЮЛ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип();
            this.СвЮЛ.Fill(csrObj.UL[0], ref errMes);

            if (csrObj.UL[0].NameUL.Count > 0 && !csrObj.UL[0].NameUL[0].NameP.IsEmpty())
            {
                this.СвНаимЮЛ = new ФайлДокументСвНаимЮЛ();
                this.СвНаимЮЛ.НаимЮЛПолн = csrObj.UL[0].NameUL[0].NameP.Value;
                if (!csrObj.UL[0].NameUL[0].NameC.IsEmpty())
                {
                    this.СвНаимЮЛ.НаимЮЛСокр = csrObj.UL[0].NameUL[0].NameC.Value;
                }
            }

            if (csrObj.UL[0].Adr.Count > 0 && Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ChAdr.ChAdrRf(csrObj.UL[0].Adr[0].Adr))
            {
                this.АдрМНЮЛ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР();
                this.АдрМНЮЛ.Fill(ref csrObj.UL[0].Adr[0].Adr, ref errMes);
            }

            if (csrObj.UL[0].Uchr.Count > 0)
            {
                System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr> listV = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>();
                listV.AddRange(System.Linq.Enumerable.Where(csrObj.UL[0].Uchr,
                    r => r.IdVidObj.Value == 1));
                if (listV.Count() > 0)
                {
                    this.УчастЮЛРос = new ФайлДокументУчастЮЛРос[listV.Count()];
                    for (int i = 0; i < listV.Count(); i++)
                    {
                        this.УчастЮЛРос[i] = new ФайлДокументУчастЮЛРос();
                        this.УчастЮЛРос[i].ПричВнесСв = ФайлДокументУчастЮЛРосПричВнесСв.Item1;
                        switch (listV[i].IdStatus.Value)
                        {
                            case 1: //В
                                this.УчастЮЛРос[i].ПричВнесСв = ФайлДокументУчастЮЛРосПричВнесСв.Item1;
                                this.УчастЮЛРос[i].УчЮЛВн = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                                this.УчастЮЛРос[i].УчЮЛВн.Fill(ref listV[i].RULObj[0].RUL, ref errMes);
                                break;

                            case 3: //У
                                this.УчастЮЛРос[i].ПричВнесСв = ФайлДокументУчастЮЛРосПричВнесСв.Item2;
                                this.УчастЮЛРос[i].УчЮЛСод = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип();

                                this.УчастЮЛРос[i].УчЮЛСод.Fill(ref listV[i].RULBef, ref errMes);
                                break;

                            case 2: //И
                                this.УчастЮЛРос[i].ПричВнесСв = ФайлДокументУчастЮЛРосПричВнесСв.Item3;
                                this.УчастЮЛРос[i].УчЮЛСод = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип();
                                this.УчастЮЛРос[i].УчЮЛСод.Fill(ref listV[i].RULBef, ref errMes);
                                if (listV[i].RULObj.Any() && !listV[i].RULObj[0].RUL.IsEmptyOrDefault())
                                {
                                    this.УчастЮЛРос[i].УчЮЛВн = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                                    this.УчастЮЛРос[i].УчЮЛВн.Fill(ref listV[i].RULObj[0].RUL, ref errMes);
                                }
                                break;

                            default:
                                errMes += "Не указана причина внесения сведений" + System.Environment.NewLine;
                                break;
                        }

                        var UDolya = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya>(); UDolya.AddRange(
                                csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listV[i].Num.Value &&
                            r.IdVidObj.Value == 1));
                        if (UDolya.Count() > 0 && !UDolya[0].IsEmptyOrDefault())
                        {
                            this.УчастЮЛРос[i].ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип();
                            this.УчастЮЛРос[i].ДоляУстКап.Fill(UDolya[0], ref errMes);
                        }

                        var URZalogDolya = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrZalogDolya>(); URZalogDolya.AddRange(
                        csrObj.UL[0].UchrZalogDolya.Where(r => r.NumUchr.Value == listV[i].Num.Value &&
                        r.IdVidObj.Value == 1 && !r.IsEmptyOrDefault()));
                        if (URZalogDolya.Count() > 0)
                        {
                            this.УчастЮЛРос[i].СвЗалог = new СвЗалогТип[URZalogDolya.Count()];
                            for (int j = 0; j < URZalogDolya.Count(); j++)
                            {
                                this.УчастЮЛРос[i].СвЗалог[j] = new СвЗалогТип();
                                this.УчастЮЛРос[i].СвЗалог[j].Fill(URZalogDolya[j], ref errMes);
                            }
                        }
                    }
                }

                System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr> listG = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>();
                listG.AddRange(System.Linq.Enumerable.Where(csrObj.UL[0].Uchr,
                    r => r.IdVidObj.Value == 2));
                if (listG.Count() > 0)
                {
                    this.УчастЮЛИн = new ФайлДокументУчастЮЛИн[listG.Count()];
                    for (int i = 0; i < listG.Count(); i++)
                    {
                        this.УчастЮЛИн[i] = new ФайлДокументУчастЮЛИн();
                        this.УчастЮЛИн[i].ПричВнесСв = ФайлДокументУчастЮЛИнПричВнесСв.Item1;
                        switch (listG[i].IdStatus.Value)
                        {
                            case 1: //В
                                this.УчастЮЛИн[i].ПричВнесСв = ФайлДокументУчастЮЛИнПричВнесСв.Item1;
                                this.УчастЮЛИн[i].УчЮЛИнВн = new ФайлДокументУчастЮЛИнУчЮЛИнВн();
                                this.УчастЮЛИн[i].УчЮЛИнВн.Fill(ref listG[i].IULObj[0].IUL, ref errMes);
                                break;

                            case 3: //У
                                this.УчастЮЛИн[i].ПричВнесСв = ФайлДокументУчастЮЛИнПричВнесСв.Item2;
                                this.УчастЮЛИн[i].УчЮЛИнСод = new ФайлДокументУчастЮЛИнУчЮЛИнСод();
                                this.УчастЮЛИн[i].УчЮЛИнСод.Fill(listG[i].IULBef, ref errMes);
                                break;

                            case 2: //И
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

                        var UDolya = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya>(); UDolya.AddRange(
                            csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listG[i].Num.Value &&
                        r.IdVidObj.Value == 2));
                        if (UDolya.Count() > 0 && !UDolya[0].IsEmptyOrDefault())
                        {
                            this.УчастЮЛИн[i].ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип();
                            this.УчастЮЛИн[i].ДоляУстКап.Fill(UDolya[0], ref errMes);
                        }

                        var URZalogDolya = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrZalogDolya>(); URZalogDolya.AddRange(
                        csrObj.UL[0].UchrZalogDolya.Where(r => r.NumUchr.Value == listG[i].Num.Value &&
                        r.IdVidObj.Value == 2 && !r.IsEmptyOrDefault()));
                        if (URZalogDolya.Count() > 0)
                        {
                            this.УчастЮЛИн[i].СвЗалог = new СвЗалогТип[URZalogDolya.Count()];
                            for (int j = 0; j < URZalogDolya.Count(); j++)
                            {
                                this.УчастЮЛИн[i].СвЗалог[j] = new СвЗалогТип();
                                this.УчастЮЛИн[i].СвЗалог[j].Fill(URZalogDolya[j], ref errMes);
                            }
                        }
                    }
                }


                System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr> listD = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>();
                listD.AddRange(System.Linq.Enumerable.Where(csrObj.UL[0].Uchr,
                    r => r.IdVidObj.Value == 3));
                if (listD.Count() > 0)
                {
                    this.УчастФЛ = new ФайлДокументУчастФЛ[listD.Count()];
                    for (int i = 0; i < listD.Count; i++)
                    {
                        this.УчастФЛ[i] = new ФайлДокументУчастФЛ();
                        this.УчастФЛ[i].ПричВнесСв = ФайлДокументУчастФЛПричВнесСв.Item1;
                        switch (listD[i].IdStatus.Value)
                        {
                            case 1: //В
                                this.УчастФЛ[i].ПричВнесСв = ФайлДокументУчастФЛПричВнесСв.Item1;
                                this.УчастФЛ[i].УчФЛВн = new ФайлДокументУчастФЛУчФЛВн();
                                this.УчастФЛ[i].УчФЛВн.Fill(listD[i].FLObj[0], ref errMes);
                                break;

                            case 3: //У
                                this.УчастФЛ[i].ПричВнесСв = ФайлДокументУчастФЛПричВнесСв.Item2;
                                this.УчастФЛ[i].УчФЛСод = new ФайлДокументУчастФЛУчФЛСод();
                                this.УчастФЛ[i].УчФЛСод.Fill(ref listD[i].FLBef, ref errMes);
                                break;

                            case 2: //И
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

                        var UDolya = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya>(); UDolya.AddRange(
                                csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listD[i].Num.Value &&
                            r.IdVidObj.Value == 3));
                        if (UDolya.Count() > 0 && !UDolya[0].IsEmptyOrDefault())
                        {
                            this.УчастФЛ[i].ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип();
                            this.УчастФЛ[i].ДоляУстКап.Fill(UDolya[0], ref errMes);
                        }

                        var URZalogDolya = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrZalogDolya>(); URZalogDolya.AddRange(
                        csrObj.UL[0].UchrZalogDolya.Where(r => r.NumUchr.Value == listD[i].Num.Value &&
                        r.IdVidObj.Value == 3 && !r.IsEmptyOrDefault()));
                        if (URZalogDolya.Count() > 0)
                        {
                            this.УчастФЛ[i].СвЗалог = new СвЗалогТип[URZalogDolya.Count()];
                            for (int j = 0; j < URZalogDolya.Count(); j++)
                            {
                                this.УчастФЛ[i].СвЗалог[j] = new СвЗалогТип();
                                this.УчастФЛ[i].СвЗалог[j].Fill(URZalogDolya[j], ref errMes);
                            }
                        }

                        var UUpr = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrUpr>(); UUpr.AddRange(
                            csrObj.UL[0].UchrUpr.Where(r => r.NumUchr.Value == listD[i].Num.Value &&
                            r.IdVidObj.Value == 603)); //Наследственная масса
                        if (UUpr.Count() > 0 && !UUpr[0].IsEmptyOrDefault())
                        {
                            this.УчастФЛ[i].СвЛицУпрДоляН = new ФайлДокументУчастФЛСвЛицУпрДоляН[UUpr.Count()];
                            for (int j = 0; j < UUpr.Count(); j++)
                            {
                                this.УчастФЛ[i].СвЛицУпрДоляН[j] = new ФайлДокументУчастФЛСвЛицУпрДоляН();
                                switch (UUpr[j].IdStatus.Value)
                                {
                                    case 1: //В
                                        this.УчастФЛ[i].СвЛицУпрДоляН[j].ПричВнесСв = ФайлДокументУчастФЛСвЛицУпрДоляНПричВнесСв.Item1;
                                        this.УчастФЛ[i].СвЛицУпрДоляН[j].ДатаОткрНасл = UUpr[j].DtStartUpr.AsString;
                                        break;

                                    case 3: //У
                                        this.УчастФЛ[i].СвЛицУпрДоляН[j].ПричВнесСв = ФайлДокументУчастФЛСвЛицУпрДоляНПричВнесСв.Item2;
                                        break;

                                    case 2: //И на ошибку - если НЕ запись, то всегде внесение. На НЕ изменение -- нет варианта
                                    default:
                                        errMes += "Не указан статус управляющего долей ФЛ (наследство)" + System.Environment.NewLine;
                                        break;
                                }
                                if (UUpr[j].FLObj.Count() > 0)
                                {
                                    if (!UUpr[j].FLObj[0].IsEmptyOrDefault())
                                    {
                                        this.УчастФЛ[i].СвЛицУпрДоляН[j].СвФЛ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛНТип();
                                        if (UUpr[j].FLObj[0].AdrObj.Count() > 0)
                                        {
                                            if (!UUpr[j].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                                            {
                                                this.УчастФЛ[i].СвЛицУпрДоляН[j].СвФЛ.Fill(ref UUpr[j].FLObj[0].FL, ref errMes, UUpr[j].FLObj[0].AdrObj[0]);
                                            }
                                            else
                                            {
                                                this.УчастФЛ[i].СвЛицУпрДоляН[j].СвФЛ.Fill(ref UUpr[j].FLObj[0].FL, ref errMes, null);
                                            }
                                        }
                                        else
                                        {
                                            this.УчастФЛ[i].СвЛицУпрДоляН[j].СвФЛ.Fill(ref UUpr[j].FLObj[0].FL, ref errMes, null);
                                        }

                                    }
                                    else if (UUpr[j].IdStatus.Value == 1)
                                    {
                                        errMes += "Нет данных управляющего долей ФЛ (наследство)" + System.Environment.NewLine;
                                    }
                                }
                                else if (UUpr[j].IdStatus.Value == 1)
                                {
                                    errMes += "Нет данных управляющего долей ФЛ (наследство)" + System.Environment.NewLine;
                                }

                            }
                        }

                        UUpr = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrUpr>(); UUpr.AddRange(
                            csrObj.UL[0].UchrUpr.Where(r => r.NumUchr.Value == listD[i].Num.Value &&
                            (r.IdVidObj.Value == 43 || //Доверенное лицо УО
                            r.IdVidObj.Value == 41)));
                        if (UUpr.Count() > 0 && !UUpr[0].IsEmptyOrDefault())
                        {
                            this.УчастФЛ[i].СвДоверУпр = new ФайлДокументУчастФЛСвДоверУпр[UUpr.Count()];
                            for (int j = 0; j < UUpr.Count(); j++)
                            {
                                this.УчастФЛ[i].СвДоверУпр[j] = new ФайлДокументУчастФЛСвДоверУпр();
                                bool ch = false;
                                switch (UUpr[j].IdStatus.Value)
                                {
                                    case 1: //В
                                        this.УчастФЛ[i].СвДоверУпр[j].ПричВнесСв = ФайлДокументУчастФЛСвДоверУпрПричВнесСв.Item1;
                                        if (UUpr[j].FLObj.Count() > 0 && !UUpr[j].FLObj[0].IsEmptyOrDefault())
                                        {
                                            ch = true;
                                            var struk = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛНТип();
                                            if (UUpr[j].FLObj[0].AdrObj.Count() > 0 && !UUpr[j].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                                                struk.Fill(ref UUpr[j].FLObj[0].FL, ref errMes, UUpr[j].FLObj[0].AdrObj[0]);
                                            else
                                                struk.Fill(ref UUpr[j].FLObj[0].FL, ref errMes, null);
                                            this.УчастФЛ[i].СвДоверУпр[j].Item = struk;
                                        }
                                        if (!ch && UUpr[j].RULObj.Count() > 0 && !UUpr[j].RULObj[0].IsEmptyOrDefault())
                                        {
                                            ch = true;
                                            var struk1 = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                                            struk1.Fill(ref UUpr[j].RULObj[0].RUL, ref errMes);
                                            this.УчастФЛ[i].СвДоверУпр[j].Item = struk1;
                                        }

                                        if (!ch)
                                        {
                                            errMes += "Нет данных управляющего ФЛ" + System.Environment.NewLine;
                                        }
                                        break;

                                    case 3: //У
                                        this.УчастФЛ[i].СвДоверУпр[j].ПричВнесСв = ФайлДокументУчастФЛСвДоверУпрПричВнесСв.Item2;
                                        break;

                                    case 2: //И
                                        this.УчастФЛ[i].СвДоверУпр[j].ПричВнесСв = ФайлДокументУчастФЛСвДоверУпрПричВнесСв.Item3;
                                        if (UUpr[j].FLObj.Count() > 0 && !UUpr[j].FLObj[0].IsEmptyOrDefault())
                                        {
                                            ch = true;
                                            var struk = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛНТип();
                                            if (UUpr[j].FLObj[0].AdrObj.Count() > 0 && !UUpr[j].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                                                struk.Fill(ref UUpr[j].FLObj[0].FL, ref errMes, UUpr[j].FLObj[0].AdrObj[0]);
                                            else
                                                struk.Fill(ref UUpr[j].FLObj[0].FL, ref errMes, null);
                                            this.УчастФЛ[i].СвДоверУпр[j].Item = struk;
                                        }
                                        if (!ch && UUpr[j].RULObj.Count() > 0 && !UUpr[j].RULObj[0].IsEmptyOrDefault())
                                        {
                                            ch = true;
                                            var struk1 = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                                            struk1.Fill(ref UUpr[j].RULObj[0].RUL, ref errMes);
                                            this.УчастФЛ[i].СвДоверУпр[j].Item = struk1;
                                        }

                                        if (!ch)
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

            if (csrObj.UL[0].UchrRF.Count > 0)
            {
                //subm
                System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrRF> listE = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrRF>();
                listE.AddRange(csrObj.UL[0].UchrRF.Where(r =>
                    r.IdVidObj.Value != 7));
                if (listE.Count() > 0)
                {
                    this.УчастРФСубМО = new ФайлДокументУчастРФСубМО[listE.Count];
                    for (int i = 0; i < listE.Count; i++)
                    {
                        this.УчастРФСубМО[i] = new ФайлДокументУчастРФСубМО();
                        switch (listE[i].IdStatus.Value)
                        {
                            case 1: //В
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

                            case 3: //У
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

                            case 2: //И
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

                        var UDolya = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya>(); UDolya.AddRange(
                            csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listE[i].Num.Value &&
                            r.IdVidObj.Value == listE[i].IdVidObj.Value));
                        if (UDolya.Count() > 0 && !UDolya[0].IsEmptyOrDefault())
                        {
                            this.УчастРФСубМО[i].ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип();
                            this.УчастРФСубМО[i].ДоляУстКап.Fill(UDolya[0], ref errMes);
                        }

                        var UChr = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>(); UChr.AddRange(
                            csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 21
                            && r.NUchrRF.Value == listE[i].Num.Value));//ОО
                        int cnt = UChr.Count();
                        if (cnt > 0)
                        {
                            this.УчастРФСубМО[i].СвОргОсущПр = new ФайлДокументУчастРФСубМОСвОргОсущПр[cnt];

                            for (int j = 0; j < cnt; j++)
                            {
                                this.УчастРФСубМО[i].СвОргОсущПр[j] = new ФайлДокументУчастРФСубМОСвОргОсущПр();
                                switch (UChr[j].IdStatus.Value)
                                {
                                    case 1: //В
                                        if (UChr[j].RULObj.Count() > 0 && !UChr[j].RULObj[0].IsEmptyOrDefault())
                                        {
                                            this.УчастРФСубМО[i].СвОргОсущПр[j].ПричВнесСв = ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв.Item1;
                                            this.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрВн = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                                            this.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрВн.Fill(ref UChr[j].RULObj[0].RUL, ref errMes);
                                        }

                                        break;

                                    case 3: //У
                                        if (!UChr[j].RULBef.IsEmptyOrDefault())
                                        {
                                            this.УчастРФСубМО[i].СвОргОсущПр[j].ПричВнесСв = ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв.Item2;
                                            this.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрСод = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                                            this.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрСод.Fill(ref UChr[j].RULBef, ref errMes);
                                        }
                                        break;

                                    case 2: //И на ошибку - если НЕ запись, то всегде внесение. На НЕ изменение -- нет варианта
                                        this.УчастРФСубМО[i].СвОргОсущПр[j].ПричВнесСв = ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв.Item3;
                                        if (!UChr[j].RULBef.IsEmptyOrDefault())
                                        {
                                            this.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрСод = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                                            this.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрСод.Fill(ref UChr[j].RULBef, ref errMes);
                                        }
                                        if (UChr[j].RULObj.Count() > 0 && !UChr[j].RULObj[0].IsEmptyOrDefault())
                                        {
                                            this.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрВн = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                                            this.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрВн.Fill(ref UChr[j].RULObj[0].RUL, ref errMes);
                                        }

                                        break;

                                    default:
                                        errMes += "Программная ошибка (УчрРФСубМО.СвОргОсущПр). Выгрузка невозможна." + System.Environment.NewLine;
                                        break;
                                }
                            }
                        }

                        UChr = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>(); UChr.AddRange(
                            csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 23
                            && r.NUchrRF.Value == listE[i].Num.Value));//ФЛ
                        cnt = UChr.Count();
                        if (cnt > 0)
                        {
                            this.УчастРФСубМО[i].СвФЛОсущПр = new ФайлДокументУчастРФСубМОСвФЛОсущПр[cnt];

                            for (int j = 0; j < cnt; j++)
                            {
                                this.УчастРФСубМО[i].СвФЛОсущПр[j] = new ФайлДокументУчастРФСубМОСвФЛОсущПр();
                                switch (UChr[j].IdStatus.Value)
                                {
                                    case 1: //В
                                        this.УчастРФСубМО[i].СвФЛОсущПр[j].ПричВнесСв = ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв.Item1;
                                        if (UChr[j].FLObj.Count() > 0 && !UChr[j].FLObj[0].IsEmptyOrDefault())
                                        {
                                            this.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛНТип();
                                            this.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн.Fill(ref UChr[j].FLObj[0].FL, ref errMes, (UChr[j].FLObj[0].AdrObj.Count() > 0 && !UChr[j].FLObj[0].AdrObj[0].IsEmptyOrDefault()) ? UChr[j].FLObj[0].AdrObj[0] : null);
                                        }

                                        break;

                                    case 3: //У
                                        this.УчастРФСубМО[i].СвФЛОсущПр[j].ПричВнесСв = ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв.Item2;
                                        this.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод = new ФайлДокументУчастРФСубМОСвФЛОсущПрСвФЛОсущПрСод();
                                        if (UChr[j].FLBef != null && !UChr[j].FLBef.INN.IsEmpty()) this.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ИННФЛ = UChr[j].FLBef.INN.ToString();
                                        if (!UChr[j].FLBef.IsEmptyOrDefault())
                                        {
                                            this.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип();
                                            this.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО.Fill(ref UChr[j].FLBef, ref errMes);
                                        }

                                        break;

                                    case 2: //И на ошибку - если НЕ запись, то всегде внесение. На НЕ изменение -- нет варианта
                                        this.УчастРФСубМО[i].СвФЛОсущПр[j].ПричВнесСв = ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв.Item3;
                                        this.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод = new ФайлДокументУчастРФСубМОСвФЛОсущПрСвФЛОсущПрСод();
                                        if (UChr[j].FLBef != null && !UChr[j].FLBef.INN.IsEmpty()) this.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ИННФЛ = UChr[j].FLBef.INN.ToString();
                                        this.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип();
                                        this.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО.Fill(ref UChr[j].FLBef, ref errMes);
                                        if (UChr[j].FLObj.Count() > 0 && !UChr[j].FLObj[0].IsEmptyOrDefault())
                                        {
                                            this.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛНТип();
                                            this.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн.Fill(ref UChr[j].FLObj[0].FL, ref errMes, (UChr[j].FLObj[0].AdrObj.Count() > 0 && !UChr[j].FLObj[0].AdrObj[0].IsEmptyOrDefault()) ? UChr[j].FLObj[0].AdrObj[0] : null);
                                        }

                                        break;

                                    default:
                                        errMes += "Программная ошибка (УчрРФСубМО.СвОргОсущПр). Выгрузка невозможна." + System.Environment.NewLine;
                                        break;
                                }
                            }
                        }

                        var URZalogDolya = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrZalogDolya>(); URZalogDolya.AddRange(
                        csrObj.UL[0].UchrZalogDolya.Where(r => r.NumUchr.Value == listE[i].Num.Value &&
                        r.IdVidObj.Value == listE[i].IdVidObj.Value && !r.IsEmptyOrDefault()));
                        if (URZalogDolya.Count() > 0)
                        {
                            this.УчастРФСубМО[i].СвЗалог = new СвЗалогТип[URZalogDolya.Count()];
                            for (int j = 0; j < URZalogDolya.Count(); j++)
                            {
                                this.УчастРФСубМО[i].СвЗалог[j] = new СвЗалогТип();
                                this.УчастРФСубМО[i].СвЗалог[j].Fill(URZalogDolya[j], ref errMes);
                            }
                        }
                    }
                }

                //mpif
                System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrRF> listZ = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrRF>();
                listZ.AddRange(csrObj.UL[0].UchrRF.Where(r =>
                    r.IdVidObj.Value == 7));
                if (listZ.Count() > 0)
                {
                    this.СвПИФ = new ФайлДокументСвПИФ[listZ.Count()];
                    for (int i = 0; i < listZ.Count; i++)
                    {
                        this.СвПИФ[i] = new ФайлДокументСвПИФ();
                        switch (listZ[i].IdStatus.Value)
                        {
                            case 1: //В
                                this.СвПИФ[i].ПричВнесСв = ФайлДокументСвПИФПричВнесСв.Item1;
                                this.СвПИФ[i].СвПИФВн = new ФайлДокументСвПИФСвПИФВн();
                                this.СвПИФ[i].СвПИФВн.Fill(listZ[i], ref errMes);
                                break;

                            case 3: //У
                                this.СвПИФ[i].ПричВнесСв = ФайлДокументСвПИФПричВнесСв.Item2;
                                this.СвПИФ[i].СвПИФСод = new ФайлДокументСвПИФСвПИФСод();
                                this.СвПИФ[i].СвПИФСод.Fill(listZ[i], ref errMes);
                                break;

                            case 2: //И
                                this.СвПИФ[i].ПричВнесСв = ФайлДокументСвПИФПричВнесСв.Item3;
                                this.СвПИФ[i].СвПИФСод = new ФайлДокументСвПИФСвПИФСод();
                                this.СвПИФ[i].СвПИФСод.Fill(listZ[i], ref errMes);
                                if (!listZ[i].SobstvName.IsEmpty() || ((listZ[i].Uchr.Count() > 0) && (listZ[i].Uchr[0].RULObj.Count() > 0) && !listZ[i].Uchr[0].RULObj[0].RUL.IsEmptyOrDefault()))
                                {
                                    this.СвПИФ[i].СвПИФВн = new ФайлДокументСвПИФСвПИФВн();
                                    this.СвПИФ[i].СвПИФВн.Fill(listZ[i], ref errMes);
                                }
                                break;

                            default:
                                errMes += "Не указана причина внесения сведений" + System.Environment.NewLine;
                                break;
                        }

                        var UDolya = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya>(); UDolya.AddRange(
                        csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listZ[i].Num.Value &&
                                    r.IdVidObj.Value == 7));
                        if (UDolya.Count() > 0 && !UDolya[0].IsEmptyOrDefault())
                        {
                            this.СвПИФ[i].ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип();
                            this.СвПИФ[i].ДоляУстКап.Fill(UDolya[0], ref errMes);
                        }

                        var URZalogDolya = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrZalogDolya>(); URZalogDolya.AddRange(
                        csrObj.UL[0].UchrZalogDolya.Where(r => r.NumUchr.Value == listZ[i].Num.Value &&
                        r.IdVidObj.Value == 7 && !r.IsEmptyOrDefault()));
                        if (URZalogDolya.Count() > 0)
                        {
                            this.СвПИФ[i].СвЗалог = new СвЗалогТип[URZalogDolya.Count()];
                            for (int j = 0; j < URZalogDolya.Count(); j++)
                            {
                                this.СвПИФ[i].СвЗалог[j] = new СвЗалогТип();
                                this.СвПИФ[i].СвЗалог[j].Fill(URZalogDolya[j], ref errMes);
                            }
                        }
                    }
                }
            }

            //Доля устК
            if (csrObj.UL[0].CapitalSelf.Count > 0)
            {
                for (int i = 0; i < csrObj.UL[0].CapitalSelf.Count; i++)
                {
                    switch (csrObj.UL[0].CapitalSelf[i].IDDDUL.Value)
                    {
                        case 10:   // Увеличение размера доли
                            if (csrObj.UL[0].CapitalSelf[i].Summa.Value > 0)
                            {
                                if (this.СвДоляУстКап == null)
                                {
                                    this.СвДоляУстКап = new ФайлДокументСвДоляУстКап();
                                    this.СвДоляУстКап.ПричВнесСвООО = new ФайлДокументСвДоляУстКапПричВнесСвООО();
                                }
                                this.СвДоляУстКап.ПричВнесСвООО.ПриобрДоляSpecified = true;
                                this.СвДоляУстКап.ПричВнесСвООО.ПриобрДоля = (double)csrObj.UL[0].CapitalSelf[i].Summa.Value.Value;
                            }
                            break;
                        case 30:    // Увеличение размера вследствии распределения чистой прибыли ООО
                            if (csrObj.UL[0].CapitalSelf[i].Summa.Value > 0)
                            {
                                if (this.СвДоляУстКап == null)
                                {
                                    this.СвДоляУстКап = new ФайлДокументСвДоляУстКап();
                                    this.СвДоляУстКап.ПричВнесСвООО = new ФайлДокументСвДоляУстКапПричВнесСвООО();
                                }
                                this.СвДоляУстКап.ПричВнесСвООО.РаспрДоляSpecified = true;
                                this.СвДоляУстКап.ПричВнесСвООО.РаспрДоля = (double)csrObj.UL[0].CapitalSelf[i].Summa.Value.Value;
                            }
                            break;
                        case 40:    // Уменьшение размера доли
                            if (csrObj.UL[0].CapitalSelf[i].Summa.Value > 0)
                            {
                                if (this.СвДоляУстКап == null)
                                {
                                    this.СвДоляУстКап = new ФайлДокументСвДоляУстКап();
                                    this.СвДоляУстКап.ПричВнесСвООО = new ФайлДокументСвДоляУстКапПричВнесСвООО();
                                }
                                this.СвДоляУстКап.ПричВнесСвООО.ПродажДоляSpecified = true;
                                this.СвДоляУстКап.ПричВнесСвООО.ПродажДоля = (double)csrObj.UL[0].CapitalSelf[i].Summa.Value.Value;
                            }
                            break;
                        case 90:
                            if (csrObj.UL[0].CapitalSelf[i].Summa.Value.HasValue)
                            {
                                if (this.СвДоляУстКап == null)
                                {
                                    this.СвДоляУстКап = new ФайлДокументСвДоляУстКап();
                                    this.СвДоляУстКап.ПричВнесСвООО = new ФайлДокументСвДоляУстКапПричВнесСвООО();
                                }
                                this.СвДоляУстКап.ДоляУстКапООО = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип();
                                this.СвДоляУстКап.ДоляУстКапООО.Fill(csrObj.UL[0].CapitalSelf[i], ref errMes);
                            }
                            break;

                        default:
                            errMes += "Статус собственной доли капитала не опознан" + System.Environment.NewLine;
                            break;
                    }
                }

                if (this.СвДоляУстКап != null && this.СвДоляУстКап.ДоляУстКапООО == null)
                {
                    this.СвДоляУстКап.ДоляУстКапООО = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип();
                    this.СвДоляУстКап.ДоляУстКапООО.НоминСтоим = 0;
                }
            }

            //swrg
            if (csrObj.UL[0].RDA.Count > 0 && !csrObj.UL[0].RDA[0].IsEmptyOrDefault()) // ореестродержатель
            {
                this.ДержРстрАО = new ФайлДокументДержРстрАО();
                switch (csrObj.UL[0].RDA[0].IdVidObj.Value)
                {
                    case 201: //-- во вновь создаваемом -- сведений быть не должно
                        this.ДержРстрАО.ПрДержРстрАО = ФайлДокументДержРстрАОПрДержРстрАО.Item1;
                        break;

                    case 202:
                        this.ДержРстрАО.ПрДержРстрАО = ФайлДокументДержРстрАОПрДержРстрАО.Item2;
                        if (csrObj.UL[0].RDA[0].RULObj.Count > 0 && !csrObj.UL[0].RDA[0].RULObj[0].IsEmptyOrDefault())
                        {
                            this.ДержРстрАО.СвРегистр = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип();
                            this.ДержРстрАО.СвРегистр.Fill(ref csrObj.UL[0].RDA[0].RULObj[0].RUL, ref errMes);
                        }
                        break;

                    default:
                        errMes += "Не указан вид держателя реестра акционеров" + System.Environment.NewLine;
                        break;
                }
            }

            if (csrObj.UL[0].Dolgn.Count() > 0)         // сведенияч об управляющих
            {
                System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn> Dolgn = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn>();
                Dolgn.AddRange(csrObj.UL[0].Dolgn.Where(r =>
                    r.IdVidObj.Value == 103));
                if (Dolgn.Count() > 0)
                {
                    this.СвФЛБезДов = new ФайлДокументСвФЛБезДов[Dolgn.Count];
                    for (int i = 0; i < Dolgn.Count; i++)
                    {
                        this.СвФЛБезДов[i] = new ФайлДокументСвФЛБезДов();
                        switch (Dolgn[i].IdStatus.Value)
                        {
                            case 1: //В
                                this.СвФЛБезДов[i].ПричВнесСв = ФайлДокументСвФЛБезДовПричВнесСв.Item1;
                                this.СвФЛБезДов[i].СвФЛБезДовВн = new ФайлДокументСвФЛБезДовСвФЛБезДовВн();
                                this.СвФЛБезДов[i].СвФЛБезДовВн.Fill(Dolgn[i], ref errMes);
                                break;

                            case 3: //У
                                this.СвФЛБезДов[i].ПричВнесСв = ФайлДокументСвФЛБезДовПричВнесСв.Item2;
                                this.СвФЛБезДов[i].СвФЛБезДовСод = new ФайлДокументСвФЛБезДовСвФЛБезДовСод();
                                this.СвФЛБезДов[i].СвФЛБезДовСод.Fill(ref Dolgn[i].FLBef, ref errMes);
                                break;

                            case 2: //И 
                                this.СвФЛБезДов[i].ПричВнесСв = ФайлДокументСвФЛБезДовПричВнесСв.Item3;
                                this.СвФЛБезДов[i].СвФЛБезДовСод = new ФайлДокументСвФЛБезДовСвФЛБезДовСод();
                                this.СвФЛБезДов[i].СвФЛБезДовСод.Fill(ref Dolgn[i].FLBef, ref errMes);
                                this.СвФЛБезДов[i].СвФЛБезДовВн = new ФайлДокументСвФЛБезДовСвФЛБезДовВн();
                                this.СвФЛБезДов[i].СвФЛБезДовВн.Fill(Dolgn[i], ref errMes);
                                break;

                            default:
                                errMes += "Не указана причина внесения сведений о лице, имеющем право действия без доверенности" + System.Environment.NewLine;
                                break;
                        }
                    }
                }
                //orgUpr членю  Испр2: План орг -> сведения об управляющем
                Dolgn = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn>();
                Dolgn.AddRange(csrObj.UL[0].Dolgn.Where(r =>
                    r.IdVidObj.Value == 101 || r.IdVidObj.Value == 102));
                if (Dolgn.Count() > 0)
                {
                    this.СвУпрОрг = new ФайлДокументСвУпрОрг[Dolgn.Count];
                    for (int i = 0; i < Dolgn.Count; i++)
                    {
                        this.СвУпрОрг[i] = new ФайлДокументСвУпрОрг();
                        int n = Dolgn[i].Num.Value;
                        if (Dolgn[i].IdVidObj.Value == 101)
                        {
                            var Contact = csrObj.UL[0].ContactObj.Where(r => (r.IdVidObj.Value == 1000101) && (r.Num.Value == n)).FirstOrDefault();
                            var Adr = csrObj.UL[0].AdrObj.Where(r => (r.IdVidObj.Value == 1000101) && (r.Num.Value == n)).FirstOrDefault();
                            this.СвУпрОрг[i].Fill(Dolgn[i], Contact, Adr, ref errMes, true);
                        }
                        else //102
                        {
                            var Contact = csrObj.UL[0].ContactObj.Where(r => (r.IdVidObj.Value == 2000102) && (r.Num.Value == n)).FirstOrDefault();
                            var Adr = csrObj.UL[0].AdrObj.Where(r => (r.IdVidObj.Value == 1000102) && (r.Num.Value == n)).FirstOrDefault();
                            this.СвУпрОрг[i].Fill(Dolgn[i], Contact, Adr, ref errMes, false);
                        }
                    }
                }

                //olic отнести сведения фл в управляющие
                Dolgn = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn>();
                Dolgn.AddRange(csrObj.UL[0].Dolgn.Where(r =>
                    r.IdVidObj.Value == 113));
                if (Dolgn.Count() > 0)
                {
                    this.СвУпр = new ФайлДокументСвУпр[Dolgn.Count];
                    for (int i = 0; i < Dolgn.Count; i++)
                    {
                        this.СвУпр[i] = new ФайлДокументСвУпр();
                        switch (Dolgn[i].IdStatus.Value)
                        {
                            case 1: //В
                                this.СвУпр[i].ПричВнесСв = ФайлДокументСвУпрПричВнесСв.Item1;
                                this.СвУпр[i].СвУпрВн = new ФайлДокументСвУпрСвУпрВн();
                                this.СвУпр[i].СвУпрВн.Fill(Dolgn[i].FLObj.FirstOrDefault(), ref errMes);
                                break;

                            case 3: //У
                                this.СвУпр[i].ПричВнесСв = ФайлДокументСвУпрПричВнесСв.Item2;
                                this.СвУпр[i].СвУпрСод = new ФайлДокументСвУпрСвУпрСод();
                                this.СвУпр[i].СвУпрСод.Fill(ref Dolgn[i].FLBef, ref errMes);
                                break;

                            case 2: //И 
                                this.СвУпр[i].ПричВнесСв = ФайлДокументСвУпрПричВнесСв.Item3;
                                this.СвУпр[i].СвУпрСод = new ФайлДокументСвУпрСвУпрСод();
                                this.СвУпр[i].СвУпрСод.Fill(ref Dolgn[i].FLBef, ref errMes);
                                this.СвУпр[i].СвУпрВн = new ФайлДокументСвУпрСвУпрВн();
                                this.СвУпр[i].СвУпрВн.Fill(Dolgn[i].FLObj.FirstOrDefault(), ref errMes);
                                break;

                            default:
                                errMes += "Не указана причина внесения сведений об управляющем" + System.Environment.NewLine;
                                break;
                        }
                    }
                }
            }

            this.КодОКВЭД = new ФайлДокументКодОКВЭД();
            this.КодОКВЭД.Fill(csrObj, ref errMes);
            if (csrObj.UL[0].Fil.Count() > 0)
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
                        case 0: //В
                        case 3: //ред
                            this.СвФилПред[i].ПричВнесСв = ФайлДокументСвФилПредПричВнесСв.Item1;
                            if (!csrObj.UL[0].Fil[i].NameP.IsEmpty())
                            {
                                this.СвФилПред[i].НаимФилПред = csrObj.UL[0].Fil[i].NameP.Value;
                            }
                            if (csrObj.UL[0].Fil[i].AdrObj.Count() > 0)
                            {
                                if (csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsDefault() || csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsEmpty())
                                {
                                    var struk = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР();
                                    struk.Fill(ref csrObj.UL[0].Fil[i].AdrObj[0].Adr, ref errMes);
                                    this.СвФилПред[i].Item = struk;
                                }
                                else
                                {
                                    var struk = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрИнТип();
                                    struk.Fill(csrObj.UL[0].Fil[i].AdrObj[0], ref errMes);
                                    this.СвФилПред[i].Item = struk;
                                }
                            }
                            break;

                        case 4: //У
                            this.СвФилПред[i].ПричВнесСв = ФайлДокументСвФилПредПричВнесСв.Item2;
                            if (!csrObj.UL[0].Fil[i].NameP.IsEmpty())
                            {
                                this.СвФилПред[i].НаимФилПред = csrObj.UL[0].Fil[i].NameP.Value;
                            }
                            if (!csrObj.UL[0].Fil[i].FilBef.Adr.IsEmptyOrDefault())
                            {
                                var struk = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР();
                                struk.Fill(ref csrObj.UL[0].Fil[i].FilBef.Adr, ref errMes);
                                this.СвФилПред[i].Item = struk;
                            }
                            else
                            {
                                if (!csrObj.UL[0].Fil[i].FilBef.IdOKSM.IsDefault() && !csrObj.UL[0].Fil[i].FilBef.InAdr.IsEmpty())
                                {
                                    var struk = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрИнТип();
                                    struk.Fill(csrObj.UL[0].Fil[i].FilBef, ref errMes);
                                    this.СвФилПред[i].Item = struk;
                                }
                            }
                            break;

                        case 5: //И
                            this.СвФилПред[i].ПричВнесСв = ФайлДокументСвФилПредПричВнесСв.Item3;
                            if (!csrObj.UL[0].Fil[i].FilBef.NameP.IsEmpty())
                            {
                                this.СвФилПред[i].НаимФилПред = csrObj.UL[0].Fil[i].FilBef.NameP.Value;
                            }
                            if (!csrObj.UL[0].Fil[i].FilBef.Adr.IsEmptyOrDefault())
                            {
                                var struk = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР();
                                struk.Fill(ref csrObj.UL[0].Fil[i].FilBef.Adr, ref errMes);
                                this.СвФилПред[i].Item = struk;
                            }
                            else
                            {
                                if (!csrObj.UL[0].Fil[i].FilBef.IdOKSM.IsDefault() && !csrObj.UL[0].Fil[i].FilBef.InAdr.IsEmpty())
                                {
                                    var struk = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрИнТип();
                                    struk.Fill(csrObj.UL[0].Fil[i].FilBef, ref errMes);
                                    this.СвФилПред[i].Item = struk;
                                }
                            }
                            this.СвФилПред[i].СвАдрФилПредВн = new ФайлДокументСвФилПредСвАдрФилПредВн();
                            if (csrObj.UL[0].Fil[i].AdrObj.Count() > 0)
                            {
                                if (csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsDefault() || csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsEmpty())
                                {
                                    var struk = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР();
                                    struk.Fill(ref csrObj.UL[0].Fil[i].AdrObj[0].Adr, ref errMes);
                                    this.СвФилПред[i].СвАдрФилПредВн.Item = struk;
                                }
                                else
                                {
                                    var struk = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрИнТип();
                                    struk.Fill(csrObj.UL[0].Fil[i].AdrObj[0], ref errMes);
                                    this.СвФилПред[i].СвАдрФилПредВн.Item = struk;
                                }
                            }
                            break;

                        case 1: //ош
                            this.СвФилПред[i].ПричВнесСв = ФайлДокументСвФилПредПричВнесСв.Item4;
                            if (!csrObj.UL[0].Fil[i].FilBef.NameP.IsEmpty())
                            {
                                this.СвФилПред[i].НаимФилПред = csrObj.UL[0].Fil[i].FilBef.NameP.Value;
                            }
                            if (!csrObj.UL[0].Fil[i].FilBef.Adr.IsEmptyOrDefault())
                            {
                                var struk = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР();
                                struk.Fill(ref csrObj.UL[0].Fil[i].FilBef.Adr, ref errMes);
                                this.СвФилПред[i].Item = struk;
                            }
                            else
                            {
                                if (!csrObj.UL[0].Fil[i].FilBef.IdOKSM.IsDefault() && !csrObj.UL[0].Fil[i].FilBef.InAdr.IsEmpty())
                                {
                                    var struk = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрИнТип();
                                    struk.Fill(csrObj.UL[0].Fil[i].FilBef, ref errMes);
                                    this.СвФилПред[i].Item = struk;
                                }
                            }
                            break;

                        default:
                            errMes += "Не указана причина внесения сведений" + System.Environment.NewLine;
                            break;
                    }
                }
            }

            if (csrObj.UL[0].Capital.Count() > 0 && !csrObj.UL[0].Capital[0].IsEmptyOrDefault())
            {
                this.СвУстКап = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвУстКапТип();
                switch (csrObj.UL[0].Capital[0].IdVidKap.Value)
                {
                    case 1: //УФ включительно выбирается сразу если учитывается ФЛ (сменится значение доли - поменяется РО и сумма вычислится)
                        this.СвУстКап.КодВидКап = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвУстКапТипКодВидКап.Item1;
                        break;

                    case 2: //УФ без учета ФЛ -- выбирается только вручную
                        this.СвУстКап.КодВидКап = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвУстКапТипКодВидКап.Item2;
                        break;

                    case 3: //складочный -- выбирается из видов ЮЛ (характеристик юл ТОВ)
                        this.СвУстКап.КодВидКап = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвУстКапТипКодВидКап.Item3;
                        break;

                    case 4: //паевой  -- выбирается из видов ЮЛ (характеристик юл ПАО)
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
