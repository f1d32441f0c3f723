/*
 * Converts one XML form into the registration object CSRObjectGVxod. The single method
 * deserializes the whole text into the generated Export13014 classes, passing code page 1251 to
 * the serializer. It then walks the document's sections in a fixed order and appends or updates
 * typed records under the first legal-entity record of csrObj. Shared readers from Common_11,
 * Common_RO_R and the FIAS address classes fill nested person, entity, address and share records.
 * Problems that do not stop reading are appended to the caller's errMes. An exception stops
 * reading, adds its message and makes the method return false, leaving the records already written
 * in place.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;

using Export13014;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    /// <summary>
    /// Holds no state of its own. Everything the method reads or writes arrives through its
    /// parameters, so separate calls on separate objects do not share data.
    /// </summary>
    public static class Des_13014
    {

        /// <summary>
        /// Returns true whenever the document was walked without an exception, even if errMes
        /// gained messages on the way, so callers must inspect both the result and errMes. csrObj
        /// is changed in place. This method only appends to errMes, so any text already in it stays
        /// in front of the new messages.
        /// </summary>
        public static bool Deserialize_13014(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            #region Приемка файла
            try
            {
                // The empty instance created here is discarded. The next line replaces it with the
                // deserializer's result.
                var xmlF = new Export13014.Файл();
                // The serializer receives code page 1251 together with the text. Any exception it
                // throws, for example on malformed XML, is caught at the end of the method and
                // turns into a false result with the message added to errMes.
                xmlF = Ixrivo.Lorrara.Csr.FrameworkCut.Serialization.Serializer.Deserialize<Export13014.Файл>(str, System.Text.Encoding.GetEncoding(1251));
                // Sets a default registration kind only when none is set yet. The ПрПредЗаяв
                // switch below can overwrite it with one of four codes.
                if (csrObj.IdVidReg.Value == 0) csrObj.IdVidReg.Value = 121011;

                // ul is the first legal-entity record of csrObj. Every section below appends to or
                // updates records under it, so this choice must be made before all of them.
                CSRObjectUL ul;
                // With no legal-entity record yet, one is appended and filled by Des from the
                // document's inner СвЮЛ block. When one already exists, Des is not called: the
                // record is handed to Check together with errMes, and anything Check reports ends
                // up in the same message string.
                if (csrObj.UL.Count == 0)
                {
                    ul = csrObj.UL.AppendTyped();
                    Common_11.Des_СвЮЛТип.Des(xmlF.Документ.СвЮЛ.СвЮЛ, ref ul);
                }
                else
                {
                    ul = csrObj.UL[0];
                    Common_11.Des_СвЮЛТип.Check(xmlF.Документ.СвЮЛ.СвЮЛ, ref ul, ref errMes);
                }

                #region Листы A, Б, В, П, С, Т
                // Maps the four ВидПрич values to registration kinds 121011, 122011, 121071 and
                // 122040. A value outside these cases leaves the kind as set above. An absent
                // element only records a message, and reading goes on with the next section.
                if (xmlF.Документ.СвЮЛ.ПрПредЗаяв != null)
                {
                    switch (xmlF.Документ.СвЮЛ.ПрПредЗаяв.ВидПрич)
                    {
                        case ФайлДокументСвЮЛПрПредЗаявВидПрич.Item1:
                            csrObj.IdVidReg.Value = 121011;
                            break;
                        case ФайлДокументСвЮЛПрПредЗаявВидПрич.Item2:
                            csrObj.IdVidReg.Value = 122011;
                            break;
                        case ФайлДокументСвЮЛПрПредЗаявВидПрич.Item3:
                            csrObj.IdVidReg.Value = 121071;
                            break;
                        case ФайлДокументСвЮЛПрПредЗаявВидПрич.Item4:
                            csrObj.IdVidReg.Value = 122040;
                            break;
                    }

                }
                else errMes += "Отсутствует Причина представления заявления; ";

                // Dereferences ПрПредЗаяв again, so the null guard above is repeated here. When the
                // element is absent, only the message above is appended.
                if (xmlF.Документ.СвЮЛ.ПрПредЗаяв != null && xmlF.Документ.СвЮЛ.ПрПредЗаяв.ВидИзмУчДокSpecified)
                {
                    // VidCharter is set only for Item1 (1) and Item2 (2), and only when
                    // ВидИзмУчДокSpecified is true. That flag follows the usual XmlSerializer
                    // pattern for optional value-type attributes, so without it the enum holds its
                    // default and is ignored.
                    if (xmlF.Документ.СвЮЛ.ПрПредЗаяв.ВидИзмУчДок == ФайлДокументСвЮЛПрПредЗаявВидИзмУчДок.Item1)
                    {
                        csrObj.VidCharter.Value = 1;
                    }
                    else if (xmlF.Документ.СвЮЛ.ПрПредЗаяв.ВидИзмУчДок == ФайлДокументСвЮЛПрПредЗаявВидИзмУчДок.Item2)
                    {
                        csrObj.VidCharter.Value = 2;
                    }
                }

                if (xmlF.Документ.СвЮЛ.ПрПредЗаяв != null && xmlF.Документ.СвЮЛ.ПрПредЗаяв.НомТипУстав != null)
                {
                    // TryParse leaves charterNum at 0 when the text is not a whole number. The
                    // accepted range is 1 to 36 inclusive. For example, "12" appends a Charter
                    // record with 12, while "0", "37" or "abc" append nothing and put a message
                    // quoting the raw text into errMes.
                    int charterNum = 0;
                    int.TryParse(xmlF.Документ.СвЮЛ.ПрПредЗаяв.НомТипУстав, out charterNum);
                    if (charterNum > 0 && charterNum <= 36)
                    {
                        // Writes into the record just appended. The same is done for
                        // CharterDolgnType, Capital and RDA.
                        RecordCharter charter = ul.Charter.AppendTyped();
                        charter.CharterNum.Value = charterNum;
                    }
                    else
                    {
                        errMes += " Значение реквизита Номер типового устава некорректно: " + xmlF.Документ.СвЮЛ.ПрПредЗаяв.НомТипУстав + "; ";
                    }
                }

                // One CharterDolgnType record is appended whenever ИзмПолБезДов exists. ВидИзм
                // Item1 gives status 1 and Item2 gives 3. ВидДейстЛиц, read only when specified,
                // sets DolgnType to 1 or 2. A record can therefore be appended with some of these
                // fields left unset.
                if (xmlF.Документ.СвЮЛ.ИзмПолБезДов != null)
                {
                    RecordCharterDolgnType charterDolgnType = ul.CharterDolgnType.AppendTyped();

                    if (xmlF.Документ.СвЮЛ.ИзмПолБезДов.ВидИзм == ФайлДокументСвЮЛИзмПолБезДовВидИзм.Item1)
                    {
                        charterDolgnType.IdStatus.Value = 1;
                    }
                    else if (xmlF.Документ.СвЮЛ.ИзмПолБезДов.ВидИзм == ФайлДокументСвЮЛИзмПолБезДовВидИзм.Item2)
                    {
                        charterDolgnType.IdStatus.Value = 3;
                    }

                    if (xmlF.Документ.СвЮЛ.ИзмПолБезДов.ВидДейстЛицSpecified)
                    {
                        if (xmlF.Документ.СвЮЛ.ИзмПолБезДов.ВидДейстЛиц == ФайлДокументСвЮЛИзмПолБезДовВидДейстЛиц.Item1)
                        {
                            charterDolgnType.DolgnType.Value = 1;
                        }
                        else if (xmlF.Документ.СвЮЛ.ИзмПолБезДов.ВидДейстЛиц == ФайлДокументСвЮЛИзмПолБезДовВидДейстЛиц.Item2)
                        {
                            charterDolgnType.DolgnType.Value = 2;
                        }
                    }
                }

                // One Capital record is appended per document when СвУстКап is present, whether or
                // not its size can be read.
                if (xmlF.Документ.СвЮЛ.СвУстКап != null)
                {
                    RecordCapital capital = ul.Capital.AppendTyped();

                    // The three change kinds are shifted by one in the target code: Item1 gives
                    // Idvidizm 2, Item2 gives 3 and Item3 gives 4. Any other value leaves Idvidizm
                    // unset.
                    if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидИзм == ФайлДокументСвЮЛСвУстКапКодВидИзм.Item1)
                    {
                        capital.Idvidizm.Value = 2;
                    }
                    else if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидИзм == ФайлДокументСвЮЛСвУстКапКодВидИзм.Item2)
                    {
                        capital.Idvidizm.Value = 3;
                    }
                    else if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидИзм == ФайлДокументСвЮЛСвУстКапКодВидИзм.Item3)
                    {
                        capital.Idvidizm.Value = 4;
                    }

                    // DesCapitalOrDolya reads the two size strings and writes the sum, numerator
                    // and denominator straight into the capital record through out arguments. It
                    // returns a code: a positive code is reported together with both raw values,
                    // while zero or a negative value adds no message.
                    int code = DesSmth.DesCapitalOrDolya(xmlF.Документ.СвЮЛ.СвУстКап.РазмерРуб, xmlF.Документ.СвЮЛ.СвУстКап.РазмерКоп, out capital.Summa.Value, out capital.SummaChisl.Value, out capital.SummaZnam.Value);
                    if (code > 0)
                        errMes += "Значения " + xmlF.Документ.СвЮЛ.СвУстКап.РазмерРуб + " и " + xmlF.Документ.СвЮЛ.СвУстКап.РазмерКоп + " не удалось корректно разобрать. Код: " + code.ToString();
                }

                // Registry-holder data produce an RDA record with object kind 202. Its single
                // RULObj entry receives ОГРН and ИННЮЛ exactly as given in the document.
                if (xmlF.Документ.СвЮЛ.ДержРстрАО != null)
                {
                    RecordRDA rda = ul.RDA.AppendTyped();
                    rda.IdVidObj.Value = 202;
                    rda.RULObj.AppendTyped();
                    rda.RULObj[0].RUL.OGRN.Value = xmlF.Документ.СвЮЛ.ДержРстрАО.ОГРН;
                    rda.RULObj[0].RUL.INN.Value = xmlF.Документ.СвЮЛ.ДержРстрАО.ИННЮЛ;

                    // The closure flag adds a ClosedSved entry to the RDA record only when ДосСв
                    // is specified. Index 0 is then written with status 1 for Item1 or 3 for
                    // Item2.
                    if (xmlF.Документ.СвЮЛ.ДержРстрАО.ДосСвSpecified)
                    {
                        rda.ClosedSved.AppendTyped();
                        if (xmlF.Документ.СвЮЛ.ДержРстрАО.ДосСв == ФайлДокументСвЮЛДержРстрАОДосСв.Item1)
                        {
                            rda.ClosedSved[0].IdStatus.Value = 1;
                        }
                        else if (xmlF.Документ.СвЮЛ.ДержРстрАО.ДосСв == ФайлДокументСвЮЛДержРстрАОДосСв.Item2)
                        {
                            rda.ClosedSved[0].IdStatus.Value = 3;
                        }

                    }
                }

                // Declared outside the ИзмМНЮЛ branch so that the СвАдрМНЮЛ section further down
                // can write into the same AdrMN record. It stays null when ИзмМНЮЛ is absent.
                RecordULAdrMN recULAdrMN = null;
                if (xmlF.Документ.СвЮЛ.ИзмМНЮЛ != null)
                {
                    // Reuses the first existing AdrMN record when there is one, so importing into
                    // an already filled object updates that record rather than adding another.
                    if (ul.AdrMN.Count == 0)
                    {
                        recULAdrMN = ul.AdrMN.AppendTyped();
                    }
                    else
                    {
                        recULAdrMN = ul.AdrMN[0];
                    }

                    // PrzMNCh is set to 1 for Item1 and 3 for Item2. The address section below
                    // overwrites it whenever СвАдрМНЮЛ.МНЮЛ is present.
                    if (xmlF.Документ.СвЮЛ.ИзмМНЮЛ.ВидРешИзмМН == ФайлДокументСвЮЛИзмМНЮЛВидРешИзмМН.Item1)
                    {
                        recULAdrMN.PrzMNCh.Value = 1;
                    }
                    else if (xmlF.Документ.СвЮЛ.ИзмМНЮЛ.ВидРешИзмМН == ФайлДокументСвЮЛИзмМНЮЛВидРешИзмМН.Item2)
                    {
                        recULAdrMN.PrzMNCh.Value = 3;
                    }
                }

                // The two flags each produce their own CharterCorp record, told apart by IdType 1
                // or 2. Both specified gives two records; neither gives none. Status is 1 for
                // Item1 and 3 for Item2 in both cases.
                if (xmlF.Документ.СвЮЛ.СвКорпДог != null)
                {

                    if (xmlF.Документ.СвЮЛ.СвКорпДог.ПрПравУчХОSpecified)
                    {
                        RecordCharterCorp charterCorp = ul.CharterCorp.AppendTyped();
                        charterCorp.IdType.Value = 1;
                        if (xmlF.Документ.СвЮЛ.СвКорпДог.ПрПравУчХО == ФайлДокументСвЮЛСвКорпДогПрПравУчХО.Item1) charterCorp.IdStatus.Value = 1;
                        else if (xmlF.Документ.СвЮЛ.СвКорпДог.ПрПравУчХО == ФайлДокументСвЮЛСвКорпДогПрПравУчХО.Item2) charterCorp.IdStatus.Value = 3;
                    }

                    if (xmlF.Документ.СвЮЛ.СвКорпДог.ПрОгрОтчДолSpecified)
                    {
                        RecordCharterCorp charterCorp = ul.CharterCorp.AppendTyped();
                        charterCorp.IdType.Value = 2;
                        if (xmlF.Документ.СвЮЛ.СвКорпДог.ПрОгрОтчДол == ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол.Item1) charterCorp.IdStatus.Value = 1;
                        else if (xmlF.Документ.СвЮЛ.СвКорпДог.ПрОгрОтчДол == ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол.Item2) charterCorp.IdStatus.Value = 3;
                    }
                }

                // The e-mail block becomes a contact record with object kind 703 and Num 1.
                // ВидДейств maps Item1 to status 1 and Item2 to status 2, unlike the 1 and 3 used
                // by most other blocks in this method.
                if (xmlF.Документ.СвЮЛ.АдрЭлПочт != null)
                {
                    var rec = ul.ContactObj.AppendTyped();
                    if (xmlF.Документ.СвЮЛ.АдрЭлПочт.ВидДейств == ФайлДокументСвЮЛАдрЭлПочтВидДейств.Item1) rec.IdStatus.Value = 1;
                    else if (xmlF.Документ.СвЮЛ.АдрЭлПочт.ВидДейств == ФайлДокументСвЮЛАдрЭлПочтВидДейств.Item2) rec.IdStatus.Value = 2;
                    // Only an empty string skips the assignment. Any other value of Email,
                    // including text that is not an address, is stored unchanged.
                    if (xmlF.Документ.СвЮЛ.АдрЭлПочт.Email != "") rec.Contact.EMail.Value = xmlF.Документ.СвЮЛ.АдрЭлПочт.Email;
                    rec.IdVidObj.Value = 703;
                    rec.Num.Value = 1;
                }

                // Up to two ClosedSved records can be appended to ul here: object kind 1001 from
                // ДосСв and 100999 from ДосСвПрав. Each is added only when its Specified flag is
                // true, with status 1 for Item1 or 3 for Item2.
                if (xmlF.Документ.СвЮЛ.ДосСвSpecified)
                {
                    var rec = ul.ClosedSved.AppendTyped();
                    rec.IdVidObj.Value = 1001;
                    if (xmlF.Документ.СвЮЛ.ДосСв == ФайлДокументСвЮЛДосСв.Item1)
                    {
                        rec.IdStatus.Value = 1;
                    }
                    else if (xmlF.Документ.СвЮЛ.ДосСв == ФайлДокументСвЮЛДосСв.Item2)
                    {
                        rec.IdStatus.Value = 3;
                    }
                }

                if (xmlF.Документ.СвЮЛ.ДосСвПравSpecified)
                {
                    var rec = ul.ClosedSved.AppendTyped();
                    rec.IdVidObj.Value = 100999;
                    if (xmlF.Документ.СвЮЛ.ДосСвПрав == ФайлДокументСвЮЛДосСвПрав.Item1)
                    {
                        rec.IdStatus.Value = 1;
                    }
                    else if (xmlF.Документ.СвЮЛ.ДосСвПрав == ФайлДокументСвЮЛДосСвПрав.Item2)
                    {
                        rec.IdStatus.Value = 3;
                    }
                }


                #endregion




                #region НаимЮЛ
                // The full Russian name goes into a single NameUL record. The first existing
                // record is reused, so a repeated import replaces the stored full name instead of
                // adding a second one.
                if (xmlF.Документ.СвЮЛ.СвНаимЮЛ != null)
                {
                    if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус != null)
                    {
                        if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.НаимЮЛПолнР != null)
                        {
                            if (ul.NameUL.Count == 0)
                            {
                                var rec = ul.NameUL.AppendTyped();
                                rec.NameP.Value = xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.НаимЮЛПолнР;
                            }
                            else
                            {
                                var rec = ul.NameUL[0];
                                rec.NameP.Value = xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.НаимЮЛПолнР;

                            }
                        }

                        // NameCE type codes in this section are 2 for the Russian short name, 3
                        // for the foreign full name and 4 for the foreign short name. A record is
                        // appended when either the name or its action flag is present, so a record
                        // may carry only a status. The status uses two independent checks: Item1
                        // gives 1 and Item2 gives 3.
                        if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.НаимЮЛСокр != null || xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.ВидДействSpecified)
                        {
                            var rec = ul.NameCE.AppendTyped();
                            rec.IdType.Value = 2;
                            if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.НаимЮЛСокр != null) rec.Name.Value = xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.НаимЮЛСокр;
                            if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.ВидДействSpecified)
                            {
                                if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.ВидДейств == ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРусВидДейств.Item1) rec.IdStatus.Value = 1;
                                if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.ВидДейств == ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРусВидДейств.Item2) rec.IdStatus.Value = 3;
                            }
                        }
                    }

                    if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн != null)
                    {
                        if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимЮЛАнПолн != null || xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.ВидДействПолнSpecified)
                        {
                            var rec = ul.NameCE.AppendTyped();
                            rec.IdType.Value = 3;
                            if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимЮЛАнПолн != null) rec.Name.Value = xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимЮЛАнПолн;
                            if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.ВидДействПолнSpecified)
                            {
                                if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.ВидДействПолн == ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействПолн.Item1)        rec.IdStatus.Value = 1;
                                if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.ВидДействПолн == ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействПолн.Item2)        rec.IdStatus.Value = 3;
                            }
                        }

                        if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимЮЛАнСокр != null || xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.ВидДействСокрSpecified)
                        {
                            var rec = ul.NameCE.AppendTyped();
                            rec.IdType.Value = 4;
                            if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимЮЛАнСокр != null) rec.Name.Value = xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимЮЛАнСокр;
                            if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.ВидДействСокрSpecified)
                            {
                                if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.ВидДействСокр == ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействСокр.Item1) rec.IdStatus.Value = 1;
                                if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.ВидДействСокр == ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействСокр.Item2) rec.IdStatus.Value = 3;
                            }
                        }

                        // Each listed value is stored in OKIN of a new NameI record with IdType 2.
                        // Num restarts at 1 for each list. With two included values and one
                        // excluded, the records get Num 1 and 2 with status 1, then Num 1 with
                        // status 3.
                        if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимИнВн != null)
                        {
                            for (int i = 0; i < xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимИнВн.Count(); i++)
                            {
                                var rec = ul.NameI.AppendTyped();
                                rec.OKIN.Value = xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимИнВн[i];
                                rec.Num.Value = i + 1;
                                rec.IdStatus.Value = 1;
                                rec.IdType.Value = 2;
                            }
                        }

                        if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимИнИскл != null)
                        {
                            for (int i = 0; i < xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимИнИскл.Count(); i++)
                            {
                                var rec = ul.NameI.AppendTyped();
                                rec.OKIN.Value = xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимИнИскл[i];
                                rec.Num.Value = i + 1;
                                rec.IdStatus.Value = 3;
                                rec.IdType.Value = 2;
                            }
                        }
                    }
                }
                #endregion


                #region АдрМНЮЛ

                // МНЮЛ is read by Des_FIAS_MN into the Adr part of the AdrMN record. The CodeUL of
                // the returned result becomes SOUN on that record.
                if (xmlF.Документ.СвЮЛ.СвАдрМНЮЛ != null)
                {
                    if (xmlF.Документ.СвЮЛ.СвАдрМНЮЛ.МНЮЛ != null)
                    {
                        // When ИзмМНЮЛ was absent, recULAdrMN is still null at this point, so a
                        // new AdrMN record is appended here without looking at existing ones.
                        if (recULAdrMN == null) recULAdrMN = ul.AdrMN.AppendTyped();

                        var adrMN = Des_FIAS_MN.Des_New(xmlF.Документ.СвЮЛ.СвАдрМНЮЛ.МНЮЛ, ref recULAdrMN.Adr, ref errMes);

                        // Overwrites any PrzMNCh value set from ИзмМНЮЛ above. The value is 1 when
                        // no full address АдрМНЮЛ accompanies the place, and 2 when one does.
                        recULAdrMN.PrzMNCh.Value = xmlF.Документ.СвЮЛ.СвАдрМНЮЛ.АдрМНЮЛ == null ? 1 : 2;
                        recULAdrMN.SOUN.Value = adrMN.CodeUL;
                    }

                    if (xmlF.Документ.СвЮЛ.СвАдрМНЮЛ.АдрМНЮЛ != null)
                    {
                        // The full address goes into the first Adr record, which is created if
                        // missing. Des_FIAS fills its Adr part and returns two codes, which are
                        // stored on the record as SOUN and UNO.
                        var rec = ul.Adr.Count == 0 ? ul.Adr.AppendTyped() : ul.Adr[0];
                        var adr = Des_FIAS.Des(xmlF.Документ.СвЮЛ.СвАдрМНЮЛ.АдрМНЮЛ, ref rec.Adr, ref errMes);
                        rec.SOUN.Value = adr.CodeUL;
                        rec.UNO.Value = adr.CodeUL_T;

                        // The same two codes are also copied onto csrObj through AsString, so the
                        // root object reflects the address read from this document.
                        csrObj.IdSOUN.AsString = adr.CodeUL;
                        csrObj.IdSOUNUNO.AsString = adr.CodeUL_T;
                    }
                }
                #endregion


                #region Учредители

                // Лист В - Участники - ЮЛ
                if ((xmlF.Документ.СвЮЛ.УчУчрЮЛ != null))
                {
                    // Handles participants that are legal entities. Each item appends a new Uchr
                    // record whose Num is the negated list size after the append, so an empty list
                    // gives -1, then -2. The individual list below appends to the same ul.Uchr, so
                    // its numbers continue the sequence, for example -3 after two entities.
                    var lst = xmlF.Документ.СвЮЛ.УчУчрЮЛ.ToList();

                    for (int i = 0; i < lst.Count(); i++)
                    {
                        var rec = ul.Uchr.AppendTyped();
                        rec.Num.Value = - ul.Uchr.Count;

                        // Status mapping used by all participant lists: Item1 gives 1, Item2 gives
                        // 3 and Item3 gives 2.
                        if (lst[i].ПричВнСв == ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item1)
                        {
                            rec.IdStatus.Value = 1;
                        }
                        else if (lst[i].ПричВнСв == ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item2)
                        {
                            rec.IdStatus.Value = 3;
                        }
                        else if (lst[i].ПричВнСв == ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item3)
                        {
                            rec.IdStatus.Value = 2;
                        }

                        // Item holds one of two element types. A Russian entity gets IdVidObj 1
                        // and a foreign one gets 2. Any other content leaves IdVidObj unset, while
                        // the status, closure and share data below are still read.
                        if (lst[i].Item is ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос)
                        {
                            rec.IdVidObj.Value = 1;

                            // Previous data (Сод) go into a fresh RecordRULBef built with the
                            // DescTableUchr.RULBef descriptor, replacing whatever RULBef held. New
                            // data (Вн) go into the first RULObj entry. This Сод-to-Bef and
                            // Вн-to-Obj split repeats for every participant and person below.
                            if (((ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос)lst[i].Item).УчУчрЮЛРосСод != null)
                            {
                                rec.RULBef = new RecordRULBef(DescTableUchr.RULBef);
                                Des_СвЮЛТип.Des(((ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос)lst[i].Item).УчУчрЮЛРосСод, ref rec.RULBef);
                            }

                            if (((ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос)lst[i].Item).УчУчрЮлРосВн != null)
                            {
                                rec.RULObj.AppendTyped();
                                Common_11.Des_СвЮЛТип.Des(((ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос)lst[i].Item).УчУчрЮлРосВн, ref rec.RULObj[0].RUL);
                            }
                        }
                        else if (lst[i].Item is ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)
                        {
                            rec.IdVidObj.Value = 2;
                            // A foreign entity's previous full name goes into a new IULBef record.
                            ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн cItem = (ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)lst[i].Item;

                            if (cItem.УчУчрЮЛИнСод != null)
                            {
                                rec.IULBef = new RecordIULBef(DescTableUchr.IULBef);
                                rec.IULBef.NameP.Value = cItem.УчУчрЮЛИнСод.НаимЮЛПолнРус;

                                if (cItem.УчУчрЮЛИнСод.ОКСМ != null)
                                {
                                    // The country code is looked up in SpOKSM. When it is found,
                                    // the record's Kod text is converted with int.Parse, which
                                    // throws on non-numeric text and would end the import through
                                    // the catch. When it is not found, a message is added. INN is
                                    // assigned only inside this ОКСМ branch.
                                    var rc = CSRDict.SpOKSM.GetRecordByKey(cItem.УчУчрЮЛИнСод.ОКСМ);
                                    if (rc != null)
                                    {
                                        rec.IULBef.IdOKSM.Value = int.Parse(rc.Kod.Value);
                                    }
                                    else
                                    {
                                        errMes += "Лист В: сбой в реквизите Код ОКСМ; ";
                                    }

                                    if (cItem.УчУчрЮЛИнСод.ИННЮЛ != null) rec.IULBef.INN.Value = cItem.УчУчрЮЛИнСод.ИННЮЛ;
                                }
                            }

                            if (cItem.УчУчрЮЛИнВн != null)
                            {
                                // The foreign entity's current data go into the first IULObj
                                // entry. Russian and Latin names and the INN are set only when
                                // present.
                                rec.IULObj.AppendTyped();

                                if (cItem.УчУчрЮЛИнВн.НаимЮЛПолнРус != null) rec.IULObj[0].IUL.NameP.Value = cItem.УчУчрЮЛИнВн.НаимЮЛПолнРус;
                                if (cItem.УчУчрЮЛИнВн.НаимЮЛПолнЛат != null) rec.IULObj[0].IUL.NameLat.Value = cItem.УчУчрЮЛИнВн.НаимЮЛПолнЛат;

                                if (cItem.УчУчрЮЛИнВн.ИННЮЛ != null) rec.IULObj[0].IUL.INN.Value = cItem.УчУчрЮЛИнВн.ИННЮЛ;

                                // Registration data are read by Des_СвРегИн, which receives the
                                // target IUL record, errMes and a "Лист В: " prefix.
                                Common_11.Des_СвРегИн.Des(cItem.УчУчрЮЛИнВн.СвРегИн, "Лист В: ", ref rec.IULObj[0].IUL, ref errMes);
                            }
                        }


                        // The closure flag adds a ClosedSved entry to this participant only when
                        // ДосСв is specified, with status 1 for Item1 or 3 for Item2.
                        if (lst[i].ДосСвSpecified)
                        {
                            var recd = rec.ClosedSved.AppendTyped();
                            if (lst[i].ДосСв == ФайлДокументСвЮЛУчУчрЮЛДосСв.Item1)
                            {
                                recd.IdStatus.Value = 1;
                            }
                            else if (lst[i].ДосСв == ФайлДокументСвЮЛУчУчрЮЛДосСв.Item2)
                            {
                                recd.IdStatus.Value = 3;
                            }
                        }

                        // Des_ДоляУстКап receives the whole Uchr record by ref, a label text and
                        // errMes. The same helper is used for every participant kind and for the
                        // company's own share.
                        if (lst[i].ДоляУстКап != null)
                        {
                            Common_11.Des_ДоляУстКап.Des(lst[i].ДоляУстКап, "Лист В: Сведения о доле учредителя - ЮЛ", ref rec, ref errMes);
                        }

                        // One UchrDolyaPrav record is appended, then index 0 is written. Its
                        // status is 1 for Item1 or 3 for Item2, and the rights text is copied when
                        // present. The same block repeats for each participant kind below.
                        if (lst[i].СвОбъемПрав != null)
                        {
                            rec.UchrDolyaPrav.AppendTyped();

                            if (lst[i].СвОбъемПрав.ВидДейств == ОбъемПравТипВидДейств.Item1)
                                rec.UchrDolyaPrav[0].IdStatus.Value = 1;
                            else if (lst[i].СвОбъемПрав.ВидДейств == ОбъемПравТипВидДейств.Item2) 
                                rec.UchrDolyaPrav[0].IdStatus.Value = 3;

                            if (lst[i].СвОбъемПрав.ОбъемПрав != null) rec.UchrDolyaPrav[0].PravDescr.Value = lst[i].СвОбъемПрав.ОбъемПрав;
                        }

                        // Pledge data are not converted. Each participant that has them adds the
                        // same message, so three such participants add it three times.
                        if (lst[i].ЗалЧастДол != null)
                        {
                            errMes += "В файле XML присутствует информация о залоге доли. Эта информация пока не читается автоматом, пожалуйста, перенесите ее в ручном режиме.";
                        }


                    }
                }



                // лист Г - участники ФЛ
                if (xmlF.Документ.СвЮЛ.УчУчрФЛ != null)
                {
                    // Handles individuals as participants. They get IdVidObj 3 and the same
                    // numbering and status mapping as the entities above.
                    var lst = xmlF.Документ.СвЮЛ.УчУчрФЛ.ToList();

                    for (int i = 0; i < lst.Count(); i++)
                    {
                        var rec = ul.Uchr.AppendTyped();
                        
                        rec.Num.Value = -ul.Uchr.Count;
                        rec.IdVidObj.Value = 3;

                        if (lst[i].ПричВнСв == ФайлДокументСвЮЛУчУчрФЛПричВнСв.Item1)
                        {
                            rec.IdStatus.Value = 1;
                        }
                        else if (lst[i].ПричВнСв == ФайлДокументСвЮЛУчУчрФЛПричВнСв.Item2)
                        {
                            rec.IdStatus.Value = 3;
                        }
                        else if (lst[i].ПричВнСв == ФайлДокументСвЮЛУчУчрФЛПричВнСв.Item3)
                        {
                            rec.IdStatus.Value = 2;
                        }

                        if (lst[i].ДосСвSpecified)
                        {
                            var recd = rec.ClosedSved.AppendTyped();
                            if (lst[i].ДосСв == ФайлДокументСвЮЛУчУчрФЛДосСв.Item1)
                            {
                                recd.IdStatus.Value = 1;
                            }
                            else if (lst[i].ДосСв == ФайлДокументСвЮЛУчУчрФЛДосСв.Item2)
                            {
                                recd.IdStatus.Value = 3;
                            }
                        }

                        // Previous data of the individual go into a fresh RecordFLBef. Its INN is
                        // set when present, and its name is read by Des_ФИОПрТип with errMes.
                        if (lst[i].УчУчрФЛСод != null)
                        {
                            rec.FLBef = new RecordFLBef(DescTableUchr.FLBef);
                            if (lst[i].УчУчрФЛСод.ИННФЛ != null) rec.FLBef.INN.Value = lst[i].УчУчрФЛСод.ИННФЛ;
                            if (lst[i].УчУчрФЛСод.ФИО != null) Des_ФИОПрТип.Des(lst[i].УчУчрФЛСод.ФИО, ref rec.FLBef, ref errMes);
                        }

                        if (lst[i].УчУчрФЛВн != null)
                        {
                            var recf = rec.FLObj.AppendTyped();

                            // These fields are tested against the empty string, not null. An empty
                            // INN or ОГРНИП leaves the field unset.
                            if (lst[i].УчУчрФЛВн.ИННФЛ != "") recf.FL.INN.Value = lst[i].УчУчрФЛВн.ИННФЛ;
                            // A Пол value of 0 maps to IdSex 1; every other value maps to 2.
                            recf.FL.IdSex.Value = lst[i].УчУчрФЛВн.Пол == 0 ? 1 : 2;
                            if (lst[i].УчУчрФЛВн.ОГРНИП != "") recf.FL.OGRNIP.Value = lst[i].УчУчрФЛВн.ОГРНИП;

                            // Unlike the Сод branch, this Des_ФИОПрТип overload takes the FL
                            // record without ref and an extra true argument. Birth, citizenship
                            // and identity data follow, each read only when present, with an empty
                            // prefix.
                            if (lst[i].УчУчрФЛВн.ФИО != null) Des_ФИОПрТип.Des(lst[i].УчУчрФЛВн.ФИО, recf.FL, ref errMes, true);

                            if (lst[i].УчУчрФЛВн.СвРожд != null) Des_СвРожд.Des(lst[i].УчУчрФЛВн.СвРожд, "", ref recf.FL, ref errMes);
                            if (lst[i].УчУчрФЛВн.СвГражд != null) Des_ГражданТип.Des(lst[i].УчУчрФЛВн.СвГражд, "", ref recf.FL, ref errMes);
                            if (lst[i].УчУчрФЛВн.УдЛичнФЛ != null) Des_УдЛичн.Des(lst[i].УчУчрФЛВн.УдЛичнФЛ, "", ref recf.FL, ref errMes);
                        }

                        if (lst[i].ДоляУстКап != null)
                        {
                            Common_11.Des_ДоляУстКап.Des(lst[i].ДоляУстКап, "Лист Г: Сведения о доле учредителя - ЮЛ", ref rec, ref errMes);
                        }

                        if (lst[i].СвОбъемПрав != null)
                        {
                            rec.UchrDolyaPrav.AppendTyped();

                            if (lst[i].СвОбъемПрав.ВидДейств == ОбъемПравТипВидДейств.Item1)
                                rec.UchrDolyaPrav[0].IdStatus.Value = 1;
                            else if (lst[i].СвОбъемПрав.ВидДейств == ОбъемПравТипВидДейств.Item2)
                                rec.UchrDolyaPrav[0].IdStatus.Value = 3;

                            if (lst[i].СвОбъемПрав.ОбъемПрав != null) rec.UchrDolyaPrav[0].PravDescr.Value = lst[i].СвОбъемПрав.ОбъемПрав;
                        }

                        if (lst[i].ЗалЧастДол != null)
                        {
                            errMes += "В файле XML присутствует информация о залоге доли. Эта информация пока не читается автоматом, пожалуйста, перенесите ее в ручном режиме.";
                        }

                        // Trust-management data produce only a message. Nothing from that block is
                        // stored.
                        if (lst[i].СвДовУправ != null)
                        {
                            errMes += "В файле XML присутствует информация о доверительном управлении. Эту информацию пока невозможно ввести в CSR.";
                        }


                    }
                }


                // лист Д - участники РФ, субъект РФ, МО
                if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО != null)
                {
                    // State, region and municipality participants go into ul.UchrRF, which is a
                    // list separate from ul.Uchr and numbered in the same way: negated size after
                    // the append.
                    var lst = xmlF.Документ.СвЮЛ.УчУчрРФСубМО.ToList();

                    for (int i = 0; i < lst.Count(); i++)
                    {
                        var rec = ul.UchrRF.AppendTyped();
                        rec.Num.Value = -ul.UchrRF.Count;

                        // КодВидУчУчр Item1, Item2 and Item3 give IdVidObj 4, 5 and 6. Only 5 and
                        // 6 read the region code, and only 6 reads the municipality names: Сод
                        // goes to SobstvNameBef and Вн goes to SobstvName.
                        switch (lst[i].КодВидУчУчр)
                        {
                            case ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item1:
                                rec.IdVidObj.Value = 4;
                                break;
                            case ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item2:
                                rec.IdVidObj.Value = 5;
                                if (lst[i].КодРегион != null)
                                {
                                    // The region code must equal a Code in CSRDict.RG. On a match,
                                    // the dictionary's own code value is stored; otherwise a
                                    // message is added and SobstvRegion stays unset.
                                    var regev = CSRDict.RG.FirstOrDefault(r => r.Code.Value == lst[i].КодРегион);
                                    if (regev == null) errMes += "Лист Д: Код региона не найден; ";
                                    else rec.SobstvRegion.Value = regev.Code.Value;
                                }
                                break;
                            case ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item3:
                                rec.IdVidObj.Value = 6;
                                if (lst[i].КодРегион != null)
                                {
                                    var regev = CSRDict.RG.FirstOrDefault(r => r.Code.Value == lst[i].КодРегион);
                                    if (regev == null) errMes += "Лист Д: Код региона не найден; ";
                                    else rec.SobstvRegion.Value = regev.Code.Value;
                                }
                                if (lst[i].НаимМОСод != null)
                                {
                                    rec.SobstvNameBef.Value = lst[i].НаимМОСод;
                                }
                                if (lst[i].НаимМОВн != null)
                                {
                                    rec.SobstvName.Value = lst[i].НаимМОВн;
                                }
                                break;
                        }

                        if (lst[i].ПричВнСв == ФайлДокументСвЮЛУчУчрРФСубМОПричВнСв.Item1)
                        {
                            rec.IdStatus.Value = 1;
                        }
                        else if (lst[i].ПричВнСв == ФайлДокументСвЮЛУчУчрРФСубМОПричВнСв.Item2)
                        {
                            rec.IdStatus.Value = 3;
                        }
                        else if (lst[i].ПричВнСв == ФайлДокументСвЮЛУчУчрРФСубМОПричВнСв.Item3)
                        {
                            rec.IdStatus.Value = 2;
                        }

                        if (lst[i].ДосСвSpecified)
                        {
                            var recd = rec.ClosedSved.AppendTyped();
                            if (lst[i].ДосСв == ФайлДокументСвЮЛУчУчрРФСубМОДосСв.Item1)
                            {
                                recd.IdStatus.Value = 1;
                            }
                            else if (lst[i].ДосСв == ФайлДокументСвЮЛУчУчрРФСубМОДосСв.Item2)
                            {
                                recd.IdStatus.Value = 3;
                            }
                        }

                        // Organizations exercising the rights become child Uchr records inside
                        // this UchrRF record, with IdVidObj 21. ПричВнСв Item1 gives status 1 and
                        // stores the data in RULObj; Item2 gives status 3 and stores it in a fresh
                        // RULBef. Other values add nothing. Child Num uses the child list's own
                        // count, so the first child is -1.
                        if (lst[i].СвОргОсущПр != null)
                        {
                            for (int j = 0; j < lst[i].СвОргОсущПр.Count(); j++)
                            {
                                if (lst[i].СвОргОсущПр[j].ПричВнСв == ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПрПричВнСв.Item1)
                                {
                                    var reco = rec.Uchr.AppendTyped();
                                    reco.Num.Value = -rec.Uchr.Count();
                                    reco.IdStatus.Value = 1;
                                    reco.IdVidObj.Value = 21;

                                    reco.RULObj.AppendTyped();
                                    if (lst[i].СвОргОсущПр[j].ИННЮЛ != null) reco.RULObj[0].RUL.INN.Value = lst[i].СвОргОсущПр[j].ИННЮЛ;
                                    if (lst[i].СвОргОсущПр[j].ОГРН != null) reco.RULObj[0].RUL.OGRN.Value = lst[i].СвОргОсущПр[j].ОГРН;
                                    if (lst[i].СвОргОсущПр[j].НаимПолнНеЮЛ != null) reco.RULObj[0].RUL.NameP.Value = lst[i].СвОргОсущПр[j].НаимПолнНеЮЛ;
                                }
                                else if (lst[i].СвОргОсущПр[j].ПричВнСв == ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПрПричВнСв.Item2)
                                {
                                    var reco = rec.Uchr.AppendTyped();
                                    reco.Num.Value = -rec.Uchr.Count();
                                    reco.IdStatus.Value = 3;
                                    reco.IdVidObj.Value = 21;

                                    reco.RULBef = new RecordRULBef(DescTableUchr.RULBef);
                                    if (lst[i].СвОргОсущПр[j].ИННЮЛ != null) reco.RULBef.INN.Value = lst[i].СвОргОсущПр[j].ИННЮЛ;
                                    if (lst[i].СвОргОсущПр[j].ОГРН != null) reco.RULBef.OGRN.Value = lst[i].СвОргОсущПр[j].ОГРН;
                                    if (lst[i].СвОргОсущПр[j].НаимПолнНеЮЛ != null) reco.RULBef.NameP.Value = lst[i].СвОргОсущПр[j].НаимПолнНеЮЛ;
                                }
                            }

                        }

                        // Individuals exercising the rights become child records with IdVidObj 23.
                        // Item1 reads only Вн, with status 1. Item2 reads only Сод, with status 3.
                        // Item3 reads both and can append two children, one with status 1 and one
                        // with status 3. A branch whose block is missing appends nothing.
                        if (lst[i].СвФЛОсущПр != null)
                        {
                            for (int j = 0; j < lst[i].СвФЛОсущПр.Count(); j++)
                            {
                                if (lst[i].СвФЛОсущПр[j].ПричВнСв == ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрПричВнСв.Item1)
                                {

                                    if (lst[i].СвФЛОсущПр[j].СвФЛОсущПрВн != null)
                                    {
                                        var reco = rec.Uchr.AppendTyped();
                                        reco.Num.Value = -rec.Uchr.Count();
                                        reco.IdStatus.Value = 1;
                                        reco.IdVidObj.Value = 23;

                                        var recf = reco.FLObj.AppendTyped();
                                        // Des_СвФЛТип fills the FL part of the child's first FLObj
                                        // entry and receives a prefix for its messages into
                                        // errMes.
                                        Des_СвФЛТип.Des(lst[i].СвФЛОсущПр[j].СвФЛОсущПрВн, "Лист Д. Осуществление прав. ", ref recf.FL, ref errMes);
                                    }
                                }
                                else if (lst[i].СвФЛОсущПр[j].ПричВнСв == ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрПричВнСв.Item2)
                                {

                                    if (lst[i].СвФЛОсущПр[j].СвФЛОсущПрСод != null)
                                    {
                                        var reco = rec.Uchr.AppendTyped();
                                        reco.Num.Value = - rec.Uchr.Count();
                                        reco.IdStatus.Value = 3;
                                        reco.IdVidObj.Value = 23;

                                        reco.FLBef = new RecordFLBef(DescTableUchr.FLBef);
                                        if (lst[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ИННФЛ != null) reco.FLBef.INN.Value = lst[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ИННФЛ;
                                        if (lst[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО != null) Des_ФИОПрТип.Des(lst[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО, ref reco.FLBef, ref errMes);
                                    }
                                }
                                else if (lst[i].СвФЛОсущПр[j].ПричВнСв == ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрПричВнСв.Item3)
                                {

                                    if (lst[i].СвФЛОсущПр[j].СвФЛОсущПрВн != null)
                                    {
                                        var reco = rec.Uchr.AppendTyped();
                                        reco.Num.Value = -rec.Uchr.Count();
                                        reco.IdStatus.Value = 1;
                                        reco.IdVidObj.Value = 23;

                                        var recf = reco.FLObj.AppendTyped();
                                        Des_СвФЛТип.Des(lst[i].СвФЛОсущПр[j].СвФЛОсущПрВн, "Лист Д. Осуществление прав. ", ref recf.FL, ref errMes);
                                    }

                                    if (lst[i].СвФЛОсущПр[j].СвФЛОсущПрСод != null)
                                    {
                                        var reco = rec.Uchr.AppendTyped();
                                        reco.Num.Value = -rec.Uchr.Count();
                                        reco.IdStatus.Value = 3;
                                        reco.IdVidObj.Value = 23;

                                        reco.FLBef = new RecordFLBef(DescTableUchr.FLBef);
                                        if (lst[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ИННФЛ != null) reco.FLBef.INN.Value = lst[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ИННФЛ;
                                        if (lst[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО != null) Des_ФИОПрТип.Des(lst[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО, ref reco.FLBef, ref errMes);
                                    }
                                }
                            }

                        }

                        if (lst[i].ДоляУстКап != null)
                        {
                            Common_11.Des_ДоляУстКап.Des(lst[i].ДоляУстКап, "Лист Д: Сведения о доле учредителя - РФ", ref rec, ref errMes);
                        }

                        if (lst[i].СвОбъемПрав != null)
                        {
                            rec.UchrDolyaPrav.AppendTyped();

                            if (lst[i].СвОбъемПрав.ВидДейств == ОбъемПравТипВидДейств.Item1)
                                rec.UchrDolyaPrav[0].IdStatus.Value = 1;
                            else if (lst[i].СвОбъемПрав.ВидДейств == ОбъемПравТипВидДейств.Item2)
                                rec.UchrDolyaPrav[0].IdStatus.Value = 3;

                            if (lst[i].СвОбъемПрав.ОбъемПрав != null) rec.UchrDolyaPrav[0].PravDescr.Value = lst[i].СвОбъемПрав.ОбъемПрав;
                        }

                        if (lst[i].ЗалЧастДол != null)
                        {
                            errMes += "В файле XML присутствует информация о залоге доли. Эта информация пока не читается автоматом, пожалуйста, перенесите ее в ручном режиме.";
                        }
                    }
                }


                // Лист Е - ПИФ
                if (xmlF.Документ.СвЮЛ.СвПИФ != null)
                {
                    // Handles mutual investment funds. They are stored in ul.UchrRF with IdVidObj
                    // 7, using the same status and closure mappings as the lists above.
                    var lst = xmlF.Документ.СвЮЛ.СвПИФ.ToList();

                    for (int i = 0; i < lst.Count(); i++)
                    {
                        var rec = ul.UchrRF.AppendTyped();
                        rec.Num.Value = -ul.UchrRF.Count;
                        rec.IdVidObj.Value = 7;

                        if (lst[i].ПричВнСв == ФайлДокументСвЮЛСвПИФПричВнСв.Item1)
                        {
                            rec.IdStatus.Value = 1;
                        }
                        else if (lst[i].ПричВнСв == ФайлДокументСвЮЛСвПИФПричВнСв.Item2)
                        {
                            rec.IdStatus.Value = 3;
                        }
                        else if (lst[i].ПричВнСв == ФайлДокументСвЮЛСвПИФПричВнСв.Item3)
                        {
                            rec.IdStatus.Value = 2;
                        }

                        if (lst[i].ДосСвSpecified)
                        {
                            var recd = rec.ClosedSved.AppendTyped();
                            if (lst[i].ДосСв == ФайлДокументСвЮЛСвПИФДосСв.Item1)
                            {
                                recd.IdStatus.Value = 1;
                            }
                            else if (lst[i].ДосСв == ФайлДокументСвЮЛСвПИФДосСв.Item2)
                            {
                                recd.IdStatus.Value = 3;
                            }
                        }

                        // One child Uchr record with IdVidObj 12 and status 0 is appended for
                        // every fund, before it is known whether any management-company data
                        // exist. Вн fills the child's RULObj and the fund's SobstvName; Сод fills
                        // the child's RULBef and the fund's SobstvNameBef.
                        var reco = rec.Uchr.AppendTyped();
                        reco.Num.Value = -rec.Uchr.Count();
                        reco.IdStatus.Value = 0;
                        reco.IdVidObj.Value = 12;

                        if (lst[i].СвПИФВн != null)
                        {
                            if (lst[i].СвПИФВн.НаимПИФ != null)
                            {
                                rec.SobstvName.Value = lst[i].СвПИФВн.НаимПИФ;
                            }

                            if (lst[i].СвПИФВн.СвУпрКомп != null)
                            {
                                reco.RULObj.AppendTyped();
                                Common_11.Des_СвЮЛТип.Des(lst[i].СвПИФВн.СвУпрКомп, ref reco.RULObj[0].RUL);
                            }
                        }

                        if (lst[i].СвПИФСод != null)
                        {
                            if (lst[i].СвПИФСод.НаимПИФ != null)
                            {
                                rec.SobstvNameBef.Value = lst[i].СвПИФСод.НаимПИФ;
                            }

                            if (lst[i].СвПИФСод.СвУпрКомп != null)
                            {
                                reco.RULBef = new RecordRULBef(DescTableUchr.RULBef);
                                Common_11.Des_СвЮЛТип.Des(lst[i].СвПИФСод.СвУпрКомп, ref reco.RULBef);
                            }
                        }

                        if (lst[i].ДоляУстКап != null)
                        {
                            Common_11.Des_ДоляУстКап.Des(lst[i].ДоляУстКап, "Лист Е: Сведения о доле ПИФ", ref rec, ref errMes);
                        }

                        if (lst[i].СвОбъемПрав != null)
                        {
                            rec.UchrDolyaPrav.AppendTyped();

                            if (lst[i].СвОбъемПрав.ВидДейств == ОбъемПравТипВидДейств.Item1)
                                rec.UchrDolyaPrav[0].IdStatus.Value = 1;
                            else if (lst[i].СвОбъемПрав.ВидДейств == ОбъемПравТипВидДейств.Item2)
                                rec.UchrDolyaPrav[0].IdStatus.Value = 3;

                            if (lst[i].СвОбъемПрав.ОбъемПрав != null) rec.UchrDolyaPrav[0].PravDescr.Value = lst[i].СвОбъемПрав.ОбъемПрав;
                        }

                        if (lst[i].ЗалЧастДол != null)
                        {
                            errMes += "В файле XML присутствует информация о залоге доли. Эта информация пока не читается автоматом, пожалуйста, перенесите ее в ручном режиме.";
                        }
                    }

                }

                // Лист Ж - договора
                if (xmlF.Документ.СвЮЛ.ДогИнвТов != null)
                {
                    // Handles investment partnership agreements. They are stored in ul.UchrRF with
                    // IdVidObj 8. The agreement's name, registration number (kept in SobstvName)
                    // and date come from Вн. The Сод number and date go to the Bef fields.
                    var lst = xmlF.Документ.СвЮЛ.ДогИнвТов.ToList();

                    for (int i = 0; i < lst.Count(); i++)
                    {
                        var rec = ul.UchrRF.AppendTyped();
                        rec.Num.Value = -ul.UchrRF.Count;
                        rec.IdVidObj.Value = 8;

                        if (lst[i].ПричВнСв == ФайлДокументСвЮЛДогИнвТовПричВнСв.Item1)
                        {
                            rec.IdStatus.Value = 1;
                        }
                        else if (lst[i].ПричВнСв == ФайлДокументСвЮЛДогИнвТовПричВнСв.Item2)
                        {
                            rec.IdStatus.Value = 3;
                        }
                        else if (lst[i].ПричВнСв == ФайлДокументСвЮЛДогИнвТовПричВнСв.Item3)
                        {
                            rec.IdStatus.Value = 2;
                        }

                        if (lst[i].ДосСвSpecified)
                        {
                            var recd = rec.ClosedSved.AppendTyped();
                            if (lst[i].ДосСв == ФайлДокументСвЮЛДогИнвТовДосСв.Item1)
                            {
                                recd.IdStatus.Value = 1;
                            }
                            else if (lst[i].ДосСв == ФайлДокументСвЮЛДогИнвТовДосСв.Item2)
                            {
                                recd.IdStatus.Value = 3;
                            }
                        }

                        if (lst[i].СвИнПрДогВн != null)
                        {

                            ФайлДокументСвЮЛДогИнвТовСвИнПрДогВн cItem = lst[i].СвИнПрДогВн;
                            if (cItem.ИнПрДогИнвТов != null)
                            {
                                if (cItem.ИнПрДогИнвТов.НаимДог != null)
                                {
                                    rec.NameDogovor.Value = cItem.ИнПрДогИнвТов.НаимДог;
                                }

                                if (cItem.ИнПрДогИнвТов.РегНомерДог != null)
                                {
                                    rec.SobstvName.Value = cItem.ИнПрДогИнвТов.РегНомерДог;
                                }

                                if (cItem.ИнПрДогИнвТов.ДатаДог != null)
                                {
                                    // The date is passed as text through AsString, so turning the
                                    // text into a date is left to the field type.
                                    rec.DateDogovor.AsString = cItem.ИнПрДогИнвТов.ДатаДог;
                                }
   
                                if (cItem.ИнПрДогИнвТов.СвНотариус != null)
                                {
                                    // The notary's name is read into a standalone RecordFLShort
                                    // built with the DescTableUchr.Notary descriptor. It is then
                                    // copied into rec.Notary with CopyFrom.
                                    var recf = new Ixrivo.Lorrara.Csr.CsrObjects.RecordFLShort(DescTableUchr.Notary);
                                    Des_ФИО.Des(cItem.ИнПрДогИнвТов.СвНотариус.ФИОНотариус, ref recf);
                                    rec.Notary.CopyFrom(recf);
                                }
                            }


                            // The managing partner becomes a child record with status 0. A Russian
                            // entity gets IdVidObj 12 with a RULObj entry. A foreign entity gets
                            // 13 with an IULObj entry holding INN and NZA.
                            if (cItem.Item is Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип)
                            {
                                var reco = rec.Uchr.AppendTyped();
                                reco.Num.Value = -rec.Uchr.Count();
                                reco.IdStatus.Value = 0;
                                reco.IdVidObj.Value = 12;

                                reco.RULObj.AppendTyped();
                                Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.Des_СвЮЛТип.Des((Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип)cItem.Item, ref reco.RULObj[0].RUL);
                            }
                            else if (cItem.Item is Export13014.ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнСвУпТовЮЛИн)
                            {

                                var reco = rec.Uchr.AppendTyped();
                                reco.Num.Value = -rec.Uchr.Count();
                                reco.IdStatus.Value = 0;
                                reco.IdVidObj.Value = 13;

                                ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнСвУпТовЮЛИн cItem1 = (ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнСвУпТовЮЛИн)cItem.Item;
                                reco.IULObj.AppendTyped();

                                if (cItem1.ИННЮЛ != null) reco.IULObj[0].IUL.INN.Value = cItem1.ИННЮЛ;
                                if (cItem1.НомерРАФП != null) reco.IULObj[0].IUL.NZA.Value = cItem1.НомерРАФП;

                            }
                        }


                        if (lst[i].СвИнПрДогСод != null)
                        {
                            ФайлДокументСвЮЛДогИнвТовСвИнПрДогСод cItem0 = lst[i].СвИнПрДогСод;

                            if (cItem0.РегНомерДог != null)
                            {
                                rec.SobstvNameBef.Value = lst[i].СвИнПрДогСод.РегНомерДог;
                            }

                            if (cItem0.ДатаДог != null)
                            {
                                rec.DateDogovorBef.AsString = lst[i].СвИнПрДогСод.ДатаДог;
                            }
                        }


                        // The share and rights blocks of an agreement are read in the same way as
                        // for funds.
                        if (lst[i].ДоляУстКап != null)
                        {
                            Common_11.Des_ДоляУстКап.Des(lst[i].ДоляУстКап, "Лист Е: Сведения о доле ПИФ", ref rec, ref errMes);
                        }

                        if (lst[i].СвОбъемПрав != null)
                        {
                            rec.UchrDolyaPrav.AppendTyped();

                            if (lst[i].СвОбъемПрав.ВидДейств == ОбъемПравТипВидДейств.Item1)
                                rec.UchrDolyaPrav[0].IdStatus.Value = 1;
                            else if (lst[i].СвОбъемПрав.ВидДейств == ОбъемПравТипВидДейств.Item2)
                                rec.UchrDolyaPrav[0].IdStatus.Value = 3;

                            if (lst[i].СвОбъемПрав.ОбъемПрав != null) rec.UchrDolyaPrav[0].PravDescr.Value = lst[i].СвОбъемПрав.ОбъемПрав;
                        }

                        if (lst[i].ЗалЧастДол != null)
                        {
                            errMes += "В файле XML присутствует информация о залоге доли. Эта информация пока не читается автоматом, пожалуйста, перенесите ее в ручном режиме.";
                        }
                    }

                }
                #endregion




                #region Лист З - Доля в уставном капитале, принадлежащая обществу
                if (xmlF.Документ.СвЮЛ.СвДоляУстКап != null)
                {
                    if (xmlF.Документ.СвЮЛ.СвДоляУстКап.ДоляУстКап != null)
                    {
                        // The share held by the company itself becomes a CapitalSelf record with
                        // IDDDUL 90. It is filled by the same Des_ДоляУстКап helper used for
                        // participants.
                        RecordCapitalSelf capitalSelf = ul.CapitalSelf.AppendTyped();
                        capitalSelf.IDDDUL.Value = 90;
                        Common_11.Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.СвДоляУстКап.ДоляУстКап, "Лист З: Сведения о доле в уставном капитале ООО, принадлежащей обществу", ref capitalSelf, ref errMes);
                    }

                    if (xmlF.Документ.СвЮЛ.СвДоляУстКап.ЗалЧастДол != null)
                    {
                        errMes += "В файле XML присутствует информация о залоге доли. Эта информация пока не читается автоматом, пожалуйста, перенесите ее в ручном режиме.";
                    }
                }
                #endregion



                #region Лист Т - Лица без доверенности
                if (xmlF.Документ.СвЮЛ.СвЛицБезДов != null)
                {
                    // Persons acting without a power of attorney go into ul.Dolgn with IdVidObj
                    // 103. They are numbered by the negated size after the append, like the
                    // participant lists.
                    var lst = xmlF.Документ.СвЮЛ.СвЛицБезДов.ToList();

                    for (int i = 0; i < lst.Count(); i++)
                    {
                        var rec = ul.Dolgn.AppendTyped();
                        rec.Num.Value = - ul.Dolgn.Count;
                        rec.IdVidObj.Value = 103;

                        if (lst[i].ПричВнСв == ФайлДокументСвЮЛСвЛицБезДовПричВнСв.Item1)
                        {
                            rec.IdStatus.Value = 1;
                        }
                        else if (lst[i].ПричВнСв == ФайлДокументСвЮЛСвЛицБезДовПричВнСв.Item2)
                        {
                            rec.IdStatus.Value = 3;
                        }
                        else if (lst[i].ПричВнСв == ФайлДокументСвЮЛСвЛицБезДовПричВнСв.Item3)
                        {
                            rec.IdStatus.Value = 2;
                        }

                        if (lst[i].ДосСвSpecified)
                        {
                            var recd = rec.ClosedSved.AppendTyped();
                            if (lst[i].ДосСв == ФайлДокументСвЮЛСвЛицБезДовДосСв.Item1)
                            {
                                recd.IdStatus.Value = 1;
                            }
                            else if (lst[i].ДосСв == ФайлДокументСвЮЛСвЛицБезДовДосСв.Item2)
                            {
                                recd.IdStatus.Value = 3;
                            }
                        }

                        // Item is either an individual or an entity. Other content leaves the
                        // record with only its status and closure data. The object created before
                        // each cast is immediately replaced by the cast item.
                        if (lst[i].Item is ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)
                        {
                            ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов cItem = new Export13014.ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов();
                            cItem = (ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)lst[i].Item;


                            if (cItem.СвФЛБезДовСод != null)
                            {
                                rec.FLBef = new RecordFLBef(DescTableUchr.FLBef);
                                if (cItem.СвФЛБезДовСод.ИННФЛ != null) rec.FLBef.INN.Value = cItem.СвФЛБезДовСод.ИННФЛ;
                                if (cItem.СвФЛБезДовСод.ФИО != null) Des_ФИОПрТип.Des(cItem.СвФЛБезДовСод.ФИО, ref rec.FLBef, ref errMes);

                            }

                            if (cItem.СвФЛБезДовВн != null)
                            {
                                var recf = rec.FLObj.AppendTyped();
                                if (cItem.СвФЛБезДовВн.ИННФЛ != "") recf.FL.INN.Value = cItem.СвФЛБезДовВн.ИННФЛ;
                                recf.FL.IdSex.Value = cItem.СвФЛБезДовВн.Пол == 0 ? 1 : 2;
                                // The position title is stored on the Dolgn record itself, not on
                                // the person's FL record. An empty string leaves it unset.
                                if (cItem.СвФЛБезДовВн.Должн != "") rec.Dolgn.Value = cItem.СвФЛБезДовВн.Должн;
                                if (cItem.СвФЛБезДовВн.ОГРНИП != "") recf.FL.OGRNIP.Value = cItem.СвФЛБезДовВн.ОГРНИП;

                                if (cItem.СвФЛБезДовВн.ФИО != null) Des_ФИОПрТип.Des(cItem.СвФЛБезДовВн.ФИО, recf.FL, ref errMes, true);

                                if (cItem.СвФЛБезДовВн.СвРожд != null) Des_СвРожд.Des(cItem.СвФЛБезДовВн.СвРожд, "", ref recf.FL, ref errMes);
                                if (cItem.СвФЛБезДовВн.СвГражд != null) Des_ГражданТип.Des(cItem.СвФЛБезДовВн.СвГражд, "", ref recf.FL, ref errMes);
                                if (cItem.СвФЛБезДовВн.УдЛичнФЛ != null) Des_УдЛичн.Des(cItem.СвФЛБезДовВн.УдЛичнФЛ, "", ref recf.FL, ref errMes);
                            }
                        }
                        else if (lst[i].Item is ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)
                        {
                            ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов cItem = new Export13014.ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов();
                            cItem = (ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)lst[i].Item;

                            if (cItem.СвЮЛБезДовСод != null)
                            {
                                rec.RULBef = new RecordRULBef(DescTableUchr.RULBef);
                                if (cItem.СвЮЛБезДовСод.ИННЮЛ != null) rec.RULBef.INN.Value = cItem.СвЮЛБезДовСод.ИННЮЛ;
                                if (cItem.СвЮЛБезДовСод.ОГРН != null) rec.RULBef.OGRN.Value = cItem.СвЮЛБезДовСод.ОГРН;
                            }

                            // For the entity's current data, a Russian entity goes into a RULObj
                            // entry via Des_СвЮЛТип. A foreign entity goes into an IULObj entry,
                            // with INN and NZA skipped when they are empty strings.
                            if (cItem.Item != null)
                            {
                                if (cItem.Item is Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип)
                                {
                                    var recul = rec.RULObj.AppendTyped();
                                    Common_11.Des_СвЮЛТип.Des((Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип)cItem.Item, ref recul.RUL);
                                }
                                else if (cItem.Item is Export13014.ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн)
                                {
                                    var recIul = rec.IULObj.AppendTyped();

                                    if (((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн)cItem.Item).ИННЮЛ != "") recIul.IUL.INN.Value = ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн)cItem.Item).ИННЮЛ;
                                    if (((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн)cItem.Item).НомерРАФП != "") recIul.IUL.NZA.Value = ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн)cItem.Item).НомерРАФП;
                                }
                            }
                        }
                    }
                }
                #endregion







                #region ОКВЭД
                if (xmlF.Документ.СвЮЛ.КодОКВЭД != null)
                {
                    if (xmlF.Документ.СвЮЛ.КодОКВЭД.КодОКВЭДВнес != null)
                    {
                        if (xmlF.Документ.СвЮЛ.КодОКВЭД.КодОКВЭДВнес.ОснОКВЭД != null)
                        {
                            var rec = ul.OKVED.AppendTyped();
                            // Number plan for activity codes: the main included code is Num 1, the
                            // main excluded code is Num 2, and additional codes start at 3. Status
                            // 10 marks included and 20 excluded; IdTYPE 1 marks main and 0
                            // additional.
                            rec.Num.Value = 1;
                            rec.IdTYPE.Value = 1;
                            rec.IdStatus.Value = 10;
                            rec.OKVED2.Value = xmlF.Документ.СвЮЛ.КодОКВЭД.КодОКВЭДВнес.ОснОКВЭД;
                        }

                        if (xmlF.Документ.СвЮЛ.КодОКВЭД.КодОКВЭДВнес.ДопОКВЭД != null)
                        {
                            int m = 0;
                            for (int i = 0; i < xmlF.Документ.СвЮЛ.КодОКВЭД.КодОКВЭДВнес.ДопОКВЭД.Count(); i++)
                            {
                                // m counts full blocks of 68 codes, and each new block skips 68
                                // numbers. Trace: i = 0 gives Num 3 and i = 67 gives 70. At i = 68
                                // the test 68 > 67 sets m to 1, so Num is 68 + 3 + 68 = 139. Then
                                // i = 135 gives 206, and i = 136 sets m to 2, giving 275.
                                if (i > (m + 1) * 68 - 1) m++;

                                var rec = ul.OKVED.AppendTyped();
                                rec.Num.Value = i + 3 + m * 68;
                                rec.IdTYPE.Value = 0;
                                rec.IdStatus.Value = 10;
                                rec.OKVED2.Value = xmlF.Документ.СвЮЛ.КодОКВЭД.КодОКВЭДВнес.ДопОКВЭД[i];
                            }
                        }
                    }



                    if (xmlF.Документ.СвЮЛ.КодОКВЭД.КодОКВЭДИскл != null)
                    {
                        if (xmlF.Документ.СвЮЛ.КодОКВЭД.КодОКВЭДИскл.ОснОКВЭД != null)
                        {
                            var rec = ul.OKVED.AppendTyped();
                            rec.Num.Value = 2;
                            rec.IdTYPE.Value = 1;
                            rec.IdStatus.Value = 20;
                            rec.OKVED2.Value = xmlF.Документ.СвЮЛ.КодОКВЭД.КодОКВЭДИскл.ОснОКВЭД;
                        }

                        if (xmlF.Документ.СвЮЛ.КодОКВЭД.КодОКВЭДИскл.ДопОКВЭД != null)
                        {
                            int m = 0;
                            for (int i = 0; i < xmlF.Документ.СвЮЛ.КодОКВЭД.КодОКВЭДИскл.ДопОКВЭД.Count(); i++)
                            {
                                // Uses the threshold (m + 2) * 68 - 1 and the base 3 + 68. Trace:
                                // i = 0 gives 71, i = 67 gives 138 and i = 135 gives 206. At i =
                                // 136 the test 136 > 135 sets m to 1, so Num is 136 + 71 + 68 =
                                // 275. The next step comes at i = 204, giving 411.
                                if (i > (m + 2) * 68 - 1) m++;

                                var rec = ul.OKVED.AppendTyped();
                                rec.Num.Value = i + 3 + 68 + m * 68;
                                rec.IdTYPE.Value = 0;
                                rec.IdStatus.Value = 20;
                                rec.OKVED2.Value = xmlF.Документ.СвЮЛ.КодОКВЭД.КодОКВЭДИскл.ДопОКВЭД[i];
                            }
                        }
                    }
                }
                #endregion





                #region Лист Л (Филиалы и предст-ва)

                if (xmlF.Документ.СвЮЛ.СвФилПред != null)
                {
                    var lst = xmlF.Документ.СвЮЛ.СвФилПред.ToList();

                    // Each branch or representative office appends a Fil record, numbered by the
                    // negated size after the append.
                    for (int i = 0; i < lst.Count(); i++)
                    {
                        var rec = ul.Fil.AppendTyped();
                        rec.Num.Value = -ul.Fil.Count;

                        // ПрФилПред Item1 gives IdVidObj 100080 and Item2 gives 100081. Any other
                        // value adds a message and leaves IdVidObj unset.
                        if (lst[i].ПрФилПред == ФайлДокументСвЮЛСвФилПредПрФилПред.Item1)
                        {
                            rec.IdVidObj.Value = 100080;
                        }
                        else if (lst[i].ПрФилПред == ФайлДокументСвЮЛСвФилПредПрФилПред.Item2)
                        {
                            rec.IdVidObj.Value = 100081;
                        }
                        else
                        {
                            errMes += " Значение реквизита ПрФилПред некорректно ";
                        }

                        // This status mapping differs from the participant lists: Item1 gives 0,
                        // Item2 gives 1 and Item3 gives 2. There is no default case, so other
                        // values leave IdStatus unset.
                        switch (lst[i].ПричВнСв)
                        {
                            case ФайлДокументСвЮЛСвФилПредПричВнСв.Item1:
                                rec.IdStatus.Value = 0;
                                break;
                            case ФайлДокументСвЮЛСвФилПредПричВнСв.Item2:
                                rec.IdStatus.Value = 1;
                                break;
                            case ФайлДокументСвЮЛСвФилПредПричВнСв.Item3:
                                rec.IdStatus.Value = 2;
                                break;
                        }

                        if (lst[i].ДосСвSpecified)
                        {
                            var recd = rec.ClosedSved.AppendTyped();
                            if (lst[i].ДосСв == ФайлДокументСвЮЛСвФилПредДосСв.Item1)
                            {
                                recd.IdStatus.Value = 1;
                            }
                            else if (lst[i].ДосСв == ФайлДокументСвЮЛСвФилПредДосСв.Item2)
                            {
                                recd.IdStatus.Value = 3;
                            }
                        }

                        if (lst[i].СвФилПредСод != null)
                        {
                            if (lst[i].СвФилПредСод.Item != null)
                            {
                                // Previous data go to FilBef. A Russian unit stores its KPP. A
                                // foreign unit stores its name and the country code looked up in
                                // SpOKSM, converted with int.Parse as in the participant section.
                                if (lst[i].СвФилПредСод.Item is ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредРФ)
                                {
                                    rec.FilBef.KPP.Value = ((ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредРФ)lst[i].СвФилПредСод.Item).КПП;
                                }
                                else if (lst[i].СвФилПредСод.Item is ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн)
                                {
                                    if (((ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн)lst[i].СвФилПредСод.Item).ОКСМ != null)
                                    {
                                        var rc = CSRDict.SpOKSM.GetRecordByKey(((ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн)lst[i].СвФилПредСод.Item).ОКСМ);
                                        if (rc != null)
                                        {
                                            rec.FilBef.IdOKSM.Value = int.Parse(rc.Kod.Value);
                                        }
                                        else
                                        {
                                            errMes += "Лист Л: некорректное значение реквизита Код ОКСМ; ";
                                        }
                                    }
                                
                                    if (((ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн)lst[i].СвФилПредСод.Item).Наим != null)
                                    {
                                        rec.FilBef.NameP.Value = ((ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн)lst[i].СвФилПредСод.Item).Наим;
                                    }
                                }
                            }
                        }

                        if (lst[i].СвФилПредВн != null)
                        {
                            // An AdrObj entry is appended whenever Вн exists. It is then filled
                            // from a FIAS address, with the codes stored in SOUN and UNO. When
                            // Item is a string instead, it is treated as a country code, and an
                            // empty string leaves the entry without a country.
                            var recb = rec.AdrObj.AppendTyped();

                            if (lst[i].СвФилПредВн.Наим != null)
                            {
                                rec.NameP.Value = lst[i].СвФилПредВн.Наим;
                            }

                            if (lst[i].СвФилПредВн.Item is Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСТип)
                            {
                                var adr = Des_FIAS.Des((Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСТип)lst[i].СвФилПредВн.Item, ref recb.Adr, ref errMes);
                                recb.SOUN.Value = adr.CodeUL;
                                recb.UNO.Value = adr.CodeUL_T;

                            }
                            else if (lst[i].СвФилПредВн.Item is string)
                            {
                                if ((string)lst[i].СвФилПредВн.Item != "")
                                {
                                    var rc = CSRDict.SpOKSM.GetRecordByKey((string)lst[i].СвФилПредВн.Item);
                                    if (rc != null)
                                    {
                                        recb.IdOKSM.Value = int.Parse(rc.Kod.Value);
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

                #endregion


                #region Сложные неделимые объекты
                if (xmlF.Документ.СвЮЛ.ОгрДосСвЮЛ != null)
                {
                    // The objection record is replaced with a new one on every import that has
                    // ОгрДосСвЮЛ. The ОбОснОгрСв texts of all items are appended to its Text one
                    // after another, with no separator between them.
                    csrObj.Оbjection38001 = new RecordОbjection38001();
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.ОгрДосСвЮЛ.Count(); i++)
                    {
                        var szam = csrObj.Оbjection38001.Text;
                        szam.Value += xmlF.Документ.СвЮЛ.ОгрДосСвЮЛ[i].ОбОснОгрСв;
                    }
                }

                #endregion

                #region Сведения о заявителе

                if (xmlF.Документ.Заявитель != null)
                {
                    // Applicants from the document replace any existing ones. Each existing GOtpr
                    // record first clears its linked data with ClearLinked(0), then the list
                    // itself is cleared, so numbering below starts again at -1. When the document
                    // has no applicants, existing ones are kept.
                    if (ul.GOtpr.Any())
                    {
                        foreach (var item in ul.GOtpr)
                        {
                            item.ClearLinked(0);
                        }
                        ul.GOtpr.Clear(0);
                    }
                    
                    for (int i = 0; i < xmlF.Документ.Заявитель.Count(); i++)
                    {
                        var recg = ul.GOtpr.AppendTyped();
                        recg.Num.Value = - ul.GOtpr.Count;

                        // Six ВидЗаявит values map to IdVidOtpr codes. Any other value adds a
                        // message and leaves the kind unset, while the rest of that applicant is
                        // still read.
                        switch (xmlF.Документ.Заявитель[i].ВидЗаявит)
                        {
                            case ФайлДокументЗаявительВидЗаявит.Item1:
                                recg.IdVidOtpr.Value = 6;
                                break;
                            case ФайлДокументЗаявительВидЗаявит.Item2:
                                recg.IdVidOtpr.Value = 22;
                                break;
                            case ФайлДокументЗаявительВидЗаявит.Item3:
                                recg.IdVidOtpr.Value = 32;
                                break;
                            case ФайлДокументЗаявительВидЗаявит.Item4:
                                recg.IdVidOtpr.Value = 64;
                                break;
                            case ФайлДокументЗаявительВидЗаявит.Item5:
                                recg.IdVidOtpr.Value = 31;
                                break;
                            case ФайлДокументЗаявительВидЗаявит.Item6:
                                recg.IdVidOtpr.Value = 65;
                                break;
                            default:
                                errMes += "Лист Н: некорректное значение реквизита Вид заявителя; ";
                                break;
                        }

                        if (xmlF.Документ.Заявитель[i].СведЗаяв != null)
                        {
                            // The applicant's personal data live in the first FLObj entry, which
                            // is appended by this check when missing.
                            if (recg.FLObj[0] == null) recg.FLObj.AppendTyped();
                            if (xmlF.Документ.Заявитель[i].СведЗаяв.ИННФЛ != null) recg.FLObj[0].FL.INN.Value = xmlF.Документ.Заявитель[i].СведЗаяв.ИННФЛ;
                            
                            if (xmlF.Документ.Заявитель[i].СведЗаяв.ФИО != null)
                            {
                                Des_ФИОПрТип.Des(xmlF.Документ.Заявитель[i].СведЗаяв.ФИО, recg.FLObj[0].FL, ref errMes, true);
                            }
                            else
                            {
                                // A missing name is reported, but birth and identity data are
                                // still read afterwards.
                                errMes += "Лист Н: Сведения о заявителе отсутствуют ФИО ФЛ; ";
                            }

                            if (xmlF.Документ.Заявитель[i].СведЗаяв.СвРожд != null) Des_СвРожд.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвРожд, "Лист Н: сведения о заявителе; ", ref recg.FLObj[0].FL, ref errMes);

                            if (xmlF.Документ.Заявитель[i].СведЗаяв.УдЛичнФЛ != null)
                            {
                                Des_УдЛичн.Des(xmlF.Документ.Заявитель[i].СведЗаяв.УдЛичнФЛ, "Лист Н: сведения о заявителе; ", ref recg.FLObj[0].FL, ref errMes);
                            }
                        }


                        // A single contact record at index 0 holds both the e-mail address and the
                        // phone number, each set only when present.
                        if (xmlF.Документ.Заявитель[i].Email != null || xmlF.Документ.Заявитель[i].Тлф != null)
                        {
                            recg.ContactObj.AppendTyped();
                            if (xmlF.Документ.Заявитель[i].Email != null) recg.ContactObj[0].Contact.EMail.Value = xmlF.Документ.Заявитель[i].Email;
                            if (xmlF.Документ.Заявитель[i].Тлф != null) recg.ContactObj[0].Contact.Telefon.Value = xmlF.Документ.Заявитель[i].Тлф;
                        }


                        // Only Item1 changes csrObj, setting IdVidIssue to 1. Other values leave
                        // it as it was, whichever applicant they come from.
                        if (xmlF.Документ.Заявитель[i].ВидВыдачSpecified) switch (xmlF.Документ.Заявитель[i].ВидВыдач)
                            {
                                case ФайлДокументЗаявительВидВыдач.Item1:
                                    csrObj.IdVidIssue.Value = 1;
                                    break;
                            }

                        if (xmlF.Документ.Заявитель[i].Подпис != null)
                        {
                            // Signature data produce a Notary record on csrObj whose Num equals
                            // the applicant's Num, for example -2 for the second applicant. This
                            // lets the two records be matched by number. Des_Подпис fills the
                            // rest.
                            var recn = csrObj.Notary.AppendTyped();
                            recn.Num.Value = recg.Num.Value;
                            Des_Подпис.Des(xmlF.Документ.Заявитель[i].Подпис, recn, ref errMes);
                        }
                    }
                }
                #endregion











            }
            catch (Exception e)
            {
                // Any exception ends reading at the point reached. Records appended so far stay in
                // csrObj, the exception message is appended after a space, and false is returned.
                errMes += " " + e.Message;
                return false;
            }

            // Reached only when no exception occurred. Messages collected in errMes do not change
            // this result.
            return true;
            #endregion

        }


    }
}
