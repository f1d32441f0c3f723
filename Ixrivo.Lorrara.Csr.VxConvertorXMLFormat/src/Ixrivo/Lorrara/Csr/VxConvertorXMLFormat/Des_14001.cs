/*
 * Converts one XML change application, decoded with code page 1251, into the registration object
 * csrObj by filling that object's first entity record block by block. Deserialize_14001 first sets
 * the registration kind and the corrected-record reference. It then picks or creates the entity
 * record UL, which most later blocks fill by appending child records with AppendTyped and passing
 * nested XML parts to static Des_* helpers. The main method and all helpers that report problems
 * receive the same errMes string by reference, and each message carries a sheet prefix such as
 * "Лист Е: ". Negative Num values taken from collection counts link records to each other, for
 * example manager records to participants and signature records to applicants. Des_РегИн, the one
 * helper defined here, is used only by the managing-organisation block.
 */
using Export14001;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using System;
using System.Linq;
using System.Text;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    /// <summary>
    /// Maps an application for changes to the legal-entity register onto the internal registration
    /// object. Each block of the document fills one part of the first entity record. Fields that
    /// cannot be mapped are reported as text in errMes rather than by failing.
    /// </summary>
    public static class Des_14001
    {
        /// <summary>
        /// str is the XML text, csrObj is the object filled in place, and errMes accumulates
        /// messages separated by "; ". Values already on csrObj may be reused or replaced,
        /// depending on the block.
        /// </summary>
        public static bool Deserialize_14001(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
          
            // Chooses which activity-code field every OKVED record below is written to. If the
            // register date is on or after DescTableOKVED.DtOkved2Start, codes go to OKVED2;
            // otherwise they go to OKVED. It is computed once, so all main and additional codes in
            // one application land in the same field.
            bool sovParam = csrObj.DtVx.AsDate >= DescTableOKVED.DtOkved2Start;

            // Файл is the root of the document schema, and its Документ property holds every block
            // read below. Документ is dereferenced in every block without a null check, so the XML
            // must contain it for any mapping to happen.
            var xmlF = new Файл();
            // The file is decoded with code page 1251, so the XML must use that encoding. The
            // instance created on the line above is discarded.
            xmlF = Serializer.Deserialize<Файл>(str, Encoding.GetEncoding(1251));

            #region блок Свед
            // Item1 of ЗаявПредст selects registration kind 100008. Any other value selects
            // 100054, which needs the registration number of the record being corrected.
            if (xmlF.Документ.ЗаявПредст == ФайлДокументЗаявПредст.Item1)
            {
                // Kind 100008 needs no reference to an earlier record, so GKorr is not touched on
                // this path and whatever the caller left there stays as it was.
                csrObj.IdVidReg.Value = 100008;
            }
            else
            {
                csrObj.IdVidReg.Value = 100054;
                // ГРНЗапОш is the only source of the corrected record's number. The value is
                // copied as it comes from the file, with no lookup or format check at this point.
                if (xmlF.Документ.ГРНЗапОш != null)
                {
                    // The number is written to GKorr[0] right after the append. When GKorr starts
                    // empty, that index is the entry just created. If the caller left entries
                    // there, the write goes to the first existing entry instead.
                    csrObj.GKorr.AppendTyped();
                    csrObj.GKorr[0].RegNum.Value = xmlF.Документ.ГРНЗапОш;
                }
                else
                {
                    // Processing continues without a corrected record reference. The problem is
                    // only reported in errMes.
                    errMes += "Отсутствует ГРН корректируемой записи; ";
                }
            }
            #endregion

          // UL becomes the target for nearly every block below: names, addresses, participants,
          // managers, activity codes, branches, capital and applicants all hang off this one
          // record. Only the corrected-record reference, the delivery method and the signature
          // records go straight onto csrObj.
          CSRObjectUL UL = null;
            // The first entity on the registration object is reused if present, so repeated calls
            // fill the same record.
            if (csrObj.UL.Count == 0)
            {
                // AppendTyped both adds the record to the collection and returns it, so UL can be
                // used directly without indexing back into csrObj.UL.
                UL = csrObj.UL.AppendTyped();
            }
            else
            {
                UL = csrObj.UL[0];
            }

            #region блок СвНаимЮЛ
            // When the name block is absent, the names already on UL are left untouched. The same
            // rule holds for every optional block below: a missing block changes nothing on the
            // record.
            if (xmlF.Документ.СвНаимЮЛ != null)
            {
                RecordNameUL NaimUL;
                // The full name is written only when a name record is created. On an existing
                // record only the short name is updated.
                if (UL.NameUL.Count == 0)
                {
                    NaimUL = UL.NameUL.AppendTyped();
                    // Unlike the short name below, the full name is copied without a null check,
                    // but only on this creation path.
                    NaimUL.NameP.Value = xmlF.Документ.СвНаимЮЛ.НаимЮЛПолн;
                }
                else
                {
                    NaimUL = UL.NameUL[0];
                }
                // A missing short name leaves NameC as it was, whether the name record has just
                // been created or was reused from an earlier call.
                if (xmlF.Документ.СвНаимЮЛ.НаимЮЛСокр != null)
                    NaimUL.NameC.Value = xmlF.Документ.СвНаимЮЛ.НаимЮЛСокр;
            }
            #endregion 

            #region блок АдрМНЮЛ
            if (xmlF.Документ.АдрМНЮЛ != null)
            {
                RecordULAdr ULAdr;
                // With no address yet, the file's address is loaded. With an existing address, the
                // file is checked against it instead of overwriting it.
                if (UL.Adr.Count == 0)
                {
                    ULAdr = UL.Adr.AppendTyped();
                    // The "Лист Б: " prefix marks every message this address helper adds. The Adr
                    // field of the new address record is passed by reference, so the helper can
                    // assign a whole new value to it.
                    Des_АдрРФТипР.Des(xmlF.Документ.АдрМНЮЛ, "Лист Б: ", ref ULAdr.Adr, ref errMes);
                }
                else//check
                {
                    // Only the first existing address is compared with the file. Any further
                    // entries in UL.Adr take no part in the check.
                    Des_АдрРФТипР.Check(xmlF.Документ.АдрМНЮЛ, ref UL.Adr[0].Adr, ref errMes);
                }
            }
            #endregion 

            #region блок УчастЮЛРос
            if (xmlF.Документ.УчастЮЛРос != null)
            {
                // Count() is the LINQ extension over the array and is evaluated again on each
                // pass. Exactly one participant record is appended to UL.Uchr for each element of
                // the block.
                for (int i = 0; i < xmlF.Документ.УчастЮЛРос.Count(); i++)
                {
                    RecordUchr Uch = UL.Uchr.AppendTyped();
                    // The new record is already in the collection when Count is read, so numbers
                    // run -1, -2, -3 and so on. Russian, foreign and individual participants share
                    // UL.Uchr, so numbering continues across the three blocks. It also counts any
                    // records that were there before this call.
                    Uch.Num.Value = -1 * UL.Uchr.Count;
                    // Kind 1 is written for every entry of this block, kind 2 for УчастЮЛИн and
                    // kind 3 for УчастФЛ. Because the three blocks share UL.Uchr, the kind is what
                    // tells which block a record came from.
                    Uch.IdVidObj.Value = 1;

                    // Reason codes map out of order: Item1 gives status 1, Item2 gives status 3
                    // and Item3 gives status 2. An unmatched reason leaves the status unset. The
                    // same mapping repeats in each participant and manager block.
                    if (xmlF.Документ.УчастЮЛРос[i].ПричВнесСв == ФайлДокументУчастЮЛРосПричВнесСв.Item1)
                    {
                        Uch.IdStatus.Value = 1;
                    }
                    else if (xmlF.Документ.УчастЮЛРос[i].ПричВнесСв == ФайлДокументУчастЮЛРосПричВнесСв.Item2)
                    {
                        Uch.IdStatus.Value = 3;
                    }
                    else if (xmlF.Документ.УчастЮЛРос[i].ПричВнесСв == ФайлДокументУчастЮЛРосПричВнесСв.Item3)
                    {
                        Uch.IdStatus.Value = 2;
                    }

                    if (xmlF.Документ.УчастЮЛРос[i].УчЮЛСод != null)
                    {
                        // The old details go to a standalone RULBef and the new details to
                        // RULObj[0]. A participant can carry both when its details change.
                        Uch.RULBef = new RecordRULBef(DescTableUchr.RULBef);
                        Des_СвЮЛТип.Des(xmlF.Документ.УчастЮЛРос[i].УчЮЛСод, ref Uch.RULBef);
                    }
                    // The new details are filled through RULObj[0], passed by reference right
                    // after the append that makes that index exist.
                    if (xmlF.Документ.УчастЮЛРос[i].УчЮЛВн != null)
                    {
                        Uch.RULObj.AppendTyped();
                        Des_СвЮЛНТип.Des(xmlF.Документ.УчастЮЛРос[i].УчЮЛВн, ref Uch.RULObj[0].RUL);
                    }
                    // The share helper receives the whole participant by reference, not just a
                    // sub-record, so it can set share fields directly on Uch. The long text is the
                    // message prefix for this participant type.
                    if (xmlF.Документ.УчастЮЛРос[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(xmlF.Документ.УчастЮЛРос[i].ДоляУстКап, "Лист В: Сведения о доле участника - российского ЮЛ", ref Uch, ref errMes);
                    }

                    if (xmlF.Документ.УчастЮЛРос[i].СвЗалог != null)
                    {
                        // Each pledge element gets its own UchrZalogDolya record. Uzd is passed
                        // without ref, so the helper can fill that record but cannot replace it
                        // with another.
                        for (int j = 0; j < xmlF.Документ.УчастЮЛРос[i].СвЗалог.Count(); j++)
                        {
                            RecordUchrZalogDolya Uzd = Uch.UchrZalogDolya.AppendTyped();
                            Des_СвЗалог.Des(xmlF.Документ.УчастЮЛРос[i].СвЗалог[j], "Лист В: Сведения о залоге доли участника - российского ЮЛ", Uzd, ref errMes);
                        }
                    }
                }

            }
            #endregion 

            #region блок УчастЮЛИн
            if (xmlF.Документ.УчастЮЛИн != null)
            {

                for (int i = 0; i < xmlF.Документ.УчастЮЛИн.Count(); i++)
                {
                    RecordUchr Uch = UL.Uchr.AppendTyped();
                    // Numbering continues from the Russian block. For example, if two Russian
                    // participants were appended first, the first foreign participant gets Num -3
                    // and the second gets -4.
                    Uch.Num.Value = -1 * UL.Uchr.Count;
                    Uch.IdVidObj.Value = 2;
                    if (xmlF.Документ.УчастЮЛИн[i].ПричВнесСв == ФайлДокументУчастЮЛИнПричВнесСв.Item1)
                    {
                        Uch.IdStatus.Value = 1;
                    }
                    else if (xmlF.Документ.УчастЮЛИн[i].ПричВнесСв == ФайлДокументУчастЮЛИнПричВнесСв.Item2)
                    {
                        Uch.IdStatus.Value = 3;
                    }
                    else if (xmlF.Документ.УчастЮЛИн[i].ПричВнесСв == ФайлДокументУчастЮЛИнПричВнесСв.Item3)
                    {
                        Uch.IdStatus.Value = 2;
                    }

                    if (xmlF.Документ.УчастЮЛИн[i].УчЮЛИнСод != null)
                    {
                        // Unlike the Russian block, the old details of a foreign participant are
                        // built field by field here rather than through a helper. The full name is
                        // copied first, then the country code is looked up, then the INN is
                        // copied.
                        Uch.IULBef = new RecordIULBef(DescTableUchr.IULBef);
                        Uch.IULBef.NameP.Value = xmlF.Документ.УчастЮЛИн[i].УчЮЛИнСод.НаимЮЛПолн;
                        if (xmlF.Документ.УчастЮЛИн[i].УчЮЛИнСод.ОКСМ != null)
                        {
                            // The code from the file is only the lookup key. The stored IdOKSM is
                            // parsed from the dictionary record's Kod, not copied from the file.
                            RecordSpOKSM OKSM = CSRDict.SpOKSM.GetRecordByKey(xmlF.Документ.УчастЮЛИн[i].УчЮЛИнСод.ОКСМ);
                            if (OKSM != null)
                            {
                                // int.Parse throws if the dictionary's country code is not
                                // numeric.
                                Uch.IULBef.IdOKSM.Value = int.Parse(OKSM.Kod.Value);
                            }
                            else
                            {
                                // A failed country lookup leaves IdOKSM unset, but the INN check
                                // below still runs because it sits outside this if/else.
                                errMes += "Лист Г: сбой в реквизите Код ОКСМ; ";
                            }
                            // The INN is read only when a country code is present.
                            if (xmlF.Документ.УчастЮЛИн[i].УчЮЛИнСод.ИННЮЛ != null)
                            {
                                Uch.IULBef.INN.Value = xmlF.Документ.УчастЮЛИн[i].УчЮЛИнСод.ИННЮЛ;
                            }
                        }
                    }

                    if (xmlF.Документ.УчастЮЛИн[i].УчЮЛИнВн != null)
                    {
                        // The new foreign details are filled into IULObj[0]. The name and the INN
                        // are each copied only when present.
                        Uch.IULObj.AppendTyped();
                        if (xmlF.Документ.УчастЮЛИн[i].УчЮЛИнВн.НаимЮЛПолн != null)
                        {
                            Uch.IULObj[0].IUL.NameP.Value = xmlF.Документ.УчастЮЛИн[i].УчЮЛИнВн.НаимЮЛПолн;
                        }
                        if (xmlF.Документ.УчастЮЛИн[i].УчЮЛИнВн.ИННЮЛ != null)
                        {
                            Uch.IULObj[0].IUL.INN.Value = xmlF.Документ.УчастЮЛИн[i].УчЮЛИнВн.ИННЮЛ;
                        }
                        // Unlike the name and INN, СвРегИн is passed to the registration helper
                        // without a null check. Messages from that helper carry the "Лист Г: "
                        // prefix.
                        Des_СвРегИн.Des(xmlF.Документ.УчастЮЛИн[i].УчЮЛИнВн.СвРегИн, "Лист Г: ", ref Uch.IULObj[0].IUL, ref errMes);
                    }
                    if (xmlF.Документ.УчастЮЛИн[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(xmlF.Документ.УчастЮЛИн[i].ДоляУстКап, "Лист Г: Сведения о доле участника - иностранного ЮЛ", ref Uch, ref errMes);
                    }
                    if (xmlF.Документ.УчастЮЛИн[i].СвЗалог != null)
                    {
                        for (int j = 0; j < xmlF.Документ.УчастЮЛИн[i].СвЗалог.Count(); j++)
                        {
                            RecordUchrZalogDolya Uzd = Uch.UchrZalogDolya.AppendTyped();
                            Des_СвЗалог.Des(xmlF.Документ.УчастЮЛИн[i].СвЗалог[j], "Лист Г: Сведения о залоге доли участника - иностранного ЮЛ", Uzd, ref errMes);
                        }
                    }
                }
            }
            #endregion 

            #region блок УчастФЛ
            if (xmlF.Документ.УчастФЛ != null)
            {
                for (int i = 0; i < xmlF.Документ.УчастФЛ.Count(); i++)
                {
                    RecordUchr Uch = UL.Uchr.AppendTyped();
                    Uch.Num.Value = -1 * UL.Uchr.Count;
                    Uch.IdVidObj.Value = 3;
                    if (xmlF.Документ.УчастФЛ[i].ПричВнесСв == ФайлДокументУчастФЛПричВнесСв.Item1)
                    {
                        Uch.IdStatus.Value = 1;
                    }
                    else if (xmlF.Документ.УчастФЛ[i].ПричВнесСв == ФайлДокументУчастФЛПричВнесСв.Item2)
                    {
                        Uch.IdStatus.Value = 3;
                    }
                    else if (xmlF.Документ.УчастФЛ[i].ПричВнесСв == ФайлДокументУчастФЛПричВнесСв.Item3)
                    {
                        Uch.IdStatus.Value = 2;
                    }

                    if (xmlF.Документ.УчастФЛ[i].УчФЛСод != null)
                    {
                        // The old details of an individual go to a standalone FLBef record, as
                        // RULBef does for Russian entities. INN and full name are each optional,
                        // and the name parts are split out by Des_ФИО.
                        Uch.FLBef = new RecordFLBef(DescTableUchr.FLBef);
                        if (xmlF.Документ.УчастФЛ[i].УчФЛСод.ИННФЛ != null)
                        {
                            Uch.FLBef.INN.Value = xmlF.Документ.УчастФЛ[i].УчФЛСод.ИННФЛ;
                        }
                        if (xmlF.Документ.УчастФЛ[i].УчФЛСод.ФИО != null)
                        {
                            Des_ФИО.Des(xmlF.Документ.УчастФЛ[i].УчФЛСод.ФИО, ref Uch.FLBef);
                        }
                    }

                    if (xmlF.Документ.УчастФЛ[i].УчФЛВн != null)
                    {
                        Uch.FLObj.AppendTyped();
                        if (xmlF.Документ.УчастФЛ[i].УчФЛВн.СвФЛ != null)
                        {
                            // The person data is read from СвФЛ into FLObj[0].FL by reference. The
                            // address is read from the same СвФЛ element by Des_Адр two lines
                            // below.
                            Des_ФЛН.Des(xmlF.Документ.УчастФЛ[i].УчФЛВн.СвФЛ, "Лист Д: Сведения о ФЛ, вносимом в ЕГРЮЛ", ref Uch.FLObj[0].FL, ref errMes);
                        }
                        // The address record is appended whether or not СвФЛ is present.
                        Uch.FLObj[0].AdrObj.AppendTyped();
                        Des_Адр.Des(xmlF.Документ.УчастФЛ[i].УчФЛВн.СвФЛ, "Лист Д: Сведения о ФЛ, вносимом в ЕГРЮЛ", Uch.FLObj[0].AdrObj[0], ref errMes);
                    }
                    if (xmlF.Документ.УчастФЛ[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(xmlF.Документ.УчастФЛ[i].ДоляУстКап, "Лист Д: Сведения о доле участника - ФЛ", ref Uch, ref errMes);
                    }

                    if (xmlF.Документ.УчастФЛ[i].СвЗалог != null)
                    {
                        for (int j = 0; j < xmlF.Документ.УчастФЛ[i].СвЗалог.Count(); j++)
                        {
                            RecordUchrZalogDolya Uzd = Uch.UchrZalogDolya.AppendTyped();
                            Des_СвЗалог.Des(xmlF.Документ.УчастФЛ[i].СвЗалог[j], "Лист Д: Сведения о залоге доли участника - российского ЮЛ", Uzd, ref errMes);
                        }
                    }
                    if (xmlF.Документ.УчастФЛ[i].СвЛицУпрДоляН != null)
                    {
                        for (int j = 0; j < xmlF.Документ.УчастФЛ[i].СвЛицУпрДоляН.Count(); j++)
                        {
                            // Heir managers go to the entity-level UchrUpr collection, numbered
                            // -1, -2 and so on there, and point back to their participant through
                            // NumUchr.
                            RecordUchrUpr Ucu = UL.UchrUpr.AppendTyped();
                            Ucu.Num.Value = -1 * UL.UchrUpr.Count;
                            // Kind 603 marks management of a share by inheritance.
                            Ucu.IdVidObj.Value = 603;
                            // Links the manager record to its participant through the
                            // participant's negative Num. Uch.Num must therefore be set before
                            // this line, which it is at the top of the participant loop.
                            Ucu.NumUchr.Value = Uch.Num.Value;
                            // Only Item1 and Item2 are mapped for heir managers, giving status 1
                            // and 3. There is no mapping for a third value, so any other reason
                            // leaves IdStatus unset on the manager record.
                            if (xmlF.Документ.УчастФЛ[i].СвЛицУпрДоляН[j].ПричВнесСв == ФайлДокументУчастФЛСвЛицУпрДоляНПричВнесСв.Item1)
                            {
                                Ucu.IdStatus.Value = 1;
                            }
                            else if (xmlF.Документ.УчастФЛ[i].СвЛицУпрДоляН[j].ПричВнесСв == ФайлДокументУчастФЛСвЛицУпрДоляНПричВнесСв.Item2)
                            {
                                Ucu.IdStatus.Value = 3;
                            }
                            // The inheritance start date is copied as text. Its format is whatever
                            // the date field's AsString accepts.
                            if (xmlF.Документ.УчастФЛ[i].СвЛицУпрДоляН[j].ДатаОткрНасл != null)
                            {
                                Ucu.DtStartUpr.AsString = xmlF.Документ.УчастФЛ[i].СвЛицУпрДоляН[j].ДатаОткрНасл;
                            }


                            // Without СвФЛ, the heir manager record keeps only its number, kind,
                            // status, participant link and, when given, the start date. No person
                            // sub-record is appended.
                            if (xmlF.Документ.УчастФЛ[i].СвЛицУпрДоляН[j].СвФЛ != null)
                            {
                                Ucu.FLObj.AppendTyped();
                                Des_ФЛН.Des(xmlF.Документ.УчастФЛ[i].СвЛицУпрДоляН[j].СвФЛ, "Лист Д: Сведения об управлении долей в порядке наследования ", ref Ucu.FLObj[0].FL, ref errMes);
                                Ucu.FLObj[0].AdrObj.AppendTyped();
                                Des_Адр.Des(xmlF.Документ.УчастФЛ[i].СвЛицУпрДоляН[j].СвФЛ, "Лист Д: Сведения об управлении долей в порядке наследования ", Ucu.FLObj[0].AdrObj[0], ref errMes);
                            }
                        }
                    }
                    if (xmlF.Документ.УчастФЛ[i].СвДоверУпр != null)
                    {

                        for (int j = 0; j < xmlF.Документ.УчастФЛ[i].СвДоверУпр.Count(); j++)
                        {
                            RecordUchrUpr Ucu = UL.UchrUpr.AppendTyped();
                            // Trust managers share the UchrUpr counter with heir managers. For
                            // example, after one heir manager, the first trust manager gets Num
                            // -2. NumUchr is copied from the participant in the same way as for
                            // heirs.
                            Ucu.Num.Value = -1 * UL.UchrUpr.Count;
                            Ucu.NumUchr.Value = Uch.Num.Value;
                            if (xmlF.Документ.УчастФЛ[i].СвДоверУпр[j].ПричВнесСв == ФайлДокументУчастФЛСвДоверУпрПричВнесСв.Item1)
                            {
                                Ucu.IdStatus.Value = 1;
                            }
                            else if (xmlF.Документ.УчастФЛ[i].СвДоверУпр[j].ПричВнесСв == ФайлДокументУчастФЛСвДоверУпрПричВнесСв.Item2)
                            {
                                Ucu.IdStatus.Value = 3;
                            }
                            else if (xmlF.Документ.УчастФЛ[i].СвДоверУпр[j].ПричВнесСв == ФайлДокументУчастФЛСвДоверУпрПричВнесСв.Item3)
                            {
                                Ucu.IdStatus.Value = 2;
                            }

                            // When Item is null, only number, participant link and status are
                            // stored, and IdVidObj is left unset because the kind is chosen only
                            // inside this branch.
                            if (xmlF.Документ.УчастФЛ[i].СвДоверУпр[j].Item != null)
                            {
                                // A trust manager is either a Russian legal entity (kind 41) or
                                // else treated as an individual (kind 43). The cast in the else
                                // branch throws if Item is of another type.
                                if (xmlF.Документ.УчастФЛ[i].СвДоверУпр[j].Item is Common_RO_R.СвЮЛНТип)
                                {
                                    Ucu.IdVidObj.Value = 41;
                                    Ucu.RULObj.AppendTyped();
                                    Des_СвЮЛНТип.Des((Common_RO_R.СвЮЛНТип)xmlF.Документ.УчастФЛ[i].СвДоверУпр[j].Item, ref Ucu.RULObj[0].RUL);
                                }

                                else 
                                {
                                    Ucu.IdVidObj.Value = 43;
                                    Ucu.FLObj.AppendTyped();
                                    // Person data and address are both read from the same cast
                                    // Item, into FLObj[0] of the manager record.
                                    Des_ФЛН.Des((Common_RO_R.СвФЛНТип)xmlF.Документ.УчастФЛ[i].СвДоверУпр[j].Item, "Лист Д: Сведения о доверительном управлении ", ref Ucu.FLObj[0].FL, ref errMes);
                                    Ucu.FLObj[0].AdrObj.AppendTyped();
                                    Des_Адр.Des((Common_RO_R.СвФЛНТип)xmlF.Документ.УчастФЛ[i].СвДоверУпр[j].Item, "Лист Д: Сведения о доверительном управлении ", Ucu.FLObj[0].AdrObj[0], ref errMes);
                                }

                            }
                        }
                    }
                }
            }

            #endregion

            #region блок УчастРФСубМО
            if (xmlF.Документ.УчастРФСубМО != null)
            {
                for (int i = 0; i < xmlF.Документ.УчастРФСубМО.Count(); i++)
                {
                    RecordUchrRF Ur = UL.UchrRF.AppendTyped();
                    // UchrRF has its own counter, so these numbers start again at -1 regardless of
                    // how many records UL.Uchr holds. Funds from СвПИФ continue this same counter
                    // further down.
                    Ur.Num.Value = -1 * UL.UchrRF.Count;
                    // Participant kinds 4, 5 and 6 follow КодВидУчаст Item1..Item3. An unmatched
                    // value leaves the kind unset.
                    if (xmlF.Документ.УчастРФСубМО[i].КодВидУчаст == ФайлДокументУчастРФСубМОКодВидУчаст.Item1)
                        Ur.IdVidObj.Value = 4;
                    else if (xmlF.Документ.УчастРФСубМО[i].КодВидУчаст == ФайлДокументУчастРФСубМОКодВидУчаст.Item2)
                        Ur.IdVidObj.Value = 5;
                    else if (xmlF.Документ.УчастРФСубМО[i].КодВидУчаст == ФайлДокументУчастРФСубМОКодВидУчаст.Item3)
                        Ur.IdVidObj.Value = 6;


                    if (xmlF.Документ.УчастРФСубМО[i].ПричВнесСв == ФайлДокументУчастРФСубМОПричВнесСв.Item1)
                    {
                        Ur.IdStatus.Value = 1;
                    }
                    else if (xmlF.Документ.УчастРФСубМО[i].ПричВнесСв == ФайлДокументУчастРФСубМОПричВнесСв.Item2)
                    {
                        Ur.IdStatus.Value = 3;
                    }
                    else if (xmlF.Документ.УчастРФСубМО[i].ПричВнесСв == ФайлДокументУчастРФСубМОПричВнесСв.Item3)
                    {
                        Ur.IdStatus.Value = 2;
                    }

                    if (xmlF.Документ.УчастРФСубМО[i].КодРегион != null)
                    {
                        // The region code must match an entry in the region dictionary. If it does
                        // not, a message is added and the region stays empty.
                        RecordRG Rg = CSRDict.RG.FirstOrDefault(r => r.Code.Value == xmlF.Документ.УчастРФСубМО[i].КодРегион);
                        if (Rg == null)
                            errMes += "Лист Е: Код региона не найден в КЛАДР; ";
                        else
                            Ur.SobstvRegion.Value = Rg.Code.Value;
                    }
                    // The old and new names of the public participant go to SobstvNameBef and
                    // SobstvName. Either may be absent, and each is stored only when present.
                    if (xmlF.Документ.УчастРФСубМО[i].НаимМОСод != null)
                        Ur.SobstvNameBef.Value = xmlF.Документ.УчастРФСубМО[i].НаимМОСод;
                    if (xmlF.Документ.УчастРФСубМО[i].НаимМОВн != null)
                        Ur.SobstvName.Value = xmlF.Документ.УчастРФСубМО[i].НаимМОВн;

                    // The same share helper used for UL.Uchr participants is called here with a
                    // RecordUchrRF by reference, under the "Лист Е" prefix.
                    if (xmlF.Документ.УчастРФСубМО[i].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(xmlF.Документ.УчастРФСубМО[i].ДоляУстКап, "Лист Е: Сведения о доле участника – Российской Федерации, субъекта Российской Федерации, муниципального образования"
                            , ref Ur, ref errMes);
                    }

                    if (xmlF.Документ.УчастРФСубМО[i].СвОргОсущПр != null)
                    {
                        // Declared outside the loop. An element whose reason matches none of the
                        // three enum values keeps the status of the previous element, or 0 if it
                        // is the first element.
                        int tmpStatus = 0;
                        for (int j = 0; j < xmlF.Документ.УчастРФСубМО[i].СвОргОсущПр.Count(); j++)
                        {
                            if (xmlF.Документ.УчастРФСубМО[i].СвОргОсущПр[j].ПричВнесСв == ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв.Item1)
                            {
                                tmpStatus = 1;
                            }
                            else if (xmlF.Документ.УчастРФСубМО[i].СвОргОсущПр[j].ПричВнесСв == ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв.Item2)
                            {
                                tmpStatus = 3;
                            }
                            else if (xmlF.Документ.УчастРФСубМО[i].СвОргОсущПр[j].ПричВнесСв == ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв.Item3)
                            {
                                tmpStatus = 2;
                            }

                            // A record for the organisation exercising participant rights is
                            // created only when the old part, the new part or both are present.
                            // Elements with neither are skipped.
                            if (xmlF.Документ.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрСод != null || xmlF.Документ.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрВн != null)
                            {
                                // These records live under Ur.Uchr, nested inside the public
                                // participant, not in UL.Uchr, and they get no Num. Kind 21 is
                                // used for elements of СвОргОсущПр and kind 23 for elements of
                                // СвФЛОсущПр.
                                RecordUchr Rg = Ur.Uchr.AppendTyped();
                                // For example, if the first element's reason is Item2 and the
                                // second element's reason matches nothing, both nested records get
                                // status 3.
                                Rg.IdStatus.Value = tmpStatus;
                                Rg.IdVidObj.Value = 21;
                                if (xmlF.Документ.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрСод != null)
                                {
                                    Rg.RULBef = new RecordRULBef(DescTableUchr.RULBef);
                                    Des_СвЮЛНТип.Des(xmlF.Документ.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрСод, ref Rg.RULBef);
                                }
                                if (xmlF.Документ.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрВн != null)
                                {
                                    Rg.RULObj.AppendTyped();
                                    Des_СвЮЛНТип.Des(xmlF.Документ.УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрВн, ref Rg.RULObj[0].RUL);
                                }
                            }
                        }
                    }
                    if (xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр != null)
                    {
                        // Same carry-over as for organisations: tmpStatus keeps the previous
                        // element's value when no reason matches.
                        int tmpStatus = 0;
                        for (int j = 0; j < xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр.Count(); j++)
                        {
                            if (xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр[j].ПричВнесСв == ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв.Item1)
                            {
                                tmpStatus = 1;
                            }
                            else if (xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр[j].ПричВнесСв == ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв.Item2)
                            {
                                tmpStatus = 3;
                            }
                            else if (xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр[j].ПричВнесСв == ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв.Item3)
                            {
                                tmpStatus = 2;
                            }

                            // A record for the person exercising participant rights is created
                            // only when the old part or the new part is present.
                            if (xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод != null || xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн != null)
                            {
                                RecordUchr Rg = Ur.Uchr.AppendTyped();
                                Rg.IdStatus.Value = tmpStatus;
                                Rg.IdVidObj.Value = 23;
                                if (xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод != null)
                                {
                                    // The old person details follow the same pattern as for
                                    // individual participants: a standalone FLBef record with an
                                    // optional INN and name.
                                    Rg.FLBef = new RecordFLBef(DescTableUchr.FLBef);
                                    if (xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ИННФЛ != null)
                                    {
                                        Rg.FLBef.INN.Value = xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ИННФЛ;
                                    }
                                    if (xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО != null)
                                    {
                                        Des_ФИО.Des(xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО, ref Rg.FLBef);
                                    }
                                }

                                if (xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн != null)
                                {
                                    Rg.FLObj.AppendTyped();
                                    // The new person data and address are both read from
                                    // СвФЛОсущПрВн, into FLObj[0] of the nested record.
                                    Des_ФЛН.Des(xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн, "Лист Е: Сведения о ФЛ, осуществляющем права участника – Российской Федерации, субъекта Российской Федерации, муниципального образования ", 
                                        ref Rg.FLObj[0].FL, ref errMes);
                                    Rg.FLObj[0].AdrObj.AppendTyped();
                                    Des_Адр.Des(xmlF.Документ.УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн, "Лист Е: Сведения о ФЛ, осуществляющем права участника – Российской Федерации, субъекта Российской Федерации, муниципального образования "
                                        , Rg.FLObj[0].AdrObj[0], ref errMes);
                                }
                            }
                        }
                    }
                    if (xmlF.Документ.УчастРФСубМО[i].СвЗалог != null)
                    {
                        for (int j = 0; j < xmlF.Документ.УчастРФСубМО[i].СвЗалог.Count(); j++)
                        {
                            // Pledges of a public participant's share are attached to the UchrRF
                            // record Ur rather than to a UL.Uchr record, but they are filled by
                            // the same pledge helper.
                            RecordUchrZalogDolya Uzd = Ur.UchrZalogDolya.AppendTyped();
                            Des_СвЗалог.Des(xmlF.Документ.УчастРФСубМО[i].СвЗалог[j], "Лист Е: Сведения о залоге доли участника - Российской Федерации, субъекта Российской Федерации, муниципального образования", Uzd, ref errMes);
                        }
                    }
                }
            }
            #endregion

            #region блок СвПИФ
            if (xmlF.Документ.СвПИФ != null)
            {
                for (int i = 0; i < xmlF.Документ.СвПИФ.Count(); i++)
                {
                    RecordUchrRF Ur = UL.UchrRF.AppendTyped();
                    // Funds continue the UchrRF numbering. For example, after two public
                    // participants, the first fund gets Num -3. Kind 7 sets funds apart from kinds
                    // 4 to 6 used in the block above.
                    Ur.Num.Value = -1 * UL.UchrRF.Count;
                    Ur.IdVidObj.Value = 7;
                    if (xmlF.Документ.СвПИФ[i].ПричВнесСв == ФайлДокументСвПИФПричВнесСв.Item1)
                    {
                        Ur.IdStatus.Value = 1;
                    }
                    else if (xmlF.Документ.СвПИФ[i].ПричВнесСв == ФайлДокументСвПИФПричВнесСв.Item2)
                    {
                        Ur.IdStatus.Value = 3;
                    }
                    else if (xmlF.Документ.СвПИФ[i].ПричВнесСв == ФайлДокументСвПИФПричВнесСв.Item3)
                    {
                        Ur.IdStatus.Value = 2;
                    }

                    // The nested record is created only when old or new fund details exist. With
                    // neither present, the fund record carries only its number, kind, status,
                    // share and pledges.
                    if (xmlF.Документ.СвПИФ[i].СвПИФВн != null ||xmlF.Документ.СвПИФ[i].СвПИФСод != null)
                    {
                        RecordUchr R = Ur.Uchr.AppendTyped();
                        // The fund's own status is kept on Ur. The management-company record under
                        // it always gets status 0.
                        R.IdStatus.Value = 0;
                        R.IdVidObj.Value = 12;
                        if ( xmlF.Документ.СвПИФ[i].СвПИФСод != null)
                        {
                            // Both the old and the new fund names are stored on the fund record
                            // Ur. Only the management company details go to the nested record R.
                            Ur.SobstvNameBef.Value = xmlF.Документ.СвПИФ[i].СвПИФСод.НаимПИФ;
                            if (xmlF.Документ.СвПИФ[i].СвПИФСод.СвУпрКомп != null)
                            {
                                R.RULBef = new RecordRULBef(DescTableUchr.RULBef);
                                Des_СвЮЛТип.Des(xmlF.Документ.СвПИФ[i].СвПИФСод.СвУпрКомп, ref R.RULBef);
                            }
                        }
                        if (xmlF.Документ.СвПИФ[i].СвПИФВн != null)
                        {
                            if (xmlF.Документ.СвПИФ[i].СвПИФВн.НаимПИФ != null)
                            {
                                Ur.SobstvName.Value = xmlF.Документ.СвПИФ[i].СвПИФВн.НаимПИФ;
                            }
                            if (xmlF.Документ.СвПИФ[i].СвПИФВн.СвУпрКомп != null)
                            {
                                R.RULObj.AppendTyped();
                                Des_СвЮЛНТип.Des(xmlF.Документ.СвПИФ[i].СвПИФВн.СвУпрКомп, ref R.RULObj[0].RUL);
                            }
                        }
                    }

                    if (xmlF.Документ.СвПИФ[i].ДоляУстКап != null)
                    {
                        // The fund's share goes through the same helper and is stored on Ur, not
                        // on the nested management-company record.
                        Des_ДоляУстКап.Des(xmlF.Документ.СвПИФ[i].ДоляУстКап, "Лист Ж: Сведения о доле участника - паевого инвестиционного фонда", ref Ur, ref errMes);
                    }
                    if (xmlF.Документ.СвПИФ[i].СвЗалог != null)
                    {
                        for (int j = 0; j < xmlF.Документ.СвПИФ[i].СвЗалог.Count(); j++)
                        {
                            RecordUchrZalogDolya Uzd = Ur.UchrZalogDolya.AppendTyped();
                            Des_СвЗалог.Des(xmlF.Документ.СвПИФ[i].СвЗалог[j], "Лист Ж: Сведения о залоге доли участника - паевого инвестиционного фонда", Uzd, ref errMes);
                        }
                    }

                }
            }

            #endregion

            #region блок СвДоляУстКап

            if (xmlF.Документ.СвДоляУстКап != null)
            {
                if (xmlF.Документ.СвДоляУстКап.ПричВнесСвООО != null)
                {
                    // Each figure is stored only when its Specified flag is set. For example, if
                    // only ПродажДоля is specified, exactly one entry with kind 40 is appended.
                    if (xmlF.Документ.СвДоляУстКап.ПричВнесСвООО.ПриобрДоляSpecified)
                    {
                        UL.CapitalSelf.AppendTyped();
                        // Each specified share figure appends a new CapitalSelf entry, and Count()
                        // - 1 addresses that entry. Kind codes: 10 acquired, 40 sold, 30
                        // distributed, 90 the company's own share.
                        UL.CapitalSelf[UL.CapitalSelf.Count() - 1].Summa.Value = (decimal)xmlF.Документ.СвДоляУстКап.ПричВнесСвООО.ПриобрДоля;
                        UL.CapitalSelf[UL.CapitalSelf.Count() - 1].IDDDUL.Value = 10;
                    }
                    if (xmlF.Документ.СвДоляУстКап.ПричВнесСвООО.ПродажДоляSpecified)
                    {
                        UL.CapitalSelf.AppendTyped();
                        UL.CapitalSelf[UL.CapitalSelf.Count() - 1].Summa.Value = (decimal)xmlF.Документ.СвДоляУстКап.ПричВнесСвООО.ПродажДоля;
                        UL.CapitalSelf[UL.CapitalSelf.Count() - 1].IDDDUL.Value = 40;
                    }
                    if (xmlF.Документ.СвДоляУстКап.ПричВнесСвООО.РаспрДоляSpecified)
                    {
                        UL.CapitalSelf.AppendTyped();
                        UL.CapitalSelf[UL.CapitalSelf.Count() - 1].Summa.Value = (decimal)xmlF.Документ.СвДоляУстКап.ПричВнесСвООО.РаспрДоля;
                        UL.CapitalSelf[UL.CapitalSelf.Count() - 1].IDDDUL.Value = 30;
                    }
                }
                if (xmlF.Документ.СвДоляУстКап.ДоляУстКапООО != null)
                {
                    // The company's own share is appended after any of the three figures above.
                    // With all three present, it becomes the fourth new entry, and Count() - 1
                    // keeps addressing it through the switch below.
                    UL.CapitalSelf.AppendTyped();
                    UL.CapitalSelf[UL.CapitalSelf.Count() - 1].IDDDUL.Value = 90;
                    UL.CapitalSelf[UL.CapitalSelf.Count() - 1].Summa.Value = (decimal)xmlF.Документ.СвДоляУстКап.ДоляУстКапООО.НоминСтоим;
                    // With Item null, the kind-90 entry keeps only its nominal value and no share
                    // size is written.
                    if (xmlF.Документ.СвДоляУстКап.ДоляУстКапООО.Item != null)
                    {
                        // The share size arrives in one of three forms, and ItemElementName says
                        // which one Item holds. Percent and decimal fraction are stored as text. A
                        // simple fraction is split into numerator and denominator.
                        switch (xmlF.Документ.СвДоляУстКап.ДоляУстКапООО.ItemElementName)
                        {
                            case (Common_RO_R.ItemChoiceType.ДоляПроц):
                                {
                                    // Item is typed as object, so the percent and decimal-fraction
                                    // forms pass through ToString() into the text setter of the
                                    // matching field.
                                    UL.CapitalSelf[UL.CapitalSelf.Count() - 1].DoliaProc.AsString = xmlF.Документ.СвДоляУстКап.ДоляУстКапООО.Item.ToString();
                                    break;
                                }
                            case (Common_RO_R.ItemChoiceType.ДоляДробДес):
                                {
                                    UL.CapitalSelf[UL.CapitalSelf.Count() - 1].DoliaDes.AsString = xmlF.Документ.СвДоляУстКап.ДоляУстКапООО.Item.ToString();
                                    break;
                                }
                            case (Common_RO_R.ItemChoiceType.ДоляДробПр):
                                {
                                    // For a simple fraction, Item holds a Дроб, and its numerator
                                    // and denominator are assigned directly to the text setters of
                                    // DoliaChisl and DoliaZnam.
                                    Common_RO_R.Дроб q = (Common_RO_R.Дроб)xmlF.Документ.СвДоляУстКап.ДоляУстКапООО.Item;
                                    UL.CapitalSelf[UL.CapitalSelf.Count() - 1].DoliaChisl.AsString = q.Числит;
                                    UL.CapitalSelf[UL.CapitalSelf.Count() - 1].DoliaZnam.AsString = q.Знаменат;
                                    break;
                                }
                            // A choice name other than the three handled cases adds a message and
                            // leaves the share size empty. The nominal value already stored on the
                            // kind-90 entry is kept.
                            default:
                                errMes += "Лист Ж: сбой в блоке доля уставного капитала; ";
                                break;
                        }
                    }
                }
            }
            #endregion

            #region блок Держ Рстр АО
            if (xmlF.Документ.ДержРстрАО != null)
            {
                // After the append, every write goes to RDA[0], so this block fills one
                // register-holder record per application.
                UL.RDA.AppendTyped();
                {
                    if (xmlF.Документ.ДержРстрАО.ПрДержРстрАО == ФайлДокументДержРстрАОПрДержРстрАО.Item1)
                    {
                        UL.RDA[0].IdVidObj.Value = 201;
                    }
                    else
                    {
                        // Every value other than Item1 gives kind 202, and only this kind reads
                        // the registrar details from СвРегистр.
                        UL.RDA[0].IdVidObj.Value = 202;
                        if (xmlF.Документ.ДержРстрАО.СвРегистр != null)
                        {
                            UL.RDA[0].RULObj.AppendTyped();
                            Des_СвЮЛТип.Des(xmlF.Документ.ДержРстрАО.СвРегистр, ref UL.RDA[0].RULObj[0].RUL);
                        }
                    }
                }
            }
            #endregion

            #region блок СвФЛБезДов
            if (xmlF.Документ.СвФЛБезДов != null)
            {
                for (int i = 0; i < xmlF.Документ.СвФЛБезДов.Length; i++)
                {
                    RecordDolgn Dolgn = UL.Dolgn.AppendTyped();
                    // UL.Dolgn is shared by СвФЛБезДов, СвУпрОрг and СвУпр, so numbering runs on
                    // across the three blocks. For example, two persons here make the first
                    // managing organisation -3 and the next individual manager after it -4.
                    Dolgn.Num.Value = -1 * UL.Dolgn.Count;
                    // Kind 103 marks a person who may act for the entity without a power of
                    // attorney.
                    Dolgn.IdVidObj.Value = 103;

                    if (xmlF.Документ.СвФЛБезДов[i].ПричВнесСв == ФайлДокументСвФЛБезДовПричВнесСв.Item1)
                    {
                        Dolgn.IdStatus.Value = 1;
                    }
                    else if (xmlF.Документ.СвФЛБезДов[i].ПричВнесСв == ФайлДокументСвФЛБезДовПричВнесСв.Item2)
                    {
                        Dolgn.IdStatus.Value = 3;
                    }
                    else if (xmlF.Документ.СвФЛБезДов[i].ПричВнесСв == ФайлДокументСвФЛБезДовПричВнесСв.Item3)
                    {
                        Dolgn.IdStatus.Value = 2;
                    }

                    // The old details go to a standalone FLBef. INN is optional, and the name is
                    // passed to Des_ФИО directly.
                    if (xmlF.Документ.СвФЛБезДов[i].СвФЛБезДовСод != null)
                    {
                        Dolgn.FLBef = new RecordFLBef(DescTableUchr.FLBef);
                        if (xmlF.Документ.СвФЛБезДов[i].СвФЛБезДовСод.ИННФЛ != null)
                        {
                            Dolgn.FLBef.INN.Value = xmlF.Документ.СвФЛБезДов[i].СвФЛБезДовСод.ИННФЛ;
                        }
                        Des_ФИО.Des(xmlF.Документ.СвФЛБезДов[i].СвФЛБезДовСод.ФИО, ref Dolgn.FLBef);
                    }

                    // Position, phone, person data and address all describe the new state of the
                    // person. FLObj[0] is appended before any of them is written.
                    if (xmlF.Документ.СвФЛБезДов[i].СвФЛБезДовВн != null)
                    {
                        if (xmlF.Документ.СвФЛБезДов[i].СвФЛБезДовВн.Должн != null)
                        {
                            Dolgn.Dolgn.Value = xmlF.Документ.СвФЛБезДов[i].СвФЛБезДовВн.Должн;
                        }

                        Dolgn.FLObj.AppendTyped();
                        // A ContactObj entry is appended only when a phone number is given, so
                        // FLObj[0] may have no contact record at all.
                        if (xmlF.Документ.СвФЛБезДов[i].СвФЛБезДовВн.НомТел != null)
                        {
                            Dolgn.FLObj[0].ContactObj.AppendTyped();
                            Dolgn.FLObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвФЛБезДов[i].СвФЛБезДовВн.НомТел;
                        }

                        // Person data and address are both read from the same СвФЛ element, each
                        // into FLObj[0], under the "Лист К" prefix.
                        Des_ФЛН.Des(xmlF.Документ.СвФЛБезДов[i].СвФЛБезДовВн.СвФЛ, "Лист К: Сведения о ФЛ, имеющем право без доверенности действовать от имени ЮЛ ", ref Dolgn.FLObj[0].FL, ref errMes);
                        
                        Dolgn.FLObj[0].AdrObj.AppendTyped();
                        
                        Des_Адр.Des(xmlF.Документ.СвФЛБезДов[i].СвФЛБезДовВн.СвФЛ, "Лист К: Сведения о ФЛ, имеющем право без доверенности действовать от имени ЮЛ ", Dolgn.FLObj[0].AdrObj[0], ref errMes);
                        
                    }
                }

            }
            #endregion

            #region блок СвУпрОрг
            if(xmlF.Документ.СвУпрОрг!=null)
            {
                for (int i = 0; i < xmlF.Документ.СвУпрОрг.Length; i++)
                {
                    RecordDolgn Dolgn = UL.Dolgn.AppendTyped();
                    Dolgn.Num.Value = -1 * UL.Dolgn.Count;
                    // The managing organisation is treated as foreign (kind 102) when it has a
                    // representative or foreign registration details. Otherwise it is treated as
                    // Russian (kind 101). A Russian-entity sub-record is appended in both cases,
                    // and the later OGRN and address lines rely on it.
                    if(xmlF.Документ.СвУпрОрг[i].ПредИнЮЛ!=null || xmlF.Документ.СвУпрОрг[i].СвРегИн != null)
                    {
                        Dolgn.IdVidObj.Value = 102;
                        Dolgn.IULObj.AppendTyped();
                    }
                    else 
                    {
                        Dolgn.IdVidObj.Value = 101;
                    }
                    Dolgn.RULObj.AppendTyped();
                    


                    if (xmlF.Документ.СвУпрОрг[i].ПричВнесСв == ФайлДокументСвУпрОргПричВнесСв.Item1)
                    {
                        Dolgn.IdStatus.Value = 1;
                    }
                    else if (xmlF.Документ.СвУпрОрг[i].ПричВнесСв == ФайлДокументСвУпрОргПричВнесСв.Item2)
                    {
                        Dolgn.IdStatus.Value = 3;
                    }
                    else if (xmlF.Документ.СвУпрОрг[i].ПричВнесСв == ФайлДокументСвУпрОргПричВнесСв.Item3)
                    {
                        Dolgn.IdStatus.Value = 2;
                    }

                    // The OGRN is always written to the Russian sub-record, whichever kind was
                    // chosen above.
                    if (xmlF.Документ.СвУпрОрг[i].ОГРН != null)
                    {
                        Dolgn.RULObj[0].RUL.OGRN.Value = xmlF.Документ.СвУпрОрг[i].ОГРН;
                    }
                    if (xmlF.Документ.СвУпрОрг[i].ИННЮЛ!=null)
                    {
                        // The INN goes to the Russian or the foreign sub-record depending on the
                        // kind chosen above.
                        if (Dolgn.IdVidObj.Value == 101)
                        {
                            Dolgn.RULObj[0].RUL.INN.Value = xmlF.Документ.СвУпрОрг[i].ИННЮЛ;
                        }
                        else
                        {
                            Dolgn.IULObj[0].IUL.INN.Value = xmlF.Документ.СвУпрОрг[i].ИННЮЛ;

                        }
                    }
                    // The full name is copied without a null check, into the sub-record that
                    // matches the kind: RULObj[0] for 101 and IULObj[0] for 102.
                    if (Dolgn.IdVidObj.Value == 101)
                    {
                        Dolgn.RULObj[0].RUL.NameP.Value = xmlF.Документ.СвУпрОрг[i].НаимЮЛПолн;
                    }
                    else
                    {
                        Dolgn.IULObj[0].IUL.NameP.Value = xmlF.Документ.СвУпрОрг[i].НаимЮЛПолн;
                    }
                    if (xmlF.Документ.СвУпрОрг[i].НаимПредЮЛ != null)
                    {
                        Dolgn.RULObj[0].RUL.NameP.Value = xmlF.Документ.СвУпрОрг[i].НаимПредЮЛ;
                    }
                    if (xmlF.Документ.СвУпрОрг[i].НомТел != null)
                    {
                        // The phone is stored under the foreign sub-record for kind 102 and under
                        // the Russian sub-record otherwise.
                        if (Dolgn.IdVidObj.Value == 102)
                        {
                            Dolgn.IULObj[0].ContactObj.AppendTyped();
                            Dolgn.IULObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвУпрОрг[i].НомТел;

                        }
                        else
                        {
                            Dolgn.RULObj[0].ContactObj.AppendTyped();
                            Dolgn.RULObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвУпрОрг[i].НомТел;
                        }
                    }

                    // СвРегИн being set always leads to kind 102 above, so IULObj[0] exists
                    // whenever this line runs. Des_РегИн, defined at the end of this class, fills
                    // that foreign sub-record.
                    if (xmlF.Документ.СвУпрОрг[i].СвРегИн != null)
                    {
                        Des_РегИн(xmlF.Документ.СвУпрОрг[i].СвРегИн, "Лист Л: Сведения об управляющей организации ",
                            ref Dolgn.IULObj[0].IUL, ref errMes);
                    }
                    // The Russian address always goes to RULObj[0], which exists for both kinds
                    // because it is appended unconditionally above.
                    if (xmlF.Документ.СвУпрОрг[i].АдрМНРФ != null)
                    {
                        Dolgn.RULObj[0].AdrObj.AppendTyped();
                        Des_АдрРФТипР.Des(xmlF.Документ.СвУпрОрг[i].АдрМНРФ, "Лист Л: Сведения об управляющей организации ",
                            ref Dolgn.RULObj[0].AdrObj[0].Adr, ref errMes);
                    }

                    // ПредИнЮЛ being set also forces kind 102. The representative is stored as a
                    // person sub-record with an optional phone, person data and an address read
                    // from its СвФЛ.
                    if (xmlF.Документ.СвУпрОрг[i].ПредИнЮЛ != null)
                    {
                        Dolgn.FLObj.AppendTyped();
                        if(xmlF.Документ.СвУпрОрг[i].ПредИнЮЛ.НомТел!=null)
                        {
                            Dolgn.FLObj[0].ContactObj.AppendTyped();
                            Dolgn.FLObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвУпрОрг[i].ПредИнЮЛ.НомТел;
                        }
                        Des_ФЛН.Des(xmlF.Документ.СвУпрОрг[i].ПредИнЮЛ.СвФЛ, "Лист Л: Сведения об управляющей организации ",
                            ref Dolgn.FLObj[0].FL, ref errMes);
                        Dolgn.FLObj[0].AdrObj.AppendTyped();
                        Des_Адр.Des(xmlF.Документ.СвУпрОрг[i].ПредИнЮЛ.СвФЛ, "Лист Л: Сведения об управляющей организации ",
                            Dolgn.FLObj[0].AdrObj[0], ref errMes);

                    }
                }
            }
            #endregion

            #region блок СвУпр
            if (xmlF.Документ.СвУпр != null)
            {
                for (int i = 0; i < xmlF.Документ.СвУпр.Length; i++)
                {
                    RecordDolgn Dolgn = UL.Dolgn.AppendTyped();
                    // Numbering continues across the earlier Dolgn blocks, as it does for the
                    // person and organisation blocks above.
                    Dolgn.Num.Value = -1 * UL.Dolgn.Count;
                    // Kind 113 marks an individual manager. The person sub-record is appended
                    // before the data so FLObj[0] exists for the fields below.
                    Dolgn.IdVidObj.Value = 113;                    
                    Dolgn.FLObj.AppendTyped();

                    if (xmlF.Документ.СвУпр[i].ПричВнесСв == ФайлДокументСвУпрПричВнесСв.Item1)
                    {
                        Dolgn.IdStatus.Value = 1;
                    }
                    else if (xmlF.Документ.СвУпр[i].ПричВнесСв == ФайлДокументСвУпрПричВнесСв.Item2)
                    {
                        Dolgn.IdStatus.Value = 3;
                    }
                    else if (xmlF.Документ.СвУпр[i].ПричВнесСв == ФайлДокументСвУпрПричВнесСв.Item3)
                    {
                        Dolgn.IdStatus.Value = 2;
                    }

                    // The old details of the manager go to a standalone FLBef. OGRNIP and INN are
                    // optional, and the name is passed to Des_ФИО.
                    if (xmlF.Документ.СвУпр[i].СвУпрСод != null)
                    {
                        Dolgn.FLBef = new RecordFLBef(DescTableUchr.FLBef);
                        if (xmlF.Документ.СвУпр[i].СвУпрСод.ОГРНИП != null)
                        {
                            Dolgn.FLBef.OGRNIP.Value = xmlF.Документ.СвУпр[i].СвУпрСод.ОГРНИП;
                        }
                        if (xmlF.Документ.СвУпр[i].СвУпрСод.ИННФЛ != null)
                        {
                            Dolgn.FLBef.INN.Value = xmlF.Документ.СвУпр[i].СвУпрСод.ИННФЛ;
                        }
                        Des_ФИО.Des(xmlF.Документ.СвУпр[i].СвУпрСод.ФИО, ref Dolgn.FLBef);
                    }
                    // Without СвУпрВн, FLObj[0] stays appended but empty, because the append
                    // happens before the status is set.
                    if (xmlF.Документ.СвУпр[i].СвУпрВн != null)
                    {
                        if (xmlF.Документ.СвУпр[i].СвУпрВн.ОГРНИП != null)
                        {
                            Dolgn.FLObj[0].FL.OGRNIP.Value = xmlF.Документ.СвУпр[i].СвУпрВн.ОГРНИП;
                        }
                        if (xmlF.Документ.СвУпр[i].СвУпрВн.ИННФЛ != null)
                        {
                            Dolgn.FLObj[0].FL.INN.Value = xmlF.Документ.СвУпр[i].СвУпрВн.ИННФЛ;
                        }
                        if (xmlF.Документ.СвУпр[i].СвУпрВн.НомТел != null)
                        {
                            Dolgn.FLObj[0].ContactObj.AppendTyped();
                            Dolgn.FLObj[0].ContactObj[0].Contact.Telefon.Value = xmlF.Документ.СвУпр[i].СвУпрВн.НомТел;
                        }
                        if (xmlF.Документ.СвУпр[i].СвУпрВн.ФИО != null)
                        {
                            Des_ФИО.Des(xmlF.Документ.СвУпр[i].СвУпрВн.ФИО, ref Dolgn.FLObj[0].FL);
                        }
                        if (xmlF.Документ.СвУпр[i].СвУпрВн.СвРожд != null)
                        { 
                            // The birth-details and identity-document helpers both write into the
                            // same FL record and report under the "Лист М" prefix.
                            Des_СвРожд.Des(xmlF.Документ.СвУпр[i].СвУпрВн.СвРожд, "Лист М: Сведения об управляющем ", ref Dolgn.FLObj[0].FL, ref errMes);
                        }
                        if (xmlF.Документ.СвУпр[i].СвУпрВн.УдЛичнФЛ != null)
                        {
                            Des_УдЛичн.Des(xmlF.Документ.СвУпр[i].СвУпрВн.УдЛичнФЛ, "Лист М: Сведения об управляющем ", ref Dolgn.FLObj[0].FL, ref errMes);
                        }
                        // A residence address record is appended only when АдрМЖРФ is given.
                        // Otherwise FLObj[0] has no AdrObj entry.
                        if (xmlF.Документ.СвУпр[i].СвУпрВн.АдрМЖРФ != null)
                        {
                            Dolgn.FLObj[0].AdrObj.AppendTyped();

                            Des_АдрРФТипР.Des(xmlF.Документ.СвУпр[i].СвУпрВн.АдрМЖРФ, "Лист М: Сведения об управляющем ", ref Dolgn.FLObj[0].AdrObj[0].Adr, ref errMes);

                        }
                    }
                }
            }
            #endregion 

            #region блок КодОКВЭД
            if (xmlF.Документ.КодОКВЭД != null)
            {
                #region блок СвОКВЭДВнес
                if (xmlF.Документ.КодОКВЭД.СвОКВЭДВнес != null)
                {
                    if (xmlF.Документ.КодОКВЭД.СвОКВЭДВнес.ОснОКВЭД != null)
                    {
                        RecordOKVED OKVED = UL.OKVED.AppendTyped();
                        // Number 1 is the main code being added and number 2 the main code being
                        // excluded. Type 1 marks a main code. Status 10 means added and status 20
                        // means excluded.
                        OKVED.Num.Value = 1;
                        OKVED.IdTYPE.Value = 1;
                        OKVED.IdStatus.Value = 10;
                        // Only one of the two code fields is filled, as chosen by sovParam. The
                        // other field stays empty on every OKVED record.
                        if (sovParam)
                            OKVED.OKVED2.Value = xmlF.Документ.КодОКВЭД.СвОКВЭДВнес.ОснОКВЭД;
                        else
                            OKVED.OKVED.Value = xmlF.Документ.КодОКВЭД.СвОКВЭДВнес.ОснОКВЭД;
                    }
                    if (xmlF.Документ.КодОКВЭД.СвОКВЭДВнес.ДопОКВЭД != null)
                    {
                        int i1 = 0;
                        for (int i = 0; i < xmlF.Документ.КодОКВЭД.СвОКВЭДВнес.ДопОКВЭД.Count(); i++)
                        {
                            // Additional codes are numbered from 3, after the main added code (1)
                            // and the main excluded code (2). Every 56 codes the numbering jumps
                            // ahead by another 56. For example, i = 0 gives 3 and i = 55 gives 58.
                            // At i = 56 the test 56 > 55 raises i1 to 1, so the next number is 56
                            // + 3 + 56 = 115. The result is numbers 3..58, then 115..170, then 227
                            // and up.
                            if (i > (i1 + 1) * 56 - 1) { i1++; }
                            RecordOKVED OKVED = UL.OKVED.AppendTyped();
                            // For example, with 60 added codes, i = 57 has i1 = 1, so Num = 57 + 3
                            // + 56 = 116. Type 0 marks an additional code, and status 10 matches
                            // the main added code.
                            OKVED.Num.Value = i + 3 + i1 * 56;
                            OKVED.IdTYPE.Value = 0;
                            OKVED.IdStatus.Value = 10;
                            if (sovParam)
                                OKVED.OKVED2.Value = xmlF.Документ.КодОКВЭД.СвОКВЭДВнес.ДопОКВЭД[i];
                            else
                                OKVED.OKVED.Value = xmlF.Документ.КодОКВЭД.СвОКВЭДВнес.ДопОКВЭД[i];
                        }
                    }
                }
                #endregion

                #region блок СвОКВЭДИскл
                if (xmlF.Документ.КодОКВЭД.СвОКВЭДИскл != null)
                {
                    if (xmlF.Документ.КодОКВЭД.СвОКВЭДИскл.ОснОКВЭД != null)
                    {
                        RecordOKVED OKVED = UL.OKVED.AppendTyped();
                        OKVED.Num.Value = 2;
                        OKVED.IdTYPE.Value = 1;
                        OKVED.IdStatus.Value = 20;
                        if (sovParam)
                            OKVED.OKVED2.Value = xmlF.Документ.КодОКВЭД.СвОКВЭДИскл.ОснОКВЭД;
                        else
                            OKVED.OKVED.Value = xmlF.Документ.КодОКВЭД.СвОКВЭДИскл.ОснОКВЭД;
                    }
                    if (xmlF.Документ.КодОКВЭД.СвОКВЭДИскл.ДопОКВЭД != null)
                    {
                        int i1 = 0;
                        for (int i = 0; i < xmlF.Документ.КодОКВЭД.СвОКВЭДИскл.ДопОКВЭД.Count(); i++)
                        {
                            // Excluded additional codes start at 3 + 56 = 59 and, as for added
                            // ones, jump ahead by another 56 every 56 codes. For example, i = 0
                            // gives 59 and i = 55 gives 114. At i = 56, i1 becomes 1, so the number
                            // is 56 + 59 + 56 = 171. The result is numbers 59..114, then 171..226,
                            // which stay clear of the added codes.
                            if (i > (i1 + 1) * 56 - 1) { i1++; }
                                RecordOKVED OKVED = UL.OKVED.AppendTyped();
                            // For example, with 60 excluded codes, i = 59 has i1 = 1, so Num = 59
                            // + 3 + 56 + 56 = 174. Status 20 matches the main excluded code.
                            OKVED.Num.Value = i + 3 + 56 + i1 * 56;
                            OKVED.IdTYPE.Value = 0;
                            OKVED.IdStatus.Value = 20;
                            if (sovParam)
                                OKVED.OKVED2.Value = xmlF.Документ.КодОКВЭД.СвОКВЭДИскл.ДопОКВЭД[i];
                            else
                                OKVED.OKVED.Value = xmlF.Документ.КодОКВЭД.СвОКВЭДИскл.ДопОКВЭД[i];
                        }
                    }
                }
                #endregion

            }
            #endregion

            #region блок СвФилПред
            if (xmlF.Документ.СвФилПред != null)
            {
                for (int i = 0; i < xmlF.Документ.СвФилПред.Count(); i++)
                {
                    RecordFil fil = UL.Fil.AppendTyped();
                    // Branches have their own counter on UL.Fil, so the first branch gets -1 and
                    // the third gets -3, whatever the other collections hold.
                    fil.Num.Value = -1 * UL.Fil.Count;
                    // 100080 and 100081 distinguish the two values of ПрФилПред, branch and
                    // representative office.
                    if (xmlF.Документ.СвФилПред[i].ПрФилПред == ФайлДокументСвФилПредПрФилПред.Item1)
                    {
                        fil.IdVidObj.Value = 100080;
                    }
                    else
                    {
                        fil.IdVidObj.Value = 100081;
                    }

                    // Maps the branch change reason to a status and decides where the data goes.
                    // Item1 (status 3) writes name and address to the branch itself. Item2 (status
                    // 4) writes the name to the branch and the address to FilBef. Item3 (status 5)
                    // writes the old name and address to FilBef and the new address to AdrObj.
                    // Item4 (status 1) writes name and address to FilBef.
                    if (xmlF.Документ.СвФилПред[i].ПричВнесСв == ФайлДокументСвФилПредПричВнесСв.Item1)
                    {
                        fil.IdStatus.Value = 3;
                        if (xmlF.Документ.СвФилПред[i].НаимФилПред != null)
                        {
                            fil.NameP.Value = xmlF.Документ.СвФилПред[i].НаимФилПред;
                        }
                        if (xmlF.Документ.СвФилПред[i].Item != null)
                        {
                            // The foreign-address helper takes the whole AdrObj[0] record, while
                            // the Russian helper takes only its Adr field by reference.
                            fil.AdrObj.AppendTyped();
                          
                            // The address is either Russian (АдрРФТипР) or foreign. The else
                            // branch casts to АдрИнТип and throws if Item is any other type.
                            if (xmlF.Документ.СвФилПред[i].Item is Common_RO_R.АдрРФТипР)
                            {
                                Des_АдрРФТипР.Des((Common_RO_R.АдрРФТипР)xmlF.Документ.СвФилПред[i].Item, "Лист О: Адрес филиала ", ref fil.AdrObj[0].Adr, ref errMes);
                            }
                            else
                            {                         
                                Des_АдрМЖИн.Des((Common_RO_R.АдрИнТип)xmlF.Документ.СвФилПред[i].Item,
                                "Лист О: Адрес филиала ", fil.AdrObj[0], ref errMes);
                            }

                        }

                    }
                    else if (xmlF.Документ.СвФилПред[i].ПричВнесСв == ФайлДокументСвФилПредПричВнесСв.Item2)
                    {
                        fil.IdStatus.Value = 4;
                        fil.FilBef = new RecordFilBef();
                        if (xmlF.Документ.СвФилПред[i].НаимФилПред != null)
                        {
                            fil.NameP.Value = xmlF.Документ.СвФилПред[i].НаимФилПред;
                        }
                        if (xmlF.Документ.СвФилПред[i].Item != null)
                        {
                            if (fil.FilBef==null)
                            { fil.FilBef = new RecordFilBef(); }
                            if (xmlF.Документ.СвФилПред[i].Item is Common_RO_R.АдрРФТипР)
                            {
                                Des_АдрРФТипР.Des((Common_RO_R.АдрРФТипР)xmlF.Документ.СвФилПред[i].Item,
                                                                "Лист О: Адрес филиала ", ref fil.FilBef.Adr, ref errMes);
                            }
                            else
                            {
                                // For an old foreign address, the helper gets two separate FilBef
                                // fields by reference, the address text and the country code,
                                // instead of a whole address record.
                                Des_АдрМЖИн.Des((Common_RO_R.АдрИнТип)xmlF.Документ.СвФилПред[i].Item,
                                "Лист О: Адрес филиала ", ref fil.FilBef.InAdr.Value, ref fil.FilBef.IdOKSM.Value, ref errMes);
                            }
                        }
                    }
                    else if (xmlF.Документ.СвФилПред[i].ПричВнесСв == ФайлДокументСвФилПредПричВнесСв.Item3)
                    {
                        fil.IdStatus.Value = 5;
                        fil.FilBef = new RecordFilBef();
                        if (xmlF.Документ.СвФилПред[i].НаимФилПред != null)
                        {
                            fil.FilBef.NameP.Value = xmlF.Документ.СвФилПред[i].НаимФилПред;
                        }
                        if (xmlF.Документ.СвФилПред[i].Item != null)
                        {
                            if (fil.FilBef == null) 
                            { fil.FilBef = new RecordFilBef(); }
                            if (xmlF.Документ.СвФилПред[i].Item is Common_RO_R.АдрРФТипР)
                            {
                                Des_АдрРФТипР.Des((Common_RO_R.АдрРФТипР)xmlF.Документ.СвФилПред[i].Item,
                                                                "Лист О: Адрес филиала ", ref fil.FilBef.Adr, ref errMes);
                            }
                            else
                            {
                                Des_АдрМЖИн.Des((Common_RO_R.АдрИнТип)xmlF.Документ.СвФилПред[i].Item,
                                "Лист О: Адрес филиала ", ref fil.FilBef.InAdr.Value, ref fil.FilBef.IdOKSM.Value, ref errMes);
                            }
                        }
                        // The new address is read only in the Item3 case, from СвАдрФилПредВн. The
                        // other reasons never look at that element.
                        if (xmlF.Документ.СвФилПред[i].СвАдрФилПредВн != null)
                        {
                            if (xmlF.Документ.СвФилПред[i].СвАдрФилПредВн.Item != null)
                            {
                                fil.AdrObj.AppendTyped();
                                if (xmlF.Документ.СвФилПред[i].СвАдрФилПредВн.Item is Common_RO_R.АдрРФТипР)
                                {
                                    Des_АдрРФТипР.Des((Common_RO_R.АдрРФТипР)xmlF.Документ.СвФилПред[i].СвАдрФилПредВн.Item,
                                                                    "Лист О: Новый адрес филиала ", ref fil.AdrObj[0].Adr, ref errMes);
                                }
                                else
                                {
                                    Des_АдрМЖИн.Des((Common_RO_R.АдрИнТип)xmlF.Документ.СвФилПред[i].СвАдрФилПредВн.Item,
                                    "Лист О: Новый адрес филиала ", fil.AdrObj[0], ref errMes);
                                }
                            }
                        }
                    }
                    else if (xmlF.Документ.СвФилПред[i].ПричВнесСв == ФайлДокументСвФилПредПричВнесСв.Item4)
                    {
                        // A reason matching none of Item1 to Item4 skips every branch, so the
                        // branch record keeps only its number and kind, with no status, name or
                        // address.
                        fil.IdStatus.Value = 1;
                        fil.FilBef = new RecordFilBef();
                        if (xmlF.Документ.СвФилПред[i].НаимФилПред != null)
                        {
                            fil.FilBef.NameP.Value = xmlF.Документ.СвФилПред[i].НаимФилПред;
                        }
                        if (xmlF.Документ.СвФилПред[i].Item != null)
                        {
                            if (fil.FilBef == null) 
                                { fil.FilBef = new RecordFilBef(); }
                            if (xmlF.Документ.СвФилПред[i].Item is Common_RO_R.АдрРФТипР)
                            {
                                Des_АдрРФТипР.Des((Common_RO_R.АдрРФТипР)xmlF.Документ.СвФилПред[i].Item,
                                                                "Лист О: Адрес филиала ", ref fil.FilBef.Adr, ref errMes);
                            }
                            else
                            {
                                Des_АдрМЖИн.Des((Common_RO_R.АдрИнТип)xmlF.Документ.СвФилПред[i].Item,
                                "Лист О: Адрес филиала ", ref fil.FilBef.InAdr.Value, ref fil.FilBef.IdOKSM.Value, ref errMes);
                            }
                        }
                    }
                }
            }
            #endregion

            #region блок СвУстКап
            if (xmlF.Документ.СвУстКап != null)
            {
                // After the append, every write goes to Capital[0]. When СвУстКап is absent,
                // UL.Capital is left as it was.
                UL.Capital.AppendTyped();
                // Capital kinds Item1..Item3 map to 1..3. Every other value maps to 4.
                if (xmlF.Документ.СвУстКап.КодВидКап == Common_RO_R.СвУстКапТипКодВидКап.Item1)
                {
                    UL.Capital[0].IdVidKap.Value = 1;
                }
                else if (xmlF.Документ.СвУстКап.КодВидКап == Common_RO_R.СвУстКапТипКодВидКап.Item2)
                {
                    UL.Capital[0].IdVidKap.Value = 2;
                }
                else if (xmlF.Документ.СвУстКап.КодВидКап == Common_RO_R.СвУстКапТипКодВидКап.Item3)
                {
                    UL.Capital[0].IdVidKap.Value = 3;
                }
                else
                {
                    UL.Capital[0].IdVidKap.Value = 4;
                }
                // The capital size is converted to decimal for the record field.
                UL.Capital[0].Summa.Value = (decimal)xmlF.Документ.СвУстКап.Размер;
            }
            #endregion 

            #region блок Заявитель
            if (xmlF.Документ.Заявитель != null)
            {
                // Applicants from the file replace any applicants already on the record. They are
                // not merged.
                if(UL.GOtpr.Any())
                {
                    UL.GOtpr.Clear();
                }
                for (int i = 0; i < xmlF.Документ.Заявитель.Count(); i++)
                {
                    RecordGOtpr GOtpr = UL.GOtpr.AppendTyped();
                    // GOtpr was cleared above, so numbering starts again at -1 for each
                    // application. For example, the third applicant gets Num -3.
                    GOtpr.Num.Value = -1 * UL.GOtpr.Count;

                    // Maps applicant kinds 01..16 to internal sender kinds. The numbers do not
                    // follow the enum order. An unknown kind leaves IdVidOtpr unset and adds a
                    // message.
                    switch (xmlF.Документ.Заявитель[i].ВидЗаявит)
                    {
                        // For example, applicant kind Item03 becomes sender kind 22 and Item08
                        // becomes 24.
                        case ФайлДокументЗаявительВидЗаявит.Item01:
                            GOtpr.IdVidOtpr.Value = 2;
                            break;
                        case ФайлДокументЗаявительВидЗаявит.Item02:
                            GOtpr.IdVidOtpr.Value = 6;
                            break;
                        case ФайлДокументЗаявительВидЗаявит.Item03:
                            GOtpr.IdVidOtpr.Value = 22;
                            break;
                        case ФайлДокументЗаявительВидЗаявит.Item04:
                            GOtpr.IdVidOtpr.Value = 30;
                            break;
                        case ФайлДокументЗаявительВидЗаявит.Item05:
                            GOtpr.IdVidOtpr.Value = 31;
                            break;
                        case ФайлДокументЗаявительВидЗаявит.Item06:
                            GOtpr.IdVidOtpr.Value = 32;
                            break;
                        case ФайлДокументЗаявительВидЗаявит.Item07:
                            GOtpr.IdVidOtpr.Value = 34;
                            break;
                        case ФайлДокументЗаявительВидЗаявит.Item08:
                            GOtpr.IdVidOtpr.Value = 24;
                            break;
                        case ФайлДокументЗаявительВидЗаявит.Item09:
                            GOtpr.IdVidOtpr.Value = 38;
                            break;
                        case ФайлДокументЗаявительВидЗаявит.Item10:
                            GOtpr.IdVidOtpr.Value = 47;
                            break;
                        case ФайлДокументЗаявительВидЗаявит.Item11:
                            GOtpr.IdVidOtpr.Value = 33;
                            break;
                        case ФайлДокументЗаявительВидЗаявит.Item12:
                            GOtpr.IdVidOtpr.Value = 39;
                            break;
                        case ФайлДокументЗаявительВидЗаявит.Item13:
                            GOtpr.IdVidOtpr.Value = 40;
                            break;
                        case ФайлДокументЗаявительВидЗаявит.Item14:
                            GOtpr.IdVidOtpr.Value = 41;
                            break;
                        case ФайлДокументЗаявительВидЗаявит.Item15:
                            GOtpr.IdVidOtpr.Value = 42;
                            break;
                        case ФайлДокументЗаявительВидЗаявит.Item16:
                            GOtpr.IdVidOtpr.Value = 43;
                            break;
                        default:
                            errMes += "Лист Р: сбой в реквизите вид заявителя; ";
                            break;
                    }

                    if (xmlF.Документ.Заявитель[i].СвЮЛОтЗаяв != null)
                    {
                        // An applicant that is a legal entity is read directly into GOtpr, while
                        // the applicant's managing organisation goes into GOtpr.UprUL.
                        Des_СвЮЛНТип.Des(xmlF.Документ.Заявитель[i].СвЮЛОтЗаяв, ref GOtpr);
                    }
                    if (xmlF.Документ.Заявитель[i].СвУпрОрг != null)
                    {
                        Des_СвЮЛНТип.Des(xmlF.Документ.Заявитель[i].СвУпрОрг, ref GOtpr.UprUL);
                    }

                    if (xmlF.Документ.Заявитель[i].СведЗаяв != null)
                    {
                        if (GOtpr.FLObj[0] == null)
                        {
                            GOtpr.FLObj.AppendTyped();
                        }
                        // A missing INN is reported only when the sender kind is 32. For every
                        // other kind, the INN is left empty without a message.
                        if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ИННФЛ != null)
                        {
                            GOtpr.FLObj[0].FL.INN.Value = xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ИННФЛ;
                        }
                        else if (GOtpr.IdVidOtpr.Value == 32)
                        {
                            errMes += "Лист Р: Сведения о заявителе не указан ИНН нотариуса-заявителя; ";
                        }
                        if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ФИО != null)
                        {
                            Des_ФИО.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.ФИО, ref GOtpr.FLObj[0].FL);
                        }
                        else
                        {
                            errMes += "Лист Р: Сведения о заявителе отсутствуют ФИО ФЛ; ";
                        }
                        if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.СвРожд != null)
                        {
                            Des_СвРожд.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.СвРожд, "Лист Р: Сведения о заявителе ", ref GOtpr.FLObj[0].FL, ref errMes);
                        }
                        // This check runs the other way from the INN check: a missing identity
                        // document is reported for every sender kind except 32.
                        if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.УдЛичнФЛ != null)
                        {
                            Des_УдЛичн.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.УдЛичнФЛ, "Лист Р: Сведения о заявителе ", ref GOtpr.FLObj[0].FL, ref errMes);
                        }
                        else if (GOtpr.IdVidOtpr.Value != 32)
                        {
                            errMes += "Лист Р: Сведения о заявителе отсутствуют данные об удостоверении личности ФЛ; ";
                        }

                        // An address record is appended even when neither a Russian nor a foreign
                        // address is given, so AdrObj[0] always exists for the applicant.
                        GOtpr.FLObj[0].AdrObj.AppendTyped();
                        if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖРФ != null)
                        {
                            // Russian and foreign addresses both target AdrObj[0]. If both are
                            // given, the foreign helper runs second on the same record.
                            Des_АдрРФТипР.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖРФ, "Лист Р: Сведения о заявителе", ref GOtpr.FLObj[0].AdrObj[0].Adr, ref errMes);
                        }
                        if (xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖИн != null)
                        {
                            Des_АдрМЖИн.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвФЛЗаяв.АдрМЖИн, "Лист Р: Сведения о заявителе", GOtpr.FLObj[0].AdrObj[0], ref errMes);
                        }
                        if (xmlF.Документ.Заявитель[i].СведЗаяв.Контакт != null)
                        {
                            // Contact data is stored only when the Контакт element is present, in
                            // a new ContactObj entry filled by Des_Контакт.
                            GOtpr.FLObj[0].ContactObj.AppendTyped();
                            Des_Контакт.Des(xmlF.Документ.Заявитель[i].СведЗаяв.Контакт, ref GOtpr.FLObj[0].ContactObj[0].Contact);
                        }
                    }
                    // Only the first applicant's document-delivery method is carried onto the
                    // registration object. The same setting on later applicants is ignored.
                    if (i == 0)
                    {
                        Des_СпВыдДок.Des(xmlF.Документ.Заявитель[i].СпВыдДок, ref csrObj);
                    }

                    if (xmlF.Документ.Заявитель[i].Подпис != null)
                    {
                        // Signature records go to csrObj.Notary, not to UL, and exist only for
                        // applicants whose Подпис is set.
                        RecordNotary recN = csrObj.Notary.AppendTyped();
                        // The signature record reuses the applicant's Num, so the two can be
                        // matched after import.
                        recN.Num.Value = GOtpr.Num.Value;
                        // recN is passed without ref, so Des_Подпис fills that record in place and
                        // cannot replace it.
                        Des_Подпис.Des(xmlF.Документ.Заявитель[i].Подпис, recN);//Sgnt
                    }
                }
            }
            #endregion

            // The method returns true whenever no exception is thrown. Data problems are reported
            // only through errMes, so callers must inspect that string.
            return true;
        }

        /// <summary>
        /// Copies a managing organisation's foreign registration details into IUL. Every error
        /// message is prefixed with wereIs so the user can tell where it came from.
        /// </summary>
        public static void Des_РегИн(ФайлДокументСвУпрОргСвРегИн срн, string wereIs, ref RecordIUL IUL, ref string errMes)
        {
            // If the country code is not in the country dictionary, the method reports it and
            // returns. The registration date, number, authority and address are then left unset.
            if (срн.ОКСМ != null)
            {
                // When ОКСМ is null, the lookup is skipped entirely and the date, number,
                // authority and address below are still copied.
                RecordSpOKSM OKSM = CSRDict.SpOKSM.GetRecordByKey(срн.ОКСМ);
                if (OKSM != null)
                {
                    // int.Parse throws if the dictionary's country code is not numeric.
                    IUL.IdOKSM.Value = int.Parse(OKSM.Kod.Value);
                }
                else
                {
                    errMes += wereIs + "сбой в реквизите Код ОКСМ; ";
                    return;
                }
            }
            if (срн.ДатаРег != null)
            {
                // The registration date is assigned as text through AsString, as is done elsewhere
                // in this class.
                IUL.DtReg.AsString = срн.ДатаРег;
            }
            if (срн.РегНомер != null)
            {
                IUL.RegNum.Value = срн.РегНомер;
            }
            if (срн.НаимРегОрг != null)
            {
                IUL.RegOrg.Value = срн.НаимРегОрг;
            }
            if (срн.АдрСтр != null)
            {
                // АдрСтр is stored as a single text value in InAdr, with no split into address
                // parts.
                IUL.InAdr.Value = срн.АдрСтр;
            }
        }
    }
}
