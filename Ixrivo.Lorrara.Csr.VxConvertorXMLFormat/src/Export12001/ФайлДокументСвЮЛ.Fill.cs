/*
 * Fills this serializable object from the first UL entry of a CSRObjectGVxod, plus its IdVidReg,
 * section by section in the same order as the element Order values the serializer uses. Problems
 * are not thrown; each one appends a line ending in Environment.NewLine to errMes, and the same
 * errMes is passed by ref into every nested Fill so that all messages collect in one string.
 * ФормРеорг is set early, and the СвРеоргЮЛ loop later reads its code. Participant shares are
 * found by matching UchrDolya records on both Num and IdVidObj.
 */
#pragma warning disable 1591

namespace Export12001 {
    using System;
    using System.Xml.Serialization;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
    using System.Linq;
    
    public partial class ФайлДокументСвЮЛ {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛСокр;

        /// <summary>
        /// Reads only csrObj.UL[0], never later entries. The method always runs to the end, so one
        /// call can add several error lines. The caller has to inspect errMes afterwards to decide
        /// whether the result is usable.
        /// </summary>
        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            // Only the first NameUL record is read. If the list is empty, both names are left
            // unset and no error is added. A missing full name is an error, but a missing short
            // name is silently skipped.
            if (csrObj.UL[0].NameUL.Count > 0)
            {
                if (!csrObj.UL[0].NameUL[0].NameP.IsEmpty())
                    НаимЮЛПолн = csrObj.UL[0].NameUL[0].NameP.Value;
                else
                    errMes += "Не введено полное наименование ЮЛ" + Environment.NewLine;

                if (!csrObj.UL[0].NameUL[0].NameC.IsEmpty())
                    НаимЮЛСокр = csrObj.UL[0].NameUL[0].NameC.Value;
            }

            // The address is always created from Adr[0]. Any errors come from АдрРФТипР.Fill,
            // which receives the same errMes.
            АдрМНЮЛ = new АдрРФТипР();
            АдрМНЮЛ.Fill(ref csrObj.UL[0].Adr[0].Adr, ref errMes);

            // ФормРеорг is created even when no case matches. In that case КодФормРеорг keeps its
            // default enum value and the error below is added. That default value also feeds the
            // check inside the СвРеоргЮЛ loop.
            ФормРеорг = new ФайлДокументСвЮЛФормРеорг();
            // Maps IdVidReg to a code. For example, 113071 and 113091 both give Item8, and 113081
            // and 113101 both give Item9. No case here produces Item5.
            switch (csrObj.IdVidReg.Value)
            {
                case (100002):
                    ФормРеорг.КодФормРеорг = ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item1;
                    break; 
                case (100003):
                    ФормРеорг.КодФормРеорг = ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item2;
                    break;
                case (100004):
                    ФормРеорг.КодФормРеорг = ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item3;
                    break;
                case (100005):
                    ФормРеорг.КодФормРеорг = ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item4;
                    break;
                case (113051):
                    ФормРеорг.КодФормРеорг = ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item6;
                    break;
                case (113061):
                    ФормРеорг.КодФормРеорг = ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item7;
                    break;
                case (113071):
                case (113091):
                    ФормРеорг.КодФормРеорг = ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item8;
                    break;
                case (113081):
                case (113101):
                    ФормРеорг.КодФормРеорг = ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item9;
                    break;
                default: 
                    errMes += "Не указана форма реорганизации" + Environment.NewLine; 
                    break;
            }

            // Any() guards Status[0]. The second publication is written only when the first one is
            // present, so a record that has only DtPubl12003_2 produces no ПублРешРеорг.
            if (csrObj.UL[0].Status.Any() && !csrObj.UL[0].Status[0].DtPubl12003_1.IsEmpty())
            {
                ФормРеорг.ПублРешРеорг = new ФайлДокументСвЮЛФормРеоргПублРешРеорг();
                ФормРеорг.ПублРешРеорг.Публик1 = csrObj.UL[0].Status[0].DtPubl12003_1.AsString;
                if (!csrObj.UL[0].Status[0].DtPubl12003_2.IsEmpty())
                    ФормРеорг.ПублРешРеорг.Публик2 = csrObj.UL[0].Status[0].DtPubl12003_2.AsString;
            }

