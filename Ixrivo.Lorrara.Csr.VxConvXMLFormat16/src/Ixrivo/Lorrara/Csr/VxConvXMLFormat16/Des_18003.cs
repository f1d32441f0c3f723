/*
 * Reads a Windows-1251 encoded XML document into an Export18003.Файл object and copies its СвЮЛ
 * and Заявитель blocks into the first UL record of a CSRObjectGVxod, creating that record and its
 * sub-records where needed. Each XML block is handled in turn by a guarded section that appends
 * typed records to the matching CSR collections and sets fixed numeric codes. Addresses, names,
 * birth data, identity documents, capital shares and signatures are passed on to the Des_* and
 * Common_11 helpers, which share the same errMes string. Field-level problems are appended to
 * errMes and processing continues. The method returns false only when СвЮЛ is missing or an
 * exception escapes, and in both cases any changes already written to csrObj stay in place.
 */
using System;
using System.Linq;
using System.Text;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    /// <summary>
    /// Stateless holder for the single conversion entry point. Every value it writes comes from the
    /// XML string or from the CSRDict lookups, never from fields of this class.
    /// </summary>
    public static class Des_18003
    {
        /// <summary>
        /// Fills csrObj from the XML in str, appending messages to errMes without clearing what the
        /// caller already put there. Returns true even when messages were added, so callers must
        /// inspect errMes and not only the result. csrObj is passed by ref, but the method only
        /// mutates the object it receives and never replaces it.
        /// </summary>
        public static bool Deserialize_18003(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            try
            {
                Export18003.Файл xmlF = new Export18003.Файл();
                // The whole string is decoded with code page 1251 by the framework serializer.
                // Malformed XML or an unavailable encoding raises an exception, which the outer
                // catch turns into a message and a false result.
                xmlF = Serializer.Deserialize<Export18003.Файл>(str, Encoding.GetEncoding(1251));
                // The rest of the method works on UL[0]. An empty list gets one new record so that
                // the indexer below cannot fail. An existing first record is reused, so new data
                // merges into it rather than replacing it.
                if (csrObj.UL.Count == 0)
                {   
                    csrObj.UL.AppendTyped();
                }
                CSRObjectUL csrUL = csrObj.UL[0];

                // Missing СвЮЛ is one of the two hard failures. The UL record appended above is
                // not removed. A null Документ is not checked here: it throws on this line and is
                // reported through the catch block.
                if (xmlF.Документ.СвЮЛ == null)
                {
                    errMes += "В XML отсутствует блок СвЮЛ." + Environment.NewLine;
                    return false;
                }

                // The registration kind is set to a fixed code every time, whatever it held
                // before.
                csrObj.IdVidReg.Value = 111061;

                RecordNameUL recNameUL;
                
                // A new name record receives the full name from the XML. When a name record
                // already exists, its full name is left as it was and only the short name below is
                // written over it.
                if (csrUL.NameUL.Count == 0)
                {
                    recNameUL = csrUL.NameUL.AppendTyped();
                    recNameUL.NameP.Value = xmlF.Документ.СвЮЛ.НаимЮЛПолн;
                }
                else
                {
                    recNameUL = csrUL.NameUL[0];
                    if (recNameUL.NameP.Value.Trim() != xmlF.Документ.СвЮЛ.НаимЮЛПолн.Trim())
                    {}
                }

                // The short name is copied into whichever record recNameUL points to, new or
                // existing, but only when the XML supplies it. An existing short name is kept
                // otherwise.
                if (xmlF.Документ.СвЮЛ.НаимЮЛСокр != null) recNameUL.NameC.Value = xmlF.Документ.СвЮЛ.НаимЮЛСокр;

                if (xmlF.Документ.СвЮЛ.НаимЮЛАнПолн != null)
                {
                    // The two foreign-language name forms become separate NameCE records with type
                    // codes 3 and 4, both with status 1. They are appended on every call, so
                    // running the method twice on the same object gives duplicates.
                    RecordNameCE recNameCE = csrUL.NameCE.AppendTyped();
                    recNameCE.IdType.Value = 3;
                    recNameCE.IdStatus.Value = 1;
                    recNameCE.Name.Value = xmlF.Документ.СвЮЛ.НаимЮЛАнПолн;
                }

                if (xmlF.Документ.СвЮЛ.НаимЮЛАнСокр != null)
                {
                    RecordNameCE recNameCE = csrUL.NameCE.AppendTyped();
                    recNameCE.IdType.Value = 4;
                    recNameCE.IdStatus.Value = 1;
                    recNameCE.Name.Value = xmlF.Документ.СвЮЛ.НаимЮЛАнСокр;
                }

                // Each entry in НалНаимИн becomes its own NameI record. Num is 1-based in document
                // order, so two entries give Num 1 and 2. All of them get status 1 and type 2.
                if (xmlF.Документ.СвЮЛ.НалНаимИн != null)
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.НалНаимИн.Count(); i++)
                    {
                        RecordNameI recNameI = csrUL.NameI.AppendTyped();
                        recNameI.OKIN.Value = xmlF.Документ.СвЮЛ.НалНаимИн[i];
                        recNameI.Num.Value = i + 1;
                        recNameI.IdStatus.Value = 1;
                        recNameI.IdType.Value = 2;
                    }

                // When a record already exists, the first one is passed by ref to Des_FIAS_MN so
                // that it can fill in or replace the address in place. Otherwise a new record is
                // appended first. In both branches the CNO result supplies the SOUN code and
                // PrzMNCh is set to 2.
                if (xmlF.Документ.СвЮЛ.МНЮЛ != null)
                {
                    if (csrUL.AdrMN.Count == 0)
                    {
                        RecordULAdrMN Adr = csrUL.AdrMN.AppendTyped();
                        // Adr.Adr is passed by ref, so the helper may assign a new address object
                        // to the field of the record that was just appended.
                        CNO cno = Des_FIAS_MN.Des_New(xmlF.Документ.СвЮЛ.МНЮЛ, ref Adr.Adr, ref errMes);
                        Adr.PrzMNCh.Value = 2;
                        Adr.SOUN.Value = cno.CodeUL;
                    }
                    else
                    {
                        CNO cno = Des_FIAS_MN.Des_New(xmlF.Документ.СвЮЛ.МНЮЛ, ref csrUL.AdrMN[0].Adr, ref errMes);
                        csrUL.AdrMN[0].PrzMNCh.Value = 2;
                        csrUL.AdrMN[0].SOUN.Value = cno.CodeUL;
                    }
                }

                // Same reuse-or-append pattern as above, but through Des_FIAS. The two codes from
                // the CNO result are also copied into the object-level IdSOUN and IdSOUNUNO, so
                // this address decides the codes of the whole object.
                if (xmlF.Документ.СвЮЛ.АдрМНЮЛ != null)
                {
                    if (csrUL.Adr.Count == 0)
                    {
                        RecordULAdr Adr = csrUL.Adr.AppendTyped();
                        CNO cno = Des_FIAS.Des(xmlF.Документ.СвЮЛ.АдрМНЮЛ, ref Adr.Adr, ref errMes);
                        Adr.SOUN.Value = cno.CodeUL;
                        Adr.UNO.Value = cno.CodeUL_T;
                        csrObj.IdSOUN.AsString = cno.CodeUL;
                        csrObj.IdSOUNUNO.AsString = cno.CodeUL_T;
                    }
                    else
                    {
                        CNO cno = Des_FIAS.Des(xmlF.Документ.СвЮЛ.АдрМНЮЛ, ref csrUL.Adr[0].Adr, ref errMes);
                        csrUL.Adr[0].SOUN.Value = cno.CodeUL;
                        csrUL.Adr[0].UNO.Value = cno.CodeUL_T;
                        csrObj.IdSOUN.AsString = cno.CodeUL;
                        csrObj.IdSOUNUNO.AsString = cno.CodeUL_T;
                    }
                }

                // Creates one contact record with the e-mail, a fixed object kind and Num 1. It is
                // appended on each call rather than merged with existing contacts.
                if (xmlF.Документ.СвЮЛ.Email != null)
                {
                    RecordContactObj recordContactObj = csrUL.ContactObj.AppendTyped();
                    recordContactObj.Contact.EMail.Value = xmlF.Документ.СвЮЛ.Email;
                    recordContactObj.IdVidObj.Value = 703;
                    recordContactObj.Num.Value = 1;
                }

                // Appends a capital record and then writes its fields through Capital[0]. These
                // writes land on the new record only when Capital was empty before this line.
                if (xmlF.Документ.СвЮЛ.СвУстКап != null)
                {
                    csrUL.Capital.AppendTyped();
                    // Enum mapping: Item1 gives 1, Item2 gives 2, Item3 gives 3, and any other
                    // value gives 5.
                    if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидКап == Export18003.ФайлДокументСвЮЛСвУстКапКодВидКап.Item1)
                        csrUL.Capital[0].IdVidKap.Value = 1;
                    else if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидКап == Export18003.ФайлДокументСвЮЛСвУстКапКодВидКап.Item2)
                        csrUL.Capital[0].IdVidKap.Value = 2;
                    else if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидКап == Export18003.ФайлДокументСвЮЛСвУстКапКодВидКап.Item3)
                        csrUL.Capital[0].IdVidKap.Value = 3;
                    else csrUL.Capital[0].IdVidKap.Value = 5;


                    // The rubles and kopecks strings are parsed into the sum and into a numerator
                    // and denominator through out parameters bound directly to the record fields.
                    // A positive return code signals that parsing failed.
                    int k = DesSmth.DesCapitalOrDolya(xmlF.Документ.СвЮЛ.СвУстКап.РазмерРуб,
                        xmlF.Документ.СвЮЛ.СвУстКап.РазмерКоп, out csrUL.Capital[0].Summa.Value, out csrUL.Capital[0].SummaChisl.Value,
                        out csrUL.Capital[0].SummaZnam.Value);

                    // A parse failure only adds a message that quotes both input strings and the
                    // code. The capital record stays, holding whatever the helper wrote to its out
                    // parameters.
                    if (k > 0) errMes += "Значения " + xmlF.Документ.СвЮЛ.СвУстКап.РазмерРуб + " и " + xmlF.Документ.СвЮЛ.СвУстКап.РазмерКоп +
                        " не удалось корректно разобрать. Код: " + k.ToString();
                }

                // Holder data becomes an RDA record with a fixed object kind and one RULObj
                // carrying OGRN and INN. The ОгрДосСв flag adds a ClosedSved entry with status 1.
                // It is only checked for being specified; its value is not read.
                if (xmlF.Документ.СвЮЛ.ДержРстрАО != null)
                {
                    csrUL.RDA.AppendTyped();
                    csrUL.RDA[0].IdVidObj.Value = 202;
                    csrUL.RDA[0].RULObj.AppendTyped();
                    csrUL.RDA[0].RULObj[0].RUL.OGRN.Value = xmlF.Документ.СвЮЛ.ДержРстрАО.ОГРН;
                    csrUL.RDA[0].RULObj[0].RUL.INN.Value = xmlF.Документ.СвЮЛ.ДержРстрАО.ИННЮЛ;
                    if (xmlF.Документ.СвЮЛ.ДержРстрАО.ОгрДосСвSpecified)
                    {
                        csrUL.RDA[0].ClosedSved.AppendTyped();
                        csrUL.RDA[0].ClosedSved[0].IdStatus.Value = 1;
                    }
                }

                // This block is accepted only when ФормУчДок exists and either names a model
                // charter number or has ВидУчДок equal to Item1. Every other case, including a
                // missing block, produces only an error message and no Charter record.
                if (xmlF.Документ.СвЮЛ.ФормУчДок != null && (xmlF.Документ.СвЮЛ.ФормУчДок.НомТипУстав != null || (xmlF.Документ.СвЮЛ.ФормУчДок.ВидУчДок == Export18003.ФайлДокументСвЮЛФормУчДокВидУчДок.Item1)))
                {
                    // Item1 takes priority over any НомТипУстав also present and is stored as
                    // charter number 0.
                    if (xmlF.Документ.СвЮЛ.ФормУчДок.ВидУчДок == Export18003.ФайлДокументСвЮЛФормУчДокВидУчДок.Item1){
                        csrUL.Charter.AppendTyped();
                        csrUL.Charter[0].CharterNum.Value = 0;
                    }
                    else
                    {
                        Int32 charterNum = 0;
                        // TryParse leaves charterNum at 0 when the text is not an integer, so such
                        // text falls into the error branch below. For example "12" is stored as
                        // 12, while "0", "37" or "abc" are reported and produce no record.
                        Int32.TryParse(xmlF.Документ.СвЮЛ.ФормУчДок.НомТипУстав, out charterNum);
                        if (charterNum > 0 && charterNum <= 36)
                        {
                            csrUL.Charter.AppendTyped();
                            csrUL.Charter[0].CharterNum.Value = charterNum;
                        }
                        else
                        {
                            errMes += " Значение реквизита Номер типового устава некорректно: " + xmlF.Документ.СвЮЛ.ФормУчДок.НомТипУстав + "; ";
                        }
                    }

                }
                else
                {
                    errMes += " Блок ФормУчДок отсутствует или содержит некорректные данные ; ";
                }

                if (xmlF.Документ.СвЮЛ.ДокПолЮЛ != null)
                {
                    // DolgnType is 1 when ВидДейстЛиц is Item1 and 2 for any other value. The
                    // value is written through index 0, after a record has been appended.
                    csrUL.CharterDolgnType.AppendTyped();
                    if (xmlF.Документ.СвЮЛ.ДокПолЮЛ.ВидДейстЛиц == Export18003.ФайлДокументСвЮЛДокПолЮЛВидДейстЛиц.Item1) 
                        csrUL.CharterDolgnType[0].DolgnType.Value = 1;
                    else csrUL.CharterDolgnType[0].DolgnType.Value = 2;
                }

                if (xmlF.Документ.СвЮЛ.СвКорпДог != null)
                {
                    // Each specified flag adds its own CharterCorp record, with type 1 or type 2
                    // and status 1. Only the Specified properties are checked, not the flag
                    // values, so both flags together give two records.
                    if (xmlF.Документ.СвЮЛ.СвКорпДог.ПрПравУчХОSpecified)
                    {
                        RecordCharterCorp recordCharterCorp = csrUL.CharterCorp.AppendTyped();
                        recordCharterCorp.IdStatus.Value = 1;
                        recordCharterCorp.IdType.Value = 1;
                    }
                    if (xmlF.Документ.СвЮЛ.СвКорпДог.ПрОгрОтчДолSpecified)
                    {
                        RecordCharterCorp recordCharterCorp = csrUL.CharterCorp.AppendTyped();
                        recordCharterCorp.IdStatus.Value = 1;
                        recordCharterCorp.IdType.Value = 2;
                    }
                }

                if (xmlF.Документ.СвЮЛ.СвНовСубРФ != null)
                {
                    // csrObj.UL[0] is the same record as csrUL. The OldReg record is appended
                    // before any field is checked, so it exists even when every sub-field is
                    // missing.
                    RecordOldRegUL recordOldRegUL = csrObj.UL[0].OldReg.AppendTyped();
                    if (xmlF.Документ.СвЮЛ.СвНовСубРФ.НаимЮЛПолнРус != null)
                    {
                        recordOldRegUL.NameP.Value = xmlF.Документ.СвЮЛ.СвНовСубРФ.НаимЮЛПолнРус;
                    }
                    else errMes += "Титульный лист п.11 : отсутствует полное наименование ЮЛ на русском языке; ";

                    // Date, number and authority name each report their absence separately, and
                    // processing goes on. ИдКодЮЛ is optional and its absence is not reported.
                    if (xmlF.Документ.СвЮЛ.СвНовСубРФ.СвПредРег != null)
                    {
                        if (xmlF.Документ.СвЮЛ.СвНовСубРФ.СвПредРег.ДатаРег != null)
                        {
                            // The date is assigned as text through AsString, so parsing and format
                            // handling are left to the field type.
                            recordOldRegUL.DtReg.AsString = xmlF.Документ.СвЮЛ.СвНовСубРФ.СвПредРег.ДатаРег;
                        }
                        else
                        {
                            errMes += "Титульный лист п.11 : Отсутствует реквизит Дата регистрации; ";
                        }
                        if (xmlF.Документ.СвЮЛ.СвНовСубРФ.СвПредРег.РегНомер != null)
                        {
                            recordOldRegUL.RegNum.Value = xmlF.Документ.СвЮЛ.СвНовСубРФ.СвПредРег.РегНомер;
                        }
                        else
                        {
                            errMes += "Титульный лист п.11 : Отсутствует реквизит Регистрационный номер; ";
                        }
                        if (xmlF.Документ.СвЮЛ.СвНовСубРФ.СвПредРег.НаимРегОрг != null)
                        {
                            recordOldRegUL.NameRegOrg.Value = xmlF.Документ.СвЮЛ.СвНовСубРФ.СвПредРег.НаимРегОрг;
                        }
                        else
                        {
                            errMes += "Титульный лист п.11 : Отсутствует реквизит Наименование регистрирующего органа; ";
                        }
                        if (xmlF.Документ.СвЮЛ.СвНовСубРФ.СвПредРег.ИдКодЮЛ != null)
                        {
                            recordOldRegUL.KodNP.Value = xmlF.Документ.СвЮЛ.СвНовСубРФ.СвПредРег.ИдКодЮЛ;
                        }
                    }
                    else
                    {
                        errMes += "Титульный лист п.11 : отсутствует обязательный блок СвПредРег; ";
                    }
                }

                if (xmlF.Документ.СвЮЛ.УчЮЛ != null)
                {
                // Participants that are legal entities are appended to the same Uchr list that the
                // УчФЛ loop uses next.
                for (int i = 0; i < xmlF.Документ.СвЮЛ.УчЮЛ.Count(); i++)
                {
                    RecordUchr recordUchr = csrUL.Uchr.AppendTyped();
                    // Num is the negated list size after the append. Starting from an empty list,
                    // two entries here get -1 and -2, and the first УчФЛ entry then gets -3.
                    recordUchr.Num.Value = -csrUL.Uchr.Count;
                    // The Item choice decides the record shape: a СвЮЛТип gives kind 1 with a
                    // RULObj, and a СвЮЛИнТип gives kind 2 with an IULObj. For any other type
                    // neither branch runs, and the record keeps only its number.
                    if (xmlF.Документ.СвЮЛ.УчЮЛ[i].Item is Common_11.СвЮЛТип)
                    {
                        recordUchr.IdVidObj.Value = 1;
                        recordUchr.RULObj.AppendTyped();
                        Common_11.Des_СвЮЛТип.Des((Common_11.СвЮЛТип)xmlF.Документ.СвЮЛ.УчЮЛ[i].Item, ref recordUchr.RULObj[0].RUL);
                    }
                    else if (xmlF.Документ.СвЮЛ.УчЮЛ[i].Item is Common_11.СвЮЛИнТип)
                    {
                        recordUchr.IdVidObj.Value = 2;
                        recordUchr.IULObj.AppendTyped();
                        // The label text is passed on so that messages from the helper say which
                        // sheet of the form they refer to.
                        Common_11.Des_СвЮЛИнТип.Des((Common_11.СвЮЛИнТип)xmlF.Документ.СвЮЛ.УчЮЛ[i].Item, "Лист А: Сведения о доле участника - ЮЛ", ref recordUchr.IULObj[0].IUL, ref errMes);
                    }
                    if (xmlF.Документ.СвЮЛ.УчЮЛ[i].ДоляУстКап != null)
                    {
                        // Shares are filled by the common helper directly on the participant
                        // record passed by ref, and its problems go to errMes.
                        Common_11.Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчЮЛ[i].ДоляУстКап, "Лист А: Сведения о доле участника - ЮЛ", 
                           ref recordUchr, ref errMes);
                    }
                    if (xmlF.Документ.СвЮЛ.УчЮЛ[i].ОбъемПрав != null)
                    {
                        // The rights description goes into the first UchrDolyaPrav entry of the
                        // newly appended participant, which is the entry appended on the line just
                        // above.
                        recordUchr.UchrDolyaPrav.AppendTyped();
                        recordUchr.UchrDolyaPrav[0].PravDescr.Value = xmlF.Документ.СвЮЛ.УчЮЛ[i].ОбъемПрав;
                    }
                    if (xmlF.Документ.СвЮЛ.УчЮЛ[i].ОгрДосСвУчSpecified)
                    {
                        recordUchr.ClosedSved.AppendTyped();
                        recordUchr.ClosedSved[0].IdStatus.Value = 1;
                    }
                }
            }

                if (xmlF.Документ.СвЮЛ.УчФЛ != null)
                {
                    // Each individual participant is numbered by the shared Uchr count and marked
                    // kind 3, even when the list entry itself is null.
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.УчФЛ.Count(); i++)
                    {
                        RecordUchr recordUchr = csrUL.Uchr.AppendTyped();
                        recordUchr.Num.Value = -csrUL.Uchr.Count;
                        recordUchr.IdVidObj.Value = 3;
                        // An FLObj is appended only for a non-null entry. Personal data is filled
                        // only when СвФЛ is present, so an entry without СвФЛ leaves an empty
                        // FLObj behind.
                        if (xmlF.Документ.СвЮЛ.УчФЛ[i] != null)
                        {
                            recordUchr.FLObj.AppendTyped();
                            if (xmlF.Документ.СвЮЛ.УчФЛ[i].СвФЛ != null)
                            {
                                Common_11.Des_ФЛИнБез.Des(xmlF.Документ.СвЮЛ.УчФЛ[i].СвФЛ, "Лист Б: Сведения о ФЛ", ref recordUchr.FLObj[0].FL, ref errMes);
                            }
                        }
                        // The share, rights and restriction handling below is the same as for
                        // participants that are legal entities, but with the label of sheet Б.
                        if (xmlF.Документ.СвЮЛ.УчФЛ[i].ДоляУстКап != null)
                        {
                            Common_11.Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчФЛ[i].ДоляУстКап, "Лист Б: Сведения о доле учредителя - ФЛ", ref recordUchr, ref errMes);
                        }
                        if (xmlF.Документ.СвЮЛ.УчФЛ[i].ОбъемПрав != null)
                        {
                            recordUchr.UchrDolyaPrav.AppendTyped();
                            recordUchr.UchrDolyaPrav[0].PravDescr.Value = xmlF.Документ.СвЮЛ.УчФЛ[i].ОбъемПрав;
                        }
                        if (xmlF.Документ.СвЮЛ.УчФЛ[i].ОгрДосСвУчSpecified)
                        {
                            recordUchr.ClosedSved.AppendTyped();
                            recordUchr.ClosedSved[0].IdStatus.Value = 1;
                        }
                    }
                }

                if (xmlF.Документ.СвЮЛ.УчРФСубМО != null)
                {
                    // Public participants go to the separate UchrRF list, which has its own
                    // negative numbering starting at -1.
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.УчРФСубМО.Count(); i++)
                    {
                        RecordUchrRF recordUchrRF = csrUL.UchrRF.AppendTyped();
                        recordUchrRF.Num.Value = -csrUL.UchrRF.Count;
                        // КодВидУч maps Item1, Item2 and Item3 to kinds 4, 5 and 6. Any other
                        // value leaves IdVidObj as the newly appended record has it.
                        if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].КодВидУч == Export18003.ФайлДокументСвЮЛУчРФСубМОКодВидУч.Item1)
                        {
                            recordUchrRF.IdVidObj.Value = 4;
                        }
                        else if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].КодВидУч == Export18003.ФайлДокументСвЮЛУчРФСубМОКодВидУч.Item2)
                        {
                            recordUchrRF.IdVidObj.Value = 5;
                        }
                        else if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].КодВидУч == Export18003.ФайлДокументСвЮЛУчРФСубМОКодВидУч.Item3)
                        {
                            recordUchrRF.IdVidObj.Value = 6;
                        }
                        if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].КодРегион != null)
                        {
                            // The region code must match an entry in the CSRDict.RG reference
                            // list. The value stored is the dictionary's own Code value, and an
                            // unknown code only adds a message.
                            RecordRG recordRg = CSRDict.RG.FirstOrDefault(r => r.Code.Value == xmlF.Документ.СвЮЛ.УчРФСубМО[i].КодРегион);
                            if (recordRg == null)
                            {
                                errMes += "Лист В: Код региона не найден в Справочнике; ";
                            }
                            else recordUchrRF.SobstvRegion.Value = recordRg.Code.Value;
                        }
                        if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].НаимМО != null)
                        { recordUchrRF.SobstvName.Value = xmlF.Документ.СвЮЛ.УчРФСубМО[i].НаимМО; }
                        if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].ДоляУстКап != null)
                        {
                            // The share helper here receives the UchrRF record instead of an Uchr
                            // record.
                            Common_11.Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчРФСубМО[i].ДоляУстКап, "Лист В: Сведения о доле участника – Российской Федерации, субъекта Российской Федерации, муниципального образования", ref recordUchrRF, ref errMes);
                        }
                        if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].ОбъемПрав != null)
                        {
                            recordUchrRF.UchrDolyaPrav.AppendTyped();
                            recordUchrRF.UchrDolyaPrav[0].PravDescr.Value = xmlF.Документ.СвЮЛ.УчРФСубМО[i].ОбъемПрав;
                        }
                        if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].ОгрДосСвУчSpecified)
                        {
                            recordUchrRF.ClosedSved.AppendTyped();
                            recordUchrRF.ClosedSved[0].IdStatus.Value = 1;
                        }
                        if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвОргОсущПр != null)
                        {
                            // Organisations that exercise the participant's rights become child
                            // Uchr records of kind 21 under this UchrRF record. Null entries in
                            // the array are skipped without a message.
                            for (Int32 iNo = 0, j = 0; j < xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвОргОсущПр.Count(); j++)
                            {
                                if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвОргОсущПр[j] != null)
                                {
                                    RecordUchr rightsOrg = recordUchrRF.Uchr.AppendTyped();
                                    // iNo is never changed inside the loop, so every appended
                                    // child gets IdStatus 0.
                                    rightsOrg.IdStatus.Value = iNo;
                                    rightsOrg.IdVidObj.Value = 21;
                                    RecordRULObj recordRULObj = rightsOrg.RULObj.AppendTyped();
                                    if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвОргОсущПр[j].ОГРН != null)
                                    {
                                        recordRULObj.RUL.OGRN.Value = xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвОргОсущПр[j].ОГРН;
                                    }
                                    if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвОргОсущПр[j].ИННЮЛ != null)
                                    {
                                        recordRULObj.RUL.INN.Value = xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвОргОсущПр[j].ИННЮЛ;
                                    }
                                    // The name is copied only when it contains something other
                                    // than whitespace. OGRN and INN need only to be non-null.
                                    if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвОргОсущПр[j].НаимОргОсущПр != null && xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвОргОсущПр[j].НаимОргОсущПр.Trim() != "")
                                    {
                                        recordRULObj.RUL.NameP.Value = xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвОргОсущПр[j].НаимОргОсущПр;
                                    }
                                }
                            }
                        }
                        if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвФЛОсущПр != null)
                        {
                            // Individuals who exercise the participant's rights become child Uchr
                            // records of kind 23, each with its own FLObj. Null entries in the
                            // array are skipped.
                            for (Int32 iNo = 0, j = 0; j < xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвФЛОсущПр.Count(); j++)
                            {
                                if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвФЛОсущПр[j] != null)
                                {
                                    RecordUchr rightsPerson = recordUchrRF.Uchr.AppendTyped();
                                    rightsPerson.IdStatus.Value = iNo;
                                    rightsPerson.IdVidObj.Value = 23;
                                    RecordFLObj recordFLObj = rightsPerson.FLObj.AppendTyped();
                                    if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвФЛОсущПр[j].ИННФЛ != null) recordFLObj.FL.INN.Value = xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвФЛОсущПр[j].ИННФЛ;
                                    if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвФЛОсущПр[j].ФИО != null)
                                    {
                                        // Missing ФИО is reported, but birth data and the identity
                                        // document below are still processed for the same person.
                                        Des_ФИОПрТип.Des(xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвФЛОсущПр[j].ФИО, recordFLObj.FL, ref errMes, true);
                                    }else
                                    {
                                        errMes += "Лист В: Сведения о ФЛ, осуществляющем права участника – Российской Федерации, субъекта Российской Федерации, муниципального образования. Отсутствуют ФИО ФЛ на русском языке; ";
                                    }
                                    if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвФЛОсущПр[j].СвРожд != null)
                                        Des_СвРожд.Des(xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвФЛОсущПр[j].СвРожд, "Лист В: Сведения о ФЛ, осуществляющем права учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования.", ref recordFLObj.FL, ref errMes);
                                    if (xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвФЛОсущПр[j].УдЛичнФЛ != null)
                                    {
                                        Des_УдЛичн.Des(xmlF.Документ.СвЮЛ.УчРФСубМО[i].СвФЛОсущПр[j].УдЛичнФЛ, "Лист В: Сведения о ФЛ, осуществляющем права учредителя – Российской Федерации, субъекта Российской Федерации, муниципального образования.", ref recordFLObj.FL, ref errMes);
                                    }
                                }
                            }
                        }
                    }
                }

                if (xmlF.Документ.СвЮЛ.СвЛицБезДов != null)
                {
                    // A single СвЛицБезДов entry can yield up to three Dolgn records, one each for
                    // СвЮЛ, СвЮЛИн and СвФЛ, with kinds 101, 102 and 103. All of them share Num
                    // -(i+1); for example the third entry gives -3 to each record it produces.
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.СвЛицБезДов.Count(); i++)
                    {
                        if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].СвЮЛ != null)
                        {
                            RecordDolgn recordDolgn = csrUL.Dolgn.AppendTyped();
                            recordDolgn.Num.Value = -(i + 1);
                            recordDolgn.IdVidObj.Value = 101;
                            RecordRULObj recordRULObj = recordDolgn.RULObj.AppendTyped();
                            // OGRN and INN are copied without null checks, so a missing value is
                            // assigned as null.
                            recordRULObj.RUL.OGRN.Value = xmlF.Документ.СвЮЛ.СвЛицБезДов[i].СвЮЛ.ОГРН;
                            recordRULObj.RUL.INN.Value  = xmlF.Документ.СвЮЛ.СвЛицБезДов[i].СвЮЛ.ИННЮЛ;
                            if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].СвЮЛ.ОгрДосСвSpecified)
                            {
                                recordDolgn.ClosedSved.AppendTyped();
                                recordDolgn.ClosedSved[0].IdStatus.Value = 1;
                            }
                        }
                        if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].СвЮЛИн != null)
                        {
                            RecordDolgn recordDolgn = csrUL.Dolgn.AppendTyped();
                            recordDolgn.Num.Value = -(i + 1);
                            recordDolgn.IdVidObj.Value = 102;
                            RecordIULObj recordIULObj = recordDolgn.IULObj.AppendTyped();
                            recordIULObj.IUL.INN.Value = xmlF.Документ.СвЮЛ.СвЛицБезДов[i].СвЮЛИн.ИННЮЛ;
                            // A foreign entity is identified by INN and by the number taken from
                            // НомерРАФП, which is stored in NZA.
                            recordIULObj.IUL.NZA.Value = xmlF.Документ.СвЮЛ.СвЛицБезДов[i].СвЮЛИн.НомерРАФП;
                            if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].СвЮЛИн.ОгрДосСвSpecified)
                            {
                                recordDolgn.ClosedSved.AppendTyped();
                                recordDolgn.ClosedSved[0].IdStatus.Value = 1;
                            }
                        }
                        if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ != null)
                        {
                            RecordDolgn recordDolgn = csrUL.Dolgn.AppendTyped();
                            recordDolgn.Num.Value = -(i + 1);
                            recordDolgn.IdVidObj.Value = 103;
                            if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.Должн != null)
                            {
                                recordDolgn.Dolgn.Value = xmlF.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.Должн;
                            }
                            if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.ОгрДосСвSpecified)
                            {
                                recordDolgn.ClosedSved.AppendTyped();
                                recordDolgn.ClosedSved[0].IdStatus.Value = 1;
                            }
                            RecordFLObj recordFLObj = recordDolgn.FLObj.AppendTyped();
                            if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.ИННФЛ != null) recordFLObj.FL.INN.Value = xmlF.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.ИННФЛ;
                            // A Пол value of 0 is stored as sex 1, and any other value as 2.
                            recordFLObj.FL.IdSex.Value = xmlF.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.Пол == 0 ? 1 : 2;
                            if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.ФИО != null)
                            {
                                Des_ФИОПрТип.Des(xmlF.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.ФИО, recordFLObj.FL, ref errMes, true);
                            }else
                            {
                                errMes += "Лист В: Отсутствуют ФИО ФЛ на русском языке; ";
                            }
                            // These helpers fill birth, citizenship and identity-document data on
                            // the same FL object, and each prefixes its messages with the sheet
                            // label.
                            if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.СвРожд != null) Des_СвРожд.Des(xmlF.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.СвРожд, "Лист Е: ", ref recordFLObj.FL, ref errMes);
                            if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.СвГражд != null) { Des_ГражданТип.Des(xmlF.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.СвГражд, "Лист Е: ", ref recordFLObj.FL, ref errMes); };
                            if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.УдЛичнФЛ != null)
                            {
                                Des_УдЛичн.Des(xmlF.Документ.СвЮЛ.СвЛицБезДов[i].СвФЛ.УдЛичнФЛ, "Лист Е: ", ref recordFLObj.FL, ref errMes);
                            }
                        }
                    }
                }

                // Activity codes are always passed to the helper, even when КодОКВЭД is null. What
                // happens with null input is decided inside Des_ОКВЭД.
                Des_ОКВЭД.Des(xmlF.Документ.СвЮЛ.КодОКВЭД, ref csrUL);

                if (xmlF.Документ.СвЮЛ.СвФилПред != null)
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.СвФилПред.Count(); i++)
                    {
                        RecordFil recordFil = csrUL.Fil.AppendTyped();
                        // Branches use the same negative count-based numbering as participants:
                        // the first record appended to an empty Fil list gets -1.
                        recordFil.Num.Value = -csrUL.Fil.Count;
                        // ПрФилПред Item1 gives kind 100080, and any other value gives 100081.
                        if (xmlF.Документ.СвЮЛ.СвФилПред[i].ПрФилПред == Export18003.ФайлДокументСвЮЛСвФилПредПрФилПред.Item1)
                        {
                            recordFil.IdVidObj.Value = 100080;
                        }
                        else
                        {
                            recordFil.IdVidObj.Value = 100081;
                        }
                        if (xmlF.Документ.СвЮЛ.СвФилПред[i].НаимФилПред != null)
                        {
                            recordFil.NameP.Value = xmlF.Документ.СвЮЛ.СвФилПред[i].НаимФилПред;
                        }
                        if (xmlF.Документ.СвЮЛ.СвФилПред[i].ОгрДосСвSpecified)
                        {
                            // A restriction record is added only when the flag is specified and
                            // also equal to Item1.
                            if (xmlF.Документ.СвЮЛ.СвФилПред[i].ОгрДосСв == Export18003.ФайлДокументСвЮЛСвФилПредОгрДосСв.Item1)
                            {
                                recordFil.ClosedSved.AppendTyped();
                                recordFil.ClosedSved[0].IdStatus.Value =1;
                            }
                        }
                        if (xmlF.Документ.СвЮЛ.СвФилПред[i].Item != null)
                        {
                            // Item holds either a country code as a string or a structured FIAS
                            // address. Each form gets its own AdrObj record.
                            if (xmlF.Документ.СвЮЛ.СвФилПред[i].Item is String)
                            {
                                RecordAdrObj recordAdrObj = recordFil.AdrObj.AppendTyped();
                                // The code is looked up as a key in the SpOKSM reference list, and
                                // the record's Kod is parsed to an integer. A Kod that is not
                                // numeric throws, which ends the whole method through the catch.
                                RecordSpOKSM recordSpOKSM = CSRDict.SpOKSM.GetRecordByKey((String)xmlF.Документ.СвЮЛ.СвФилПред[i].Item);
                                if (recordSpOKSM != null)
                                {
                                    recordAdrObj.IdOKSM.Value = Int32.Parse(recordSpOKSM.Kod.Value);
                                }
                                else
                                {
                                    errMes += " В блоке СвФилПред не распознан Код ОКСМ; ";
                                }
                            }
                            else if (xmlF.Документ.СвЮЛ.СвФилПред[i].Item is Common_RO_R.АдрФИАСТип)
                            {
                                RecordAdrObj recordAdrObj = recordFil.AdrObj.AppendTyped();
                                // The FIAS helper fills the AdrObj address by ref, and its CNO
                                // result gives the SOUN and UNO codes for this branch only. The
                                // object-level codes are not touched here.
                                CNO cno = Des_FIAS.Des((Common_RO_R.АдрФИАСТип)xmlF.Документ.СвЮЛ.СвФилПред[i].Item, ref recordAdrObj.Adr, ref errMes);
                                recordAdrObj.SOUN.Value = cno.CodeUL;
                                recordAdrObj.UNO.Value = cno.CodeUL_T;

                            }
                        }
                    }

                if (xmlF.Документ.СвЮЛ.ОгрДосСвЮЛ != null)
                {
                    // Any existing Оbjection38001 object is replaced. The grounds from every
                    // ОгрДосСвЮЛ entry are then concatenated into its Text in order, with no
                    // separator between them.
                    csrObj.Оbjection38001 = new RecordОbjection38001();
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.ОгрДосСвЮЛ.Count(); i++)
                        csrObj.Оbjection38001.Text.Value += xmlF.Документ.СвЮЛ.ОгрДосСвЮЛ[i].ОбОснОгрСв;
                }

                if (xmlF.Документ.Заявитель != null)
                {
                    // Existing applicants are unlinked and removed before the XML ones are added,
                    // so applicants are replaced rather than merged. This is the only collection
                    // cleared this way.
                    if (csrUL.GOtpr.Any())
                    {
                        foreach (RecordGOtpr gOtpr in csrUL.GOtpr)
                            gOtpr.ClearLinked();
                        csrUL.GOtpr.Clear();
                    }

                    for (int i = 0; i < xmlF.Документ.Заявитель.Count(); i++)
                    {
                        RecordGOtpr recordGOtpr = csrUL.GOtpr.AppendTyped();
                        // Numbering restarts from -1 because the list was just cleared.
                        recordGOtpr.Num.Value = -csrUL.GOtpr.Count;
                        // Item1 gives sender kind 6 and Item2 gives 22. Any other value is
                        // reported, but the applicant record is still kept, without a kind.
                        switch (xmlF.Документ.Заявитель[i].ВидЗаявит)
                        {
                            case Export18003.ФайлДокументЗаявительВидЗаявит.Item1:
                                recordGOtpr.IdVidOtpr.Value = 6;
                                break;
                            case Export18003.ФайлДокументЗаявительВидЗаявит.Item2:
                                recordGOtpr.IdVidOtpr.Value = 22;
                                break;
                            default:
                                errMes += "Лист Ж: некорректное значение реквизита Вид заявителя; ";
                                break;
                        }
                        if (xmlF.Документ.Заявитель[i].СвЗаяв != null)
                        {
                            if (recordGOtpr.FLObj[0] == null) recordGOtpr.FLObj.AppendTyped();
                            if (xmlF.Документ.Заявитель[i].СвЗаяв.ИННФЛ != null) recordGOtpr.FLObj[0].FL.INN.Value = xmlF.Документ.Заявитель[i].СвЗаяв.ИННФЛ;
                            if (xmlF.Документ.Заявитель[i].СвЗаяв.ФИО != null)
                            { 
                                Des_ФИОПрТип.Des(xmlF.Документ.Заявитель[i].СвЗаяв.ФИО,  recordGOtpr.FLObj[0].FL, ref errMes, true); }
                            else 
                            {
                                errMes += "Лист Ж: Сведения о заявителе отсутствуют ФИО ФЛ; ";
                            }
                            if (xmlF.Документ.Заявитель[i].СвЗаяв.СвРожд != null) 
                                Des_СвРожд.Des(xmlF.Документ.Заявитель[i].СвЗаяв.СвРожд, "Лист Ж: сведения о заявителе; ", ref recordGOtpr.FLObj[0].FL, ref errMes);
                            if (xmlF.Документ.Заявитель[i].СвЗаяв.УдЛичнФЛ != null)
                            {
                                Des_УдЛичн.Des(xmlF.Документ.Заявитель[i].СвЗаяв.УдЛичнФЛ, "Лист Ж: сведения о заявителе; ", ref recordGOtpr.FLObj[0].FL, ref errMes);
                            }
                        }
                        // One contact record is created when either value exists. Both e-mail and
                        // phone are written into that same first ContactObj entry.
                        if (xmlF.Документ.Заявитель[i].Email != null || xmlF.Документ.Заявитель[i].Тлф != null)
                        {
                            recordGOtpr.ContactObj.AppendTyped();
                            if (xmlF.Документ.Заявитель[i].Email != null) recordGOtpr.ContactObj[0].Contact.EMail.Value = xmlF.Документ.Заявитель[i].Email;
                            if (xmlF.Документ.Заявитель[i].Тлф !=null) recordGOtpr.ContactObj[0].Contact.Telefon.Value = xmlF.Документ.Заявитель[i].Тлф;
                        }

                        // Only Item1 is mapped, setting the object-level IdVidIssue to 1. Other
                        // values leave it unchanged, and with several applicants any one with
                        // Item1 sets it.
                        if(xmlF.Документ.Заявитель[i].ВидВыдачSpecified){
                            Export18003.ФайлДокументЗаявительВидВыдач vidVyd = xmlF.Документ.Заявитель[i].ВидВыдач;
                            switch(vidVyd){
                                case Export18003.ФайлДокументЗаявительВидВыдач.Item1:
                                    csrObj.IdVidIssue.Value = 1;
                                    break;
                            }
                        }
                        if (xmlF.Документ.Заявитель[i].Подпис != null)
                        {
                            // The signature becomes a Notary record on the main object. It takes
                            // the same Num as its applicant, which is how the two records are
                            // linked.
                            RecordNotary recordNotary = csrObj.Notary.AppendTyped();
                            recordNotary.Num.Value = recordGOtpr.Num.Value;
                            Des_Подпис.Des(xmlF.Документ.Заявитель[i].Подпис, recordNotary, ref errMes);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception adds its message, after a space, to errMes and returns false.
                // Records appended before the failure stay in csrObj.
                errMes += " " + ex.Message; return false;
            }

            // Reached whenever no exception occurred and СвЮЛ was present, even when field-level
            // messages were collected along the way.
            return true;
        }
    }
}
