/*
 * Deserializes an operator XML document into an existing CSRObjectGVxod, filling its first
 * operator record and the child records hung under it. Deserialize_M80001 parses the text as
 * ImportOperator.Файл and picks the legal-entity or individual branch by the runtime type of
 * Документ.Item. It then walks the mining-site, supply-point, miner and applicant lists, appending
 * one record per XML element. Person-level details are delegated to helpers such as Des_ФИО,
 * Des_FIASMiner and the nested Des_Kval. Failures surface only through the Boolean result and text
 * appended to errMes, and they share errMes with Des_FIASMiner.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using System;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    public static class Des_Operator
    {
        /// <summary>
        /// Returns true when every step finishes; on any exception it appends a space plus the
        /// exception message to errMes and returns false. Records appended before the exception
        /// stay in csrObj, because nothing here removes them.
        /// </summary>
        public static Boolean Deserialize_M80001(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            try
            {
                ImportOperator.Файл XML = new ImportOperator.Файл();
                // The text is decoded with code page 1251, so the input string must match what the
                // serializer expects for that encoding.
                XML = FrameworkCut.Serialization.Serializer.Deserialize<ImportOperator.Файл>(str, System.Text.Encoding.GetEncoding(1251));

                // A non-zero IdVidReg already set by the caller is kept; only an unset (zero)
                // value gets the default.
                if (csrObj.IdVidReg.Value == 0)
                {
                    csrObj.IdVidReg.Value = 841001;
                }

                CSRObjectOperator op;
                // Only the first operator is ever filled, and one is created when the list is
                // empty. Calling this twice on the same object therefore adds a second set of
                // ULObj, FL and MiningInf records to that same operator, since those lists are
                // appended to, not cleared.
                if (csrObj.OP.Count == 0)
                {
                    op = csrObj.OP.AppendTyped();
                }
                else
                {
                    op = csrObj.OP[0];
                }

                // Exactly one of the two branches runs. If Item is neither type, the operator gets
                // no IdVidOM, name or OGRN from this document, but the mining and applicant
                // sections below are still processed.
                if (XML.Документ.Item is ImportOperator.ФайлДокументСвЮЛ)
                {
                    RecordULObj UL = op.ULObj.AppendTyped();
                    op.IdVidOM.Value = 1;
                    UL.IdVidObj.Value = 80001;
                    UL.NameP.Value = ((ImportOperator.ФайлДокументСвЮЛ)XML.Документ.Item).НаимЮЛПолн;
                    UL.NameC.Value = ((ImportOperator.ФайлДокументСвЮЛ)XML.Документ.Item).НаимЮЛСокр;
                    UL.INN.Value = ((ImportOperator.ФайлДокументСвЮЛ)XML.Документ.Item).ИННЮЛ;
                    UL.OGRN.Value = ((ImportOperator.ФайлДокументСвЮЛ)XML.Документ.Item).ОГРН;
                    // For a legal entity the operator's display name and OGRN mirror the full name
                    // and OGRN just copied into the UL record.
                    op.NameFIO.Value = ((ImportOperator.ФайлДокументСвЮЛ)XML.Документ.Item).НаимЮЛПолн;
                    op.OGRN.Value = ((ImportOperator.ФайлДокументСвЮЛ)XML.Документ.Item).ОГРН;
                    UL.Email.Value = ((ImportOperator.ФайлДокументСвЮЛ)XML.Документ.Item).Email;
                    UL.Site.Value = ((ImportOperator.ФайлДокументСвЮЛ)XML.Документ.Item).Сайт;
                    UL.DomenName.Value = ((ImportOperator.ФайлДокументСвЮЛ)XML.Документ.Item).ДоменИмя;

                    if (((ImportOperator.ФайлДокументСвЮЛ)XML.Документ.Item).СведКвалиф != null)
                    {
                        // Each qualification entry produces its own FL record on the operator, and
                        // the records keep the XML order.
                        for (int i = 0; i < ((ImportOperator.ФайлДокументСвЮЛ)XML.Документ.Item).СведКвалиф.Count(); i++)
                        {
                            RecordQaFL QA = op.FL.AppendTyped();
                            // The six enum members map to the numbers 1 through 6 in order. Any
                            // other value leaves IdVidDolgn at whatever AppendTyped initialised it
                            // to.
                            switch (((ImportOperator.ФайлДокументСвЮЛ)XML.Документ.Item).СведКвалиф[i].Должность)
                            {
                                case ImportOperator.ФайлДокументСвЮЛСведКвалифДолжность.Item1:
                                    QA.IdVidDolgn.Value = 1;
                                    break;
                                case ImportOperator.ФайлДокументСвЮЛСведКвалифДолжность.Item2:
                                    QA.IdVidDolgn.Value = 2;
                                    break;
                                case ImportOperator.ФайлДокументСвЮЛСведКвалифДолжность.Item3:
                                    QA.IdVidDolgn.Value = 3;
                                    break;
                                case ImportOperator.ФайлДокументСвЮЛСведКвалифДолжность.Item4:
                                    QA.IdVidDolgn.Value = 4;
                                    break;
                                case ImportOperator.ФайлДокументСвЮЛСведКвалифДолжность.Item5:
                                    QA.IdVidDolgn.Value = 5;
                                    break;
                                case ImportOperator.ФайлДокументСвЮЛСведКвалифДолжность.Item6:
                                    QA.IdVidDolgn.Value = 6;
                                    break;
                            }
                            Des_Kval.Des(((ImportOperator.ФайлДокументСвЮЛ)XML.Документ.Item).СведКвалиф[i].СвФЛ, ref QA);
                        }
                    }
                }
                else if (XML.Документ.Item is ImportOperator.ФайлДокументСвИП)
                {
                    RecordIPObj IP = op.IPObj.AppendTyped();
                    op.IdVidOM.Value = 2;
                    IP.IdVidObj.Value = 80001;
                    IP.INN.Value = ((ImportOperator.ФайлДокументСвИП)XML.Документ.Item).ИННФЛ;
                    IP.OGRNIP.Value = ((ImportOperator.ФайлДокументСвИП)XML.Документ.Item).ОГРНИП;
                    IP.Email.Value = ((ImportOperator.ФайлДокументСвИП)XML.Документ.Item).Email;
                    IP.Site.Value = ((ImportOperator.ФайлДокументСвИП)XML.Документ.Item).Сайт;
                    IP.DomenName.Value = ((ImportOperator.ФайлДокументСвИП)XML.Документ.Item).ДоменИмя;

                    // The name has to be filled before the next line, which builds NameFIO from
                    // the FamFL, NameFL and OtchFL values that Des_ФИО sets.
                    Des_ФИО.Des(((ImportOperator.ФайлДокументСвИП)XML.Документ.Item).ФИО, ref IP);

                    // Trim strips only leading and trailing spaces. With an empty patronymic,
                    // "Fam" + " " + "Name" + " " + "" becomes "Fam Name", while an empty middle
                    // part still leaves two spaces inside.
                    op.NameFIO.Value = (IP.FamFL.Value + " " + IP.NameFL.Value + " " + IP.OtchFL.Value).Trim();
                    op.OGRN.Value = IP.OGRNIP.Value;
                }

                if (XML.Документ.СведМайнинг != null)
                {
                    for (int i = 0; i < XML.Документ.СведМайнинг.Count(); i++)
                    {
                        RecordMiningInfrOM MI = op.MiningInf.AppendTyped();
                        // The count is read after the append, so numbers are negative and
                        // decreasing. On an operator with no mining records, the first gets -1 and
                        // the second -2; with two already present, the next new one gets -3.
                        MI.Num.Value = -op.MiningInf.Count;
                        MI.IdVidObj.Value = 80003;

                        if (XML.Документ.СведМайнинг[i].Адрес != null)
                        {
                            RecordAdrMining AM = MI.AdrObj.AppendTyped();
                            // Any error text from the address helper is added to the same errMes
                            // the caller receives, even when the method itself returns true.
                            Des_FIASMiner.Des(XML.Документ.СведМайнинг[i].Адрес, ref AM, ref errMes);
                        }

                        // The Specified flags mark whether the optional numeric elements were
                        // present in the XML. Without this check, an absent value would be copied
                        // as the type's default instead of leaving Power untouched.
                        if (XML.Документ.СведМайнинг[i].МаксМощнSpecified)
                            MI.Power.Value = XML.Документ.СведМайнинг[i].МаксМощн;
                        if (XML.Документ.СведМайнинг[i].МощнСобствГенSpecified)
                            MI.PowerOwn.Value = XML.Документ.СведМайнинг[i].МощнСобствГен;

                        if (XML.Документ.СведМайнинг[i].ТочкаПостав != null)
                        {
                            for (int j = 0; j < XML.Документ.СведМайнинг[i].ТочкаПостав.Count(); j++)
                            {
                                RecordPointAttach PA = MI.PointAttach.AppendTyped();
                                PA.NamePoint.Value = XML.Документ.СведМайнинг[i].ТочкаПостав[j].НаимТочк;
                                // Unlike the site-level values, the point's power is copied with
                                // no Specified check.
                                PA.Power.Value = XML.Документ.СведМайнинг[i].ТочкаПостав[j].МаксМощн;
                                // The network organisation is optional, and when it is absent both
                                // of its fields stay unset.
                                if (XML.Документ.СведМайнинг[i].ТочкаПостав[j].СетевОрг != null)
                                {
                                    PA.NetWorkOrgName.Value = XML.Документ.СведМайнинг[i].ТочкаПостав[j].СетевОрг.НаимЮЛПолн;
                                    PA.NetWorkOrgOGRN.Value = XML.Документ.СведМайнинг[i].ТочкаПостав[j].СетевОрг.ОГРН;
                                }
                            }
                        }

                        if (XML.Документ.СведМайнинг[i].СведМайнер != null)
                        {
                            for (int j = 0; j < XML.Документ.СведМайнинг[i].СведМайнер.Count(); j++)
                            {
                                RecordMiner MR = MI.MinerInfr.AppendTyped();
                                MR.IdVidObj.Value = 80004;
                                MR.Power.Value = XML.Документ.СведМайнинг[i].СведМайнер[j].МаксМощность;
                                if (XML.Документ.СведМайнинг[i].СведМайнер[j].СведЛицо != null)
                                {
                                    // A miner's person may be a legal entity or an individual. Any
                                    // other Item type leaves the miner with only its IdVidObj and
                                    // Power set.
                                    if (XML.Документ.СведМайнинг[i].СведМайнер[j].СведЛицо.Item is ImportOperator.ФайлДокументСведМайнингСведМайнерСведЛицоСвЛицоЮЛ)
                                    {
                                        RecordULObj UL = MR.ULObj.AppendTyped();
                                        UL.NameP.Value = ((ImportOperator.ФайлДокументСведМайнингСведМайнерСведЛицоСвЛицоЮЛ)XML.Документ.СведМайнинг[i].СведМайнер[j].СведЛицо.Item).НаимЮЛПолн;
                                        UL.NameC.Value = ((ImportOperator.ФайлДокументСведМайнингСведМайнерСведЛицоСвЛицоЮЛ)XML.Документ.СведМайнинг[i].СведМайнер[j].СведЛицо.Item).НаимЮЛСокр;
                                        UL.INN.Value = ((ImportOperator.ФайлДокументСведМайнингСведМайнерСведЛицоСвЛицоЮЛ)XML.Документ.СведМайнинг[i].СведМайнер[j].СведЛицо.Item).ИННЮЛ;
                                        UL.OGRN.Value = ((ImportOperator.ФайлДокументСведМайнингСведМайнерСведЛицоСвЛицоЮЛ)XML.Документ.СведМайнинг[i].СведМайнер[j].СведЛицо.Item).ОГРН;
                                    }
                                    else if (XML.Документ.СведМайнинг[i].СведМайнер[j].СведЛицо.Item is ImportOperator.ФайлДокументСведМайнингСведМайнерСведЛицоСвЛицоИП)
                                    {
                                        RecordIPObj IP = MR.IPObj.AppendTyped();
                                        IP.INN.Value = ((ImportOperator.ФайлДокументСведМайнингСведМайнерСведЛицоСвЛицоИП)XML.Документ.СведМайнинг[i].СведМайнер[j].СведЛицо.Item).ИННФЛ;
                                        IP.OGRNIP.Value = ((ImportOperator.ФайлДокументСведМайнингСведМайнерСведЛицоСвЛицоИП)XML.Документ.СведМайнинг[i].СведМайнер[j].СведЛицо.Item).ОГРНИП;
                                        Des_ФИО.Des(((ImportOperator.ФайлДокументСведМайнингСведМайнерСведЛицоСвЛицоИП)XML.Документ.СведМайнинг[i].СведМайнер[j].СведЛицо.Item).ФИО, ref IP);
                                    }
                                }
                            }
                        }
                    }
                }

                // Applicants replace rather than add: existing GOtpr records have their linked
                // data cleared first, then the list is emptied. Only after that are new records
                // appended. A document with no applicant list leaves the existing records alone.
                if (XML.Документ.Заявитель != null)
                {
                    if (op.GOtpr.Any())
                    {
                        foreach (RecordGOtprOM GO in op.GOtpr)
                            GO.ClearLinked();
                        op.GOtpr.Clear();
                    }
                    if (XML.Документ.Заявитель != null)
                    {
                        for (int i = 0; i < XML.Документ.Заявитель.Count(); i++)
                        {
                            RecordGOtprOM GO = op.GOtpr.AppendTyped();
                            // Because the list was just cleared, numbering restarts at -1 for the
                            // first applicant, then -2, and so on.
                            GO.Num.Value = -op.GOtpr.Count;
                            GO.IdVidObj.Value = 80303;
                            GO.EMail.Value = XML.Документ.Заявитель[i].Email;
                            GO.Phone.Value = XML.Документ.Заявитель[i].Тлф;
                            // The two checks are independent, so an applicant carrying both СвЮЛ
                            // and СвЗаяв gets both a UL record and an IP record.
                            if (XML.Документ.Заявитель[i].СвЮЛ != null)
                            {
                                RecordULObj UL = GO.ULObj.AppendTyped();
                                UL.NameP.Value = XML.Документ.Заявитель[i].СвЮЛ.НаимЮЛПолн;
                                UL.INN.Value = XML.Документ.Заявитель[i].СвЮЛ.ИННЮЛ;
                                UL.OGRN.Value = XML.Документ.Заявитель[i].СвЮЛ.ОГРН;
                            }
                            if (XML.Документ.Заявитель[i].СвЗаяв != null)
                            {
                                RecordIPObj IP = GO.IPObj.AppendTyped();
                                IP.INN.Value = XML.Документ.Заявитель[i].СвЗаяв.ИННФЛ;
                                IP.OGRNIP.Value = XML.Документ.Заявитель[i].СвЗаяв.ОГРНИП;
                                Des_ФИО.Des(XML.Документ.Заявитель[i].СвЗаяв.ФИО, ref IP);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                errMes += " " + e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies one qualification person's data into an FL record. Each part is applied only when
        /// present, so missing elements leave the record's existing values unchanged.
        /// </summary>
        public static class Des_Kval
        {
            public static void Des(ImportOperator.СвФЛКвалифТип ква, ref RecordQaFL qa)
            {
                if (ква.ИННФЛ != null) qa.INNFL.Value = ква.ИННФЛ;
                if (ква.ПолSpecified)
                    qa.IdSex.Value = ((int)ква.Пол == 0) ? 1 : 2;
                if (ква.ФИО != null)
                {
                    Des_ФИО.Des(ква.ФИО, ref qa);
                }
                // Birth, citizenship and identity-document details each go through their own
                // helper, which writes into the same qa record.
                if (ква.СвРожд != null) Des_СвРожд.Des(ква.СвРожд, ref qa);
                if (ква.СвГражд != null) Des_ГражданТип.Des(ква.СвГражд, ref qa);
                if (ква.УдЛичнФЛ != null)
                {
                    Des_УдЛичн.Des(ква.УдЛичнФЛ, ref qa);
                }
            }
        }
    }
}
