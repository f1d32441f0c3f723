/*
 * Deserializes one XML document of the Export13014_502 schema, read with code page 1251, and
 * copies its content into the CSRObjectGVxod passed by reference, mostly under that object's first
 * UL record. The single method walks the parsed tree in a fixed order: IdVidReg, the UL record
 * itself, the changed UL attributes, names and addresses, the Uchr and UchrRF lists, Dolgn, OKVED,
 * Fil, free texts, СвКонвЗайм and finally the Заявитель list. Most sections append new child
 * records, but UL, NameUL, AdrMN and Adr reuse their first existing entry, and GOtpr is emptied
 * before it is refilled. Problems the method detects in the data are appended to errMes as text
 * and do not stop the run. Only an exception makes it return false, and everything already written
 * to csrObj stays in place.
 */
#pragma warning disable 1591

using System;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    
    
    /// <summary>
    /// Has no fields, so the method keeps no state between calls; everything it produces goes into
    /// the caller's csrObj and errMes.
    /// </summary>
    public static class Des_13014_502
    {
        /// <summary>
        /// Returns true whenever the whole mapping finished without an exception, even if errMes
        /// gained messages on the way, so callers must inspect errMes to learn about data problems.
        /// errMes is only appended to and never reset, so text from earlier calls stays in front.
        /// csrObj is changed in place as each section runs, and those changes are not undone when a
        /// later step throws and the method returns false.
        /// </summary>
        public static Boolean Deserialize_13014_502(string str, ref CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            // The try covers the whole body, so any exception, whether from parsing, from a
            // helper, from a dictionary lookup or from a cast, lands in the single catch at the
            // end.
            try
            {
                Export13014_502.Файл xmlF = new Export13014_502.Файл();

                // The encoding argument sets code page 1251 for the conversion between the string
                // and the XML reader. Every later step dereferences xmlF.Документ.СвЮЛ without a
                // null test, so a result whose Документ or СвЮЛ is null raises
                // NullReferenceException at the first access and ends in the catch.
                xmlF =
                    FrameworkCut.Serialization.Serializer.Deserialize<Export13014_502.Файл>(str,
                        System.Text.Encoding.GetEncoding(1251));


                // Sets 121011 only when no code is present yet; the ПрПредЗаяв switch below may
                // overwrite it. A nonzero value already on csrObj survives when ПрПредЗаяв is
                // absent or its ВидПрич matches none of the four cases.
                if (csrObj.IdVidReg.Value == 0)
                {
                    csrObj.IdVidReg.Value = 121011;
                }

                CsrObjects.CSRObjectUL ulRecord;
                // ulRecord is the target of nearly every section below. With no UL yet, one is
                // appended and filled from СвЮЛ.СвЮЛ by Des, which takes no errMes; otherwise the
                // first entry is reused and handed to Check together with errMes, and any further
                // UL entries are left alone.
                if (csrObj.UL.Count == 0)
                {
                    ulRecord = csrObj.UL.AppendTyped();
                    Common_11.Des_СвЮЛТип.Des(xmlF.Документ.СвЮЛ.СвЮЛ, ref ulRecord);
                }
                else
                {
                    ulRecord = csrObj.UL[0];
                    Common_11.Des_СвЮЛТип.Check(xmlF.Документ.СвЮЛ.СвЮЛ, ref ulRecord, ref errMes);
                }

                // Maps the four ВидПрич values to four IdVidReg codes; a value outside these cases
                // leaves IdVidReg as set above. A missing ПрПредЗаяв is reported through errMes,
                // and the two ПрПредЗаяв blocks that follow test it for null again, so they are
                // skipped too.
                if (xmlF.Документ.СвЮЛ.ПрПредЗаяв != null)
                {
                    switch (xmlF.Документ.СвЮЛ.ПрПредЗаяв.ВидПрич)
                    {
                        case Export13014_502.ФайлДокументСвЮЛПрПредЗаявВидПрич.Item1:
                            csrObj.IdVidReg.Value = 121011;
                            break;
                        case Export13014_502.ФайлДокументСвЮЛПрПредЗаявВидПрич.Item2:
                            csrObj.IdVidReg.Value = 122011;
                            break;
                        case Export13014_502.ФайлДокументСвЮЛПрПредЗаявВидПрич.Item3:
                            csrObj.IdVidReg.Value = 121071;
                            break;
                        case Export13014_502.ФайлДокументСвЮЛПрПредЗаявВидПрич.Item4:
                            csrObj.IdVidReg.Value = 122040;
                            break;
                    }
                }
                else errMes += "Отсутствует Причина представления заявления; ";

                

                // VidCharter is written only when the optional ВидИзмУчДок was present in the XML,
                // as shown by its Specified flag, and only for the first two enum values; any
                // other value leaves VidCharter unchanged.
                if (xmlF.Документ.СвЮЛ.ПрПредЗаяв != null && xmlF.Документ.СвЮЛ.ПрПредЗаяв.ВидИзмУчДокSpecified)
                {
                    if (xmlF.Документ.СвЮЛ.ПрПредЗаяв.ВидИзмУчДок == Export13014_502.ФайлДокументСвЮЛПрПредЗаявВидИзмУчДок.Item1)
                    {
                        csrObj.VidCharter.Value = 1;
                    }
                    else if (xmlF.Документ.СвЮЛ.ПрПредЗаяв.ВидИзмУчДок == Export13014_502.ФайлДокументСвЮЛПрПредЗаявВидИзмУчДок.Item2)
                    {
                        csrObj.VidCharter.Value = 2;
                    }
                }

                if (xmlF.Документ.СвЮЛ.ПрПредЗаяв != null && xmlF.Документ.СвЮЛ.ПрПредЗаяв.НомТипУстав != null)
                {
                    // TryParse leaves NomTypUstav at 0 for text that is not an integer, so bad
                    // text and out-of-range numbers reach the same error branch. Examples: "5"
                    // gives a new Charter record with CharterNum 5; "36" is still accepted; "37",
                    // "0" and "x5" each add the message with the raw text and append no Charter
                    // record.
                    int NomTypUstav = 0;
                    int.TryParse(xmlF.Документ.СвЮЛ.ПрПредЗаяв.НомТипУстав, out NomTypUstav);
                    if (NomTypUstav > 0 && NomTypUstav <= 36)
                    {
                        // The value is written into the record just appended.
                        var charterRecord = ulRecord.Charter.AppendTyped();
                        charterRecord.CharterNum.Value = NomTypUstav;
                    }
                    else
                    {
                        errMes += " Значение реквизита Номер типового устава некорректно: " +
                                  xmlF.Документ.СвЮЛ.ПрПредЗаяв.НомТипУстав + "; ";
                    }
                }

                // A CharterDolgnType record is appended whenever ИзмПолБезДов is present, even
                // when neither ВидИзм branch matches and nothing else is set. ВидИзм Item1 gives
                // IdStatus 1 and Item2 gives 3; this 1/3 pairing for the first two enum values
                // recurs in most status mappings of this method.
                if (xmlF.Документ.СвЮЛ.ИзмПолБезДов != null)
                {
                    var dolgnTypeRecord = ulRecord.CharterDolgnType.AppendTyped();
                    if (xmlF.Документ.СвЮЛ.ИзмПолБезДов.ВидИзм == Export13014_502.ФайлДокументСвЮЛИзмПолБезДовВидИзм.Item1)
                    {
                        dolgnTypeRecord.IdStatus.Value = 1;
                    }
                    else if (xmlF.Документ.СвЮЛ.ИзмПолБезДов.ВидИзм ==
                             Export13014_502.ФайлДокументСвЮЛИзмПолБезДовВидИзм.Item2)
                    {
                        dolgnTypeRecord.IdStatus.Value = 3;
                    }

                    // DolgnType is filled only if ВидДейстЛиц was present in the XML; its first
                    // two enum values give 1 and 2, and any other value leaves DolgnType unset.
                    if (xmlF.Документ.СвЮЛ.ИзмПолБезДов.ВидДейстЛицSpecified)
                    {
                        if (xmlF.Документ.СвЮЛ.ИзмПолБезДов.ВидДейстЛиц ==
                            Export13014_502.ФайлДокументСвЮЛИзмПолБезДовВидДейстЛиц.Item1)
                        {
                            dolgnTypeRecord.DolgnType.Value = 1;
                        }
                        else if (xmlF.Документ.СвЮЛ.ИзмПолБезДов.ВидДейстЛиц ==
                                 Export13014_502.ФайлДокументСвЮЛИзмПолБезДовВидДейстЛиц.Item2)
                        {
                            dolgnTypeRecord.DolgnType.Value = 2;
                        }
                    }
                }

                // Each СвУстКап produces one new Capital record. КодВидИзм Item1 through Item4 map
                // to Idvidizm 2 through 5, that is the enum position plus one; an unmatched value
                // leaves Idvidizm unset while the record stays appended.
                if (xmlF.Документ.СвЮЛ.СвУстКап != null)
                {
                    var capitalRecord = ulRecord.Capital.AppendTyped();
                    if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидИзм == Export13014_502.ФайлДокументСвЮЛСвУстКапКодВидИзм.Item1)
                    {
                        capitalRecord.Idvidizm.Value = 2;
                    }
                    else if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидИзм ==
                             Export13014_502.ФайлДокументСвЮЛСвУстКапКодВидИзм.Item2)
                    {
                        capitalRecord.Idvidizm.Value = 3;
                    }
                    else if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидИзм ==
                             Export13014_502.ФайлДокументСвЮЛСвУстКапКодВидИзм.Item3)
                    {
                        capitalRecord.Idvidizm.Value = 4;
                    }
                    else if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидИзм ==
                             Export13014_502.ФайлДокументСвЮЛСвУстКапКодВидИзм.Item4)
                    {
                        capitalRecord.Idvidizm.Value = 5;
                    }

                    // DesCapitalOrDolya receives the ruble and kopeck fields and writes Summa,
                    // SummaChisl and SummaZnam straight into the new Capital record through out
                    // arguments. A positive return value is reported together with both raw inputs
                    // and the code; zero or a negative value adds no message.
                    int Err = DesSmth.DesCapitalOrDolya(xmlF.Документ.СвЮЛ.СвУстКап.РазмерРуб,
                        xmlF.Документ.СвЮЛ.СвУстКап.РазмерКоп, out capitalRecord.Summa.Value,
                        out capitalRecord.SummaChisl.Value, out capitalRecord.SummaZnam.Value);
                    if (Err > 0)
                        errMes += "Значения " + xmlF.Документ.СвЮЛ.СвУстКап.РазмерРуб + " и " +
                                  xmlF.Документ.СвЮЛ.СвУстКап.РазмерКоп + " не удалось корректно разобрать. Код: " +
                                  Err.ToString();
                }

                // ДержРстрАО adds one RDA record with IdVidObj 202. Its RULObj list is appended
                // once and then read at index 0, which is the entry just appended as long as the
                // fresh RDA record starts with an empty list. ОГРН and ИННЮЛ are copied without a
                // null test.
                if (xmlF.Документ.СвЮЛ.ДержРстрАО != null)
                {
                    var rdaRecord = ulRecord.RDA.AppendTyped();
                    rdaRecord.IdVidObj.Value = 202;
                    rdaRecord.RULObj.AppendTyped();
                    rdaRecord.RULObj[0].RUL.OGRN.Value = xmlF.Документ.СвЮЛ.ДержРстрАО.ОГРН;
                    rdaRecord.RULObj[0].RUL.INN.Value = xmlF.Документ.СвЮЛ.ДержРстрАО.ИННЮЛ;
                    // ClosedSved is appended only when ДосСв was present; its status follows the
                    // Item1→1, Item2→3 pairing, and the entry is again reached through index 0 of
                    // the fresh RDA record.
                    if (xmlF.Документ.СвЮЛ.ДержРстрАО.ДосСвSpecified)
                    {
                        rdaRecord.ClosedSved.AppendTyped();
                        if (xmlF.Документ.СвЮЛ.ДержРстрАО.ДосСв == Export13014_502.ФайлДокументСвЮЛДержРстрАОДосСв.Item1)
                        {
                            rdaRecord.ClosedSved[0].IdStatus.Value = 1;
                        }
                        else if (xmlF.Документ.СвЮЛ.ДержРстрАО.ДосСв ==
                                 Export13014_502.ФайлДокументСвЮЛДержРстрАОДосСв.Item2)
                        {
                            rdaRecord.ClosedSved[0].IdStatus.Value = 3;
                        }
                    }
                }

                // Declared outside the ИзмМНЮЛ block because the СвАдрМНЮЛ section further down
                // fills the same entry; while it stays null, that section knows no AdrMN entry has
                // been picked yet.
                CsrObjects.RecordULAdrMN AdrMNRecord = null;
                if (xmlF.Документ.СвЮЛ.ИзмМНЮЛ != null)
                {
                    // Reuses the first AdrMN entry when the UL already has one, so the existing
                    // entry is updated instead of a second one being added.
                    if (ulRecord.AdrMN.Count == 0)
                    {
                        AdrMNRecord = ulRecord.AdrMN.AppendTyped();
                    }
                    else
                    {
                        AdrMNRecord = ulRecord.AdrMN[0];
                    }

                    // The PrzMNCh written here is not final: if СвАдрМНЮЛ.МНЮЛ is present, that
                    // later section assigns 1 or 2 to the same field regardless of the value set
                    // here.
                    if (xmlF.Документ.СвЮЛ.ИзмМНЮЛ.ВидРешИзмМН == Export13014_502.ФайлДокументСвЮЛИзмМНЮЛВидРешИзмМН.Item1)
                    {
                        AdrMNRecord.PrzMNCh.Value = 1;
                    }
                    else if (xmlF.Документ.СвЮЛ.ИзмМНЮЛ.ВидРешИзмМН ==
                             Export13014_502.ФайлДокументСвЮЛИзмМНЮЛВидРешИзмМН.Item2)
                    {
                        AdrMNRecord.PrzMNCh.Value = 3;
                    }
                }

                // Each of the two optional flags in СвКорпДог adds its own CharterCorp record,
                // told apart by IdType 1 or 2; with both flags present the UL gains two records,
                // with neither it gains none.
                if (xmlF.Документ.СвЮЛ.СвКорпДог != null)
                {
                    if (xmlF.Документ.СвЮЛ.СвКорпДог.ПрПравУчХОSpecified)
                    {
                        CsrObjects.RecordCharterCorp CharterCorpRecord = ulRecord.CharterCorp.AppendTyped();
                        CharterCorpRecord.IdType.Value = 1;
                        if (xmlF.Документ.СвЮЛ.СвКорпДог.ПрПравУчХО ==
                            Export13014_502.ФайлДокументСвЮЛСвКорпДогПрПравУчХО.Item1)
                            CharterCorpRecord.IdStatus.Value = 1;
                        else if (xmlF.Документ.СвЮЛ.СвКорпДог.ПрПравУчХО ==
                                 Export13014_502.ФайлДокументСвЮЛСвКорпДогПрПравУчХО.Item2)
                            CharterCorpRecord.IdStatus.Value = 3;
                    }

                    // Same shape as the flag above with IdType 2. A flag value other than Item1 or
                    // Item2 still leaves the record appended, carrying only IdType.
                    if (xmlF.Документ.СвЮЛ.СвКорпДог.ПрОгрОтчДолSpecified)
                    {
                        CsrObjects.RecordCharterCorp CharterCorpRecord = ulRecord.CharterCorp.AppendTyped();
                        CharterCorpRecord.IdType.Value = 2;
                        if (xmlF.Документ.СвЮЛ.СвКорпДог.ПрОгрОтчДол ==
                            Export13014_502.ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол.Item1)
                            CharterCorpRecord.IdStatus.Value = 1;
                        else if (xmlF.Документ.СвЮЛ.СвКорпДог.ПрОгрОтчДол ==
                                 Export13014_502.ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол.Item2)
                            CharterCorpRecord.IdStatus.Value = 3;
                    }
                }

                // One ContactObj with IdVidObj 703 and Num 1 is appended for АдрЭлПочт. ВидДейств
                // Item2 maps to IdStatus 2 here, not to 3 as in the ДосСв mappings, and an
                // unmatched value leaves IdStatus unset.
                if (xmlF.Документ.СвЮЛ.АдрЭлПочт != null)
                {
                    CsrObjects.RecordContactObj ContactObjRecord = ulRecord.ContactObj.AppendTyped();
                    if (xmlF.Документ.СвЮЛ.АдрЭлПочт.ВидДейств == Export13014_502.ФайлДокументСвЮЛАдрЭлПочтВидДейств.Item1)
                        ContactObjRecord.IdStatus.Value = 1;
                    else if (xmlF.Документ.СвЮЛ.АдрЭлПочт.ВидДейств ==
                             Export13014_502.ФайлДокументСвЮЛАдрЭлПочтВидДейств.Item2)
                        ContactObjRecord.IdStatus.Value = 2;
                    // An Email equal to the empty string is skipped, leaving the contact's EMail
                    // unset.
                    if (xmlF.Документ.СвЮЛ.АдрЭлПочт.Email != "")
                        ContactObjRecord.Contact.EMail.Value = xmlF.Документ.СвЮЛ.АдрЭлПочт.Email;
                    ContactObjRecord.IdVidObj.Value = 703;
                    ContactObjRecord.Num.Value = 1;
                }

                // Up to two UL-level ClosedSved records are produced, one per flag: IdVidObj 1001
                // for ДосСв and 100999 for ДосСвПрав. Both are appended, so ClosedSved entries
                // already on the UL are kept alongside them.
                if (xmlF.Документ.СвЮЛ.ДосСвSpecified)
                {
                    CsrObjects.RecordClosedSved ClosedSvedRecord = ulRecord.ClosedSved.AppendTyped();
                    ClosedSvedRecord.IdVidObj.Value = 1001;
                    if (xmlF.Документ.СвЮЛ.ДосСв == Export13014_502.ФайлДокументСвЮЛДосСв.Item1)
                    {
                        ClosedSvedRecord.IdStatus.Value = 1;
                    }
                    else if (xmlF.Документ.СвЮЛ.ДосСв == Export13014_502.ФайлДокументСвЮЛДосСв.Item2)
                    {
                        ClosedSvedRecord.IdStatus.Value = 3;
                    }
                }

                if (xmlF.Документ.СвЮЛ.ДосСвПравSpecified)
                {
                    CsrObjects.RecordClosedSved ClosedSvedRecord = ulRecord.ClosedSved.AppendTyped();
                    ClosedSvedRecord.IdVidObj.Value = 100999;
                    if (xmlF.Документ.СвЮЛ.ДосСвПрав == Export13014_502.ФайлДокументСвЮЛДосСвПрав.Item1)
                    {
                        ClosedSvedRecord.IdStatus.Value = 1;
                    }
                    else if (xmlF.Документ.СвЮЛ.ДосСвПрав == Export13014_502.ФайлДокументСвЮЛДосСвПрав.Item2)
                    {
                        ClosedSvedRecord.IdStatus.Value = 3;
                    }
                }

                // НаимЮЛПолнР updates NameUL, while the short and the НалНаимИн names each append
                // a separate NameCE record, distinguished by IdType 2, 3 or 4, and the НаимИнВн
                // and НаимИнИскл lists append NameI records.
                if (xmlF.Документ.СвЮЛ.СвНаимЮЛ != null)
                {
                    if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус != null)
                    {
                        if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.НаимЮЛПолнР != null)
                        {
                            // When the UL already has a NameUL, its first entry is overwritten
                            // instead of a new one being added; both branches copy the same two
                            // fields. OKOPF12 is set through its string form and only when ОКОПФ
                            // is given, so an existing code stays when the XML omits it.
                            if (ulRecord.NameUL.Count == 0)
                            {
                                CsrObjects.RecordNameUL NameULRecord = ulRecord.NameUL.AppendTyped();
                                NameULRecord.NameP.Value = xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.НаимЮЛПолнР;
                                if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.ОКОПФ != null)
                                {
                                    NameULRecord.OKOPF12.AsString = xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.ОКОПФ;
                                }
                            }
                            else
                            {
                                var NameULRecord = ulRecord.NameUL[0];
                                NameULRecord.NameP.Value = xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.НаимЮЛПолнР;
                                if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.ОКОПФ != null)
                                {
                                    NameULRecord.OKOPF12.AsString = xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.ОКОПФ;
                                }
                            }
                        }

                        // A NameCE with IdType 2 is created if either НаимЮЛСокр or the ВидДейств
                        // flag is present, so a record can carry only a status and no Name. The
                        // two status checks are separate ifs, not else-if; one value cannot equal
                        // both items, so at most one assignment happens.
                        if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.НаимЮЛСокр != null ||
                            xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.ВидДействSpecified)
                        {
                            CsrObjects.RecordNameCE NameCERecord = ulRecord.NameCE.AppendTyped();
                            NameCERecord.IdType.Value = 2;
                            if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.НаимЮЛСокр != null)
                                NameCERecord.Name.Value = xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.НаимЮЛСокр;
                            if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.ВидДействSpecified)
                            {
                                if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.ВидДейств ==
                                    Export13014_502.ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРусВидДейств.Item1)
                                    NameCERecord.IdStatus.Value = 1;
                                if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.ВидДейств ==
                                    Export13014_502.ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРусВидДейств.Item2)
                                    NameCERecord.IdStatus.Value = 3;
                            }
                        }
                    }

                    // НалНаимИн yields up to two NameCE records, IdType 3 for НаимЮЛАнПолн and
                    // IdType 4 for НаимЮЛАнСокр, each created under the same either-field-present
                    // rule as above, followed by NameI records for the two code lists.
                    if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн != null)
                    {
                        if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимЮЛАнПолн != null ||
                            xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.ВидДействПолнSpecified)
                        {
                            CsrObjects.RecordNameCE NameCERecord = ulRecord.NameCE.AppendTyped();
                            NameCERecord.IdType.Value = 3;
                            if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимЮЛАнПолн != null)
                                NameCERecord.Name.Value = xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимЮЛАнПолн;
                            if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.ВидДействПолнSpecified)
                            {
                                if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.ВидДействПолн ==
                                    Export13014_502.ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействПолн.Item1)
                                    NameCERecord.IdStatus.Value = 1;
                                if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.ВидДействПолн ==
                                    Export13014_502.ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействПолн.Item2)
                                    NameCERecord.IdStatus.Value = 3;
                            }
                        }

                        if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимЮЛАнСокр != null ||
                            xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.ВидДействСокрSpecified)
                        {
                            CsrObjects.RecordNameCE NameCERecord = ulRecord.NameCE.AppendTyped();
                            NameCERecord.IdType.Value = 4;
                            if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимЮЛАнСокр != null)
                                NameCERecord.Name.Value = xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимЮЛАнСокр;
                            if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.ВидДействСокрSpecified)
                            {
                                if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.ВидДействСокр ==
                                    Export13014_502.ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействСокр.Item1)
                                    NameCERecord.IdStatus.Value = 1;
                                if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.ВидДействСокр ==
                                    Export13014_502.ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействСокр.Item2)
                                    NameCERecord.IdStatus.Value = 3;
                            }
                        }

                        if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимИнВн != null)
                        {
                            // Each НаимИнВн entry becomes a NameI with IdStatus 1 and IdType 2,
                            // and Num is its position in this list counted from 1. The НаимИнИскл
                            // loop below restarts Num at 1 with IdStatus 3, so Num alone does not
                            // identify an entry: two added codes and one removed code give Nums 1,
                            // 2 and 1, told apart by IdStatus.
                            for (int i = 0; i < xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимИнВн.Count(); i++)
                            {
                                CsrObjects.RecordNameI NameIRecord = ulRecord.NameI.AppendTyped();
                                NameIRecord.OKIN.Value =
                                    xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимИнВн[i];
                                NameIRecord.Num.Value = i + 1;
                                NameIRecord.IdStatus.Value = 1;
                                NameIRecord.IdType.Value = 2;
                            }
                        }

                        if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимИнИскл != null)
                        {
                            for (int i = 0; i < xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимИнИскл.Count(); i++)
                            {
                                CsrObjects.RecordNameI NameIRecord = ulRecord.NameI.AppendTyped();
                                NameIRecord.OKIN.Value =
                                    xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимИнИскл[i];
                                NameIRecord.Num.Value = i + 1;
                                NameIRecord.IdStatus.Value = 3;
                                NameIRecord.IdType.Value = 2;
                            }
                        }
                    }
                }

                if (xmlF.Документ.СвЮЛ.СвАдрМНЮЛ != null)
                {
                    if (xmlF.Документ.СвЮЛ.СвАдрМНЮЛ.МНЮЛ != null)
                    {
                        // If the ИзмМНЮЛ block picked an AdrMN entry, that same entry is filled
                        // here; otherwise a new one is appended, even when the UL already has
                        // AdrMN entries.
                        if (AdrMNRecord == null)
                        {
                            AdrMNRecord = ulRecord.AdrMN.AppendTyped();
                        }

                        // Des_New writes МНЮЛ into AdrMN.Adr and returns a result whose CodeUL
                        // becomes SOUN of that entry.
                        var Record = Des_FIAS_MN.Des_New(xmlF.Документ.СвЮЛ.СвАдрМНЮЛ.МНЮЛ,
                            ref AdrMNRecord.Adr,ref errMes);
                        // PrzMNCh becomes 1 when АдрМНЮЛ is absent and 2 when it is present,
                        // replacing anything the ИзмМНЮЛ block wrote.
                        AdrMNRecord.PrzMNCh.Value = xmlF.Документ.СвЮЛ.СвАдрМНЮЛ.АдрМНЮЛ == null ? 1 : 2;
                        AdrMNRecord.SOUN.Value = Record.CodeUL;
                    }

                    if (xmlF.Документ.СвЮЛ.СвАдрМНЮЛ.АдрМНЮЛ != null)
                    {
                        CsrObjects.RecordULAdr AdrRecord;
                        // АдрМНЮЛ fills the first Adr entry, appending one only if none exists.
                        // The codes returned by Des_FIAS.Des go both to that entry as SOUN and UNO
                        // and to IdSOUN and IdSOUNUNO on csrObj itself, the latter through their
                        // string setters.
                        if (ulRecord.Adr.Count == 0)
                        {
                            AdrRecord = ulRecord.Adr.AppendTyped();
                        }
                        else AdrRecord = ulRecord.Adr[0];

                        var Record = Des_FIAS.Des(xmlF.Документ.СвЮЛ.СвАдрМНЮЛ.АдрМНЮЛ, ref AdrRecord.Adr, ref errMes);
                        AdrRecord.SOUN.Value = Record.CodeUL;
                        AdrRecord.UNO.Value = Record.CodeUL_T;

                        csrObj.IdSOUN.AsString = Record.CodeUL;
                        csrObj.IdSOUNUNO.AsString = Record.CodeUL_T;
                    }
                }

                #region Секция 4. Сведения об участниках

                if (xmlF.Документ.СвЮЛ.УчУчрЮЛ != null)
                {
                    // Each УчУчрЮЛ entry appends one Uchr record. The УчУчрФЛ loop below appends
                    // to the same Uchr list, so the two loops share one numbering sequence.
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.УчУчрЮЛ.Count(); i++)
                    {
                        CsrObjects.RecordUchr UchrRecord = ulRecord.Uchr.AppendTyped();
                        // Num is the negative count taken right after appending, giving -1, -2 and
                        // so on when the list started empty. With k entries already present the
                        // first new one gets -(k+1); two УчУчрЮЛ entries get -1 and -2, and the
                        // first УчУчрФЛ entry then gets -3.
                        UchrRecord.Num.Value = -ulRecord.Uchr.Count;

                        // ПричВнСв maps Item1→1, Item2→3, Item3→2; the same order is used for the
                        // Uchr, UchrRF, Dolgn and СвКонвЗайм lists below, but not for Fil. Any
                        // other value leaves IdStatus unset.
                        if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].ПричВнСв == Export13014_502.ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item1)
                        {
                            UchrRecord.IdStatus.Value = 1;
                        }
                        else if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].ПричВнСв ==
                                 Export13014_502.ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item2)
                        {
                            UchrRecord.IdStatus.Value = 3;
                        }
                        else if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].ПричВнСв ==
                                 Export13014_502.ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item3)
                        {
                            UchrRecord.IdStatus.Value = 2;
                        }
                        else
                        {
                        }

                        // Item holds one of two generated types; the is tests choose the branch
                        // and the repeated casts only re-read the same object. An Item of neither
                        // type leaves IdVidObj unset and adds no details.
                        if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item is Export13014_502.ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос)
                        {
                            UchrRecord.IdVidObj.Value = 1;

                            if (((Export13014_502.ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item)
                                .УчУчрЮЛРосСод != null)
                            {
                                // RULBef is replaced by a new record built from
                                // DescTableUchr.RULBef before being filled, so any previous
                                // content of that field is dropped. The Сод data lands here, while
                                // the Вн data below goes into RULObj[0].
                                UchrRecord.RULBef = new CsrObjects.RecordRULBef(CsrObjects.DescTableUchr.RULBef);
                                Common_11.Des_СвЮЛТип.Des(
                                    ((Export13014_502.ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item)
                                    .УчУчрЮЛРосСод, ref UchrRecord.RULBef);
                            }

                            if (((Export13014_502.ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item)
                                .УчУчрЮлРосВн
                                != null)
                            {
                                // RULObj is appended once and read at index 0, which is the entry
                                // just appended as long as the new Uchr record starts with an
                                // empty RULObj list.
                                UchrRecord.RULObj.AppendTyped();
                                Common_11.Des_СвЮЛТип.Des(
                                    ((Export13014_502.ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item)
                                    .УчУчрЮлРосВн, ref UchrRecord.RULObj[0].RUL);
                            }
                        }
                        else if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item is Export13014_502.ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)
                        {
                            // For the Ин type IdVidObj is 2. The Сод part fills a freshly created
                            // IULBef with НаимЮЛПолнРус and, when ОКСМ is present, with an IdOKSM
                            // found through the SpOKSM dictionary.
                            UchrRecord.IdVidObj.Value = 2;

                            if (((Export13014_502.ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item)
                                .УчУчрЮЛИнСод != null)
                            {
                                UchrRecord.IULBef = new CsrObjects.RecordIULBef(CsrObjects.DescTableUchr.IULBef);
                                UchrRecord.IULBef.NameP.Value =
                                    ((Export13014_502.ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item)
                                    .УчУчрЮЛИнСод.НаимЮЛПолнРус;
                                if (((Export13014_502.ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item)
                                    .УчУчрЮЛИнСод.ОКСМ != null)
                                {
                                    // GetRecordByKey looks up the ОКСМ text. A miss adds a
                                    // message; a hit stores Kod parsed as Int32, and if Kod is not
                                    // numeric Int32.Parse throws and the whole call ends in the
                                    // catch with false.
                                    CsrObjects.RecordSpOKSM OKSMRecord =
                                         CsrObjects.CSRDict.SpOKSM.GetRecordByKey(
                                            ((Export13014_502.ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ
                                                .УчУчрЮЛ[i].Item)
                                            .УчУчрЮЛИнСод.ОКСМ);
                                    if (OKSMRecord != null)
                                    {
                                        UchrRecord.IULBef.IdOKSM.Value = Int32.Parse(OKSMRecord.Kod.Value);
                                    }
                                    else
                                    {
                                        errMes += "Лист В: сбой в реквизите Код ОКСМ; ";
                                    }

                                    if (((Export13014_502.ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ
                                        .УчУчрЮЛ[i].Item)
                                        .УчУчрЮЛИнСод.ИННЮЛ != null)
                                        UchrRecord.IULBef.INN.Value =
                                            ((Export13014_502.ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ
                                                .УчУчрЮЛ[i].Item)
                                            .УчУчрЮЛИнСод.ИННЮЛ;
                                }
                            }

                            if (((Export13014_502.ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item)
                                .УчУчрЮЛИнВн !=
                                null)
                            {
                                // The Вн fields are copied into IULObj[0] only when non-null, and
                                // then Des_СвРегИн writes into the same IUL, receiving a label
                                // string and errMes.
                                UchrRecord.IULObj.AppendTyped();

                                if (((Export13014_502.ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item)
                                    .УчУчрЮЛИнВн.НаимЮЛПолнРус != null)
                                    UchrRecord.IULObj[0].IUL.NameP.Value =
                                        ((Export13014_502.ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item)
                                        .УчУчрЮЛИнВн.НаимЮЛПолнРус;
                                if (((Export13014_502.ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item)
                                    .УчУчрЮЛИнВн.НаимЮЛПолнЛат != null)
                                    UchrRecord.IULObj[0].IUL.NameLat.Value =
                                        ((Export13014_502.ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item)
                                        .УчУчрЮЛИнВн.НаимЮЛПолнЛат;
                                if (
                                    ((Export13014_502.ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item)
                                    .УчУчрЮЛИнВн.ИННЮЛ != null)
                                    UchrRecord.IULObj[0].IUL.INN.Value =
                                        ((Export13014_502.ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item).
                                        УчУчрЮЛИнВн.ИННЮЛ;

                                Common_11.Des_СвРегИн.Des(
                                    ((Export13014_502.ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item)
                                    .УчУчрЮЛИнВн
                                    .СвРегИн,
                                    "Лист В: ", ref UchrRecord.IULObj[0].IUL, ref errMes);
                            }
                        }

                        // A ДосСв on this entry adds a ClosedSved under the Uchr record, not under
                        // the UL; Item1 and Item2 give 1 and 3.
                        if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].ДосСвSpecified)
                        {
                            CsrObjects.RecordClosedSved ClosedSvedRecord = UchrRecord.ClosedSved.AppendTyped();
                            if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].ДосСв == Export13014_502.ФайлДокументСвЮЛУчУчрЮЛДосСв.Item1)
                            {
                                ClosedSvedRecord.IdStatus.Value = 1;
                            }
                            else if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].ДосСв ==
                                     Export13014_502.ФайлДокументСвЮЛУчУчрЮЛДосСв.Item2)
                            {
                                ClosedSvedRecord.IdStatus.Value = 3;
                            }
                        }

                        // Des_ДоляУстКап receives the Uchr record by reference, together with a
                        // label string and errMes.
                        if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].ДоляУстКап != null)
                        {
                            Common_11.Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].ДоляУстКап,
                                "Лист В: Сведения о доле учредителя - ЮЛ", ref UchrRecord, ref errMes);
                        }

                        // СвОбъемПрав appends one UchrDolyaPrav and fills it through index 0,
                        // which is that entry while the new Uchr record had none. Only Item1 and
                        // Item2 of ВидДейств set a status, 1 and 3, and PravDescr is copied only
                        // when ОбъемПрав is non-null.
                        if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].СвОбъемПрав != null)
                        {
                            UchrRecord.UchrDolyaPrav.AppendTyped();
                            if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].СвОбъемПрав.ВидДейств == Common_11.ОбъемПравТипВидДейств.Item1)
                                UchrRecord.UchrDolyaPrav[0].IdStatus.Value = 1;
                            else if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].СвОбъемПрав.ВидДейств ==
                                     Common_11.ОбъемПравТипВидДейств.Item2)
                                UchrRecord.UchrDolyaPrav[0].IdStatus.Value = 3;
                            if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].СвОбъемПрав.ОбъемПрав != null)
                                UchrRecord.UchrDolyaPrav[0].PravDescr.Value =
                                    xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].СвОбъемПрав.ОбъемПрав;
                        }

                        if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].ЗалЧастДол != null)
                        {
                            // Each ЗалЧастДол entry appends its own UchrZalogDolya under the Uchr
                            // record and hands it to Des_Zalog_502.Des; unlike the UL-level
                            // entries further down, this method sets no Num or IdVidObj on them.
                            for (int k = 0; k < xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].ЗалЧастДол.Count(); k++)
                            {
                                CsrObjects.RecordUchrZalogDolya UZRecord = UchrRecord.UchrZalogDolya.AppendTyped();
                                Des_Zalog_502.Des(xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].ЗалЧастДол[k],
                                    "Лист В: Сведения о залоге доли участника - ЮЛ", UZRecord, ref errMes);
                            }
                        }

                        if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].СвДовУправ != null)
                        {
                            // Every СвДовУправ entry appends a UchrUpr with IdVidObj 675 before
                            // Des_7V_502 fills it. The УчУчрФЛ loop does the same with Des_7G_502,
                            // while the УчУчрРФСубМО loop sets no IdVidObj before calling
                            // Des_7D_502.
                            for (int k = 0; k < xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].СвДовУправ.Count(); k++)
                            {
                                CsrObjects.RecordUchrUpr UUPrRecord = UchrRecord.UchrUpr.AppendTyped();
                                UUPrRecord.IdVidObj.Value = 675;
                                Export13014_502.Des_7V_502.Des(xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].СвДовУправ[k], UUPrRecord, ref errMes);
                            }
                        }
                    }
                }

                if (xmlF.Документ.СвЮЛ.УчУчрФЛ != null)
                {
                    // УчУчрФЛ entries go into the same Uchr list as УчУчрЮЛ, with IdVidObj 3 and
                    // the 1/3/2 status mapping, and their Num continues below the last value
                    // assigned above.
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.УчУчрФЛ.Count(); i++)
                    {
                        CsrObjects.RecordUchr UchrRecord = ulRecord.Uchr.AppendTyped();
                        UchrRecord.Num.Value = -ulRecord.Uchr.Count;
                        UchrRecord.IdVidObj.Value = 3;

                        if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].ПричВнСв == Export13014_502.ФайлДокументСвЮЛУчУчрФЛПричВнСв.Item1)
                        {
                            UchrRecord.IdStatus.Value = 1;
                        }
                        else if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].ПричВнСв ==
                                 Export13014_502.ФайлДокументСвЮЛУчУчрФЛПричВнСв.Item2)
                        {
                            UchrRecord.IdStatus.Value = 3;
                        }
                        else if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].ПричВнСв ==
                                 Export13014_502.ФайлДокументСвЮЛУчУчрФЛПричВнСв.Item3)
                        {
                            UchrRecord.IdStatus.Value = 2;
                        }
                        else
                        {
                        }

                        if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].ДосСвSpecified)
                        {
                            CsrObjects.RecordClosedSved ClosedSvedRecord = UchrRecord.ClosedSved.AppendTyped();
                            if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].ДосСв == Export13014_502.ФайлДокументСвЮЛУчУчрФЛДосСв.Item1)
                            {
                                ClosedSvedRecord.IdStatus.Value = 1;
                            }
                            else if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].ДосСв ==
                                     Export13014_502.ФайлДокументСвЮЛУчУчрФЛДосСв.Item2)
                            {
                                ClosedSvedRecord.IdStatus.Value = 3;
                            }
                        }

                        // The Сод part fills a freshly created FLBef with ИННФЛ and, through the
                        // ref overload of Des_ФИОПрТип, with ФИО.
                        if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛСод != null)
                        {
                            UchrRecord.FLBef = new CsrObjects.RecordFLBef(CsrObjects.DescTableUchr.FLBef);
                            if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛСод.ИННФЛ != null)
                                UchrRecord.FLBef.INN.Value = xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛСод.ИННФЛ;
                            if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛСод.ФИО != null)
                                Des_ФИОПрТип.Des(xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛСод.ФИО, ref UchrRecord.FLBef,
                                    ref errMes);
                        }

                        if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн != null)
                        {
                            // The Вн part fills a new FLObj entry. ИННФЛ and ОГРНИП are skipped
                            // only when they equal the empty string. ФИО goes through the
                            // Des_ФИОПрТип overload that takes the FL without ref and a trailing
                            // true, and СвРожд, СвГражд and УдЛичнФЛ go to their helpers with an
                            // empty label.
                            var Free = UchrRecord.FLObj.AppendTyped();
                            if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн.ИННФЛ != "")
                                Free.FL.INN.Value = xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн.ИННФЛ;
                            // IdSex is 1 when Пол equals 0 and 2 for any other value.
                            Free.FL.IdSex.Value =
                                 xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн.Пол == 0 ? 1 : 2;
                            if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн.ОГРНИП != "")
                                Free.FL.OGRNIP.Value = xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн.ОГРНИП;
                            if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн.ФИО != null)
                                Des_ФИОПрТип.Des(xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн.ФИО, Free.FL, ref errMes,
                                    true);
                            if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн.СвРожд != null)
                                Des_СвРожд.Des(xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн.СвРожд, "", ref Free.FL,
                                    ref errMes);
                            if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн.СвГражд != null)
                                Des_ГражданТип.Des(xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн.СвГражд, "", ref Free.FL,
                                    ref errMes);
                            if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн.УдЛичнФЛ != null)
                                Des_УдЛичн.Des(xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн.УдЛичнФЛ, "", ref Free.FL,
                                    ref errMes);
                        }

                        // The remaining parts, ДоляУстКап, СвОбъемПрав, ЗалЧастДол and СвДовУправ,
                        // are handled exactly as in the УчУчрЮЛ loop, against this Uchr record.
                        if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].ДоляУстКап != null)
                        {
                            Common_11.Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчУчрФЛ[i].ДоляУстКап,
                                "Лист Г: Сведения о доле учредителя - ЮЛ", ref UchrRecord, ref errMes);
                        }

                        if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].СвОбъемПрав != null)
                        {
                            UchrRecord.UchrDolyaPrav.AppendTyped();
                            if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].СвОбъемПрав.ВидДейств == Common_11.ОбъемПравТипВидДейств.Item1)
                                UchrRecord.UchrDolyaPrav[0].IdStatus.Value = 1;
                            else if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].СвОбъемПрав.ВидДейств ==
                                     Common_11.ОбъемПравТипВидДейств.Item2)
                                UchrRecord.UchrDolyaPrav[0].IdStatus.Value = 3;
                            if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].СвОбъемПрав.ОбъемПрав != null)
                                UchrRecord.UchrDolyaPrav[0].PravDescr.Value =
                                    xmlF.Документ.СвЮЛ.УчУчрФЛ[i].СвОбъемПрав.ОбъемПрав;
                        }

                        if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].ЗалЧастДол != null)
                        {
                            for (int k = 0; k < xmlF.Документ.СвЮЛ.УчУчрФЛ[i].ЗалЧастДол.Count(); k++)
                            {
                                CsrObjects.RecordUchrZalogDolya UZRecord = UchrRecord.UchrZalogDolya.AppendTyped();
                                Des_Zalog_502.Des(xmlF.Документ.СвЮЛ.УчУчрФЛ[i].ЗалЧастДол[k],
                                    "Лист Г: Сведения о залоге доли участника - ФЛ", UZRecord, ref errMes);
                            }
                        }

                        if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].СвДовУправ != null)
                        {
                            for (int k = 0; k < xmlF.Документ.СвЮЛ.УчУчрФЛ[i].СвДовУправ.Count(); k++)
                            {
                                CsrObjects.RecordUchrUpr UUPrRecord = UchrRecord.UchrUpr.AppendTyped();
                                UUPrRecord.IdVidObj.Value = 675;
                                Export13014_502.Des_7G_502.Des(xmlF.Документ.СвЮЛ.УчУчрФЛ[i].СвДовУправ[k], UUPrRecord, ref errMes);
                            }
                        }
                    }
                }

                if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО != null)
                {
                    // УчУчрРФСубМО entries go into UchrRF, a list separate from Uchr that the
                    // СвПИФ and ДогИнвТов loops extend afterwards.
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.УчУчрРФСубМО.Count(); i++)
                    {
                        CsrObjects.RecordUchrRF UchrRFRecord = ulRecord.UchrRF.AppendTyped();
                        // Same negative counting as Uchr, over UchrRF: after two entries here, the
                        // first СвПИФ entry gets -3 when the list started empty.
                        UchrRFRecord.Num.Value = -ulRecord.UchrRF.Count;
                        // КодВидУчУчр chooses IdVidObj 4, 5 or 6. Only 5 and 6 read КодРегион, and
                        // only 6 also copies НаимМОСод into SobstvNameBef and НаимМОВн into
                        // SobstvName. A value outside the three cases leaves IdVidObj unset.
                        switch (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].КодВидУчУчр)
                        {
                            case Export13014_502.ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item1:
                                UchrRFRecord.IdVidObj.Value = 4;
                                break;
                            case Export13014_502.ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item2:
                                UchrRFRecord.IdVidObj.Value = 5;
                                if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].КодРегион != null)
                                {
                                    // FirstOrDefault scans CSRDict.RG for an exact Code match. On
                                    // a hit SobstvRegion receives the dictionary's Code, which
                                    // equals the input text; on a miss a message is added and
                                    // SobstvRegion stays unset. The lambda reads i while the scan
                                    // runs immediately, so the current index is used.
                                    var RG = CsrObjects.CSRDict.RG.FirstOrDefault(r =>
                                        r.Code.Value == xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].КодРегион);
                                    if (RG == null)
                                    {
                                        errMes += "Лист Д: Код региона не найден; ";
                                    }
                                    else UchrRFRecord.SobstvRegion.Value = RG.Code.Value;
                                }

                                break;
                            case Export13014_502.ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item3:
                                UchrRFRecord.IdVidObj.Value = 6;
                                if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].КодРегион != null)
                                {
                                    var RG = CsrObjects.CSRDict.RG.FirstOrDefault(r =>
                                        r.Code.Value == xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].КодРегион);
                                    if (RG == null)
                                    {
                                        errMes += "Лист Д: Код региона не найден; ";
                                    }
                                    else UchrRFRecord.SobstvRegion.Value = RG.Code.Value;
                                }

                                if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].НаимМОСод != null)
                                {
                                    UchrRFRecord.SobstvNameBef.Value =
                                        xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].НаимМОСод;
                                }

                                if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].НаимМОВн != null)
                                {
                                    UchrRFRecord.SobstvName.Value = xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].НаимМОВн;
                                }

                                break;
                        }

                        if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].ПричВнСв == Export13014_502.ФайлДокументСвЮЛУчУчрРФСубМОПричВнСв.Item1)
                        {
                            UchrRFRecord.IdStatus.Value = 1;
                        }
                        else if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].ПричВнСв ==
                                 Export13014_502.ФайлДокументСвЮЛУчУчрРФСубМОПричВнСв.Item2)
                        {
                            UchrRFRecord.IdStatus.Value = 3;
                        }
                        else if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].ПричВнСв ==
                                 Export13014_502.ФайлДокументСвЮЛУчУчрРФСубМОПричВнСв.Item3)
                        {
                            UchrRFRecord.IdStatus.Value = 2;
                        }
                        else
                        {
                        }

                        // A ДосСв here adds a ClosedSved under the UchrRF record, with Item1 and
                        // Item2 giving 1 and 3.
                        if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].ДосСвSpecified)
                        {
                            CsrObjects.RecordClosedSved ClosedSvedRecord = UchrRFRecord.ClosedSved.AppendTyped();
                            if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].ДосСв == Export13014_502.ФайлДокументСвЮЛУчУчрРФСубМОДосСв.Item1)
                            {
                                ClosedSvedRecord.IdStatus.Value = 1;
                            }
                            else if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].ДосСв ==
                                     Export13014_502.ФайлДокументСвЮЛУчУчрРФСубМОДосСв.Item2)
                            {
                                ClosedSvedRecord.IdStatus.Value = 3;
                            }
                        }

                        if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр != null)
                        {
                            // Each СвОргОсущПр entry becomes a nested Uchr with IdVidObj 21 under
                            // the UchrRF record. Item1 and Item3 write ИННЮЛ, ОГРН and
                            // НаимПолнНеЮЛ into RULObj[0] with IdStatus 1 or 2; Item2 writes them
                            // into a new RULBef with IdStatus 3. An unmatched ПричВнСв appends
                            // nothing.
                            for (int k = 0; k < xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр.Count(); k++)
                            {
                                if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[k].ПричВнСв ==
                                    Export13014_502.ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПрПричВнСв.Item1)
                                {
                                    var UchrRULRecord = UchrRFRecord.Uchr.AppendTyped();
                                    UchrRULRecord.IdStatus.Value = 1;
                                    UchrRULRecord.IdVidObj.Value = 21;
                                    UchrRULRecord.RULObj.AppendTyped();
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[k].ИННЮЛ != null)
                                        UchrRULRecord.RULObj[0].RUL.INN.Value =
                                            xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[k].ИННЮЛ;
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[k].ОГРН != null)
                                        UchrRULRecord.RULObj[0].RUL.OGRN.Value =
                                            xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[k].ОГРН;
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[k].НаимПолнНеЮЛ != null)
                                        UchrRULRecord.RULObj[0].RUL.NameP.Value =
                                            xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[k].НаимПолнНеЮЛ;
                                }
                                else if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[k].ПричВнСв ==
                                         Export13014_502.ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПрПричВнСв.Item2)
                                {
                                    var UchrRULRecord = UchrRFRecord.Uchr.AppendTyped();
                                    UchrRULRecord.IdStatus.Value = 3;
                                    UchrRULRecord.IdVidObj.Value = 21;
                                    UchrRULRecord.RULBef = new CsrObjects.RecordRULBef(CsrObjects.DescTableUchr.RULBef);
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[k].ИННЮЛ != null)
                                        UchrRULRecord.RULBef.INN.Value =
                                            xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[k].ИННЮЛ;
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[k].ОГРН != null)
                                        UchrRULRecord.RULBef.OGRN.Value =
                                            xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[k].ОГРН;
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[k].НаимПолнНеЮЛ != null)
                                        UchrRULRecord.RULBef.NameP.Value =
                                            xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[k].НаимПолнНеЮЛ;
                                }
                                else if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[k].ПричВнСв ==
                                         Export13014_502.ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПрПричВнСв.Item3)
                                {
                                    var UchrRULRecord = UchrRFRecord.Uchr.AppendTyped();
                                    UchrRULRecord.IdStatus.Value = 2;
                                    UchrRULRecord.IdVidObj.Value = 21;
                                    UchrRULRecord.RULObj.AppendTyped();
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[k].ИННЮЛ != null)
                                        UchrRULRecord.RULObj[0].RUL.INN.Value =
                                            xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[k].ИННЮЛ;
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[k].ОГРН != null)
                                        UchrRULRecord.RULObj[0].RUL.OGRN.Value =
                                            xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[k].ОГРН;
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[k].НаимПолнНеЮЛ != null)
                                        UchrRULRecord.RULObj[0].RUL.NameP.Value =
                                            xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[k].НаимПолнНеЮЛ;
                                }
                                else
                                {
                                }
                            }
                        }

                        if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр != null)
                        {
                            // СвФЛОсущПр entries become nested Uchr records with IdVidObj 23.
                            // Item1 needs СвФЛОсущПрВн and gives one IdStatus 1 record with FLObj;
                            // Item2 needs СвФЛОсущПрСод and gives one IdStatus 3 record with
                            // FLBef. When the needed part is missing, nothing is appended.
                            for (int k = 0; k < xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр.Count(); k++)
                            {
                                if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[k].ПричВнСв ==
                                    Export13014_502.ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрПричВнСв.Item1)
                                {
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[k].СвФЛОсущПрВн != null)
                                    {
                                        var FRecord = UchrRFRecord.Uchr.AppendTyped();
                                        FRecord.IdStatus.Value = 1;
                                        FRecord.IdVidObj.Value = 23;
                                        var FLObj = FRecord.FLObj.AppendTyped();
                                        Des_СвФЛТип.Des(
                                            xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[k].СвФЛОсущПрВн
                                            , "Лист Д. Осуществление прав. ", ref FLObj.FL, ref errMes);
                                    }
                                }
                                else if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[k].ПричВнСв ==
                                         Export13014_502.ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрПричВнСв.Item2)
                                {
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[k].СвФЛОсущПрСод != null)
                                    {
                                        var FRecord = UchrRFRecord.Uchr.AppendTyped();
                                        FRecord.IdStatus.Value = 3;
                                        FRecord.IdVidObj.Value = 23;
                                        FRecord.FLBef = new CsrObjects.RecordFLBef(CsrObjects.DescTableUchr.FLBef);
                                        if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[k].СвФЛОсущПрСод.ИННФЛ !=
                                            null)
                                            FRecord.FLBef.INN.Value = xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i]
                                                .СвФЛОсущПр[k].СвФЛОсущПрСод.ИННФЛ;
                                        if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[k].СвФЛОсущПрСод.ФИО !=
                                            null)
                                            Des_ФИОПрТип.Des(
                                                xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[k].СвФЛОсущПрСод
                                                    .ФИО, ref FRecord.FLBef, ref errMes);
                                    }
                                }
                                else if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[k].ПричВнСв ==
                                         Export13014_502.ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрПричВнСв.Item3)
                                {
                                    // Item3 produces up to two records instead of one with
                                    // IdStatus 2: the Вн part as IdStatus 1 with FLObj and the Сод
                                    // part as IdStatus 3 with FLBef, each only when present.
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[k].СвФЛОсущПрВн != null)
                                    {
                                        var FRecord = UchrRFRecord.Uchr.AppendTyped();
                                        FRecord.IdStatus.Value = 1;
                                        FRecord.IdVidObj.Value = 23;
                                        var FLObj = FRecord.FLObj.AppendTyped();
                                        Des_СвФЛТип.Des(
                                            xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[k].СвФЛОсущПрВн
                                            , "Лист Д. Осуществление прав. ", ref FLObj.FL, ref errMes);
                                    }

                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[k].СвФЛОсущПрСод != null)
                                    {
                                        var FRecord = UchrRFRecord.Uchr.AppendTyped();
                                        FRecord.IdStatus.Value = 3;
                                        FRecord.IdVidObj.Value = 23;
                                        FRecord.FLBef = new CsrObjects.RecordFLBef(CsrObjects.DescTableUchr.FLBef);
                                        if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[k].СвФЛОсущПрСод.ИННФЛ !=
                                            null)
                                            FRecord.FLBef.INN.Value = xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i]
                                                .СвФЛОсущПр[k].СвФЛОсущПрСод.ИННФЛ;
                                        if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[k].СвФЛОсущПрСод.ФИО !=
                                            null)
                                            Des_ФИОПрТип.Des(
                                                xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[k].СвФЛОсущПрСод
                                                    .ФИО, ref FRecord.FLBef, ref errMes);
                                    }
                                }
                                else
                                {
                                }
                            }
                        }

                        // ДоляУстКап, СвОбъемПрав and ЗалЧастДол follow the Uchr pattern but
                        // target the UchrRF record, and the labels passed along name this list.
                        if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].ДоляУстКап != null)
                        {
                            Common_11.Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].ДоляУстКап,
                                "Лист Д: Сведения о доле учредителя - РФ",
                                ref UchrRFRecord, ref errMes);
                        }

                        if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОбъемПрав != null)
                        {
                            UchrRFRecord.UchrDolyaPrav.AppendTyped();
                            if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОбъемПрав.ВидДейств == Common_11.ОбъемПравТипВидДейств.Item1)
                                UchrRFRecord.UchrDolyaPrav[0].IdStatus.Value = 1;
                            else if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОбъемПрав.ВидДейств ==
                                     Common_11.ОбъемПравТипВидДейств.Item2)
                                UchrRFRecord.UchrDolyaPrav[0].IdStatus.Value = 3;
                            if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОбъемПрав.ОбъемПрав != null)
                                UchrRFRecord.UchrDolyaPrav[0].PravDescr.Value =
                                    xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОбъемПрав.ОбъемПрав;
                        }

                        if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].ЗалЧастДол != null)
                        {
                            for (int k = 0; k < xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].ЗалЧастДол.Count(); k++)
                            {
                                CsrObjects.RecordUchrZalogDolya UZRecord = UchrRFRecord.UchrZalogDolya.AppendTyped();
                                Des_Zalog_502.Des(xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].ЗалЧастДол[k],
                                    "Лист Д: Сведения о залоге доли участника - РФ, суб. РФ, МО", UZRecord,
                                    ref errMes);
                            }
                        }

                        if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвДовУправ != null)
                        {
                            // Each СвДовУправ entry appends a UchrUpr under the UchrRF record,
                            // which Des_7D_502 fills.
                            for (int k = 0; k < xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвДовУправ.Count(); k++)
                            {
                                CsrObjects.RecordUchrUpr UUPrRecord = UchrRFRecord.UchrUpr.AppendTyped();
                                Export13014_502.Des_7D_502.Des(xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвДовУправ[k], UUPrRecord,
                                    ref errMes);
                            }
                        }
                    }
                }

                if (xmlF.Документ.СвЮЛ.СвПИФ != null)
                {
                    // Each СвПИФ entry becomes a UchrRF with IdVidObj 7, numbered by the same
                    // negative count that the УчУчрРФСубМО loop used, and mapped with the usual
                    // ПричВнСв and ДосСв rules.
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.СвПИФ.Count(); i++)
                    {
                        CsrObjects.RecordUchrRF UchrRFRecord = ulRecord.UchrRF.AppendTyped();
                        UchrRFRecord.Num.Value = -ulRecord.UchrRF.Count;
                        UchrRFRecord.IdVidObj.Value = 7;

                        if (xmlF.Документ.СвЮЛ.СвПИФ[i].ПричВнСв == Export13014_502.ФайлДокументСвЮЛСвПИФПричВнСв.Item1)
                        {
                            UchrRFRecord.IdStatus.Value = 1;
                        }
                        else if (xmlF.Документ.СвЮЛ.СвПИФ[i].ПричВнСв ==
                                 Export13014_502.ФайлДокументСвЮЛСвПИФПричВнСв.Item2)
                        {
                            UchrRFRecord.IdStatus.Value = 3;
                        }
                        else if (xmlF.Документ.СвЮЛ.СвПИФ[i].ПричВнСв ==
                                 Export13014_502.ФайлДокументСвЮЛСвПИФПричВнСв.Item3)
                        {
                            UchrRFRecord.IdStatus.Value = 2;
                        }
                        else
                        {
                        }

                        if (xmlF.Документ.СвЮЛ.СвПИФ[i].ДосСвSpecified)
                        {
                            CsrObjects.RecordClosedSved ClosedSvedRecord = UchrRFRecord.ClosedSved.AppendTyped();
                            if (xmlF.Документ.СвЮЛ.СвПИФ[i].ДосСв == Export13014_502.ФайлДокументСвЮЛСвПИФДосСв.Item1)
                            {
                                ClosedSvedRecord.IdStatus.Value = 1;
                            }
                            else if (xmlF.Документ.СвЮЛ.СвПИФ[i].ДосСв == Export13014_502.ФайлДокументСвЮЛСвПИФДосСв.Item2)
                            {
                                ClosedSvedRecord.IdStatus.Value = 3;
                            }
                        }

                        // One nested Uchr with IdStatus 0 and IdVidObj 12 is appended for every
                        // СвПИФ entry, even when neither part carries СвУпрКомп; both the Вн and
                        // Сод parts below fill this same record, Вн into RULObj[0] and Сод into a
                        // fresh RULBef.
                        var UchrRec = UchrRFRecord.Uchr.AppendTyped();
                        UchrRec.IdStatus.Value = 0;
                        UchrRec.IdVidObj.Value = 12;

                        // НаимПИФ goes to SobstvName when it comes from СвПИФВн and to
                        // SobstvNameBef when it comes from СвПИФСод, both on the UchrRF record.
                        if (xmlF.Документ.СвЮЛ.СвПИФ[i].СвПИФВн != null)
                        {
                            if (xmlF.Документ.СвЮЛ.СвПИФ[i].СвПИФВн.НаимПИФ != null)
                            {
                                UchrRFRecord.SobstvName.Value =
                                    xmlF.Документ.СвЮЛ.СвПИФ[i].СвПИФВн.НаимПИФ;
                            }

                            if (xmlF.Документ.СвЮЛ.СвПИФ[i].СвПИФВн.СвУпрКомп != null)
                            {
                                UchrRec.RULObj.AppendTyped();
                                Common_11.Des_СвЮЛТип.Des(xmlF.Документ.СвЮЛ.СвПИФ[i].СвПИФВн.СвУпрКомп,
                                    ref UchrRec.RULObj[0].RUL);
                            }
                        }

                        if (xmlF.Документ.СвЮЛ.СвПИФ[i].СвПИФСод != null)
                        {
                            if (xmlF.Документ.СвЮЛ.СвПИФ[i].СвПИФСод.НаимПИФ != null)
                            {
                                UchrRFRecord.SobstvNameBef.Value = xmlF.Документ.СвЮЛ.СвПИФ[i].СвПИФСод.НаимПИФ;
                            }

                            if (xmlF.Документ.СвЮЛ.СвПИФ[i].СвПИФСод.СвУпрКомп != null)
                            {
                                UchrRec.RULBef = new CsrObjects.RecordRULBef(CsrObjects.DescTableUchr.RULBef);
                                Common_11.Des_СвЮЛТип.Des(xmlF.Документ.СвЮЛ.СвПИФ[i].СвПИФСод.СвУпрКомп,
                                    ref UchrRec.RULBef);
                            }
                        }

                        // ДоляУстКап, СвОбъемПрав and ЗалЧастДол are handled as for УчУчрРФСубМО;
                        // this loop has no СвДовУправ step.
                        if (xmlF.Документ.СвЮЛ.СвПИФ[i].ДоляУстКап != null)
                        {
                            Common_11.Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.СвПИФ[i].ДоляУстКап,
                                "Лист Е: Сведения о доле ПИФ", ref UchrRFRecord,
                                ref errMes);
                        }

                        if (xmlF.Документ.СвЮЛ.СвПИФ[i].СвОбъемПрав != null)
                        {
                            UchrRFRecord.UchrDolyaPrav.AppendTyped();
                            if (xmlF.Документ.СвЮЛ.СвПИФ[i].СвОбъемПрав.ВидДейств == Common_11.ОбъемПравТипВидДейств.Item1)
                                UchrRFRecord.UchrDolyaPrav[0].IdStatus.Value = 1;
                            else if (xmlF.Документ.СвЮЛ.СвПИФ[i].СвОбъемПрав.ВидДейств ==
                                     Common_11.ОбъемПравТипВидДейств.Item2)
                                UchrRFRecord.UchrDolyaPrav[0].IdStatus.Value = 3;
                            if (xmlF.Документ.СвЮЛ.СвПИФ[i].СвОбъемПрав.ОбъемПрав != null)
                                UchrRFRecord.UchrDolyaPrav[0].PravDescr.Value =
                                    xmlF.Документ.СвЮЛ.СвПИФ[i].СвОбъемПрав.ОбъемПрав;
                        }

                        if (xmlF.Документ.СвЮЛ.СвПИФ[i].ЗалЧастДол != null)
                        {
                            for (int k = 0; k < xmlF.Документ.СвЮЛ.СвПИФ[i].ЗалЧастДол.Count(); k++)
                            {
                                CsrObjects.RecordUchrZalogDolya UZRecord = UchrRFRecord.UchrZalogDolya.AppendTyped();
                                Des_Zalog_502.Des(xmlF.Документ.СвЮЛ.СвПИФ[i].ЗалЧастДол[k],
                                    "Лист Е: Сведения о залоге доли участника - ПИФ", UZRecord, ref errMes);
                            }
                        }
                    }
                }

                if (xmlF.Документ.СвЮЛ.ДогИнвТов != null)
                {
                    // Each ДогИнвТов entry becomes a UchrRF with IdVidObj 8, continuing the UchrRF
                    // numbering after СвПИФ, with the usual ПричВнСв and ДосСв rules.
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.ДогИнвТов.Count(); i++)
                    {
                        CsrObjects.RecordUchrRF UchrRFRecord = ulRecord.UchrRF.AppendTyped();
                        UchrRFRecord.Num.Value = -ulRecord.UchrRF.Count;
                        UchrRFRecord.IdVidObj.Value = 8;

                        if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].ПричВнСв == Export13014_502.ФайлДокументСвЮЛДогИнвТовПричВнСв.Item1)
                        {
                            UchrRFRecord.IdStatus.Value = 1;
                        }
                        else if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].ПричВнСв ==
                                 Export13014_502.ФайлДокументСвЮЛДогИнвТовПричВнСв.Item2)
                        {
                            UchrRFRecord.IdStatus.Value = 3;
                        }
                        else if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].ПричВнСв ==
                                 Export13014_502.ФайлДокументСвЮЛДогИнвТовПричВнСв.Item3)
                        {
                            UchrRFRecord.IdStatus.Value = 2;
                        }
                        else
                        {
                        }

                        if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].ДосСвSpecified)
                        {
                            CsrObjects.RecordClosedSved ClosedSvedRecord = UchrRFRecord.ClosedSved.AppendTyped();
                            if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].ДосСв == Export13014_502.ФайлДокументСвЮЛДогИнвТовДосСв.Item1)
                            {
                                ClosedSvedRecord.IdStatus.Value = 1;
                            }
                            else if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].ДосСв ==
                                     Export13014_502.ФайлДокументСвЮЛДогИнвТовДосСв.Item2)
                            {
                                ClosedSvedRecord.IdStatus.Value = 3;
                            }
                        }

                        if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвИнПрДогВн != null)
                        {
                            if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвИнПрДогВн.ИнПрДогИнвТов != null)
                            {
                                // Dog is only a shorter alias for the same СвИнПрДогВн object.
                                // НаимДог, РегНомерДог and ДатаДог go to NameDogovor, SobstvName
                                // and DateDogovor; the date is passed as text through AsString, so
                                // its interpretation is left to that property.
                                var Dog = xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвИнПрДогВн;
                                if (Dog.ИнПрДогИнвТов.НаимДог != null)
                                {
                                    UchrRFRecord.NameDogovor.Value = Dog.ИнПрДогИнвТов.НаимДог;
                                }

                                if (Dog.ИнПрДогИнвТов.РегНомерДог != null)
                                {
                                    UchrRFRecord.SobstvName.Value = Dog.ИнПрДогИнвТов.РегНомерДог;
                                }

                                if (Dog.ИнПрДогИнвТов.ДатаДог != null)
                                {
                                    UchrRFRecord.DateDogovor.AsString = Dog.ИнПрДогИнвТов.ДатаДог;
                                }

                                if (Dog.ИнПрДогИнвТов.СвНотариус != null)
                                {
                                    // ФИОНотариус is parsed into a standalone RecordFLShort built
                                    // from DescTableUchr.Notary and then copied into
                                    // UchrRFRecord.Notary with CopyFrom.
                                    CsrObjects.RecordFLShort NotRecord =
                                        new CsrObjects.RecordFLShort(CsrObjects.DescTableUchr.Notary);
                                    Des_ФИО.Des(Dog.ИнПрДогИнвТов.СвНотариус.ФИОНотариус,
                                        ref NotRecord);
                                    UchrRFRecord.Notary.CopyFrom(NotRecord);
                                }
                            }

                            // Item decides the nested Uchr: СвЮЛТип becomes IdVidObj 12 with
                            // RULObj filled by Des_СвЮЛТип, and the СвУпТовЮЛИн type becomes
                            // IdVidObj 13 with ИННЮЛ and НомерРАФП in IULObj[0] as INN and NZA;
                            // both get IdStatus 0. Any other Item, including null, appends no
                            // nested record.
                            if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвИнПрДогВн.Item is Common_11.СвЮЛТип)
                            {
                                var UchrRULRecord = UchrRFRecord.Uchr.AppendTyped();
                                UchrRULRecord.IdStatus.Value = 0;
                                UchrRULRecord.IdVidObj.Value = 12;
                                UchrRULRecord.RULObj.AppendTyped();
                                Common_11.Des_СвЮЛТип.Des(
                                    (Common_11.СвЮЛТип) xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвИнПрДогВн.Item,
                                    ref UchrRULRecord.RULObj[0].RUL);
                            }
                            else if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвИнПрДогВн.Item is
                                     Export13014_502.ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнСвУпТовЮЛИн)
                            {
                                var UchrRULRecord = UchrRFRecord.Uchr.AppendTyped();
                                UchrRULRecord.IdStatus.Value = 0;
                                UchrRULRecord.IdVidObj.Value = 13;
                                var Doc = (Export13014_502.ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнСвУпТовЮЛИн)xmlF.Документ
                                    .СвЮЛ.ДогИнвТов[i].СвИнПрДогВн.Item;
                                UchrRULRecord.IULObj.AppendTyped();
                                if (Doc.ИННЮЛ != null) UchrRULRecord.IULObj[0].IUL.INN.Value = Doc.ИННЮЛ;
                                if (Doc.НомерРАФП != null) UchrRULRecord.IULObj[0].IUL.NZA.Value = Doc.НомерРАФП;
                            }
                        }

                        // The Сод part carries only РегНомерДог and ДатаДог, stored in
                        // SobstvNameBef and DateDogovorBef.
                        if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвИнПрДогСод != null)
                        {
                            var Dog = xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвИнПрДогСод;
                            if (Dog.РегНомерДог != null)
                            {
                                UchrRFRecord.SobstvNameBef.Value = Dog.РегНомерДог;
                            }

                            if (Dog.ДатаДог != null)
                            {
                                UchrRFRecord.DateDogovorBef.AsString = Dog.ДатаДог;
                            }
                        }

                        // ДоляУстКап, СвОбъемПрав and ЗалЧастДол follow the same pattern as the
                        // other UchrRF loops.
                        if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].ДоляУстКап != null)
                        {
                            Common_11.Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.ДогИнвТов[i].ДоляУстКап,
                                "Лист Ж: Сведения о доле Инвест. тов", ref UchrRFRecord,
                                ref errMes);
                        }

                        if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвОбъемПрав != null)
                        {
                            UchrRFRecord.UchrDolyaPrav.AppendTyped();
                            if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвОбъемПрав.ВидДейств == Common_11.ОбъемПравТипВидДейств.Item1)
                                UchrRFRecord.UchrDolyaPrav[0].IdStatus.Value = 1;
                            else if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвОбъемПрав.ВидДейств ==
                                     Common_11.ОбъемПравТипВидДейств.Item2)
                                UchrRFRecord.UchrDolyaPrav[0].IdStatus.Value = 3;
                            if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвОбъемПрав.ОбъемПрав != null)
                                UchrRFRecord.UchrDolyaPrav[0].PravDescr.Value =
                                    xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвОбъемПрав.ОбъемПрав;
                        }

                        if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].ЗалЧастДол != null)
                        {
                            for (int k = 0; k < xmlF.Документ.СвЮЛ.ДогИнвТов[i].ЗалЧастДол.Count(); k++)
                            {
                                CsrObjects.RecordUchrZalogDolya UZRecord = UchrRFRecord.UchrZalogDolya.AppendTyped();
                                Des_Zalog_502.Des(xmlF.Документ.СвЮЛ.ДогИнвТов[i].ЗалЧастДол[k],
                                    "Лист Ж: Сведения о залоге доли участника - Инвест. тов", UZRecord, ref errMes);
                            }
                        }
                    }
                }

                if (xmlF.Документ.СвЮЛ.СвДоляУстКап != null)
                {
                    if (xmlF.Документ.СвЮЛ.СвДоляУстКап.ДоляУстКап != null)
                    {
                        // Appends a CapitalSelf with IDDDUL 90 and lets Des_ДоляУстКап fill it
                        // from ДоляУстКап.
                        CsrObjects.RecordCapitalSelf CapitalSelfRecord = ulRecord.CapitalSelf.AppendTyped();
                        CapitalSelfRecord.IDDDUL.Value = 90;
                        Common_11.Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.СвДоляУстКап.ДоляУстКап,
                            "Лист З: Сведения о доле в уставном капитале ООО, принадлежащей обществу",
                            ref CapitalSelfRecord, ref errMes);
                    }

                    if (xmlF.Документ.СвЮЛ.СвДоляУстКап.ЗалЧастДол != null)
                    {
                        // These entries attach to the UL's own UchrZalogDolya list with IdVidObj
                        // 401, and Num is the negative count of that list. The СвКонвЗайм section
                        // later appends to the same list with IdVidObj 580, so two entries here
                        // get -1 and -2 and the first СвКонвЗайм entry gets -3 when the list
                        // started empty.
                        for (int k = 0; k < xmlF.Документ.СвЮЛ.СвДоляУстКап.ЗалЧастДол.Count(); k++)
                        {
                            CsrObjects.RecordUchrZalogDolya UZRecord = ulRecord.UchrZalogDolya.AppendTyped();
                            UZRecord.Num.Value = -ulRecord.UchrZalogDolya.Count;
                            UZRecord.IdVidObj.Value = 401;
                            Des_Zalog_502.Des(xmlF.Документ.СвЮЛ.СвДоляУстКап.ЗалЧастДол[k],
                                "Лист З: Сведения о залоге доли, принадлежащей обществу", UZRecord, ref errMes);
                        }
                    }
                }

                //Секция 5. Сведения о должностных лицах и лицах, имеющ. право без доверенн
                if (xmlF.Документ.СвЮЛ.СвЛицБезДов != null)
                {
                    // Each СвЛицБезДов entry becomes a Dolgn record with IdVidObj 103, a negative
                    // Num counted over the Dolgn list and the usual 1/3/2 ПричВнСв mapping.
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.СвЛицБезДов.Count(); i++)
                    {
                        var DolgnRecord = ulRecord.Dolgn.AppendTyped();
                        DolgnRecord.Num.Value = -ulRecord.Dolgn.Count;
                        DolgnRecord.IdVidObj.Value = 103;

                        if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].ПричВнСв ==
                            Export13014_502.ФайлДокументСвЮЛСвЛицБезДовПричВнСв.Item1)
                        {
                            DolgnRecord.IdStatus.Value = 1;
                        }
                        else if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].ПричВнСв ==
                                 Export13014_502.ФайлДокументСвЮЛСвЛицБезДовПричВнСв.Item2)
                        {
                            DolgnRecord.IdStatus.Value = 3;
                        }
                        else if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].ПричВнСв ==
                                 Export13014_502.ФайлДокументСвЮЛСвЛицБезДовПричВнСв.Item3)
                        {
                            DolgnRecord.IdStatus.Value = 2;
                        }
                        else
                        {
                        }

                        // ДосСв adds a ClosedSved under the Dolgn record, with Item1 and Item2
                        // giving 1 and 3.
                        if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].ДосСвSpecified)
                        {
                            var ClosedSvedRecord = DolgnRecord.ClosedSved.AppendTyped();
                            if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].ДосСв == Export13014_502.ФайлДокументСвЮЛСвЛицБезДовДосСв.Item1)
                            {
                                ClosedSvedRecord.IdStatus.Value = 1;
                            }
                            else if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].ДосСв ==
                                     Export13014_502.ФайлДокументСвЮЛСвЛицБезДовДосСв.Item2)
                            {
                                ClosedSvedRecord.IdStatus.Value = 3;
                            }
                        }

                        // Item is either the СвФЛБезДов type or the СвЮЛБезДов type; an Item of
                        // another type leaves the Dolgn record with only Num, IdVidObj and status.
                        if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].Item is
                            Export13014_502.ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)
                        {
                            var FL = new Export13014_502.ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов();
                            FL = (Export13014_502.ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов) xmlF.Документ.СвЮЛ
                                .СвЛицБезДов[i].Item;
                            // The Сод part fills a fresh FLBef with ИННФЛ and ФИО, as in the
                            // УчУчрФЛ loop.
                            if (FL.СвФЛБезДовСод != null)
                            {
                                DolgnRecord.FLBef = new CsrObjects.RecordFLBef(CsrObjects.DescTableUchr.FLBef);
                                if (FL.СвФЛБезДовСод.ИННФЛ != null)
                                    DolgnRecord.FLBef.INN.Value = FL.СвФЛБезДовСод.ИННФЛ;
                                if (FL.СвФЛБезДовСод.ФИО != null)
                                    Des_ФИОПрТип.Des(FL.СвФЛБезДовСод.ФИО, ref DolgnRecord.FLBef,
                                        ref errMes);
                            }

                            if (FL.СвФЛБезДовВн != null)
                            {
                                // The Вн part fills a new FLObj entry with the same rules as
                                // УчУчрФЛВн, with one difference: Должн is stored on DolgnRecord
                                // itself, not on the FL.
                                var Free = DolgnRecord.FLObj.AppendTyped();
                                if (FL.СвФЛБезДовВн.ИННФЛ != "") Free.FL.INN.Value = FL.СвФЛБезДовВн.ИННФЛ;
                                // IdSex is 1 when Пол equals 0 and 2 otherwise; ИННФЛ, Должн and
                                // ОГРНИП are skipped only when equal to the empty string.
                                Free.FL.IdSex.Value = FL.СвФЛБезДовВн.Пол == 0 ? 1 : 2;
                                if (FL.СвФЛБезДовВн.Должн != "") DolgnRecord.Dolgn.Value = FL.СвФЛБезДовВн.Должн;
                                if (FL.СвФЛБезДовВн.ОГРНИП != "") Free.FL.OGRNIP.Value = FL.СвФЛБезДовВн.ОГРНИП;
                                if (FL.СвФЛБезДовВн.ФИО != null)
                                    Des_ФИОПрТип.Des(FL.СвФЛБезДовВн.ФИО, Free.FL, ref errMes, true);
                                if (FL.СвФЛБезДовВн.СвРожд != null)
                                    Des_СвРожд.Des(FL.СвФЛБезДовВн.СвРожд, "", ref Free.FL, ref errMes);
                                if (FL.СвФЛБезДовВн.СвГражд != null)
                                    Des_ГражданТип.Des(FL.СвФЛБезДовВн.СвГражд, "", ref Free.FL, ref errMes);
                                if (FL.СвФЛБезДовВн.УдЛичнФЛ != null)
                                    Des_УдЛичн.Des(FL.СвФЛБезДовВн.УдЛичнФЛ, "", ref Free.FL, ref errMes);
                            }
                        }
                        else if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].Item is
                                 Export13014_502.ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)
                        {
                            var UL = new Export13014_502.ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов();
                            UL = (Export13014_502.ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов) xmlF.Документ.СвЮЛ
                                .СвЛицБезДов[i].Item;
                            // For the СвЮЛБезДов type, Сод yields a fresh RULBef with ИННЮЛ and
                            // ОГРН, and UL.Item picks how the Вн data is stored.
                            if (UL.СвЮЛБезДовСод != null)
                            {
                                DolgnRecord.RULBef = new CsrObjects.RecordRULBef(CsrObjects.DescTableUchr.RULBef);
                                if (UL.СвЮЛБезДовСод.ИННЮЛ != null)
                                    DolgnRecord.RULBef.INN.Value = UL.СвЮЛБезДовСод.ИННЮЛ;
                                if (UL.СвЮЛБезДовСод.ОГРН != null)
                                    DolgnRecord.RULBef.OGRN.Value = UL.СвЮЛБезДовСод.ОГРН;
                            }

                            // A СвЮЛТип item is filled into a new RULObj through Des_СвЮЛТип; the
                            // СвЮЛИнБезДовВн type puts ИННЮЛ and НомерРАФП into a new IULObj as
                            // INN and NZA, each only when not equal to the empty string. A null or
                            // other Item adds nothing.
                            if (UL.Item != null)
                            {
                                if (UL.Item is Common_11.СвЮЛТип)
                                {
                                    var ULR = DolgnRecord.RULObj.AppendTyped();
                                    Common_11.Des_СвЮЛТип.Des((Common_11.СвЮЛТип) UL.Item, ref ULR.RUL);
                                }
                                else if (UL.Item is
                                         Export13014_502.ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн)
                                {
                                    var ULiR = DolgnRecord.IULObj.AppendTyped();
                                    if (((Export13014_502.ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн)UL.Item)
                                        .ИННЮЛ != "") ULiR.IUL.INN.Value =
                                        ((Export13014_502.ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн)UL.Item)
                                    .ИННЮЛ;
                                    if (((Export13014_502.ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн)UL.Item)
                                       .НомерРАФП != "")
                                        ULiR.IUL.NZA.Value =
                                            ((Export13014_502.ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн)UL
                                                    .Item)
                                            .НомерРАФП;
                                }
                            }
                        }
                    }
                }

                #endregion

                //Секция 6. Сведения об осуществляемых видах экономической деятельности

                if (xmlF.Документ.СвЮЛ.КодОКВЭД != null)
                {
                    // OKVED records carry IdStatus 10 for КодОКВЭДВнес and 20 for КодОКВЭДИскл,
                    // and IdTYPE 1 for ОснОКВЭД and 0 for ДопОКВЭД. Num reserves 1 and 2 for the
                    // two ОснОКВЭД codes, and the ДопОКВЭД loops number from 3 upward.
                    if (xmlF.Документ.СвЮЛ.КодОКВЭД.КодОКВЭДВнес != null)
                    {
                        if (xmlF.Документ.СвЮЛ.КодОКВЭД.КодОКВЭДВнес.ОснОКВЭД != null)
                        {
                            var OKVED = ulRecord.OKVED.AppendTyped();
                            OKVED.Num.Value = 1;
                            OKVED.IdTYPE.Value = 1;
                            OKVED.IdStatus.Value = 10;
                            OKVED.OKVED2.Value = xmlF.Документ.СвЮЛ.КодОКВЭД.КодОКВЭДВнес.ОснОКВЭД;
                        }

                        if (xmlF.Документ.СвЮЛ.КодОКВЭД.КодОКВЭДВнес.ДопОКВЭД != null)
                        {
                            // j counts completed blocks of 68 entries and adds 68 to Num each time
                            // it grows.
                            int j = 0;
                            for (int i = 0; i < xmlF.Документ.СвЮЛ.КодОКВЭД.КодОКВЭДВнес.ДопОКВЭД.Count(); i++)
                            {
                                // The test fires once when i reaches 68, 136 and so on. Tracing
                                // Num = i + 3 + j * 68: i = 0 gives 3, i = 67 gives 70, i = 68
                                // raises j to 1 and gives 139, i = 135 gives 206, i = 136 raises j
                                // to 2 and gives 275.
                                if (i > ((j + 1) * 68 - 1))
                                {
                                    j++;
                                }

                                var OKVEDR = ulRecord.OKVED.AppendTyped();
                                OKVEDR.Num.Value = i + 3 + j * 68;
                                OKVEDR.IdTYPE.Value = 0;
                                OKVEDR.IdStatus.Value = 10;
                                OKVEDR.OKVED2.Value =
                                    xmlF.Документ.СвЮЛ.КодОКВЭД.КодОКВЭДВнес.ДопОКВЭД[i];
                            }
                        }
                    }

                    if (xmlF.Документ.СвЮЛ.КодОКВЭД.КодОКВЭДИскл != null)
                    {
                        if (xmlF.Документ.СвЮЛ.КодОКВЭД.КодОКВЭДИскл.ОснОКВЭД != null)
                        {
                            var OKVED = ulRecord.OKVED.AppendTyped();
                            OKVED.Num.Value = 2;
                            OKVED.IdTYPE.Value = 1;
                            OKVED.IdStatus.Value = 20;
                            OKVED.OKVED2.Value = xmlF.Документ.СвЮЛ.КодОКВЭД.КодОКВЭДИскл.ОснОКВЭД;
                        }

                        if (xmlF.Документ.СвЮЛ.КодОКВЭД.КодОКВЭДИскл.ДопОКВЭД != null)
                        {
                            // Entries of КодОКВЭДИскл.ДопОКВЭД start at Num 71. The first
                            // threshold is (0 + 2) * 68 - 1 = 135, so the first 136 entries get 71
                            // through 206 without a gap.
                            int j = 0;
                            for (int i = 0; i < xmlF.Документ.СвЮЛ.КодОКВЭД.КодОКВЭДИскл.ДопОКВЭД.Count(); i++)
                            {
                                // Tracing Num = i + 3 + 68 + j * 68: i = 0 gives 71, i = 135 gives
                                // 206, i = 136 raises j to 1 and gives 275, i = 203 gives 342, i =
                                // 204 raises j to 2 and gives 411.
                                if (i > ((j + 2) * 68 - 1))
                                {
                                    j++;
                                }

                                var OKVEDR = ulRecord.OKVED.AppendTyped();
                                OKVEDR.Num.Value = i + 3 + 68 + j * 68;
                                OKVEDR.IdTYPE.Value = 0;
                                OKVEDR.IdStatus.Value = 20;
                                OKVEDR.OKVED2.Value =
                                    xmlF.Документ.СвЮЛ.КодОКВЭД.КодОКВЭДИскл.ДопОКВЭД[i];
                            }
                        }
                    }
                }

                //Секция 7. Сведения о филиалах и представительствах

                if (xmlF.Документ.СвЮЛ.СвФилПред != null)
                {
                    // Each СвФилПред becomes a Fil record with a negative Num counted over the Fil
                    // list. ПрФилПред Item1 and Item2 give IdVidObj 100080 and 100081; any other
                    // value adds a message, but the record stays appended without IdVidObj.
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.СвФилПред.Count(); i++)
                    {
                        CsrObjects.RecordFil FilRecord = ulRecord.Fil.AppendTyped();
                        FilRecord.Num.Value = -ulRecord.Fil.Count;
                        if (xmlF.Документ.СвЮЛ.СвФилПред[i].ПрФилПред == Export13014_502.ФайлДокументСвЮЛСвФилПредПрФилПред.Item1)
                        {
                            FilRecord.IdVidObj.Value = 100080;
                        }
                        else if (xmlF.Документ.СвЮЛ.СвФилПред[i].ПрФилПред ==
                                 Export13014_502.ФайлДокументСвЮЛСвФилПредПрФилПред.Item2)
                        {
                            FilRecord.IdVidObj.Value = 100081;
                        }
                        else
                        {
                            errMes += " Значение реквизита ПрФилПред некорректно ";
                        }

                        // Fil status uses its own mapping, Item1→0, Item2→1, Item3→2, unlike the
                        // 1/3/2 mapping of the Uchr lists; a value outside the cases leaves
                        // IdStatus unset.
                        switch (xmlF.Документ.СвЮЛ.СвФилПред[i].ПричВнСв)
                        {
                            case Export13014_502.ФайлДокументСвЮЛСвФилПредПричВнСв.Item1:
                                FilRecord.IdStatus.Value = 0;
                                break;
                            case Export13014_502.ФайлДокументСвЮЛСвФилПредПричВнСв.Item2:
                                FilRecord.IdStatus.Value = 1;
                                break;
                            case Export13014_502.ФайлДокументСвЮЛСвФилПредПричВнСв.Item3:
                                FilRecord.IdStatus.Value = 2;
                                break;
                        }

                        // ДосСв adds a ClosedSved under the Fil record, with Item1 and Item2
                        // giving 1 and 3.
                        if (xmlF.Документ.СвЮЛ.СвФилПред[i].ДосСвSpecified)
                        {
                            CsrObjects.RecordClosedSved ClosedSvedRecord = FilRecord.ClosedSved.AppendTyped();
                            if (xmlF.Документ.СвЮЛ.СвФилПред[i].ДосСв == Export13014_502.ФайлДокументСвЮЛСвФилПредДосСв.Item1)
                            {
                                ClosedSvedRecord.IdStatus.Value = 1;
                            }
                            else if (xmlF.Документ.СвЮЛ.СвФилПред[i].ДосСв ==
                                     Export13014_502.ФайлДокументСвЮЛСвФилПредДосСв.Item2)
                            {
                                ClosedSvedRecord.IdStatus.Value = 3;
                            }
                        }

                        if (xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредСод != null)
                        {
                            // The Сод part writes into FilRecord.FilBef without creating it, so it
                            // relies on the appended Fil record already holding a FilBef; a null
                            // there would throw and end in the catch. The ФилПредРФ item supplies
                            // КПП.
                            if (xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредСод.Item != null)
                            {
                                if (xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредСод.Item is
                                    Export13014_502.ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредРФ)
                                {
                                    FilRecord.FilBef.KPP.Value =
                                        ((Export13014_502.ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредРФ)xmlF.Документ
                                            .СвЮЛ
                                        .СвФилПред[i].СвФилПредСод.Item).КПП;
                                }
                                else if (xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредСод.Item is Export13014_502.ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн)
                                {
                                    // For the ФилПредИн item, ОКСМ goes through the SpOKSM lookup
                                    // into FilBef.IdOKSM, with a message on a miss and an
                                    // exception on a non-numeric Kod, and Наим goes to
                                    // FilBef.NameP.
                                    if (((Export13014_502.ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн)xmlF.Документ
                                        .СвЮЛ.СвФилПред
                                        [i].СвФилПредСод.Item).ОКСМ != null)
                                    {
                                        CsrObjects.RecordSpOKSM OKSMRecord =
                                             CsrObjects.CSRDict.SpOKSM.GetRecordByKey(
                                                ((Export13014_502.ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн)xmlF
                                                        .Документ.СвЮЛ.СвФилПред[i].СвФилПредСод.Item)
                                                    .ОКСМ);
                                        if (OKSMRecord != null)
                                        {
                                            FilRecord.FilBef.IdOKSM.Value = Int32.Parse(OKSMRecord.Kod.Value);
                                        }
                                        else
                                        {
                                            errMes += "Лист Л: некорректное значение реквизита Код ОКСМ; ";
                                        }
                                    }

                                    if (((Export13014_502.ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн)xmlF
                                        .Документ.СвЮЛ.СвФилПред[i].СвФилПредСод.Item).Наим != null)
                                    {
                                        FilRecord.FilBef.NameP.Value =
                                            ((Export13014_502.ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн)xmlF
                                                .Документ.СвЮЛ.СвФилПред[i].СвФилПредСод.Item).Наим;
                                    }
                                }
                            }
                        }

                        // An AdrObj entry is appended whenever СвФилПредВн exists, even if its
                        // Item matches neither type and the entry stays empty. Наим goes to
                        // FilRecord.NameP, not to the AdrObj.
                        if (xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредВн != null)
                        {
                            var Adr = FilRecord.AdrObj.AppendTyped();

                            if (xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредВн.Наим != null)
                            {
                                FilRecord.NameP.Value = xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредВн.Наим;
                            }

                            // An АдрФИАСТип item is decoded by Des_FIAS.Des as for the UL Adr, but
                            // its codes go to SOUN and UNO of this AdrObj only, not to csrObj.
                            if (xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредВн.Item is Common_RO_R.АдрФИАСТип)
                            {
                                var Record =
                                    Des_FIAS.Des(
                                        (Common_RO_R.АдрФИАСТип)xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредВн.Item,
                                        ref Adr.Adr, ref errMes);
                                Adr.SOUN.Value = Record.CodeUL;
                                Adr.UNO.Value = Record.CodeUL_T;
                            }
                            else if (xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредВн.Item is string)
                            {
                                // A string item is used as a SpOKSM key: the empty string is
                                // ignored, an unknown key adds a message, and a known one sets
                                // IdOKSM from the parsed Kod.
                                if ((string)xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредВн.Item != "")
                                {
                                    CsrObjects.RecordSpOKSM OKSMRecord =
                                         CsrObjects.CSRDict.SpOKSM.GetRecordByKey(
                                            (string)xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредВн.Item);
                                    if (OKSMRecord != null)
                                    {
                                        Adr.IdOKSM.Value = Int32.Parse(OKSMRecord.Kod.Value);
                                    }
                                    else
                                    {
                                        errMes += "Лист Л: некорректное значение реквизита Код ОКСМ; ";
                                    }
                                }
                            }
                        }

                    }
                }

                //Секция 8. Сведения о некоторых ограничительных мерах

                if (xmlF.Документ.СвЮЛ.ОгрДосСвЮЛ != null)
                {
                    // A new RecordОbjection38001 replaces whatever csrObj held in that field, and
                    // then the ОбОснОгрСв texts of all entries are added to its Text in list order
                    // with nothing between them.
                    csrObj.Оbjection38001 = new CsrObjects.RecordОbjection38001();
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.ОгрДосСвЮЛ.Count(); i++)
                    {
                        var Text = csrObj.Оbjection38001.Text;
                        Text.Value += xmlF.Документ.СвЮЛ.ОгрДосСвЮЛ[i].ОбОснОгрСв;
                    }
                }

                //Секция 9. Сведения о конвертированном займе

                if (xmlF.Документ.СвЮЛ.СвКонвЗайм != null)
                {
                    // Each СвКонвЗайм becomes a UL-level UchrZalogDolya with IdVidObj 580,
                    // numbered after the СвДоляУстКап entries, with the usual 1/3/2 ПричВнСв
                    // mapping. Messages in this section end with Environment.NewLine instead of ";
                    // ", so errMes can mix both separators.
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.СвКонвЗайм.Count(); i++)
                    {
                        var UZRecord = ulRecord.UchrZalogDolya.AppendTyped();
                        UZRecord.Num.Value = -ulRecord.UchrZalogDolya.Count;
                        UZRecord.IdVidObj.Value = 580;
                        if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].ПричВнСв ==
                            Export13014_502.ФайлДокументСвЮЛСвКонвЗаймПричВнСв.Item1)
                        {
                            UZRecord.IdStatus.Value = 1;
                        }
                        else if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].ПричВнСв ==
                                 Export13014_502.ФайлДокументСвЮЛСвКонвЗаймПричВнСв.Item2)
                        {
                            UZRecord.IdStatus.Value = 3;
                        }
                        else if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].ПричВнСв ==
                                 Export13014_502.ФайлДокументСвЮЛСвКонвЗаймПричВнСв.Item3)
                        {
                            UZRecord.IdStatus.Value = 2;
                        }
                        else
                        {
                        }

                        // Everything about СвЗаймДав and its ДоляУстКап sits inside this check;
                        // without СвДогЗайм only a message is added and the record keeps just Num,
                        // IdVidObj and status.
                        if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвДогЗайм != null)
                        {
                            // НомерДог and ДатаДог are each reported when missing, but processing
                            // continues with the next field either way.
                            if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвДогЗайм.НомерДог != null)
                            {
                                UZRecord.NomDogovor.Value = xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвДогЗайм.НомерДог;
                            }
                            else
                            {
                                errMes += "Не указан номер договора займа" + Environment.NewLine;
                            }

                            if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвДогЗайм.ДатаДог != null)
                            {
                                UZRecord.DtDogovor.AsString = xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвДогЗайм.ДатаДог;
                            }
                            else
                            {
                                errMes += "Не указана дата договора займа" + Environment.NewLine;
                            }

                            if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвДогЗайм.СвНотариус != null)
                            {
                                // Only ФИОНотариус is read. A missing СвНотариус is reported,
                                // while a СвНотариус without ФИОНотариус adds neither data nor a
                                // message.
                                if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвДогЗайм.СвНотариус.ФИОНотариус != null)
                                {
                                    CsrObjects.RecordFLShort NotRecord =
                                        new CsrObjects.RecordFLShort(CsrObjects.DescTableUchr.Notary);
                                    // Same standalone RecordFLShort plus CopyFrom pattern as in
                                    // the ДогИнвТов loop, here copied into UZRecord.Notary.
                                    Des_ФИО.Des(
                                        xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвДогЗайм.СвНотариус.ФИОНотариус,
                                        ref NotRecord);
                                    UZRecord.Notary.CopyFrom(NotRecord);
                                }
                            }
                            else
                            {
                                errMes += "Нет данных о Нотариальном заверении договора займа" +
                                          Environment.NewLine;
                            }


                            if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав != null)
                            {
                                // Num classifies Item before the ПризСв branches: 1 for the
                                // ЗаймДавЮЛРос type, 2 for the ЗаймДавЮЛИн type, 3 for anything
                                // else, 0 when Item is null. The Num 3 paths cast to the ЗаймДавФЛ
                                // type, so an Item of some other type would throw
                                // InvalidCastException there; Num 0 matches no branch.
                                int Num;
                                if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item != null)
                                {
                                    if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item is
                                        Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)
                                    {
                                        Num = 1;
                                    }
                                    else if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item is
                                             Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)
                                    {
                                        Num = 2;
                                    }
                                    else Num = 3;
                                }
                                else Num = 0;

                                // One ZalogoDerjatel is appended for every entry that has
                                // СвЗаймДав, before ПризСв is checked, so a ПризСв outside the
                                // three items leaves an entry without status or subrecords.
                                var Zalog =
                                     UZRecord.ZalogoDerjatel.AppendTyped();
                                // ПризСв Item1, IdStatus 1, reads only the Вн part and writes it
                                // into the RULObj, IULObj or FLObj list; Item2, IdStatus 3, reads
                                // only the Сод part into a fresh RULBef, IULBef or FLBef; Item3,
                                // IdStatus 2, reads both.
                                if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.ПризСв ==
                                    Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавПризСв.Item1)
                                {
                                    Zalog.IdStatus.Value = 1;
                                    // && evaluates the cast only after Num matches, so for Num 1
                                    // and 2 the cast always targets the type the is tests found,
                                    // and a null part skips the branch.
                                    if (Num == 1 && ((Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)
                                        xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛРосВн !=
                                        null)
                                    {
                                        var ZalogRULRecord = Zalog.RULObj.AppendTyped();
                                        Common_11.Des_СвЮЛТип.Des(
                                            ((Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)xmlF
                                                .Документ.СвЮЛ
                                                .СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛРосВн, ref ZalogRULRecord.RUL);
                                    }
                                    else if (Num == 2 && ((Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)
                                                xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item)
                                            .ЗаймДавЮЛИнВн != null)
                                    {
                                        var ZalogULiRecord = Zalog.IULObj.AppendTyped();
                                        Common_11.Des_СвЮЛНИнТип.Des(
                                            ((Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)xmlF
                                                .Документ.СвЮЛ
                                                .СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛИнВн, "", ref ZalogULiRecord.IUL,
                                            ref errMes);
                                    }
                                    else if (Num == 3 &&
                                             ((Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ) xmlF
                                                   .Документ.СвЮЛ
                                                   .СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавФЛВн != null)
                                    {
                                        var ZalogFreeRecord = Zalog.FLObj.AppendTyped();
                                        Common_11.Des_СвФЛНИнТип.Des(
                                            ((Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)xmlF.Документ
                                                .СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавФЛВн, "", ref ZalogFreeRecord.FL,
                                            ref errMes);
                                    }
                                }
                                else if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.ПризСв ==
                                         Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавПризСв.Item2)
                                {
                                    Zalog.IdStatus.Value = 3;
                                    if (Num == 1 && ((Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)
                                        xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛРосСод !=
                                        null)
                                    {
                                        Zalog.RULBef = new CsrObjects.RecordRULBef(CsrObjects.DescTableUchr.RULBef);
                                        Common_11.Des_СвЮЛТип.Des(
                                            ((Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)xmlF
                                                .Документ.СвЮЛ
                                                .СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛРосСод,
                                            ref Zalog.RULBef);
                                    }
                                    else if (Num == 2 && ((Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)
                                                xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item)
                                            .ЗаймДавЮЛИнСод != null)
                                    {
                                        // The Ин and ФЛ Сод parts go through their own
                                        // Des_ФайлДокумент helpers with an empty label into fresh
                                        // IULBef and FLBef records, while the Рос part reuses
                                        // Des_СвЮЛТип with a fresh RULBef.
                                        Zalog.IULBef = new CsrObjects.RecordIULBef(CsrObjects.DescTableUchr.IULBef);
                                        Des_ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИнЗаймДавЮЛИнСод
                                            .Des(
                                                ((Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)xmlF
                                                    .Документ.СвЮЛ
                                                    .СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛИнСод, "", ref Zalog.IULBef,
                                                ref errMes);
                                    }
                                    else if (Num == 3 &&
                                             ((Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ) xmlF
                                                   .Документ.СвЮЛ
                                                   .СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавФЛСод != null)
                                    {
                                        Zalog.FLBef = new CsrObjects.RecordFLBef(CsrObjects.DescTableUchr.FLBef);
                                        Des_ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛЗаймДавФЛСод.Des(
                                            ((Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)xmlF.Документ.
                                                СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавФЛСод, "", ref Zalog.FLBef,
                                            ref errMes);
                                    }
                                }
                                else if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.ПризСв ==
                                         Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавПризСв.Item3)
                                {
                                    // Item3 handles each part on its own, so the holder can end up
                                    // with both an Obj entry and a Bef record, or only one of them
                                    // when the other part is null.
                                    Zalog.IdStatus.Value = 2;
                                    if (Num == 1)
                                    {
                                        if (((Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)xmlF
                                                .Документ.СвЮЛ
                                            .СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛРосВн != null)
                                        {
                                            var ZalogULRecord = Zalog.RULObj.AppendTyped();
                                            Common_11.Des_СвЮЛТип.Des(
                                                ((Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)
                                                    xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛРосВн,
                                                ref ZalogULRecord.RUL);
                                        }

                                        if (((Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)xmlF
                                                .Документ.СвЮЛ
                                            .СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛРосСод != null)
                                        {
                                            Zalog.RULBef =
                                                new CsrObjects.RecordRULBef(CsrObjects.DescTableUchr.RULBef);
                                            Common_11.Des_СвЮЛТип.Des(
                                                ((Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)
                                                    xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛРосСод,
                                                ref Zalog.RULBef);
                                        }
                                    }
                                    else if (Num == 2)
                                    {
                                        if (((Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)xmlF
                                                .Документ.СвЮЛ
                                            .СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛИнВн != null)
                                        {
                                            var ZalogULiRecord = Zalog.IULObj.AppendTyped();
                                            Common_11.Des_СвЮЛНИнТип.Des(
                                                ((Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)xmlF
                                                    .Документ.СвЮЛ
                                                    .СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛИнВн, "",
                                                ref ZalogULiRecord.IUL, ref errMes);
                                        }

                                        if (((Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)xmlF
                                                .Документ.СвЮЛ
                                            .СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛИнСод != null)
                                        {
                                            Zalog.IULBef =
                                                new CsrObjects.RecordIULBef(CsrObjects.DescTableUchr.IULBef);
                                            Des_ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИнЗаймДавЮЛИнСод
                                                .Des(
                                                    ((Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)xmlF
                                                        .Документ.СвЮЛ
                                                        .СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛИнСод, "",
                                                    ref Zalog.IULBef, ref errMes);
                                        }
                                    }
                                    else if (Num == 3)
                                    {
                                        if (((Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)xmlF
                                                .Документ.СвЮЛ
                                            .СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавФЛВн != null)
                                        {
                                            var ZalogFLiRecord = Zalog.FLObj.AppendTyped();
                                            Common_11.Des_СвФЛНИнТип.Des(
                                                ((Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)xmlF
                                                    .Документ.СвЮЛ
                                                    .СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавФЛВн, "",
                                                ref ZalogFLiRecord.FL, ref errMes);
                                        }

                                        if (((Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)xmlF
                                                .Документ.СвЮЛ
                                            .СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавФЛСод != null)
                                        {
                                            Zalog.FLBef = new CsrObjects.RecordFLBef(CsrObjects.DescTableUchr.FLBef);
                                            Des_ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛЗаймДавФЛСод
                                                .Des(
                                                    ((Export13014_502.ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)xmlF
                                                        .Документ.СвЮЛ
                                                        .СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавФЛСод, "", ref Zalog.FLBef,
                                                    ref errMes);
                                        }
                                    }
                                }

                                // ДоляУстКап is read whatever ПризСв was, and is written onto
                                // UZRecord itself rather than onto the ZalogoDerjatel.
                                if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.ДоляУстКап != null)
                                {
                                    Common_11.Des_ДоляУстКап.Des(
                                        xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.ДоляУстКап,
                                        "Лист Н: Сведения о сумме займа", ref UZRecord,
                                        ref errMes);
                                }
                            }
                            else
                            {
                                // A missing СвЗаймДав is reported with a "; " terminator, unlike
                                // the NewLine messages above.
                                errMes += "Лист Н: нет данных о займодавце; ";
                            }
                        }
                        else
                        {
                            errMes += "Лист Н: нет данных о договоре Займа; ";
                        }
                    }
                }

                if (xmlF.Документ.СвЮЛ.ИзмУчрДок != null)
                {
                    // Each ИзмУчрДок adds its ТекстИзмВн to csrObj.ListO130014 in list order with
                    // no separator; unlike the ОгрДосСвЮЛ section, the existing value is not
                    // replaced first, so earlier text stays in front.
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.ИзмУчрДок.Count(); i++)
                    {
                        var Text = csrObj.ListO130014;
                        Text.Value += xmlF.Документ.СвЮЛ.ИзмУчрДок[i].ТекстИзмВн;
                    }
                }

                if (xmlF.Документ.Заявитель != null)
                {
                    // Unlike the other lists, GOtpr is rebuilt: when Заявитель is present,
                    // ClearLinked runs on each existing entry and the list is then emptied. Clear
                    // runs after the foreach has finished, so the loop never sees the list change
                    // while iterating. Without Заявитель the existing entries stay.
                    if (ulRecord.GOtpr.Any())
                    {
                        foreach (var Otpr in ulRecord.GOtpr)
                        {
                            Otpr.ClearLinked();
                        }

                        ulRecord.GOtpr.Clear();
                    }

                    for (int i = 0; i < xmlF.Документ.Заявитель.Count(); i++)
                    {
                        var GOtpr = ulRecord.GOtpr.AppendTyped();
                        // After the clear the negative numbering restarts at -1 for the first
                        // Заявитель; the same Num is later copied to a Notary entry, which is what
                        // ties that entry to this GOtpr.
                        GOtpr.Num.Value = -ulRecord.GOtpr.Count;

                        // ВидЗаявит Item1 through Item7 map to IdVidOtpr 6, 22, 32, 64, 31, 65 and
                        // 66; any other value leaves IdVidOtpr unset and adds a message.
                        switch (xmlF.Документ.Заявитель[i].ВидЗаявит)
                        {
                            case Export13014_502.ФайлДокументЗаявительВидЗаявит.Item1:
                                GOtpr.IdVidOtpr.Value = 6;
                                break;
                            case Export13014_502.ФайлДокументЗаявительВидЗаявит.Item2:
                                GOtpr.IdVidOtpr.Value = 22;
                                break;
                            case Export13014_502.ФайлДокументЗаявительВидЗаявит.Item3:
                                GOtpr.IdVidOtpr.Value = 32;
                                break;
                            case Export13014_502.ФайлДокументЗаявительВидЗаявит.Item4:
                                GOtpr.IdVidOtpr.Value = 64;
                                break;
                            case Export13014_502.ФайлДокументЗаявительВидЗаявит.Item5:
                                GOtpr.IdVidOtpr.Value = 31;
                                break;
                            case Export13014_502.ФайлДокументЗаявительВидЗаявит.Item6:
                                GOtpr.IdVidOtpr.Value = 65;
                                break;
                            case Export13014_502.ФайлДокументЗаявительВидЗаявит.Item7:
                                GOtpr.IdVidOtpr.Value = 66;
                                break;
                            default:
                                errMes += "Лист Н: некорректное значение реквизита Вид заявителя; ";
                                break;
                        }

                        if (xmlF.Документ.Заявитель[i].СведЗаяв != null)
                        {
                            // FLObj gains an entry only when slot 0 reads as null, and every field
                            // below then goes into FLObj[0]; this relies on the indexer returning
                            // null, not throwing, for an empty list.
                            if (GOtpr.FLObj[0] == null) GOtpr.FLObj.AppendTyped();

                            if (xmlF.Документ.Заявитель[i].СведЗаяв.ИННФЛ != null)
                                GOtpr.FLObj[0].FL.INN.Value = xmlF.Документ.Заявитель[i].СведЗаяв.ИННФЛ;
                            // A missing ФИО is reported, but ИННФЛ, СвРожд and УдЛичнФЛ are still
                            // processed.
                            if (xmlF.Документ.Заявитель[i].СведЗаяв.ФИО != null)
                            {
                                Des_ФИОПрТип.Des(xmlF.Документ.Заявитель[i].СведЗаяв.ФИО,
                                    GOtpr.FLObj[0].FL, ref errMes, true);
                            }
                            else
                            {
                                errMes +=
                                    "Лист Н: Сведения о заявителе отсутствуют ФИО ФЛ; ";
                            }

                            // СвРожд and УдЛичнФЛ go to their helpers with a label string, whereas
                            // the Uchr and Dolgn sections pass an empty one.
                            if (xmlF.Документ.Заявитель[i].СведЗаяв.СвРожд != null)
                                Des_СвРожд.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвРожд, "Лист Н: сведения о заявителе; ",
                                    ref GOtpr.FLObj[0].FL, ref errMes);
                            if (xmlF.Документ.Заявитель[i].СведЗаяв.УдЛичнФЛ != null)
                            {
                                Des_УдЛичн.Des(xmlF.Документ.Заявитель[i].СведЗаяв.УдЛичнФЛ,
                                    "Лист Н: сведения о заявителе; ", ref GOtpr.FLObj[0].FL,
                                    ref errMes);
                            }
                        }

                        // A ContactObj is appended when Email or Тлф is present, and each is
                        // copied into ContactObj[0] only when non-null.
                        if (xmlF.Документ.Заявитель[i].Email != null || xmlF.Документ.Заявитель[i].Тлф != null)
                        {
                            GOtpr.ContactObj.AppendTyped();
                            if (xmlF.Документ.Заявитель[i].Email != null)
                                GOtpr.ContactObj[0].Contact.EMail.Value =
                                    xmlF.Документ.Заявитель[i].Email;
                            if (xmlF.Документ.Заявитель[i].Тлф != null)
                                GOtpr.ContactObj[0].Contact.Telefon.Value =
                                    xmlF.Документ.Заявитель[i].Тлф;
                        }

                        // ВидВыдач writes to csrObj, not to the GOtpr: Item1 sets IdVidIssue to 1
                        // and Item2 changes nothing, so with several Заявитель entries the value
                        // becomes 1 if any of them has Item1.
                        if (xmlF.Документ.Заявитель[i].ВидВыдачSpecified)
                        {
                            switch (xmlF.Документ.Заявитель[i].ВидВыдач)
                            {
                                case Export13014_502.ФайлДокументЗаявительВидВыдач.Item1:
                                    csrObj.IdVidIssue.Value = 1;
                                    break;
                                case Export13014_502.ФайлДокументЗаявительВидВыдач.Item2:
                                    break;
                            }
                        }

                        if (xmlF.Документ.Заявитель[i].Подпис != null)
                        {
                            // Each Подпис appends to csrObj.Notary, which is not cleared along
                            // with GOtpr, so Notary entries already on csrObj remain next to the
                            // new ones.
                            var Notary = csrObj.Notary.AppendTyped();
                            // The copied Num is the GOtpr's negative number, so a Notary with Num
                            // -2 belongs to the second GOtpr created in this run.
                            Notary.Num.Value = GOtpr.Num.Value;
                            Des_Подпис.Des(xmlF.Документ.Заявитель[i].Подпис, Notary, ref errMes);
                        }
                    }
                }



                // Reaching this line means no exception occurred; the messages collected in errMes
                // do not change the result.
                return true;
            }
            catch (Exception ex)
            {
                // The exception text follows the section messages already collected, after a
                // space; csrObj keeps every record and value written before the failure.
                errMes += " " + ex.Message;
                return false;
            }
        }
    }
}
