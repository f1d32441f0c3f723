namespace Export18001 {
    using System.Xml.Serialization;
    using System.Linq;
    using System.Collections.Generic;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛ {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР АдрМНЮЛ;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвУстКапТип СвУстКап;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public СвРегКрымСевТип СвРегКрымСев;
        
        [System.Xml.Serialization.XmlElementAttribute("УчрЮЛРос", Order=3)]
        public ФайлДокументСвЮЛУчрЮЛРос[] УчрЮЛРос;
        
        [System.Xml.Serialization.XmlElementAttribute("УчрЮЛИн", Order=4)]
        public ФайлДокументСвЮЛУчрЮЛИн[] УчрЮЛИн;
        
        [System.Xml.Serialization.XmlElementAttribute("УчрФЛ", Order=5)]
        public ФайлДокументСвЮЛУчрФЛ[] УчрФЛ;
        
        [System.Xml.Serialization.XmlElementAttribute("УчрРФСубМО", Order=6)]
        public ФайлДокументСвЮЛУчрРФСубМО[] УчрРФСубМО;
        
        [System.Xml.Serialization.XmlElementAttribute("СвФЛБезДов", Order=7)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвФЛБезДов[] СвФЛБезДов;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвУпрОрг СвУпрОрг;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвУпр СвУпр;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип ДержРстрАО;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвОКВЭДТип КодОКВЭД;
        
        [System.Xml.Serialization.XmlElementAttribute("СвФилПред", Order=12)]
        public ФайлДокументСвЮЛСвФилПред[] СвФилПред;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛСокр;
        
        public ФайлДокументСвЮЛ() {
        }
        
        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.UL[0].NameUL.Count > 0)
            {
                if (!csrObj.UL[0].NameUL[0].NameP.IsEmpty())
                    НаимЮЛПолн = csrObj.UL[0].NameUL[0].NameP.Value;
                else errMes = errMes + "Не введено полное наименование ЮЛ" + System.Environment.NewLine;
                if (!csrObj.UL[0].NameUL[0].NameC.IsEmpty())
                    НаимЮЛСокр = csrObj.UL[0].NameUL[0].NameC.Value;
            }
            else errMes = errMes + "Не введены основные данные о ЮЛ" + System.Environment.NewLine;

            if (csrObj.UL[0].Adr.Count > 0)
            {
                if (!csrObj.UL[0].Adr[0].IsEmptyOrDefault())
                {
                    АдрМНЮЛ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР();
                    АдрМНЮЛ.Fill(ref csrObj.UL[0].Adr[0].Adr, ref errMes);
                }
                else errMes = errMes + "Не введен адрес ЮЛ" + System.Environment.NewLine;
            }
            else errMes = errMes + "Не введены основные данные о ЮЛ (адрес)" + System.Environment.NewLine;

            if (csrObj.UL[0].Capital.Count > 0 && !csrObj.UL[0].Capital[0].IsEmptyOrDefault())
            {
                СвУстКап = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвУстКапТип();
                СвУстКап.Fill(csrObj.UL[0].Capital[0], ref errMes);
            }

            if (csrObj.UL[0].OldReg.Count > 0)
            {
                if (!csrObj.UL[0].OldReg[0].IsEmptyOrDefault())
                {
                    СвРегКрымСев = new СвРегКрымСевТип();
                    if (!csrObj.UL[0].OldReg[0].RegNum.IsEmpty())
                        СвРегКрымСев.РегНомер = csrObj.UL[0].OldReg[0].RegNum.Value;
                    if (!csrObj.UL[0].OldReg[0].DtReg.IsEmpty())
                        СвРегКрымСев.ДатаРег = csrObj.UL[0].OldReg[0].DtReg.ToString();
                    else errMes = errMes + "Не указана дата регистации" + System.Environment.NewLine;
                    if (!csrObj.UL[0].OldReg[0].NameRegOrg.IsEmpty())
                        СвРегКрымСев.НаимРегОрг = csrObj.UL[0].OldReg[0].NameRegOrg.ToString();
                }
                else errMes = errMes + "Не введены сведения, содержащиеся в п.4 заявления" + System.Environment.NewLine;
            }
            else errMes = errMes + "Не введены сведения, содержащиеся п.4 заявления" + System.Environment.NewLine;


            //УчрЮЛРос
            if (csrObj.UL[0].Uchr.Count > 0)
            {
                var listA = csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 1).ToList().ToList();
                if(listA.Count()>0){
                    УчрЮЛРос = new ФайлДокументСвЮЛУчрЮЛРос[listA.Count()];
                    for (int i = 0; i < listA.Count(); i++)
                    {
                        if (listA[i].RULObj.Count() > 0)
                        {
                            УчрЮЛРос[i] = new ФайлДокументСвЮЛУчрЮЛРос();
                            УчрЮЛРос[i].СвЮЛ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип();
                            УчрЮЛРос[i].СвЮЛ.Fill(ref listA[i].RULObj[0].RUL, ref errMes);

                            var UchrDolya = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya>();
                            UchrDolya.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listA[i].Num.Value && r.IdVidObj.Value == 1));
                            if (UchrDolya.Count() > 0 && !UchrDolya[0].IsEmptyOrDefault())
                            {
                                УчрЮЛРос[i].ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип();
                                УчрЮЛРос[i].ДоляУстКап.Fill(UchrDolya[0], ref errMes);
                            }
                        }
                    }
                }
            }
            //УчрЮЛИн
            if (csrObj.UL[0].Uchr.Count > 0)
            {
                var listБ = csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 2).ToList().ToList();
                if(listБ.Count()>0){
                    УчрЮЛИн = new ФайлДокументСвЮЛУчрЮЛИн[listБ.Count()];
                    for (int i = 0; i < listБ.Count(); i++)
                    {
                        if (listБ[i].IULObj.Count() > 0)
                        {
                            УчрЮЛИн[i] = new ФайлДокументСвЮЛУчрЮЛИн();
                            УчрЮЛИн[i].НаимЮЛПолн = listБ[i].IULObj[0].IUL.NameP.Value;
                            if (listБ[i].IULObj[0].IUL.INN.Value != "") УчрЮЛИн[i].ИННЮЛ = listБ[i].IULObj[0].IUL.INN.Value;
                            УчрЮЛИн[i].СвРегИн = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвРегИнТип();
                            УчрЮЛИн[i].СвРегИн.Fill(ref listБ[i].IULObj[0].IUL, ref errMes);

                            var UchrDolya = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya>();
                            UchrDolya.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listБ[i].Num.Value && r.IdVidObj.Value == 2));
                            if (UchrDolya.Count() > 0 && !UchrDolya[0].IsEmptyOrDefault())
                            {
                                УчрЮЛИн[i].ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип();
                                УчрЮЛИн[i].ДоляУстКап.Fill(UchrDolya[0], ref errMes);
                            }
                        }
                    }
                }
            }
            //УчрФЛ
            if (csrObj.UL[0].Uchr.Count > 0)
            {
                var listB = csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 3).ToList().ToList();
                if (listB.Count() > 0)
                {
                    УчрФЛ = new ФайлДокументСвЮЛУчрФЛ[listB.Count()];
                    for (int i = 0; i < listB.Count(); i++)
                    {
                        if (listB[i].FLObj.Count() > 0)
                        {
                            УчрФЛ[i] = new ФайлДокументСвЮЛУчрФЛ();
                            if (!listB[i].FLObj[0].FL.OGRNIP.IsEmpty()) УчрФЛ[i].ОГРНИП = listB[i].FLObj[0].FL.OGRNIP.Value;
                            УчрФЛ[i].СвФЛ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип();
                            if (listB[i].FLObj[0].AdrObj.Count() > 0)
                            {
                                if (!listB[i].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                                    УчрФЛ[i].СвФЛ.Fill(ref listB[i].FLObj[0].FL, ref errMes, listB[i].FLObj[0].AdrObj[0]);
                                else errMes = errMes + "Отсутствует адрес ФЛ - учредителя" + System.Environment.NewLine;
                            }
                            else errMes = errMes + "Отсутствует адрес ФЛ - заявителя" + System.Environment.NewLine;
                        }
                        var UchrDolya = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya>();
                        UchrDolya.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listB[i].Num.Value && r.IdVidObj.Value == 3));
                        if (УчрФЛ[i] != null && UchrDolya.Count() > 0 && !UchrDolya[0].IsEmptyOrDefault())
                        {
                            УчрФЛ[i].ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип();
                            УчрФЛ[i].ДоляУстКап.Fill(UchrDolya[0], ref errMes);
                        }
                    }
                }
            }
            //УчрРФСубМО
            if (csrObj.UL[0].UchrRF.Count > 0)
            {
                var listG = csrObj.UL[0].UchrRF.Where(r => r.IdVidObj.Value != 7).ToList().ToList();
                if (listG.Count()>0)
                {
                    УчрРФСубМО = new ФайлДокументСвЮЛУчрРФСубМО[listG.Count];
                    for (int i = 0; i < listG.Count(); i++)
                    {
                        УчрРФСубМО[i] = new ФайлДокументСвЮЛУчрРФСубМО();
                        switch (listG[i].IdVidObj.Value)
                        {
                            case 4: УчрРФСубМО[i].КодВидУчр = ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item1; break;
                            case 5: 
                                УчрРФСубМО[i].КодВидУчр = ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item2;
                                УчрРФСубМО[i].КодРегион = listG[i].SobstvRegion.Value;
                                break;
                            case 6: 
                                УчрРФСубМО[i].КодВидУчр = ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item3;
                                УчрРФСубМО[i].КодРегион = listG[i].SobstvRegion.Value;
                                if (listG[i].SobstvName.Value.Trim() != "")
                                    УчрРФСубМО[i].НаимМО = listG[i].SobstvName.Value;
                                else
                                    errMes = errMes + "Не указано наименование муниципального образования." + System.Environment.NewLine;
                                break;
                            default:
                                errMes = errMes + "Программная ошибка (УчрРФСубМО). Выгрузка невозможна." + System.Environment.NewLine;
                                break;
                        }
                        var UchrDolya = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya>();
                        UchrDolya.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listG[i].Num.Value && r.IdVidObj.Value == listG[i].IdVidObj.Value));
                        if (UchrDolya.Count() > 0 && !UchrDolya[0].IsEmptyOrDefault())
                        {
                            УчрРФСубМО[i].ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип();
                            УчрРФСубМО[i].ДоляУстКап.Fill(UchrDolya[0], ref errMes);
                        }
                        var listM = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>();
                        listM.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 21 && r.NUchrRF.Value == listG[i].Num.Value));
                        var cnt = listM.Count();
                        if (cnt > 0)
                        {
                            УчрРФСубМО[i].СвОргОсущПр = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип[cnt];
                            for (int j = 0; j < cnt; j++)
                            {
                                if (listM[j].RULObj.Count() > 0 && !listM[j].RULObj[0].IsEmptyOrDefault())
                                {
                                    УчрРФСубМО[i].СвОргОсущПр[j] = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                                    УчрРФСубМО[i].СвОргОсущПр[j].Fill(ref listM[j].RULObj[0].RUL, ref errMes);
                                }
                            }
                        }
                        listM.RemoveRange(0, listM.Count());
                        listM.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 23 && r.NUchrRF.Value == listG[i].Num.Value));
                        cnt = listM.Count();
                        if (cnt > 0)
                        {
                            УчрРФСубМО[i].СвФЛОсущПр = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип[cnt];
                            for (int j = 0; j < cnt; j++)
                            {
                                if (listM[j].FLObj.Count() > 0 && !listM[j].FLObj[0].IsEmptyOrDefault())
                                {
                                    УчрРФСубМО[i].СвФЛОсущПр[j] = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип();
                                    if (listM[j].FLObj[0].AdrObj.Count() > 0 && !listM[j].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                                        УчрРФСубМО[i].СвФЛОсущПр[j].Fill(ref listM[j].FLObj[0].FL, ref errMes, listM[j].FLObj[0].AdrObj[0]);
                                    else errMes = errMes + "Ошибка выгрузки - отсутствует адрес ФЛ залогодержателя." + System.Environment.NewLine;
                                }
                            }
                        }
                    }
                }
            }
            //СвФЛБезДов
            if (csrObj.UL[0].Dolgn.Count() > 0)
            {
                var listC = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn>();
                listC.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 103));
                if (listC.Count() > 0)
                {
                    СвФЛБезДов = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвФЛБезДов[listC.Count()];
                    for (int i = 0; i < listC.Count(); i++)
                    {
                        СвФЛБезДов[i] = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвФЛБезДов();
                        СвФЛБезДов[i].Fill(listC[i], ref errMes);
                    }
                }
            }
            //СвУпрОрг
            if (csrObj.UL[0].Dolgn.Count() > 0)
            {
                var listR = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn>();
                listR.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 101));
                if (listR.Count() > 0)
                {
                    СвУпрОрг = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвУпрОрг();
                    СвУпрОрг.Fill(listR[0], ref errMes, true);
                }
                else
                {
                    listR.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 102));
                    if (listR.Count() > 0)
                    {
                        СвУпрОрг = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвУпрОрг();
                        СвУпрОрг.Fill(listR[0], ref errMes, false);
                    }
                }
                //СвУпр
                var listL = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn>();
                listL.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 113));
                if (listL.Count() > 0)
                {
                    СвУпр = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвУпр();
                    СвУпр.Fill(listL[0], ref errMes);
                }
            }
            //ДержРстрАО
            if (csrObj.UL[0].RDA.Any() && csrObj.UL[0].RDA[0].RULObj.Any() && !csrObj.UL[0].RDA[0].RULObj[0].RUL.IsEmptyOrDefault())
            {
                ДержРстрАО = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип();
                ДержРстрАО.Fill(ref csrObj.UL[0].RDA[0].RULObj[0].RUL, ref errMes);
            }
            КодОКВЭД = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвОКВЭДТип();
            КодОКВЭД.Fill(csrObj, ref errMes, 2);
            //СвФилПред
            if (csrObj.UL[0].Fil.Count > 0)
            {
                СвФилПред = new ФайлДокументСвЮЛСвФилПред[csrObj.UL[0].Fil.Count];
                for (int i = 0; i < csrObj.UL[0].Fil.Count(); i++)
                {
                    СвФилПред[i] = new ФайлДокументСвЮЛСвФилПред();
                    switch (csrObj.UL[0].Fil[i].IdVidObj.Value)
                    {
                        case 100080: СвФилПред[i].ПрФилПред = ФайлДокументСвЮЛСвФилПредПрФилПред.Item1; break;
                        case 100081: СвФилПред[i].ПрФилПред = ФайлДокументСвЮЛСвФилПредПрФилПред.Item2; break;
                        default: errMes = errMes + "Не указан тип филиала/представительства" + System.Environment.NewLine; break;
                    }
                    if (!csrObj.UL[0].Fil[i].NameP.IsEmpty())
                        СвФилПред[i].НаимФилПред = csrObj.UL[0].Fil[i].NameP.Value;
                    if (csrObj.UL[0].Fil[i].AdrObj.Count() > 0)
                    {
                        if (csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsDefault() || csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsEmpty())
                        {
                            var item = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР();
                            item.Fill(ref csrObj.UL[0].Fil[i].AdrObj[0].Adr, ref errMes);
                            СвФилПред[i].Item = item;
                        }
                        else
                        {
                            var item = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрИнТип();
                            item.Fill(csrObj.UL[0].Fil[i].AdrObj[0], ref errMes);
                            СвФилПред[i].Item = item;
                        }
                    }                    
                }
            }
        }
    }
}
