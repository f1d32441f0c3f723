/*
 * Parses an XML string, decoded with code page 1251, into the generated Файл type, then copies its
 * Документ.СвЮЛ sections and its Заявитель list into csrObj. The first UL record is either created
 * from the XML or, if one exists, compared with it. Each section is mapped in a fixed order:
 * names, addresses, capital, charter, participants, managing persons, branches, restrictions and
 * applicants. The shared Des_* helper classes fill sub-records passed by ref and append to the
 * same errMes. Only a missing СвЮЛ, a missing ОГРН or ИНН on a new record, or an exception returns
 * false; every other problem is added to errMes and mapping continues.
 */
using Export18004;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
using System;
using System.Linq;
using System.Text;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    /// <summary>
    /// Stateless holder whose whole job is done by Deserialize_18004 and the Des_* helpers it
    /// calls.
    /// </summary>
    public static class Des_18004
    {
        /// <summary>
        /// XML => csrObj
        /// </summary>
        /// <param name="str">XML</param>
        /// <param name="csrObj">csrObj</param>
        /// <param name="errMes">сообщение об ошибке</param>
        public static bool Deserialize_18004(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {

            // Any exception, from the serializer or a helper, ends in the catch below. Changes
            // already made to csrObj are not undone there.
            try
            {
                Файл xmlF = new Файл();
                // Serializer.Deserialize builds the whole object tree from str using code page
                // 1251. All later blocks read from this tree only.
                xmlF = Serializer.Deserialize<Файл>(str, Encoding.GetEncoding(1251));
                #region Раздел 1, 2 и 3. СвЮЛ (состав сведений о ЮЛ)
                // This check runs before anything touches csrObj, so a missing СвЮЛ returns false
                // with csrObj unchanged.
                if (xmlF.Документ.СвЮЛ == null)
                {
                    errMes += "В XML отсутствует блок СвЮЛ." + Environment.NewLine;
                    return false;
                }

                CSRObjectUL ul;

                // An empty UL list means the record is built from the XML. Otherwise UL[0] is
                // treated as already entered and the XML is checked against it instead of
                // overwriting it.
                if (csrObj.UL.Count == 0)
                {
                    // The new UL entry is appended before ОГРН and ИНН are checked. If either is
                    // missing, the caller gets false with this partly filled entry, and IdVidReg
                    // already set, left in csrObj.
                    ul = csrObj.UL.AppendTyped();
                    // IdVidReg is set only on this branch, when the UL record is created here.
                    csrObj.IdVidReg.Value = 111071;
                    if (xmlF.Документ.СвЮЛ.ОГРН != null)
                    {
                        ul.OGRN.Value = xmlF.Документ.СвЮЛ.ОГРН;
                    }
                    else
                    {
                        // Returning here skips all later blocks. The ИНН check below never runs
                        // when ОГРН is absent, so at most one of the two messages appears.
                        errMes += "В XML отсутствует ОГРН ЮЛ." + Environment.NewLine;
                        //изменение статуса заявки на "Ошибка приема от налогоплательщика":
                        //выходим из функции, после проверки обязательных блоков ОГРН и ИНН
                        return false;
                    }
                    // This is reached only after ОГРН was stored, so a false return from the else
                    // branch leaves OGRN filled and INN empty.
                    if (xmlF.Документ.СвЮЛ.ИННЮЛ != null)
                    {
                        ul.INN.Value = xmlF.Документ.СвЮЛ.ИННЮЛ;
                    }
                    else
                    {
                        errMes += "В XML отсутствует ИНН ЮЛ." + Environment.NewLine;
                        //изменение статуса заявки на "Ошибка приема от налогоплательщика":
                        //выходим из функции, после проверки обязательных блоков ОГРН и ИНН
                        return false;
                    }
                }
                else
                {
                    // For an existing record, the stored ОГРН and ИНН are never replaced by the
                    // XML values. Only a mismatch is reported.
                    ul = csrObj.UL[0];
                    // Both sides are trimmed and a message is added only when both are non-empty
                    // and differ. For example, "1027700132195 " and "1027700132195" match, and
                    // stored "" against any XML value gives no message and writes nothing.
                    if (ul.OGRN.Value.Trim() != xmlF.Документ.СвЮЛ.ОГРН.Trim() && (ul.OGRN.Value.Trim() != String.Empty && xmlF.Документ.СвЮЛ.ОГРН.Trim() != String.Empty))
                    {
                        errMes += " Значение реквизита ОГРН, введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
                    }

                    // Uses the same trimmed, both-non-empty rule as the ОГРН check above. It adds
                    // a separate message, so both can appear together.
                    if (ul.INN.Value.Trim() != xmlF.Документ.СвЮЛ.ИННЮЛ.Trim() && (ul.INN.Value.Trim() != String.Empty && xmlF.Документ.СвЮЛ.ИННЮЛ.Trim() != String.Empty))
                    {
                        errMes += " Значение реквизита ИНН, введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
                    }
                }
                //3.1.1.	Полное наименование юридического лица
                RecordNameUL nameUL;
                // A new NameUL entry takes the full name from the XML. An existing one is only
                // checked.
                if (ul.NameUL.Count == 0)
                {
                    nameUL = ul.NameUL.AppendTyped();
                    nameUL.NameP.Value = xmlF.Документ.СвЮЛ.НаимЮЛПолн; //Значение заполнено.
                }
                else
                {
                    nameUL = ul.NameUL[0];
                    // A message is added only when the stored full name is non-blank and differs
                    // after trimming. A blank stored name stays blank and produces no message.
                    if (nameUL.NameP.Value.Trim() != String.Empty && nameUL.NameP.Value.Trim() != xmlF.Документ.СвЮЛ.НаимЮЛПолн.Trim())
                    {
                        errMes += " Значение реквизита Полное наименование, введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
                    }
                }
                //запись "перезатирается" без проверки.
                if (xmlF.Документ.СвЮЛ.НаимЮЛСокр != null) nameUL.NameC.Value = xmlF.Документ.СвЮЛ.НаимЮЛСокр;

                //3.1.2.	Наименование юридического лица на иностранном языке
                if (xmlF.Документ.СвЮЛ.НаимЮЛАнПолн != null)
                {
                    // Each foreign-language name is appended as a new NameCE entry rather than
                    // matched to existing ones. This full name uses IdType 3.
                    var an1 = ul.NameCE.AppendTyped();
                    an1.IdType.Value = 3;
                    an1.IdStatus.Value = 1;
                    an1.Name.Value = xmlF.Документ.СвЮЛ.НаимЮЛАнПолн; //Значение заполнено.
                }
                //3.1.3.	Сокращённое наименование юридического лица на иностранном языке
                if (xmlF.Документ.СвЮЛ.НаимЮЛАнСокр != null)
                {
                    // The short foreign name goes into a second NameCE entry with IdType 4. When
                    // both XML values are present, both entries are added.
                    var an2 = ul.NameCE.AppendTyped();
                    an2.IdType.Value = 4;
                    an2.IdStatus.Value = 1;
                    an2.Name.Value = xmlF.Документ.СвЮЛ.НаимЮЛАнСокр; //Значение заполнено.
                }

                #region Блок 3.5 НалНаимИн
                if (xmlF.Документ.СвЮЛ.НалНаимИн != null)
                {
                    RecordNameI nalNaim;
                    // Each element of НалНаимИн becomes its own NameI entry numbered from 1 in
                    // array order. For example, two codes give Num 1 and Num 2. Numbering restarts
                    // at 1 on every call, whatever NameI already holds.
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.НалНаимИн.Count(); i++)
                    {
                        nalNaim = ul.NameI.AppendTyped();
                        // The array element is copied unchanged into OKIN. IdStatus 1 and IdType 2
                        // are the same for every entry.
                        nalNaim.OKIN.Value = xmlF.Документ.СвЮЛ.НалНаимИн[i];
                        nalNaim.Num.Value = i + 1;
                        nalNaim.IdStatus.Value = 1;
                        nalNaim.IdType.Value = 2;
                    }
                }
                #endregion

                //3.2	Сведения об адресе (месте нахождения) юридического лица
                #region Блок 3.1 АдрМНЮЛ
                if (xmlF.Документ.СвЮЛ.МНЮЛ != null)
                {
                    // With no AdrMN entry, one is appended. Otherwise the first entry's Adr is
                    // filled again in place. Both branches set PrzMNCh to 2 and SOUN from the
                    // helper's result.
                    if (ul.AdrMN.Count == 0)
                    {
                        var adrMn = ul.AdrMN.AppendTyped();
                        // Des_FIAS_MN.Des_New fills adrMn.Adr through ref and may append to
                        // errMes. SOUN is read from the returned result after the address is
                        // filled.
                        var result = Des_FIAS_MN.Des_New(xmlF.Документ.СвЮЛ.МНЮЛ, ref adrMn.Adr, ref errMes);
                        adrMn.PrzMNCh.Value = 2;
                        adrMn.SOUN.Value = result.CodeUL;
                    }
                    else
                    {
                        // Reuses AdrMN[0] rather than appending, so repeated imports do not add
                        // address entries in this block.
                        var result = Des_FIAS_MN.Des_New(xmlF.Документ.СвЮЛ.МНЮЛ, ref ul.AdrMN[0].Adr, ref errMes);
                        ul.AdrMN[0].PrzMNCh.Value = 2;
                        ul.AdrMN[0].SOUN.Value = result.CodeUL;
                    }
                }
                #endregion


                #region Блок 3.2 АдрМНЮЛ
                if (xmlF.Документ.СвЮЛ.АдрМНЮЛ != null)
                {
                    // Creates or reuses the first Adr entry, as the МНЮЛ block does. The
                    // difference is that the codes returned by Des_FIAS.Des are also copied to the
                    // csrObj level.
                    if (ul.Adr.Count == 0)
                    {
                        var adr = ul.Adr.AppendTyped();
                        var result = Des_FIAS.Des(xmlF.Документ.СвЮЛ.АдрМНЮЛ, ref adr.Adr, ref errMes);
                        adr.SOUN.Value = result.CodeUL;
                        adr.UNO.Value = result.CodeUL_T;
                        // IdSOUN and IdSOUNUNO are set as strings from the same CodeUL and
                        // CodeUL_T stored on the address. If АдрМНЮЛ is absent, these csrObj
                        // fields are left as they were.
                        csrObj.IdSOUN.AsString = result.CodeUL;
                        csrObj.IdSOUNUNO.AsString = result.CodeUL_T;
                    }
                    else
                    {
                        var result = Des_FIAS.Des(xmlF.Документ.СвЮЛ.АдрМНЮЛ, ref ul.Adr[0].Adr, ref errMes);
                        ul.Adr[0].SOUN.Value = result.CodeUL;
                        ul.Adr[0].UNO.Value = result.CodeUL_T;
                        csrObj.IdSOUN.AsString = result.CodeUL;
                        csrObj.IdSOUNUNO.AsString = result.CodeUL_T;
                    }
                }
                #endregion

                //3.3.	Сведения об адресе электронной почты юридического лица
                if (xmlF.Документ.СвЮЛ.Email != null)
                {
                    // Each call appends a new ContactObj entry with Num 1 and IdVidObj 703.
                    // Existing contacts are not looked up.
                    var ce = ul.ContactObj.AppendTyped();
                    ce.Contact.EMail.Value = xmlF.Документ.СвЮЛ.Email;
                    ce.IdVidObj.Value = 703;
                    ce.Num.Value = 1;
                }

                //3.4    Сведения об уставном капитале (складочном капитале, уставном фонде,
                //       паевых взносах) уставном капитале (складочном капитале, уставном фонде,
                //       паевых взносах) юридического лица
                #region Блок 3.4. СвУстКап
                if (xmlF.Документ.СвЮЛ.СвУстКап != null)
                {
                    // A Capital entry is appended, and everything that follows in this block
                    // writes through Capital[0].
                    ul.Capital.AppendTyped();
                    // Item1, Item2 and Item3 map to 1, 2 and 3. Any other enum value falls to the
                    // else branch and stores 5; for example, Item4 gives 5.
                    if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидКап == ФайлДокументСвЮЛСвУстКапКодВидКап.Item1)
                    {
                        ul.Capital[0].IdVidKap.Value = 1;
                    }
                    else if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидКап == ФайлДокументСвЮЛСвУстКапКодВидКап.Item2)
                    {
                        ul.Capital[0].IdVidKap.Value = 2;
                    }
                    else if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидКап == ФайлДокументСвЮЛСвУстКапКодВидКап.Item3)
                    {
                        ul.Capital[0].IdVidKap.Value = 3;
                    }
                    else
                    {
                        ul.Capital[0].IdVidKap.Value = 5;
                    }

                    // DesCapitalOrDolya reads the rubles and kopecks strings and writes the three
                    // amount fields through out. It returns a nullable error code.
                    int? errorCode = DesSmth.DesCapitalOrDolya(xmlF.Документ.СвЮЛ.СвУстКап.РазмерРуб, xmlF.Документ.СвЮЛ.СвУстКап.РазмерКоп,
                            out ul.Capital[0].Summa.Value, out ul.Capital[0].SummaChisl.Value, out ul.Capital[0].SummaZnam.Value);
                    // With a lifted comparison, a null code compares as not greater than 0. So
                    // null and 0 both add no message, and only a positive code reports the two raw
                    // input strings.
                    if (errorCode > 0)
                        errMes += $"Значения {xmlF.Документ.СвЮЛ.СвУстКап.РазмерРуб} и {xmlF.Документ.СвЮЛ.СвУстКап.РазмерКоп} не удалось корректно разобрать. Код: {errorCode.ToString()}";
                }
                #endregion

                #region Блок 3.12 ДержРеестрАО
                if (xmlF.Документ.СвЮЛ.ДержРстрАО != null)
                {
                    // The holder is stored as an RDA entry with IdVidObj 202 and one RUL object.
                    // ОГРН and ИНН are copied as they are, including null.
                    ul.RDA.AppendTyped();
                    ul.RDA[0].IdVidObj.Value = 202;
                    ul.RDA[0].RULObj.AppendTyped();
                    ul.RDA[0].RULObj[0].RUL.OGRN.Value = xmlF.Документ.СвЮЛ.ДержРстрАО.ОГРН;
                    ul.RDA[0].RULObj[0].RUL.INN.Value = xmlF.Документ.СвЮЛ.ДержРстрАО.ИННЮЛ;

                    // The ...Specified flag follows the XmlSerializer convention for optional
                    // values. Here only its presence is tested, not the value of ОгрДосСв, before
                    // a ClosedSved entry with IdStatus 1 is added.
                    if (xmlF.Документ.СвЮЛ.ДержРстрАО.ОгрДосСвSpecified)
                    {
                        ul.RDA[0].ClosedSved.AppendTyped();
                        ul.RDA[0].ClosedSved[0].IdStatus.Value = 1;
                    }
                }
                #endregion

                #region Блок 3.14 Устав(Учредительный договор, типовой устав)
                // Valid means the block exists and either has a НомТипУстав or its ВидУчДок is
                // Item1. For example, ВидУчДок other than Item1 with no НомТипУстав counts as
                // invalid.
                bool isFormUchDokvalid = xmlF.Документ.СвЮЛ.ФормУчДок != null && (xmlF.Документ.СвЮЛ.ФормУчДок.НомТипУстав != null || xmlF.Документ.СвЮЛ.ФормУчДок.ВидУчДок == ФайлДокументСвЮЛФормУчДокВидУчДок.Item1);
                if (isFormUchDokvalid)
                {
                    // Item1 stores CharterNum 0 and ignores any НомТипУстав that may also be
                    // present.
                    if (xmlF.Документ.СвЮЛ.ФормУчДок.ВидУчДок == ФайлДокументСвЮЛФормУчДокВидУчДок.Item1)
                    {
                        ul.Charter.AppendTyped();
                        ul.Charter[0].CharterNum.Value = 0;
                    }
                    else
                    {
                        int causeId = 0;
                        // If parsing fails, TryParse leaves causeId at 0, so a non-numeric number
                        // fails the range check below.
                        int.TryParse(xmlF.Документ.СвЮЛ.ФормУчДок.НомТипУстав, out causeId);
                        // Only 1 to 36 inclusive is accepted. For example, "12" stores 12, while
                        // "0", "37" or "abc" add the message and append no Charter entry.
                        if (causeId > 0 && causeId <= 36)
                        {
                            ul.Charter.AppendTyped();
                            ul.Charter[0].CharterNum.Value = causeId;
                        }
                        else
                        {
                            errMes += " Значение реквизита Номер типового устава некорректно: " + xmlF.Документ.СвЮЛ.ФормУчДок.НомТипУстав + "; ";
                        }
                    }

                }
                else
                {
                    // An absent or invalid ФормУчДок is reported but does not stop the mapping.
                    errMes += " Блок ФормУчДок отсутствует или содержит некорректные данные ; ";
                }
                #endregion

                #region Блок 3.16 Действие руководящего органа / директора ДокПолЮЛ
                if (xmlF.Документ.СвЮЛ.ДокПолЮЛ != null)
                {
                    ul.CharterDolgnType.AppendTyped();
                    // Item1 stores DolgnType 1 and every other value stores 2.
                    if (xmlF.Документ.СвЮЛ.ДокПолЮЛ.ВидДейстЛиц == ФайлДокументСвЮЛДокПолЮЛВидДейстЛиц.Item1)
                    {
                        ul.CharterDolgnType[0].DolgnType.Value = 1;
                    }
                    else
                    {
                        ul.CharterDolgnType[0].DolgnType.Value = 2;
                    }
                }
                #endregion

                #region Блок 3.17 СвКорпДог
                if (xmlF.Документ.СвЮЛ.СвКорпДог != null)
                {
                    // The two flags are independent. Each present flag adds its own CharterCorp
                    // entry, with IdType 1 or 2, so the block can yield zero, one or two entries.
                    if (xmlF.Документ.СвЮЛ.СвКорпДог.ПрПравУчХОSpecified)
                    {
                        var cCrop = ul.CharterCorp.AppendTyped();
                        cCrop.IdStatus.Value = 1;
                        cCrop.IdType.Value = 1;
                    }
                    if (xmlF.Документ.СвЮЛ.СвКорпДог.ПрОгрОтчДолSpecified)
                    {
                        var cCrop = ul.CharterCorp.AppendTyped();
                        cCrop.IdStatus.Value = 1;
                        cCrop.IdType.Value = 2;
                    }
                }
                #endregion


                #region Блок 3.12 СвНовСубРФ
                if (xmlF.Документ.СвЮЛ.СвНовСубРФ != null)
                {
                    // The entry is appended to csrObj.UL[0], which is the same record as ul. It is
                    // kept even when some fields below are missing.
                    var oldReg = csrObj.UL[0].OldReg.AppendTyped();
                    // A missing Russian full name only adds a message. The remaining fields are
                    // still mapped.
                    if (xmlF.Документ.СвЮЛ.СвНовСубРФ.НаимЮЛПолнРус == null) errMes += "Титульный лист п.12 : отсутствует полное наименование ЮЛ на русском языке; ";
                    else oldReg.NameP.Value = xmlF.Документ.СвЮЛ.СвНовСубРФ.НаимЮЛПолнРус;

                    // Inside СвПредРег, each required field is checked on its own, so one document
                    // can add up to three messages from this block.
                    if (xmlF.Документ.СвЮЛ.СвНовСубРФ.СвПредРег != null)
                    {
                        if (xmlF.Документ.СвЮЛ.СвНовСубРФ.СвПредРег.ДатаРег != null)
                        {
                            // The date text goes through AsString, leaving its conversion to the
                            // DtReg field.
                            oldReg.DtReg.AsString = xmlF.Документ.СвЮЛ.СвНовСубРФ.СвПредРег.ДатаРег;
                        }
                        else
                        {
                            errMes += "Титульный лист п.12 : Отсутствует реквизит Дата регистрации; ";
                        }

                        if (xmlF.Документ.СвЮЛ.СвНовСубРФ.СвПредРег.РегНомер != null)
                        {
                            oldReg.RegNum.Value = xmlF.Документ.СвЮЛ.СвНовСубРФ.СвПредРег.РегНомер;
                        }
                        else
                        {
                            errMes += "Титульный лист п.12 : Отсутствует реквизит Регистрационный номер; ";
                        }

                        if (xmlF.Документ.СвЮЛ.СвНовСубРФ.СвПредРег.НаимРегОрг != null)
                        {
                            oldReg.NameRegOrg.Value = xmlF.Документ.СвЮЛ.СвНовСубРФ.СвПредРег.НаимРегОрг;
                        }
                        else
                        {
                            errMes += "Титульный лист п.12 : Отсутствует реквизит Наименование регистрирующего органа; ";
                        }
                        // ИдКодЮЛ is optional: when it is absent, nothing is stored and no message
                        // is added.
                        if (xmlF.Документ.СвЮЛ.СвНовСубРФ.СвПредРег.ИдКодЮЛ != null)
                        {
                            oldReg.KodNP.Value = xmlF.Документ.СвЮЛ.СвНовСубРФ.СвПредРег.ИдКодЮЛ;
                        }
                    }
                    else
                    {
                        errMes += "Титульный лист п.12 : отсутствует обязательный блок СвПредРег; ";
                    }
                }
                #endregion

                #endregion

                #region Раздел 4. Сведения об участниках юридического лица - юридических лиц
                #region Блок 4.1 УчЮЛ
                if (xmlF.Документ.СвЮЛ.УчЮЛ != null)
                {
                    // Every УчЮЛ element adds one Uchr entry, in array order.
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.УчЮЛ.Count(); i++)
                    {
                        var uchr = ul.Uchr.AppendTyped();
                        // Num is minus the list count after appending, so it continues from any
                        // existing entries. For example, an empty Uchr gives -1, -2. Because УчФЛ
                        // appends to the same list, two УчЮЛ and then one УчФЛ are numbered -1, -2
                        // and -3.
                        uchr.Num.Value = -ul.Uchr.Count;
                        // Item holds one of two types. СвЮЛТип gives IdVidObj 1 with a RUL object,
                        // and СвЮЛИнТип gives 2 with an IUL object. Any other type leaves IdVidObj
                        // unset and adds no sub-object.
                        if (xmlF.Документ.СвЮЛ.УчЮЛ[i].Item is Common_11.СвЮЛТип)
                        {
                            uchr.IdVidObj.Value = 1;
                            uchr.RULObj.AppendTyped();
                            // This helper receives no errMes, so it adds no messages from here.
                            Des_СвЮЛТип.Des((Common_11.СвЮЛТип)xmlF.Документ.СвЮЛ.УчЮЛ[i].Item, ref uchr.RULObj[0].RUL);
                        }
                        else if (xmlF.Документ.СвЮЛ.УчЮЛ[i].Item is Common_11.СвЮЛИнТип)
                        {
                            uchr.IdVidObj.Value = 2;
                            uchr.IULObj.AppendTyped();
                            // The foreign-entity helper gets a label string and the shared errMes
                            // along with the IUL record.
                            Des_СвЮЛИнТип.Des((Common_11.СвЮЛИнТип)xmlF.Документ.СвЮЛ.УчЮЛ[i].Item, "Лист А: Сведения о доле участника - ЮЛ", ref uchr.IULObj[0].IUL, ref errMes);
                        }

                        if (xmlF.Документ.СвЮЛ.УчЮЛ[i].ДоляУстКап != null)
                        {
                            // Des_ДоляУстКап takes the whole Uchr entry by ref, together with a
                            // label string and the shared errMes.
                            Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчЮЛ[i].ДоляУстКап, "Лист А: Сведения о доле участника - ЮЛ", ref uchr, ref  errMes);
                        }

                        if (xmlF.Документ.СвЮЛ.УчЮЛ[i].ОбъемПрав != null)
                        {
                            // The rights text goes into a UchrDolyaPrav entry appended here and
                            // written through index 0.
                            uchr.UchrDolyaPrav.AppendTyped();
                            uchr.UchrDolyaPrav[0].PravDescr.Value = xmlF.Документ.СвЮЛ.УчЮЛ[i].ОбъемПрав;
                        }
                        // For a participant, ClosedSved with IdStatus 1 depends only on the
                        // ...Specified flag.
                        if (xmlF.Документ.СвЮЛ.УчЮЛ[i].ОгрДосСвУчSpecified)
                        {
                            uchr.ClosedSved.AppendTyped();
                            uchr.ClosedSved[0].IdStatus.Value = 1;
                        }
                    }
                }
                #endregion

                #region Блок 4.2 УчФЛ
                if (xmlF.Документ.СвЮЛ.УчФЛ != null)
                {
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.УчФЛ.Count(); i++)
                    {
                        // Numbering uses the shared Uchr count, as in the УчЮЛ loop. IdVidObj 3 is
                        // set before the element is checked for null.
                        var uchr = ul.Uchr.AppendTyped();
                        uchr.Num.Value = -ul.Uchr.Count;
                        uchr.IdVidObj.Value = 3;
                        // FLObj is appended only for a non-null element. Inside it, СвФЛ is
                        // optional and is passed to the helper only when present.
                        if (xmlF.Документ.СвЮЛ.УчФЛ[i] != null)
                        {
                            uchr.FLObj.AppendTyped();
                            if (xmlF.Документ.СвЮЛ.УчФЛ[i].СвФЛ != null)
                            {
                                Des_ФЛИнБез.Des(xmlF.Документ.СвЮЛ.УчФЛ[i].СвФЛ, "Лист Б: Сведения о ФЛ", ref uchr.FLObj[0].FL, ref errMes);
                            }
                        }

                        if (xmlF.Документ.СвЮЛ.УчФЛ[i].ДоляУстКап != null)
                        {
                            // This uses the same share helper as the УчЮЛ loop, with a different
                            // label string.
                            Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчФЛ[i].ДоляУстКап, "Лист Б: Сведения о доле учредителя - ФЛ", ref uchr, ref errMes);
                        }

                        if (xmlF.Документ.СвЮЛ.УчФЛ[i].ОбъемПрав != null)
                        {
                            uchr.UchrDolyaPrav.AppendTyped();
                            uchr.UchrDolyaPrav[0].PravDescr.Value = xmlF.Документ.СвЮЛ.УчФЛ[i].ОбъемПрав;
                        }
                        if (xmlF.Документ.СвЮЛ.УчФЛ[i].ОгрДосСвУчSpecified)
                        {
                            uchr.ClosedSved.AppendTyped();
                            uchr.ClosedSved[0].IdStatus.Value = 1;
                        }
                    }
                }
                #endregion

                #region Блок 4.3 УчРФСубМО
                if (xmlF.Документ.СвЮЛ.УчРФСубМО != null)
                {
                    // Each УчРФСубМО element adds a UchrRF entry. Its negative numbering runs
                    // separately from Uchr, over UchrRF's own count.
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.УчРФСубМО.Count(); i++)
                    {
                        var uchrRF = ul.UchrRF.AppendTyped();
                        uchrRF.Num.Value = -ul.UchrRF.Count;

                        // Item1, Item2 and Item3 map to IdVidObj 4, 5 and 6. Any other value
                        // leaves IdVidObj unset.
                        if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].КодВидУч == ФайлДокументСвЮЛУчРФСубМОКодВидУч.Item1) //РФ
                        {
                            uchrRF.IdVidObj.Value = 4;
                        }
                        else if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].КодВидУч == ФайлДокументСвЮЛУчРФСубМОКодВидУч.Item2) //субъект РФ
                        {
                            uchrRF.IdVidObj.Value = 5;
                        }
                        else if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].КодВидУч == ФайлДокументСвЮЛУчРФСубМОКодВидУч.Item3) //муницип.образ.
                        {
                            uchrRF.IdVidObj.Value = 6;
                        }

                        if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].КодРегион != null)
                        {
                            // The region code is matched by exact equality against CSRDict.RG,
                            // with no trimming. When it matches, the dictionary's own code is
                            // stored, which is equal to the XML value.
                            var region = CSRDict.RG.FirstOrDefault(r => r.Code.Value == xmlF.Документ.СвЮЛ.УчРФСубМО[i].КодРегион);
                            if (region == null)
                            {
                                // An unknown region code adds a message and leaves SobstvRegion
                                // empty. The rest of the participant is still mapped.
                                errMes += "Лист В: Код региона не найден в Справочнике; ";
                            }
                            else
                            {
                                uchrRF.SobstvRegion.Value = region.Code.Value;
                            }
                        }

                        if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].НаимМО != null)
                        {
                            uchrRF.SobstvName.Value = xmlF.Документ.СвЮЛ.УчРФСубМО[i].НаимМО;
                        }

                        if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].ДоляУстКап != null)
                        {
                            // Calls the Common_11 share helper with the UchrRF entry and this
                            // sheet's label.
                            Common_11.Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчРФСубМО[i].ДоляУстКап, "Лист В: Сведения о доле участника – Российской Федерации, субъекта Российской Федерации, муниципального образования", ref uchrRF, ref errMes);
                        }
                        if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].ОбъемПрав != null)
                        {
                            uchrRF.UchrDolyaPrav.AppendTyped();
                            uchrRF.UchrDolyaPrav[0].PravDescr.Value = xmlF.Документ.СвЮЛ.УчРФСубМО[i].ОбъемПрав;
                        }
                        if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].ОгрДосСвУчSpecified)
                        {
                            uchrRF.ClosedSved.AppendTyped();
                            uchrRF.ClosedSved[0].IdStatus.Value = 1;
                        }
                        if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвОргОсущПр != null)
                        {
                            // j starts at 0 and is never changed in the loop, so every
                            // organisation entry gets IdStatus 0. Only k walks the array, and null
                            // elements are skipped.
                            for (int j = 0, k = 0; k < xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвОргОсущПр.Count(); k++)
                            {
                                if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвОргОсущПр[k] != null)
                                {
                                    // Organisation entries use IdVidObj 21 and go into
                                    // uchrRF.Uchr. The person entries added below share the same
                                    // list, after these.
                                    var uchrOrg = uchrRF.Uchr.AppendTyped();
                                    uchrOrg.IdStatus.Value = j;
                                    uchrOrg.IdVidObj.Value = 21;
                                    var rulObg = uchrOrg.RULObj.AppendTyped();
                                    if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвОргОсущПр[k].ОГРН != null)
                                    {
                                        rulObg.RUL.OGRN.Value = xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвОргОсущПр[k].ОГРН;
                                    }
                                    if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвОргОсущПр[k].ИННЮЛ != null)
                                    {
                                        rulObg.RUL.INN.Value = xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвОргОсущПр[k].ИННЮЛ;
                                    }
                                    // The name is stored only when it is non-null and not blank
                                    // after trimming. ОГРН and ИНН are stored whenever they are
                                    // non-null.
                                    if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвОргОсущПр[k].НаимОргОсущПр != null && xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвОргОсущПр[k].НаимОргОсущПр.Trim() != String.Empty)
                                    {
                                        rulObg.RUL.NameP.Value = xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвОргОсущПр[k].НаимОргОсущПр;
                                    }
                                }
                            }
                            
                        }

                        if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвФЛОсущПр != null)
                        {
                            // Uses the same pattern as the organisation loop: j stays 0 so
                            // IdStatus is 0, null elements are skipped, and IdVidObj is 23.
                            for (int j = 0,k=0; k < xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвФЛОсущПр.Count(); k++)
                            {
                                if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвФЛОсущПр[k] != null)
                                {
                                    var uchrOrg = uchrRF.Uchr.AppendTyped();
                                    uchrOrg.IdStatus.Value = j;
                                    uchrOrg.IdVidObj.Value = 23;
                                    var flObj = uchrOrg.FLObj.AppendTyped();
                                    // The person's ИНН is optional and is stored only when
                                    // present.
                                    if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвФЛОсущПр[k].ИННФЛ != null) flObj.FL.INN.Value = xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвФЛОсущПр[k].ИННФЛ;
                                    if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвФЛОсущПр[k].ФИО != null)
                                    {
                                        // The ФИО helper writes into flObj.FL and is passed true
                                        // as its last argument, the same as at the other ФИО calls
                                        // in this method.
                                        Des_ФИОПрТип.Des(xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвФЛОсущПр[k].ФИО, flObj.FL, ref errMes, true);
                                    }
                                    else
                                    {
                                        // A missing ФИО adds a message but keeps the entry. Birth
                                        // and identity data are still mapped if present.
                                        errMes += "Лист В: Сведения о ФЛ, осуществляющем права участника – Российской Федерации, субъекта Российской Федерации, муниципального образования. Отсутствуют ФИО ФЛ на русском языке; ";
                                    }
                                    if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвФЛОсущПр[k].СвРожд != null) Des_СвРожд.Des(xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвФЛОсущПр[k].СвРожд, "Лист В: Сведения о ФЛ, осуществляющем права учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования.", ref flObj.FL, ref errMes);
                                    if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвФЛОсущПр[k].УдЛичнФЛ != null)
                                    {
                                        Des_УдЛичн.Des(xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвФЛОсущПр[k].УдЛичнФЛ, "Лист В: Сведения о ФЛ, осуществляющем права учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования.", ref flObj.FL, ref errMes);
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion
                #endregion

                #region Блок 5.СвЛицБезДов
                if (xmlF.Документ.СвЮЛ.СвЛицБезДов != null)
                {
                    // Each СвЛицБезДов element can add up to three Dolgn entries: 101 for СвЮЛ,
                    // 102 for СвЮЛИн and 103 for СвФЛ.
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.СвЛицБезДов.Count(); i++)
                    {
                        var owner = xmlF.Документ.СвЮЛ.СвЛицБезДов[i];
                        #region собственник 101
                        if (owner.СвЮЛ != null)
                        {
                            var dolgnUL = ul.Dolgn.AppendTyped();
                            // Num here is -(i + 1), taken from the loop index rather than the list
                            // count. All entries made from one owner share it; for example, a
                            // second owner with both СвЮЛ and СвФЛ gives two entries numbered -2.
                            dolgnUL.Num.Value = -(i + 1);
                            dolgnUL.IdVidObj.Value = 101;

                            var ulObj = dolgnUL.RULObj.AppendTyped();
                            // ОГРН and ИНН are copied without null checks, unlike most other
                            // fields in this method.
                            ulObj.RUL.OGRN.Value = owner.СвЮЛ.ОГРН;
                            ulObj.RUL.INN.Value = owner.СвЮЛ.ИННЮЛ;
                            if (owner.СвЮЛ.ОгрДосСвSpecified)
                            {
                                dolgnUL.ClosedSved.AppendTyped();
                                dolgnUL.ClosedSved[0].IdStatus.Value = 1;
                            }
                        }
                        #endregion
                        #region собственник 102
                        if (owner.СвЮЛИн != null)
                        {
                            var dolgnUL = ul.Dolgn.AppendTyped();
                            dolgnUL.Num.Value = -(i + 1);
                            dolgnUL.IdVidObj.Value = 102;

                            var ulObj = dolgnUL.IULObj.AppendTyped();
                            ulObj.IUL.INN.Value = owner.СвЮЛИн.ИННЮЛ;
                            // The foreign entity's НомерРАФП is stored in NZA next to its ИНН.
                            ulObj.IUL.NZA.Value = owner.СвЮЛИн.НомерРАФП;
                            if (owner.СвЮЛИн.ОгрДосСвSpecified)
                            {
                                dolgnUL.ClosedSved.AppendTyped();
                                dolgnUL.ClosedSved[0].IdStatus.Value = 1;
                            }
                        }
                        #endregion
                        #region собственник 103
                        if (owner.СвФЛ != null)
                        {
                            var dolgnUL = ul.Dolgn.AppendTyped();
                            dolgnUL.Num.Value = -(i + 1);
                            dolgnUL.IdVidObj.Value = 103;
                            // The position text is stored only when present.
                            if (owner.СвФЛ.Должн != null)
                            {
                                dolgnUL.Dolgn.Value = owner.СвФЛ.Должн;
                            }

                            if (owner.СвФЛ.ОгрДосСвSpecified)
                            {
                                dolgnUL.ClosedSved.AppendTyped();
                                dolgnUL.ClosedSved[0].IdStatus.Value = 1;
                            }
                            // A FLObj entry is appended for every СвФЛ, even when all its optional
                            // parts are missing.
                            var flObj = dolgnUL.FLObj.AppendTyped();
                            if (owner.СвФЛ.ИННФЛ != null) flObj.FL.INN.Value = owner.СвФЛ.ИННФЛ;
                            // Пол equal to 0 maps to IdSex 1 and any other value maps to 2. For
                            // example, Пол 1 gives 2.
                            flObj.FL.IdSex.Value = owner.СвФЛ.Пол == 0 ? 1 : 2;
                            //4.3.1.	Фамилия, имя, отчество и предыдущие фамилии и (или) имя и (или) отчество иностранного гражданина на русском языке
                            if (owner.СвФЛ.ФИО != null)
                            {
                                Des_ФИОПрТип.Des(owner.СвФЛ.ФИО, flObj.FL, ref errMes, true);
                            }
                            else
                            {
                                errMes += "Лист В: Отсутствуют ФИО ФЛ на русском языке; ";
                            }
                            // Birth, citizenship and identity data are each mapped only when
                            // present. All three helpers write into the same FL record and share
                            // errMes.
                            if (owner.СвФЛ.СвРожд != null) Des_СвРожд.Des(owner.СвФЛ.СвРожд, "Лист Е: ", ref flObj.FL, ref errMes);
                            if (owner.СвФЛ.СвГражд != null)
                            {
                                Des_ГражданТип.Des(owner.СвФЛ.СвГражд, "Лист Е: ", ref flObj.FL, ref errMes);
                            }
                            if (owner.СвФЛ.УдЛичнФЛ != null)
                            {
                                Des_УдЛичн.Des(owner.СвФЛ.УдЛичнФЛ, "Лист Е: ", ref flObj.FL, ref errMes);
                            }
                        }
                        #endregion
                    }
                }
                #endregion

                //6. Сведения об основном и дополнительных видах деятельности юридического лица по Общероссийскому классификатору видов экономической деяте
                Des_ОКВЭД.Des(xmlF.Документ.СвЮЛ.КодОКВЭД, ref ul);
                #region Блок 7. СвФилПред
                if (xmlF.Документ.СвЮЛ.СвФилПред != null)
                {
                    // Each branch or representative office adds a Fil entry numbered as minus the
                    // Fil count after appending.
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.СвФилПред.Count(); i++)
                    {
                        var fil = ul.Fil.AppendTyped();
                        fil.Num.Value = -ul.Fil.Count;
                        // Item1 maps to 100080 and every other value maps to 100081.
                        if (xmlF.Документ.СвЮЛ.СвФилПред[i].ПрФилПред == ФайлДокументСвЮЛСвФилПредПрФилПред.Item1)//Филиал
                        {
                            fil.IdVidObj.Value = 100080;
                        }
                        else //Представительство
                        {
                            fil.IdVidObj.Value = 100081;
                        }

                        if (xmlF.Документ.СвЮЛ.СвФилПред[i].НаимФилПред != null)
                        {
                            fil.NameP.Value = xmlF.Документ.СвЮЛ.СвФилПред[i].НаимФилПред; //Значение заполнено
                        }

                        if (xmlF.Документ.СвЮЛ.СвФилПред[i].ОгрДосСвSpecified)
                        {
                            // Unlike the other ClosedSved blocks, this one needs both the
                            // ...Specified flag and the value Item1.
                            if (xmlF.Документ.СвЮЛ.СвФилПред[i].ОгрДосСв == ФайлДокументСвЮЛСвФилПредОгрДосСв.Item1)
                            {
                                fil.ClosedSved.AppendTyped();
                                fil.ClosedSved[0].IdStatus.Value = 1;
                            }
                        }

                        // Item is either a country code string or an FIAS address. Any other type
                        // adds no AdrObj entry.
                        if (xmlF.Документ.СвЮЛ.СвФилПред[i].Item != null)
                        {
                            if (xmlF.Документ.СвЮЛ.СвФилПред[i].Item is string)
                            {
                                // The AdrObj entry is appended before the lookup, so an unknown
                                // code leaves an empty entry behind along with the message.
                                var fp = fil.AdrObj.AppendTyped();
                                var okcm = CSRDict.SpOKSM.GetRecordByKey((string)xmlF.Документ.СвЮЛ.СвФилПред[i].Item);
                                if (okcm != null)
                                {
                                    // int.Parse throws if the record's Kod is not numeric. That
                                    // exception ends the whole method through the outer catch.
                                    fp.IdOKSM.Value = int.Parse(okcm.Kod.Value); //Значение заполнено.
                                }
                                else
                                {
                                    errMes += " В блоке СвФилПред не распознан Код ОКСМ; ";
                                }
                            }
                            else if (xmlF.Документ.СвЮЛ.СвФилПред[i].Item is Common_RO_R.АдрФИАСТип)
                            {
                                var fp = fil.AdrObj.AppendTyped();
                                // Uses the same Des_FIAS.Des call as the main address, but the
                                // returned codes go only onto this AdrObj entry. csrObj.IdSOUN is
                                // not changed.
                                var cnoF = Des_FIAS.Des((Common_RO_R.АдрФИАСТип)xmlF.Документ.СвЮЛ.СвФилПред[i].Item, ref fp.Adr, ref errMes);
                                fp.SOUN.Value = cnoF.CodeUL;
                                fp.UNO.Value = cnoF.CodeUL_T;
                            }
                        }
                    }
                }
                #endregion

                #region 8. ОгрДосСвЮЛ
                if (xmlF.Документ.СвЮЛ.ОгрДосСвЮЛ != null)
                {
                    // A new object replaces any earlier Оbjection38001. The texts are then
                    // appended in array order with no separator, so "A" and "B" give "AB".
                    csrObj.Оbjection38001 = new RecordОbjection38001();
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.ОгрДосСвЮЛ.Count(); i++)
                    {
                        csrObj.Оbjection38001.Text.Value += xmlF.Документ.СвЮЛ.ОгрДосСвЮЛ[i].ОбОснОгрСв;
                    }
                }
                #endregion
                #region Лист Ж - СведЗаявителя

                if (xmlF.Документ.Заявитель != null)
                {
                    // Earlier applicants are removed only when the XML has a Заявитель list.
                    // Linked data of each entry is cleared first, then the list itself.
                    if (ul.GOtpr.Any())
                    {
                        foreach (RecordGOtpr t in ul.GOtpr)
                            t.ClearLinked(0);
                        ul.GOtpr.Clear(0);
                    }
                    for (int i = 0; i < xmlF.Документ.Заявитель.Count(); i++)
                    {
                        var G = ul.GOtpr.AppendTyped();
                        // Because the list was just cleared, applicant numbers restart at -1 and
                        // go down by one per applicant.
                        G.Num.Value = -ul.GOtpr.Count;
                        #region Блок 3.2.ВидЗаявит
                        // Item1 and Item2 give 6 and 22. Any other value adds a message and leaves
                        // IdVidOtpr unset.
                        switch (xmlF.Документ.Заявитель[i].ВидЗаявит)
                        {
                            case ФайлДокументЗаявительВидЗаявит.Item1:
                                G.IdVidOtpr.Value = 6; //6-челове, 22-бюро
                                break;
                            case ФайлДокументЗаявительВидЗаявит.Item2:
                                G.IdVidOtpr.Value = 22;
                                break;
                            default:
                                errMes += "Лист Ж: некорректное значение реквизита Вид заявителя; ";
                                break;
                        }

                        #endregion

                        #region 5.3.СвЗаяв
                        if (xmlF.Документ.Заявитель[i].СвЗаяв != null)
                        {
                            // This makes sure FLObj has an entry before the lines below write
                            // through FLObj[0].
                            if (G.FLObj[0] == null) G.FLObj.AppendTyped();
                            // The applicant's ИНН is optional. ФИО is expected, and its absence
                            // adds a message while mapping continues.
                            if (xmlF.Документ.Заявитель[i].СвЗаяв.ИННФЛ != null) G.FLObj[0].FL.INN.Value = xmlF.Документ.Заявитель[i].СвЗаяв.ИННФЛ;
                            if (xmlF.Документ.Заявитель[i].СвЗаяв.ФИО != null)
                            {
                                Des_ФИОПрТип.Des(xmlF.Документ.Заявитель[i].СвЗаяв.ФИО, G.FLObj[0].FL, ref errMes, true);
                            }
                            else
                            {
                                errMes += "Лист Ж: Сведения о заявителе отсутствуют ФИО ФЛ; ";
                            }
                            // Birth data and the identity document are mapped only when present.
                            // Both write into the same FLObj[0] record.
                            if (xmlF.Документ.Заявитель[i].СвЗаяв.СвРожд != null) Des_СвРожд.Des(xmlF.Документ.Заявитель[i].СвЗаяв.СвРожд, "Лист Ж: сведения о заявителе; ", ref G.FLObj[0].FL, ref errMes);
                            //6.1.3.1.	Паспорт гражданина Российской Федерации
                            if (xmlF.Документ.Заявитель[i].СвЗаяв.УдЛичнФЛ != null)
                            {
                                Des_УдЛичн.Des(xmlF.Документ.Заявитель[i].СвЗаяв.УдЛичнФЛ, "Лист Ж: сведения о заявителе; ", ref G.FLObj[0].FL, ref errMes); //Значение заполнено.
                            }
                        }
                        #endregion

                        #region 5.4.ЭлПочта
                        // One ContactObj entry is added when either email or phone is present, and
                        // each value is written only if it exists.
                        if (xmlF.Документ.Заявитель[i].Email != null || xmlF.Документ.Заявитель[i].Тлф != null)
                        {
                            G.ContactObj.AppendTyped();
                            if (xmlF.Документ.Заявитель[i].Email != null) G.ContactObj[0].Contact.EMail.Value = xmlF.Документ.Заявитель[i].Email;
                            if (xmlF.Документ.Заявитель[i].Тлф != null) G.ContactObj[0].Contact.Telefon.Value = xmlF.Документ.Заявитель[i].Тлф;
                        }
                        #endregion

                        #region 5.5.ВидВыдач
                        if (xmlF.Документ.Заявитель[i].ВидВыдачSpecified)
                        {
                            // Only Item1 sets the document-level IdVidIssue to 1. Other values, or
                            // an absent ВидВыдач, leave it unchanged.
                            switch (xmlF.Документ.Заявитель[i].ВидВыдач)
                            {
                                case Export18004.ФайлДокументЗаявительВидВыдач.Item1: //на руки
                                    csrObj.IdVidIssue.Value = 1;
                                    break;
                                default: break;
                            }
                        }
                        #endregion

                        #region 5.6.Подпис
                        if (xmlF.Документ.Заявитель[i].Подпис != null)
                        {
                            // The notary entry is appended at the csrObj level and takes its
                            // applicant's negative Num, so the two carry the same number.
                            var notar = csrObj.Notary.AppendTyped();
                            notar.Num.Value = G.Num.Value;
                            Des_Подпис.Des(xmlF.Документ.Заявитель[i].Подпис, notar, ref errMes);
                        }
                        #endregion
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                // The exception text is added with a leading space, and false is returned even
                // though earlier blocks may already have filled csrObj.
                errMes += " " + ex.Message;
                return false;
            }
            // Reaching here means no fatal case occurred. errMes may still hold the non-fatal
            // messages collected above.
            return true;
        }
    }

}