            // СвУстКап stays null when there is no capital record or the first one is empty or
            // default. Only Capital[0] is used.
            if (csrObj.UL[0].Capital.Count > 0 && !csrObj.UL[0].Capital[0].IsEmptyOrDefault())
            {
                СвУстКап = new СвУстКапТип();
                СвУстКап.Fill(csrObj.UL[0].Capital[0], ref errMes);
            }

            // Only RDA[0] is used, and only when its IdVidObj is filled in.
            if (csrObj.UL[0].RDA.Count() > 0 && !csrObj.UL[0].RDA[0].IdVidObj.IsEmpty())
            {
                ДержРстрАО = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛДержРстрАО();
                ДержРстрАО.Fill(csrObj.UL[0].RDA[0], ref errMes);
            }

            // The СвРеоргЮЛ array has one element per Preem record, in the same order. An element
            // is created for every record even when it later receives no data.
            int n = csrObj.UL[0].Preem.Count();
            if (n > 0)
            {
                СвРеоргЮЛ = new ФайлДокументСвЮЛСвРеоргЮЛ[n];
                for (int i = 0; i < n; i++ ) 
                {
                    СвРеоргЮЛ[i] = new ФайлДокументСвЮЛСвРеоргЮЛ();

                    // РеоргФормЮЛ is set only when the reorganization code is Item6 to Item9 and
                    // IdVidObj matches a case below. Otherwise РеоргФормЮЛSpecified stays false,
                    // and XmlSerializer leaves the attribute out. For example, Item8 with IdVidObj
                    // 100368 gives Item3.
                    if (ФормРеорг.КодФормРеорг == ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item6 || 
                        ФормРеорг.КодФормРеорг == ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item7 || 
                        ФормРеорг.КодФормРеорг == ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item8 || 
                        ФормРеорг.КодФормРеорг == ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item9)
                    {
                        switch (csrObj.UL[0].Preem[i].IdVidObj.Value)
                        {
                            case (100268):
                                СвРеоргЮЛ[i].РеоргФормЮЛSpecified = true;
                                СвРеоргЮЛ[i].РеоргФормЮЛ = ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ.Item2;
                                break;
                            case (100107):
                            case (100368):
                                СвРеоргЮЛ[i].РеоргФормЮЛSpecified = true;
                                СвРеоргЮЛ[i].РеоргФормЮЛ = ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ.Item3;
                                break;
                            case (100068):
                            case (100108):
                            case (100312):
                                СвРеоргЮЛ[i].РеоргФормЮЛSpecified = true;
                                СвРеоргЮЛ[i].РеоргФормЮЛ = ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ.Item4;
                                break;
                            case (100046):
                            case (100207):
                            case (100208):
                                СвРеоргЮЛ[i].РеоргФормЮЛSpecified = true;
                                СвРеоргЮЛ[i].РеоргФормЮЛ = ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ.Item5;
                                break;
                        }
                    }

                    if (!csrObj.UL[0].Preem[i].NamePreemAO.IsEmpty())
                        СвРеоргЮЛ[i].НаимЮЛПолнРазд = csrObj.UL[0].Preem[i].NamePreemAO.Value;

                    // When the first RULObj is missing or empty, an error is added. The element
                    // stays in the array without СвЮЛ.
                    if (csrObj.UL[0].Preem[i].RULObj.Count() > 0 && 
                        !csrObj.UL[0].Preem[i].RULObj[0].RUL.IsEmptyOrDefault())
                    {
                        СвРеоргЮЛ[i].СвЮЛ = new СвЮЛТип();
                        СвРеоргЮЛ[i].СвЮЛ.Fill(ref csrObj.UL[0].Preem[i].RULObj[0].RUL, ref errMes);
                    }
                    else
                        errMes += "Нет данных о реорганизуемом ЮЛ" + Environment.NewLine;

                    // The entry record is written only when both the number and the date are
                    // present. If either one is missing, it is skipped without an error.
                    if (!csrObj.UL[0].Preem[i].Grn12003.IsEmpty() &&
                        !csrObj.UL[0].Preem[i].DtGrn12003.IsEmpty())
                    {
                        СвРеоргЮЛ[i].СвЗапНачРеорг = new СвЗапЕГРЮЛ();
                        СвРеоргЮЛ[i].СвЗапНачРеорг.ГРН = csrObj.UL[0].Preem[i].Grn12003.Value;
                        СвРеоргЮЛ[i].СвЗапНачРеорг.ДатаВнЗап = 
                            csrObj.UL[0].Preem[i].DtGrn12003.AsString;
                    }
                }
            }

