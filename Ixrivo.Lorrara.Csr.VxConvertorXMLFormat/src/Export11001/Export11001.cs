using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;


namespace Export11001
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛ
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public АдрРФТипР АдрМНЮЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public СвУстКапТип СвУстКап;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ФайлДокументСвЮЛДержРстрАО ДержРстрАО;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчрЮЛРос", Order = 3)]
        public ФайлДокументСвЮЛУчрЮЛРос[] УчрЮЛРос;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчрЮЛИн", Order = 4)]
        public ФайлДокументСвЮЛУчрЮЛИн[] УчрЮЛИн;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчрФЛ", Order = 5)]
        public ФайлДокументСвЮЛУчрФЛ[] УчрФЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчрРФСубМО", Order = 6)]
        public ФайлДокументСвЮЛУчрРФСубМО[] УчрРФСубМО;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвПИФ", Order = 7)]
        public ФайлДокументСвЮЛСвПИФ[] СвПИФ;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвФЛБезДов", Order = 8)]
        public ФайлДокументСвЮЛСвФЛБезДов[] СвФЛБезДов;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвУпрОрг", Order = 9)]
        public ФайлДокументСвЮЛСвУпрОрг[] СвУпрОрг;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвУпр", Order = 10)]
        public ФайлДокументСвЮЛСвУпр[] СвУпр;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public СвОКВЭДТип КодОКВЭД;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвКФХ", Order = 12)]
        public ФайлДокументСвЮЛСвКФХ[] СвКФХ;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛСокр;

        public void Fill(ref CSRObjectGVxod csrObj, ref String errMes)
        {
            if (csrObj.UL[0].NameUL.Count > 0)
            {
                if (!csrObj.UL[0].NameUL[0].NameP.IsEmpty())
                {
                    НаимЮЛПолн = csrObj.UL[0].NameUL[0].NameP.Value;
                }
                else
                {
                    errMes += "Не введено полное наименование ЮЛ" + Environment.NewLine;
                }

                if (!csrObj.UL[0].NameUL[0].NameC.IsEmpty())
                {
                    НаимЮЛСокр = csrObj.UL[0].NameUL[0].NameC.Value;
                }
            }

            АдрМНЮЛ = new АдрРФТипР();
            АдрМНЮЛ.Fill(ref csrObj.UL[0].Adr[0].Adr, ref errMes);

            КодОКВЭД = new СвОКВЭДТип();
            КодОКВЭД.Fill(csrObj, ref errMes, 2);

            if (csrObj.UL[0].Capital.Count > 0 && !(csrObj.UL[0].Capital[0].IsEmptyOrDefault()))
            {
                СвУстКап = new СвУстКапТип();
                СвУстКап.Fill(csrObj.UL[0].Capital[0], ref errMes);
            }

            if (csrObj.UL[0].RDA.Count() != 0)
            {
                if (!(csrObj.UL[0].RDA[0].IdVidObj.IsEmpty()))
                {
                    ДержРстрАО = new ФайлДокументСвЮЛДержРстрАО();
                    ДержРстрАО.Fill(csrObj.UL[0].RDA[0], ref errMes);
                }
            }

            if (csrObj.UL[0].Uchr.Count > 0)
            {
                var listA = new List<RecordUchr>();
                listA.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 1));
                if (listA.Count() > 0)
                {
                    УчрЮЛРос = new ФайлДокументСвЮЛУчрЮЛРос[listA.Count()];
                    for (int i = 0; i < listA.Count(); i++)
                    {
                        if (listA[i].RULObj.Count() > 0)
                        {
                            УчрЮЛРос[i] = new ФайлДокументСвЮЛУчрЮЛРос();
                            УчрЮЛРос[i].СвЮЛ = new СвЮЛТип();
                            УчрЮЛРос[i].СвЮЛ.Fill(ref listA[i].RULObj[0].RUL, ref errMes);

                            var listA1 = new List<RecordUchrDolya>();
                            listA1.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listA[i].Num.Value
                                && r.IdVidObj.Value == 1));
                            if (listA1.Count() > 0)
                            {
                                if (!listA1[0].IsEmptyOrDefault())
                                {
                                    УчрЮЛРос[i].ДоляУстКап = new ДоляУстКапТип();
                                    УчрЮЛРос[i].ДоляУстКап.Fill(listA1[0], ref errMes);
                                }
                            }
                        }
                    }
                }

                var listБ = new List<RecordUchr>();
                listБ.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 2));
                if (listБ.Count() > 0)
                {
                    УчрЮЛИн = new ФайлДокументСвЮЛУчрЮЛИн[listБ.Count()];
                    for (int i = 0; i < listБ.Count(); i++)
                    {
                        if (listБ[i].IULObj.Count() > 0)
                        {
                            УчрЮЛИн[i] = new ФайлДокументСвЮЛУчрЮЛИн();
                            УчрЮЛИн[i].НаимЮЛПолн = listБ[i].IULObj[0].IUL.NameP.Value;
                            if (listБ[i].IULObj[0].IUL.INN.Value != "")
                            {
                                УчрЮЛИн[i].ИННЮЛ = listБ[i].IULObj[0].IUL.INN.Value;
                            }
                            УчрЮЛИн[i].СвРегИн = new СвРегИнТип();
                            УчрЮЛИн[i].СвРегИн.Fill(ref listБ[i].IULObj[0].IUL, ref errMes);

                            var listA1 = new List<RecordUchrDolya>();
                            listA1.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listБ[i].Num.Value
                                && r.IdVidObj.Value == 2));
                            if (listA1.Count() > 0)
                            {
                                if (!listA1[0].IsEmptyOrDefault())
                                {
                                    УчрЮЛИн[i].ДоляУстКап = new ДоляУстКапТип();
                                    УчрЮЛИн[i].ДоляУстКап.Fill(listA1[0], ref errMes);
                                }
                            }
                        }
                    }
                }

                var listB = new List<RecordUchr>();
                listB.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 3));
                if (listB.Count() > 0)
                {
                    УчрФЛ = new ФайлДокументСвЮЛУчрФЛ[listB.Count()];
                    for (int i = 0; i < listB.Count(); i++)
                    {
                        if (listB[i].FLObj.Count() > 0)
                        {
                            УчрФЛ[i] = new ФайлДокументСвЮЛУчрФЛ();
                            if (!listB[i].FLObj[0].FL.OGRNIP.IsEmpty())
                            {
                                УчрФЛ[i].ОГРНИП = listB[i].FLObj[0].FL.OGRNIP.Value;
                            }
                            УчрФЛ[i].СвФЛ = new СвФЛТип();
                            if (listB[i].FLObj[0].AdrObj.Count() > 0)
                            {
                                if (!listB[i].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                                {
                                    УчрФЛ[i].СвФЛ.Fill(ref listB[i].FLObj[0].FL, ref errMes, listB[i].FLObj[0].AdrObj[0]);
                                }
                                else
                                {
                                    errMes += "Ошибка выгрузки - отсутствует адрес ФЛ учредителя." + Environment.NewLine;
                                }
                            }
                            else
                            {
                                errMes += "Ошибка выгрузки - отсутствует адрес ФЛ учредителя." + Environment.NewLine;
                            }
                        }

                        var listA1 = new List<RecordUchrDolya>();
                        listA1.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listB[i].Num.Value
                            && r.IdVidObj.Value == 3));
                        if (listA1.Count() > 0 && УчрФЛ[i] != null)
                        {
                            if (!listA1[0].IsEmptyOrDefault())
                            {
                                УчрФЛ[i].ДоляУстКап = new ДоляУстКапТип();
                                УчрФЛ[i].ДоляУстКап.Fill(listA1[0], ref errMes);
                            }
                        }
                    }
                }
            }


            if (csrObj.UL[0].UchrRF.Count > 0)
            {
                var listG = new List<RecordUchrRF>();
                listG.AddRange(csrObj.UL[0].UchrRF.Where(r => (r.IdVidObj.Value != 7)));
                if (listG.Count() > 0)
                {
                    УчрРФСубМО = new ФайлДокументСвЮЛУчрРФСубМО[listG.Count];
                    for (int i = 0; i < listG.Count(); i++)
                    {
                        УчрРФСубМО[i] = new ФайлДокументСвЮЛУчрРФСубМО();
                        switch (listG[i].IdVidObj.Value)
                        {
                            case 4:
                                УчрРФСубМО[i].КодВидУчр = ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item1;
                                break;
                            case 5:
                                УчрРФСубМО[i].КодВидУчр = ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item2;
                                УчрРФСубМО[i].КодРегион = listG[i].SobstvRegion.Value;
                                break;
                            case 6:
                                УчрРФСубМО[i].КодВидУчр = ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item3;
                                УчрРФСубМО[i].КодРегион = listG[i].SobstvRegion.Value;
                                if (listG[i].SobstvName.Value.Trim() != "")
                                {
                                    УчрРФСубМО[i].НаимМО = listG[i].SobstvName.Value;
                                }
                                else
                                {
                                    errMes += "Не указано наименование муниципального образования." + Environment.NewLine;
                                }
                                break;
                            default:
                                errMes += "Программная ошибка (УчрРФСубМО). Выгрузка невозможна." + Environment.NewLine;
                                break;
                        }

                        var listA = new List<RecordUchrDolya>();
                        listA.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listG[i].Num.Value
                            && r.IdVidObj.Value == listG[i].IdVidObj.Value));
                        if (listA.Count() > 0)
                        {
                            if (!listA[0].IsEmptyOrDefault())
                            {
                                УчрРФСубМО[i].ДоляУстКап = new ДоляУстКапТип();
                                УчрРФСубМО[i].ДоляУстКап.Fill(listA[0], ref errMes);
                            }
                        }

                        var listБ = new List<RecordUchr>();
                        listБ.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 21
                            && r.NUchrRF.Value == listG[i].Num.Value));
                        int nUL = listБ.Count();
                        if (nUL > 0)
                        {
                            УчрРФСубМО[i].СвОргОсущПр = new СвЮЛНТип[nUL];
                            for (int n = 0; n < nUL; n++)
                            {
                                if (listБ[n].RULObj.Count() > 0)
                                {
                                    if (!listБ[n].RULObj[0].IsEmptyOrDefault())
                                    {
                                        УчрРФСубМО[i].СвОргОсущПр[n] = new СвЮЛНТип();
                                        УчрРФСубМО[i].СвОргОсущПр[n].Fill(ref listБ[n].RULObj[0].RUL, ref errMes);
                                    }
                                }
                            }
                        }

                        var listB = new List<RecordUchr>();
                        listB.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 23
                            && r.NUchrRF.Value == listG[i].Num.Value));
                        int nFL = listB.Count();
                        if (nFL > 0)
                        {
                            УчрРФСубМО[i].СвФЛОсущПр = new СвФЛТип[nFL];
                            for (int n = 0; n < nFL; n++)
                            {
                                if (listB[n].FLObj.Count() > 0)
                                {
                                    if (!listB[n].FLObj[0].IsEmptyOrDefault())
                                    {
                                        УчрРФСубМО[i].СвФЛОсущПр[n] = new СвФЛТип();
                                        if (listB[n].FLObj[0].AdrObj.Count() > 0)
                                        {
                                            if (!listB[n].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                                            {
                                                УчрРФСубМО[i].СвФЛОсущПр[n].Fill(ref listB[n].FLObj[0].FL, ref errMes, listB[n].FLObj[0].AdrObj[0]);
                                            }
                                            else
                                            {
                                                errMes += "Ошибка выгрузки - отсутствует адрес ФЛ залогодержателя." + Environment.NewLine;
                                            }
                                        }
                                        else
                                        {
                                            errMes += "Ошибка выгрузки - отсутствует адрес ФЛ залогодержателя." + Environment.NewLine;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                var listD = new List<RecordUchrRF>();
                listD.AddRange(csrObj.UL[0].UchrRF.Where(r => r.IdVidObj.Value == 7));
                if (listD.Count() > 0)
                {
                    СвПИФ = new ФайлДокументСвЮЛСвПИФ[listD.Count];
                    for (int i = 0; i < listD.Count(); i++)
                    {
                        СвПИФ[i] = new ФайлДокументСвЮЛСвПИФ();
                        СвПИФ[i].НаимПИФ = listD[i].SobstvName.Value;

                        if (listD[i].Uchr.Count() > 0)
                        {
                            if (listD[i].Uchr[0].RULObj.Count() > 0)
                            {
                                if (!listD[i].Uchr[0].RULObj[0].RUL.IsEmptyOrDefault())
                                {
                                    СвПИФ[i].СвУпрКомп = new СвЮЛТип();
                                    СвПИФ[i].СвУпрКомп.Fill(ref listD[i].Uchr[0].RULObj[0].RUL, ref errMes);
                                }
                            }

                            var listA = new List<RecordUchrDolya>();
                            listA.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listD[i].Num.Value
                                && r.IdVidObj.Value == 7));
                            if (listA.Count() > 0)
                            {
                                if (!listA[0].IsEmptyOrDefault())
                                {
                                    СвПИФ[i].ДоляУстКап = new ДоляУстКапТип();
                                    СвПИФ[i].ДоляУстКап.Fill(listA[0], ref errMes);
                                }
                            }
                        }
                    }
                }

            }

            if (csrObj.UL[0].Dolgn.Count > 0)
            {
                var list = new List<RecordDolgn>();
                list.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 103));
                if (list.Count() > 0)
                {
                    СвФЛБезДов = new ФайлДокументСвЮЛСвФЛБезДов[list.Count];
                    for (int i = 0; i < list.Count(); i++)
                    {
                        СвФЛБезДов[i] = new ФайлДокументСвЮЛСвФЛБезДов();
                        СвФЛБезДов[i].Fill(list[i], ref errMes);
                    }
                }

                list = new List<RecordDolgn>();
                list.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 101 || r.IdVidObj.Value == 102));
                if (list.Count() > 0)
                {
                    СвУпрОрг = new ФайлДокументСвЮЛСвУпрОрг[list.Count];
                    for (int i = 0; i < list.Count(); i++)
                    {
                        СвУпрОрг[i] = new ФайлДокументСвЮЛСвУпрОрг();
                        СвУпрОрг[i].Fill(list[i], ref errMes, list[i].IdVidObj.Value == 101);
                    }
                }

                list = new List<RecordDolgn>();
                list.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 113));
                if (list.Count() > 0)
                {
                    СвУпр = new ФайлДокументСвЮЛСвУпр[list.Count];
                    for (int i = 0; i < list.Count(); i++)
                    {
                        СвУпр[i] = new ФайлДокументСвЮЛСвУпр();
                        СвУпр[i].Fill(list[i], ref errMes);
                    }
                }
            }

            if (csrObj.UL[0].Preem.Count() > 0)
            {
                СвКФХ = new ФайлДокументСвЮЛСвКФХ[csrObj.UL[0].Preem.Count()];
                for (int i = 0; i < csrObj.UL[0].Preem.Count(); i++)
                {
                    СвКФХ[i] = new ФайлДокументСвЮЛСвКФХ();
                    СвКФХ[i].Fill(ref csrObj.UL[0].Preem[i].FLObj[0].FL, ref errMes);
                }
            }
        }
    }
}