            // Uchr records are split into three independent lists by IdVidObj 1, 2 and 3. Records
            // with other values, such as 21 and 23, are not used here but are picked up later by
            // the UchrRF section.
            if (csrObj.UL[0].Uchr.Count > 0)
            {
                var listA = (from r in csrObj.UL[0].Uchr
                             where r.IdVidObj.Value == 1
                             select r).ToList();
   
                if (listA.Count() > 0)
                {
                    // The array length equals the number of matching records. Slot i is filled
                    // only when that record has a RULObj entry, and otherwise it stays null.
                    УчрЮЛРос = new ФайлДокументСвЮЛУчрЮЛРос[listA.Count()];
                    for (int i = 0; i < listA.Count(); i++)
                    {
                        if (listA[i].RULObj.Count() > 0)
                        {
                            УчрЮЛРос[i] = new ФайлДокументСвЮЛУчрЮЛРос();

                            УчрЮЛРос[i].СвЮЛ = new СвЮЛТип();
                            //выгружаем сведения о юрлице
                            УчрЮЛРос[i].СвЮЛ.Fill(ref listA[i].RULObj[0].RUL, ref errMes);

                            // Finds the share whose Num equals the founder's Num and whose
                            // IdVidObj is 1. Only the first match is used, and only when it is not
                            // empty or default.
                            var uchrDolya = (from r in csrObj.UL[0].UchrDolya 
                                             where r.Num.Value == listA[i].Num.Value && r.IdVidObj.Value == 1 
                                             select r).ToList();

                            if (uchrDolya.Count() > 0 && !uchrDolya[0].IsEmptyOrDefault())
                            {
                               УчрЮЛРос[i].ДоляУстКап = new ДоляУстКапТип();
                               УчрЮЛРос[i].ДоляУстКап.Fill(uchrDolya[0], ref errMes);
                            }
                        }
                    }
                }

                var listB = (from r in csrObj.UL[0].Uchr
                             where r.IdVidObj.Value == 2 
                             select r).ToList();

                if (listB.Count() > 0)
                {
                    УчрЮЛИн = new ФайлДокументСвЮЛУчрЮЛИн[listB.Count()];
                    for (int i = 0; i < listB.Count(); i++)
                    {
                        if (listB[i].IULObj.Count() > 0)
                        {
                            УчрЮЛИн[i] = new ФайлДокументСвЮЛУчрЮЛИн();
                            // NameP is copied without an emptiness check. INN is copied only when
                            // it is not the empty string.
                            УчрЮЛИн[i].НаимЮЛПолн = listB[i].IULObj[0].IUL.NameP.Value;
                            if (listB[i].IULObj[0].IUL.INN.Value != "")
                                УчрЮЛИн[i].ИННЮЛ = listB[i].IULObj[0].IUL.INN.Value;

                            // СвРегИн is created for every record that has an IULObj entry.
                            // Missing fields are left for СвРегИнТип.Fill to report.
                            УчрЮЛИн[i].СвРегИн = new СвРегИнТип();
                            УчрЮЛИн[i].СвРегИн.Fill(ref listB[i].IULObj[0].IUL, ref errMes);

                            var uchrDolya = (from r in csrObj.UL[0].UchrDolya 
                                             where r.Num.Value == listB[i].Num.Value && r.IdVidObj.Value == 2 
                                             select r).ToList();
                            
                            if (uchrDolya.Count() > 0 && !uchrDolya[0].IsEmptyOrDefault())
                            {
                               УчрЮЛИн[i].ДоляУстКап = new ДоляУстКапТип();
                               УчрЮЛИн[i].ДоляУстКап.Fill(uchrDolya[0], ref errMes);
                            }
                        }
                    }
                }

                var listV = (from r in csrObj.UL[0].Uchr
                             where r.IdVidObj.Value == 3 
                             select r).ToList();

                if (listV.Count() > 0)
                {
                    УчрФЛ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛУчрФЛ[listV.Count()];
                    for (int i = 0; i < listV.Count(); i++)
                    {
                        if (listV[i].FLObj.Count() > 0)
                        {
                            УчрФЛ[i] = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛУчрФЛ();
                            // ОГРНИП is optional and is copied only when present.
                            if (!listV[i].FLObj[0].FL.OGRNIP.IsEmpty())
                                УчрФЛ[i].ОГРНИП = listV[i].FLObj[0].FL.OGRNIP.Value;

                            // СвФЛ is created before the address check. If AdrObj is missing or
                            // its first entry is empty, the element stays unfilled and one error
                            // line is added.
                            УчрФЛ[i].СвФЛ = new СвФЛТип();
                            if (listV[i].FLObj[0].AdrObj.Count() > 0)
                            {
                                if (!listV[i].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                                    УчрФЛ[i].СвФЛ.Fill(ref listV[i].FLObj[0].FL, ref errMes, listV[i].FLObj[0].AdrObj[0]);
                                else
                                    errMes += "Ошибка выгрузки - отсутствует адрес ФЛ учредителя." + System.Environment.NewLine;
                            } 
                            else
                                errMes += "Ошибка выгрузки - отсутствует адрес ФЛ учредителя." + System.Environment.NewLine;

                            // The lookup matches Num and IdVidObj 3, so a share with the same Num
                            // that belongs to another founder list is not picked up here.
                            var uchrDolya = (from r in csrObj.UL[0].UchrDolya 
                                             where r.Num.Value == listV[i].Num.Value && r.IdVidObj.Value == 3 
                                             select r).ToList();

                            if (uchrDolya.Count() > 0 && !uchrDolya[0].IsEmptyOrDefault())
                            {
                               УчрФЛ[i].ДоляУстКап = new ДоляУстКапТип();
                               УчрФЛ[i].ДоляУстКап.Fill(uchrDolya[0], ref errMes);
                            }
                        }
                    }
                }

            }

            // UchrRF records with IdVidObj 7 go to СвПИФ through listD. Every other value goes to
            // УчрРФСубМО through listG, so each record lands in exactly one of the two.
            if (csrObj.UL[0].UchrRF.Count > 0)
            {
                var listG = (from r in csrObj.UL[0].UchrRF
                             where r.IdVidObj.Value != 7 
                             select r).ToList();



                var listD = csrObj.UL[0].UchrRF.Where(
                    delegate(RecordUchrRF r)
                    {
                        return r.IdVidObj.Value == 7;
                    }
                ).ToList();

                if (listG.Count() > 0)
                {
                    УчрРФСубМО = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛУчрРФСубМО[listG.Count];
                    for (int i = 0; i < listG.Count(); i++)
                    {
                        УчрРФСубМО[i] = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛУчрРФСубМО();

                        // Value 4 sets only the kind code. Value 5 also sets КодРегион, and 6 sets
                        // КодРегион and requires a non-blank SobstvName, checked after Trim. Any
                        // other value adds an error, and the element is still emitted without
                        // КодВидУчр being set.
                        switch (listG[i].IdVidObj.Value) 
                        {
                            case (4):
                                {
                                    УчрРФСубМО[i].КодВидУчр = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item1;
                                    break;
                                }
                            case (5):
                                {
                                    УчрРФСубМО[i].КодВидУчр = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item2;
                                    УчрРФСубМО[i].КодРегион = listG[i].SobstvRegion.Value;
                                    break;
                                }
                            case (6):
                                {
                                    УчрРФСубМО[i].КодВидУчр = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item3;
                                    УчрРФСубМО[i].КодРегион = listG[i].SobstvRegion.Value;
                                    
                                    if (listG[i].SobstvName.Value.Trim() != "")
                                        УчрРФСубМО[i].НаимМО = listG[i].SobstvName.Value;
                                    else
                                        errMes += "Не указано наименование муниципального образования." + Environment.NewLine;
                                    
                                    break;
                                }
                            default:
                                errMes += "Программная ошибка (УчрРФСубМО). Выгрузка невозможна." + Environment.NewLine;
                                break;
                        }

                        // The share is matched on both Num and this record's own IdVidObj. For
                        // example, a record with Num 2 and IdVidObj 5 matches only a UchrDolya
                        // entry with Num 2 and IdVidObj 5.
                        var uchrDolya = (from r in csrObj.UL[0].UchrDolya 
                                         where r.Num.Value == listG[i].Num.Value && r.IdVidObj.Value == listG[i].IdVidObj.Value 
                                         select r).ToList();

                        if (uchrDolya.Count() > 0 && !uchrDolya[0].IsEmptyOrDefault())
                        {
                            УчрРФСубМО[i].ДоляУстКап = new ДоляУстКапТип();
                            УчрРФСубМО[i].ДоляУстКап.Fill(uchrDolya[0], ref errMes);
                        }

                        // Linked organizations are Uchr records with IdVidObj 21 whose NUchrRF
                        // equals this record's Num. The array is sized to all matches, but slot j
                        // is filled only when its first RULObj is present and not empty or
                        // default.
                        var uchrOrg = (from r in csrObj.UL[0].Uchr
                                       where r.IdVidObj.Value == 21 && r.NUchrRF.Value == listG[i].Num.Value
                                       select r).ToList();

                        var rulObjCount = uchrOrg.Count();
                        if (rulObjCount > 0)
                        {
                            УчрРФСубМО[i].СвОргОсущПр = new СвЮЛНТип[rulObjCount];
                            for (int j = 0; j < rulObjCount; j++)
                            {
                                if (uchrOrg[j].RULObj.Count() > 0 &&
                                   !uchrOrg[j].RULObj[0].IsEmptyOrDefault())
                                {
                                    УчрРФСубМО[i].СвОргОсущПр[j] = new СвЮЛНТип();
                                    УчрРФСубМО[i].СвОргОсущПр[j].Fill(ref uchrOrg[j].RULObj[0].RUL, ref errMes);
                                }
                            }
                        }

                        // Linked persons are Uchr records with IdVidObj 23 that are tied by
                        // NUchrRF in the same way. An element is created only when its first FLObj
                        // is present and not empty or default. It is then filled only when it also
                        // has a non-empty address, and otherwise an error is added.
                        var uchrFL = (from r in csrObj.UL[0].Uchr
                                      where r.IdVidObj.Value == 23 && r.NUchrRF.Value == listG[i].Num.Value
                                      select r).ToList();


                        var flObjCount = uchrFL.Count();
                        if (flObjCount > 0)
                        {
                            УчрРФСубМО[i].СвФЛОсущПр = new СвФЛТип[flObjCount];
                            for (int j = 0; j < flObjCount; j++)
                            {
                                if (uchrFL[j].FLObj.Count() > 0 &&
                                   !uchrFL[j].FLObj[0].IsEmptyOrDefault())
                                {
                                    УчрРФСубМО[i].СвФЛОсущПр[j] = new СвФЛТип();
                                    if (uchrFL[j].FLObj[0].AdrObj.Count() > 0 && 
                                        !uchrFL[j].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                                        УчрРФСубМО[i].СвФЛОсущПр[j].Fill(ref uchrFL[j].FLObj[0].FL, ref errMes, uchrFL[j].FLObj[0].AdrObj[0]);
                                    else
                                        errMes += "Ошибка выгрузки - отсутствует адрес ФЛ залогодержателя." + System.Environment.NewLine;
                                }
                            }
                        } 
                        
                    }
                }

                // The name is copied as is. The management company comes from the UchrRF record's
                // own Uchr list, not from UL[0].Uchr. The share is looked up only when that Uchr
                // list is non-empty.
                if (listD.Count() > 0)
                {
                    СвПИФ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвПИФ[listD.Count];
                    for (int i = 0; i < listD.Count(); i++)
                    {
                        СвПИФ[i] = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвПИФ();
                        СвПИФ[i].НаимПИФ = listD[i].SobstvName.Value;

                        if (listD[i].Uchr.Count() > 0)
                        {
                            if (listD[i].Uchr[0].RULObj.Count() > 0 && 
                                !listD[i].Uchr[0].RULObj[0].RUL.IsEmptyOrDefault())
                            {
                                СвПИФ[i].СвУпрКомп = new СвЮЛТип();
                                СвПИФ[i].СвУпрКомп.Fill(ref listD[i].Uchr[0].RULObj[0].RUL, ref errMes);
                            }

                            var uchrDolya = (from r in csrObj.UL[0].UchrDolya                                              
                                              where r.Num.Value == listD[i].Num.Value && r.IdVidObj.Value == 7 
                                              select r).ToList();

                            if (uchrDolya.Count() > 0 && !uchrDolya[0].IsEmptyOrDefault())
                            {
                                СвПИФ[i].ДоляУстКап = new ДоляУстКапТип();
                                СвПИФ[i].ДоляУстКап.Fill(uchrDolya[0], ref errMes);
                            }
                        }
                            
                    }
                }
            }

            // Dolgn records are grouped by IdVidObj: 103 goes to СвФЛБезДов, 101 and 102 go to
            // СвУпрОрг, and 113 goes to СвУпр. Records with any other value are ignored.
            if (csrObj.UL[0].Dolgn.Count > 0)
            {
                var al = csrObj.UL[0].Dolgn.Where(
                    delegate(RecordDolgn r)
                    {
                        return r.IdVidObj.Value == 103;
                    }
                ).ToList();

                if (al.Count() > 0)
                {
                    СвФЛБезДов = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвФЛБезДов[al.Count];
                    for (int i = 0; i < al.Count(); i++)
                    {
                        СвФЛБезДов[i] = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвФЛБезДов();
                        СвФЛБезДов[i].Fill(al[i], ref errMes);
                    }
                }

                var ah = csrObj.UL[0].Dolgn.Where(
                    delegate(RecordDolgn r)
                    {
                        return r.IdVidObj.Value == 101 || r.IdVidObj.Value == 102;
                    }
                ).ToList();

                if (ah.Count() > 0)
                {
                    СвУпрОрг = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвУпрОрг[ah.Count];
                    for (int i = 0; i < ah.Count(); i++)
                    {
                        СвУпрОрг[i] = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвУпрОрг();
                        // The flag passed in is true only for IdVidObj 101, so the one
                        // СвУпрОрг.Fill handles both kinds.
                        СвУпрОрг[i].Fill(ah[i], ref errMes, ah[i].IdVidObj.Value == 101 );
                    }
                }

                var ad = csrObj.UL[0].Dolgn.Where(
                    delegate(RecordDolgn r)
                    {
                        return r.IdVidObj.Value == 113;
                    }
                ).ToList();
                if (ad.Count() > 0)
                {
                    СвУпр = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвУпр[ad.Count];
                    for (int i = 0; i < ad.Count(); i++)
                    {
                        СвУпр[i] = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвУпр();
                        СвУпр[i].Fill(ad[i], ref errMes);
                    }
                }
            }

            // КодОКВЭД is always created. It receives the whole csrObj rather than UL[0], together
            // with the literal 2.
            КодОКВЭД = new СвОКВЭДТип();
            КодОКВЭД.Fill(csrObj, ref errMes, 2);

            if (csrObj.UL[0].Fil.Count > 0)
            {
                // There is one element per Fil record. An unknown IdVidObj adds an error and
                // leaves ПрФилПред at its default value, while the element is still emitted.
                СвФилПред = new ФайлДокументСвЮЛСвФилПред[csrObj.UL[0].Fil.Count
                    ];
                for (int i = 0; i < csrObj.UL[0].Fil.Count
                    ; i++)
                {
                    СвФилПред[i] = new ФайлДокументСвЮЛСвФилПред();

                    switch (csrObj.UL[0].Fil[i].IdVidObj.Value)
                    {
                        case (100080):
                            {
                                СвФилПред[i].ПрФилПред = ФайлДокументСвЮЛСвФилПредПрФилПред.Item1;
                                break;
                            }
                        case (100081):
                            {
                                СвФилПред[i].ПрФилПред = ФайлДокументСвЮЛСвФилПредПрФилПред.Item2;
                                break;
                            }
                        default:
                            {
                                errMes += "Не указан тип филиала/представительства" + Environment.NewLine;
                                break;
                            }
                    }

                    if (!csrObj.UL[0].Fil[i].NameP.IsEmpty())
                    {
                        СвФилПред[i].НаимФилПред = csrObj.UL[0].Fil[i].NameP.Value
                            ;
                    }

                    // Item holds one of two address types. When IdOKSM is default or empty,
                    // АдрРФТипР is used, and otherwise АдрИнТип. When AdrObj is empty, Item stays
                    // null and no error is added.
                    if (csrObj.UL[0].Fil[i].AdrObj.Count() > 0)
                    {
                        if (csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsDefault() || csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsEmpty())
                        {
                            АдрРФТипР adrR = new АдрРФТипР();
                            adrR.Fill(ref csrObj.UL[0].Fil[i].AdrObj[0].Adr, ref errMes);

                            СвФилПред[i].Item = adrR;
                        }
                        else
                        {
                            АдрИнТип adr = new АдрИнТип();
                            adr.Fill(csrObj.UL[0].Fil[i].AdrObj[0], ref errMes);

                            СвФилПред[i].Item = adr;
                        }
                    }
                }
            }
        }
    }
}
#pragma warning restore 1591
