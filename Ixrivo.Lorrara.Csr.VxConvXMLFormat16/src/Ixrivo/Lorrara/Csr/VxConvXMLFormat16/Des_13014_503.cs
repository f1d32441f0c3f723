/*
 * Converts an XML document of the Export13014_503 schema, read with code page 1251, into the CSR
 * object model by filling one CSRObjectUL inside csrObj and a few fields on csrObj itself.
 * Deserialize_13014_503 walks the parsed Файл one СвЮЛ section at a time in a fixed order, then
 * the Заявитель list. Each section appends typed records or reuses an existing first entry, and
 * nested blocks go to helper converters from Common_11 and this namespace. All of these share the
 * one errMes accumulator. Problems that do not stop the walk are appended to errMes as text, so a
 * true result can still carry messages. Any exception ends the walk, adds its message and returns
 * false, and everything already written into csrObj stays there.
 */
using Export13014_503;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    /// <summary>
    /// A stateless holder for the single conversion entry point. Besides its arguments, the method
    /// reads only the shared lookups in CSRDict (SpOKSM and RG) and the DescTableUchr descriptors
    /// used to build fresh sub-records.
    /// </summary>
    public static class Des_13014_503
    {
        /// <summary>
        /// Returns true when the whole walk finished without an exception. csrObj is changed in
        /// place; the ref is never reassigned, so the caller's object is the one that fills. errMes
        /// is only appended to and never cleared, so a caller that reuses one string across calls
        /// sees messages from all of them. str is the complete XML text. If it cannot be parsed,
        /// the failure is handled by the catch at the end like any other exception.
        /// </summary>
        static public  bool Deserialize_13014_503( string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            
            try
            {
                // The instance constructed here is discarded at once; only the object returned by
                // Serializer.Deserialize is used. The 1251 code page is passed to the serializer
                // together with the text.
                Файл xmlF = new Файл();
                xmlF = Serializer.Deserialize<Export13014_503.Файл>(str, Encoding.GetEncoding(1251));
                // An IdVidReg of zero is treated as unset and gets 121011. When ПрПредЗаяв is
                // present, the switch below can still overwrite it. The default therefore survives
                // only for files without that block, or whose ВидПрич is outside Item1 to Item4.
                if (csrObj.IdVidReg.Value == 0) { csrObj.IdVidReg.Value = 121011; }
                CSRObjectUL ul;

                // Two modes. When csrObj has no UL yet, a new one is appended and filled from
                // СвЮЛ.СвЮЛ through Des_СвЮЛТип.Des. When one already exists, its first entry is
                // kept and only compared with the file through Check, which reports differences
                // into errMes. In both cases ul is the single target for every section below.
                if (csrObj.UL.Count == 0)
                {
                    ul = csrObj.UL.AppendTyped();
                    Des_СвЮЛТип.Des(xmlF.Документ.СвЮЛ.СвЮЛ, ref ul);
                }
                else
                {
                    // The cast requires UL to be a List<CSRObjectUL> at run time. Any other
                    // collection type throws InvalidCastException, and the catch turns that into a
                    // false result.
                    ul = ((List<CSRObjectUL>)csrObj.UL)[0];
                    Common_11.Des_СвЮЛТип.Check(xmlF.Документ.СвЮЛ.СвЮЛ, ref ul, ref errMes);
                }



                // A missing ПрПредЗаяв is not fatal: the else branch only appends a message, and
                // the other sections still run. When present, ВидПрич picks IdVidReg: Item1 gives
                // 121011, Item2 gives 122011, Item3 gives 121071 and Item4 gives 122040. Any other
                // value keeps the default or the caller's value.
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
                    // A SvedReshDok record is added for every reason code except 122040, and only
                    // when НомерРеш or ДатаПринРеш differs from the empty string. Example: ВидПрич
                    // Item2 with НомерРеш "5" sets IdVidReg to 122011 and appends one record whose
                    // NumReshDok string is "5". The date string is passed to DtReshDok.AsString as
                    // it stands, even when it is empty.
                    if (csrObj.IdVidReg.Value != 122040 && (xmlF.Документ.СвЮЛ.ПрПредЗаяв.НомерРеш != "" || xmlF.Документ.СвЮЛ.ПрПредЗаяв.ДатаПринРеш != ""))
                    {
                        RecordSvedReshDok s = ul.SvedReshDok.AppendTyped();
                        s.DtReshDok.AsString = xmlF.Документ.СвЮЛ.ПрПредЗаяв.ДатаПринРеш;
                        s.NumReshDok.AsString = xmlF.Документ.СвЮЛ.ПрПредЗаяв.НомерРеш;
                    }
                }
                else errMes += "Отсутствует Причина представления заявления; ";

                // VidCharter is written only when ВидИзмУчДок is flagged as specified. Item1 gives
                // 1 and Item2 gives 2; any other value leaves the existing VidCharter untouched.
                if (xmlF.Документ.СвЮЛ.ПрПредЗаяв != null && xmlF.Документ.СвЮЛ.ПрПредЗаяв.ВидИзмУчДокSpecified)
                {
                    if (xmlF.Документ.СвЮЛ.ПрПредЗаяв.ВидИзмУчДок == ФайлДокументСвЮЛПрПредЗаявВидИзмУчДок.Item1)
                    {
                        csrObj.VidCharter.Value = 1;
                    }
                    else
                        if (xmlF.Документ.СвЮЛ.ПрПредЗаяв.ВидИзмУчДок == ФайлДокументСвЮЛПрПредЗаявВидИзмУчДок.Item2)
                    {
                        csrObj.VidCharter.Value = 2;
                    }
                }

                if (xmlF.Документ.СвЮЛ.ПрПредЗаяв != null && xmlF.Документ.СвЮЛ.ПрПредЗаяв.НомТипУстав != null)
                {
                    int iCharter = 0;
                    // TryParse leaves iCharter at 0 for text that is not an integer. The range
                    // check then rejects it, so non-numeric and out-of-range input end in the same
                    // message quoting the raw text.
                    Int32.TryParse(xmlF.Документ.СвЮЛ.ПрПредЗаяв.НомТипУстав, out iCharter);
                    // Only 1 to 36 inclusive is accepted. For example, "12" appends one Charter
                    // record with CharterNum 12, while "0", "37" or "12a" append nothing and add
                    // only the message.
                    if (iCharter > 0 && iCharter <= 36)
                    {
                        RecordCharter recCharter = ul.Charter.AppendTyped();
                        recCharter.CharterNum.Value = iCharter;

                    }
                    else
                    {
                        errMes += " Значение реквизита Номер типового устава некорректно: " + xmlF.Документ.СвЮЛ.ПрПредЗаяв.НомТипУстав + "; ";
                    }
                }

                // Whenever the block is present, a CharterDolgnType record is appended, even if no
                // value below matches. ВидИзм Item1 becomes IdStatus 1 and Item2 becomes 3. This
                // first-to-1, second-to-3 pattern repeats across most status flags in this method.
                if (xmlF.Документ.СвЮЛ.ИзмПолБезДов != null)
                {
                    RecordCharterDolgnType recDolgnType = ul.CharterDolgnType.AppendTyped();
                    if (xmlF.Документ.СвЮЛ.ИзмПолБезДов.ВидИзм == ФайлДокументСвЮЛИзмПолБезДовВидИзм.Item1)
                    {
                        recDolgnType.IdStatus.Value = 1;
                    }
                    else
                        if (xmlF.Документ.СвЮЛ.ИзмПолБезДов.ВидИзм == ФайлДокументСвЮЛИзмПолБезДовВидИзм.Item2)
                    {
                        recDolgnType.IdStatus.Value = 3;
                    }

                    // DolgnType is written only when the optional ВидДейстЛиц is flagged as
                    // specified: Item1 gives 1 and Item2 gives 2. Otherwise the record keeps only
                    // its IdStatus.
                    if (xmlF.Документ.СвЮЛ.ИзмПолБезДов.ВидДейстЛицSpecified)
                    {
                        if (xmlF.Документ.СвЮЛ.ИзмПолБезДов.ВидДейстЛиц == ФайлДокументСвЮЛИзмПолБезДовВидДейстЛиц.Item1)
                        {
                            recDolgnType.DolgnType.Value = 1;
                        }
                        else
                            if (xmlF.Документ.СвЮЛ.ИзмПолБезДов.ВидДейстЛиц == ФайлДокументСвЮЛИзмПолБезДовВидДейстЛиц.Item2)
                        {
                            recDolgnType.DolgnType.Value = 2;
                        }
                    }

                }


                if (xmlF.Документ.СвЮЛ.СвУстКап != null)
                {

                    RecordCapital recCapital = ul.Capital.AppendTyped();
                    // КодВидИзм Item1 to Item4 become Idvidizm 2 to 5, each one higher than the
                    // item number. A value outside these leaves Idvidizm unset, but the appended
                    // Capital record remains.
                    if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидИзм == ФайлДокументСвЮЛСвУстКапКодВидИзм.Item1)
                    {
                        recCapital.Idvidizm.Value = 2;
                    }
                    else
                        if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидИзм == ФайлДокументСвЮЛСвУстКапКодВидИзм.Item2)
                    {
                        recCapital.Idvidizm.Value = 3;
                    }
                    else
                    if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидИзм == ФайлДокументСвЮЛСвУстКапКодВидИзм.Item3)
                    {
                        recCapital.Idvidizm.Value = 4;
                    }
                    else
                    if (xmlF.Документ.СвЮЛ.СвУстКап.КодВидИзм == ФайлДокументСвЮЛСвУстКапКодВидИзм.Item4)
                    {
                        recCapital.Idvidizm.Value = 5;
                    }

                    // DesCapitalOrDolya turns the rouble and kopeck strings into Summa and a
                    // numerator/denominator pair. It writes these straight into the record's Value
                    // members through out parameters, and its return value is a status code.
                    int ires = DesSmth.DesCapitalOrDolya(xmlF.Документ.СвЮЛ.СвУстКап.РазмерРуб, xmlF.Документ.СвЮЛ.СвУстКап.РазмерКоп,
                out recCapital.Summa.Value,
                out recCapital.SummaChisl.Value,
                out recCapital.SummaZnam.Value);

                    // A positive code means the amounts could not be parsed. The message quotes
                    // both raw strings and the code, but the Capital record stays in ul.Capital
                    // with whatever the helper wrote.
                    if (ires > 0)
                        errMes += "Значения " + xmlF.Документ.СвЮЛ.СвУстКап.РазмерРуб + " и " + xmlF.Документ.СвЮЛ.СвУстКап.РазмерКоп + " не удалось корректно разобрать. Код: " + ires.ToString();
                }

                if (xmlF.Документ.СвЮЛ.ДержРстрАО != null)
                {
                    // The RDA record gets IdVidObj 202. A RULObj entry is appended, and the OGRN
                    // and INN from the file go into element 0 of that list.
                    RecordRDA recRDA = ul.RDA.AppendTyped();
                    recRDA.IdVidObj.Value = 202;
                    recRDA.RULObj.AppendTyped();
                    recRDA.RULObj[0].RUL.OGRN.Value = xmlF.Документ.СвЮЛ.ДержРстрАО.ОГРН;
                    recRDA.RULObj[0].RUL.INN.Value = xmlF.Документ.СвЮЛ.ДержРстрАО.ИННЮЛ;
                    // ClosedSved is added only when ДосСв is flagged as specified; Item1 and Item2
                    // become IdStatus 1 and 3 on element 0 of the record's ClosedSved.
                    if (xmlF.Документ.СвЮЛ.ДержРстрАО.ДосСвSpecified)
                    {
                        recRDA.ClosedSved.AppendTyped();

                        if (xmlF.Документ.СвЮЛ.ДержРстрАО.ДосСв == ФайлДокументСвЮЛДержРстрАОДосСв.Item1)
                        {
                            recRDA.ClosedSved[0].IdStatus.Value = 1;
                        }
                        else
                            if (xmlF.Документ.СвЮЛ.ДержРстрАО.ДосСв == ФайлДокументСвЮЛДержРстрАОДосСв.Item2)
                        {
                            recRDA.ClosedSved[0].IdStatus.Value = 3;
                        }
                    }


                }

                // recULAdrMN is declared outside the ИзмМНЮЛ block because the later СвАдрМНЮЛ
                // block writes to the same entry. When ИзмМНЮЛ is absent it stays null, and that
                // later block appends its own entry.
                RecordULAdrMN recULAdrMN = null;
                if (xmlF.Документ.СвЮЛ.ИзмМНЮЛ != null)
                {

                    // The first existing AdrMN entry is reused rather than adding a second one.
                    // The cast requires AdrMN to be a List<RecordULAdrMN> at run time.
                    if (ul.AdrMN.Count == 0)
                    {

                        recULAdrMN = ul.AdrMN.AppendTyped();
                    }
                    else
                    {
                        recULAdrMN = ((List<RecordULAdrMN>)ul.AdrMN)[0];
                    }

                    // The PrzMNCh set here (Item1 gives 1, Item2 gives 3) is overwritten later
                    // whenever СвАдрМНЮЛ.МНЮЛ is present. Its final value therefore depends on
                    // both blocks and on this order of steps.
                    if (xmlF.Документ.СвЮЛ.ИзмМНЮЛ.ВидРешИзмМН == ФайлДокументСвЮЛИзмМНЮЛВидРешИзмМН.Item1)
                    {
                        recULAdrMN.PrzMNCh.Value = 1;
                    }
                    else
                        if (xmlF.Документ.СвЮЛ.ИзмМНЮЛ.ВидРешИзмМН == ФайлДокументСвЮЛИзмМНЮЛВидРешИзмМН.Item2)
                    {
                        recULAdrMN.PrzMNCh.Value = 3;
                    }
                }

                if (xmlF.Документ.СвЮЛ.СвКорпДог != null)
                {
                    // Each specified flag adds its own CharterCorp record. ПрПравУчХО yields
                    // IdType 1 and ПрОгрОтчДол yields IdType 2, so a file with both flags produces
                    // two records. Each gets IdStatus 1 for Item1 or 3 for Item2.
                    if (xmlF.Документ.СвЮЛ.СвКорпДог.ПрПравУчХОSpecified)
                    {
                        RecordCharterCorp recCharterCorp = ul.CharterCorp.AppendTyped();
                        recCharterCorp.IdType.Value = 1;
                        if (xmlF.Документ.СвЮЛ.СвКорпДог.ПрПравУчХО == ФайлДокументСвЮЛСвКорпДогПрПравУчХО.Item1) recCharterCorp.IdStatus.Value = 1;
                        else if (xmlF.Документ.СвЮЛ.СвКорпДог.ПрПравУчХО == ФайлДокументСвЮЛСвКорпДогПрПравУчХО.Item2) recCharterCorp.IdStatus.Value = 3;
                    }

                    if (xmlF.Документ.СвЮЛ.СвКорпДог.ПрОгрОтчДолSpecified)
                    {
                        RecordCharterCorp recCharterCorp = ul.CharterCorp.AppendTyped();
                        recCharterCorp.IdType.Value = 2;
                        if (xmlF.Документ.СвЮЛ.СвКорпДог.ПрОгрОтчДол == ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол.Item1) recCharterCorp.IdStatus.Value = 1;
                        else if (xmlF.Документ.СвЮЛ.СвКорпДог.ПрОгрОтчДол == ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол.Item2) recCharterCorp.IdStatus.Value = 3;
                    }
                }

                if (xmlF.Документ.СвЮЛ.АдрЭлПочт != null)
                {
                    RecordContactObj recContact = ul.ContactObj.AppendTyped();
                    // Here ВидДейств maps Item1 to IdStatus 1 and Item2 to 2, not to the 1/3 pair
                    // used by most other flags.
                    if (xmlF.Документ.СвЮЛ.АдрЭлПочт.ВидДейств == ФайлДокументСвЮЛАдрЭлПочтВидДейств.Item1) recContact.IdStatus.Value = 1;
                    else if (xmlF.Документ.СвЮЛ.АдрЭлПочт.ВидДейств == ФайлДокументСвЮЛАдрЭлПочтВидДейств.Item2) recContact.IdStatus.Value = 2;
                    // The e-mail is copied only when it differs from the empty string. IdVidObj
                    // 703 and Num 1 are set regardless of the address.
                    if (xmlF.Документ.СвЮЛ.АдрЭлПочт.Email != "") recContact.Contact.EMail.Value = xmlF.Документ.СвЮЛ.АдрЭлПочт.Email;
                    recContact.IdVidObj.Value = 703;
                    recContact.Num.Value = 1;
                }

                // ДосСв and ДосСвПрав each append a separate ClosedSved directly on ul, told apart
                // by IdVidObj 1001 and 100999. A file with both flags yields two records, each
                // with IdStatus 1 or 3.
                if (xmlF.Документ.СвЮЛ.ДосСвSpecified)
                {
                    RecordClosedSved recClosedSved = ul.ClosedSved.AppendTyped();
                    recClosedSved.IdVidObj.Value = 1001;
                    if (xmlF.Документ.СвЮЛ.ДосСв == ФайлДокументСвЮЛДосСв.Item1)
                    {
                        recClosedSved.IdStatus.Value = 1;
                    }
                    else
                        if (xmlF.Документ.СвЮЛ.ДосСв == ФайлДокументСвЮЛДосСв.Item2)
                    {
                        recClosedSved.IdStatus.Value = 3;
                    }
                }

                if (xmlF.Документ.СвЮЛ.ДосСвПравSpecified)
                {
                    RecordClosedSved recClosedSved = ul.ClosedSved.AppendTyped();
                    recClosedSved.IdVidObj.Value = 100999;
                    if (xmlF.Документ.СвЮЛ.ДосСвПрав == ФайлДокументСвЮЛДосСвПрав.Item1)
                    {
                        recClosedSved.IdStatus.Value = 1;
                    }
                    else
                        if (xmlF.Документ.СвЮЛ.ДосСвПрав == ФайлДокументСвЮЛДосСвПрав.Item2)
                    {
                        recClosedSved.IdStatus.Value = 3;
                    }
                }

                if (xmlF.Документ.СвЮЛ.СвНаимЮЛ != null)
                {
                    if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус != null)
                    {
                        if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.НаимЮЛПолнР!=null)
                        {

                            // The full Russian name overwrites NameP of the first NameUL when one
                            // exists, otherwise a new NameUL is created. Only that first entry is
                            // ever touched, so converting onto an existing object replaces the
                            // name instead of adding another.
                            if (ul.NameUL.Count == 0)
                            {
                                Ixrivo.Lorrara.Csr.CsrObjects.RecordNameUL recordNameUL = ul.NameUL.AppendTyped();
                                recordNameUL.NameP.Value = xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.НаимЮЛПолнР;
                            }
                            else
                            {
                                Ixrivo.Lorrara.Csr.CsrObjects.RecordNameUL recordNameUL = ((List<RecordNameUL>)ul.NameUL)[0];
                                recordNameUL.NameP.Value = xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.НаимЮЛПолнР;
                            }
                            

                        }

                        // A NameCE record with IdType 2 is appended when the short name or its
                        // ВидДейств flag is present. A record can therefore carry a status without
                        // a name, or a name without a status. Item1 gives IdStatus 1 and Item2
                        // gives 3.
                        if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.НаимЮЛСокр != null || xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.ВидДействSpecified)
                        {
                            RecordNameCE recordName = ul.NameCE.AppendTyped();
                            recordName.IdType.Value = 2;
                            if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.НаимЮЛСокр != null) recordName.Name.Value = xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.НаимЮЛСокр;
                            if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.ВидДействSpecified)
                            {
                                if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.ВидДейств == ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРусВидДейств.Item1) recordName.IdStatus.Value = 1;
                                if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НаимЮЛРус.ВидДейств == ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРусВидДейств.Item2) recordName.IdStatus.Value = 3;
                            }
                        }
                    }

                    if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн != null)
                    {
                        // The foreign full name and the foreign short name follow the same pattern
                        // as the Russian short name, as separate NameCE records with IdType 3 and
                        // IdType 4. Each is appended when either its name or its status flag is
                        // present.
                        if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимЮЛАнПолн != null || xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.ВидДействПолнSpecified)
                        {
                            RecordNameCE recordName = ul.NameCE.AppendTyped();
                            recordName.IdType.Value = 3;
                            if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимЮЛАнПолн != null) recordName.Name.Value = xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимЮЛАнПолн;
                            if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.ВидДействПолнSpecified)
                            {
                                if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.ВидДействПолн == ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействПолн.Item1) recordName.IdStatus.Value = 1;
                                if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.ВидДействПолн == ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействПолн.Item2) recordName.IdStatus.Value = 3;
                            }
                        }

                        if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимЮЛАнСокр != null || xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.ВидДействСокрSpecified)
                        {
                            RecordNameCE recordName = ul.NameCE.AppendTyped();
                            recordName.IdType.Value = 4;
                            if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимЮЛАнСокр != null) recordName.Name.Value = xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимЮЛАнСокр;
                            if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.ВидДействСокрSpecified)
                            {
                                if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.ВидДействСокр == ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействСокр.Item1) recordName.IdStatus.Value = 1;
                                if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.ВидДействСокр == ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействСокр.Item2) recordName.IdStatus.Value = 3;
                            }
                        }

                        // Codes in НаимИнВн become NameI records with IdStatus 1, and codes in
                        // НаимИнИскл get IdStatus 3. Both lists use IdType 2, and Num counts from
                        // 1 within each list, so numbers repeat across the two. Example: two added
                        // codes and one removed code give Num 1 and 2 with status 1, then Num 1
                        // with status 3.
                        if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимИнВн != null)
                        {
                            for (int i = 0; i < xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимИнВн.Count(); ++i)
                            {
                                RecordNameI recordName = ul.NameI.AppendTyped();
                                recordName.OKIN.Value = xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимИнВн[i];
                                recordName.Num.Value = i + 1;
                                recordName.IdStatus.Value = 1;
                                recordName.IdType.Value = 2;
                            }
                        }

                        if (xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимИнИскл != null)
                        {
                            for (int i = 0; i < xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимИнИскл.Count(); ++i)
                            {
                                RecordNameI recordName = ul.NameI.AppendTyped();
                                recordName.OKIN.Value = xmlF.Документ.СвЮЛ.СвНаимЮЛ.НалНаимИн.НаимИнИскл[i];
                                recordName.Num.Value = i + 1;
                                recordName.IdStatus.Value = 3;
                                recordName.IdType.Value = 2;
                            }
                        }
                    }
                }


                if (xmlF.Документ.СвЮЛ.СвАдрМНЮЛ!=null)
                {
                    if (xmlF.Документ.СвЮЛ.СвАдрМНЮЛ.МНЮЛ != null)
                    {
                        // If ИзмМНЮЛ was absent, recULAdrMN is still null here and a new AdrMN
                        // entry is appended, even when ul already holds one.
                        if (recULAdrMN == null) recULAdrMN = ul.AdrMN.AppendTyped();

                        // Des_FIAS_MN.Des_New fills the Adr of the AdrMN entry and returns a CNO.
                        // Only its CodeUL is kept, as SOUN.
                        CNO cnoOut = Des_FIAS_MN.Des_New(xmlF.Документ.СвЮЛ.СвАдрМНЮЛ.МНЮЛ, ref recULAdrMN.Adr, ref errMes);
                        // PrzMNCh becomes 1 when no АдрМНЮЛ accompanies МНЮЛ and 2 when it does,
                        // replacing any value set from ИзмМНЮЛ earlier.
                        recULAdrMN.PrzMNCh.Value = xmlF.Документ.СвЮЛ.СвАдрМНЮЛ.АдрМНЮЛ == null ? 1 : 2;
                        recULAdrMN.SOUN.Value = cnoOut.CodeUL;
                    }

                    if (xmlF.Документ.СвЮЛ.СвАдрМНЮЛ.АдрМНЮЛ != null)
                    {
                        RecordULAdr recAdrULAdr;
                        // The full address reuses the first ul.Adr entry, or creates one when the
                        // list is empty. The CNO codes returned by Des_FIAS are written both to
                        // that entry and to csrObj's IdSOUN and IdSOUNUNO, so those two csrObj
                        // fields follow this address.
                        if (ul.Adr.Count == 0)
                        {
                            recAdrULAdr = ul.Adr.AppendTyped();
                        }
                        else recAdrULAdr = ((List<RecordULAdr>)ul.Adr)[0];

                        CNO cnoOut = Des_FIAS.Des(xmlF.Документ.СвЮЛ.СвАдрМНЮЛ.АдрМНЮЛ, ref recAdrULAdr.Adr, ref errMes);
                        recAdrULAdr.SOUN.Value = cnoOut.CodeUL;
                        recAdrULAdr.UNO.Value = cnoOut.CodeUL_T;
                        csrObj.IdSOUN.AsString = cnoOut.CodeUL;
                        csrObj.IdSOUNUNO.AsString = cnoOut.CodeUL_T;
                    }
                }


                if (xmlF.Документ.СвЮЛ.УчУчрЮЛ != null)
                {
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.УчУчрЮЛ.Count(); ++i)
                    {
                        RecordUchr recU = ul.Uchr.AppendTyped();
                        // Num is minus the list size right after the append, so founders get -1,
                        // -2 and so on in file order. The ЮЛ founders here and the ФЛ founders
                        // below share ul.Uchr, so the sequence continues: two ЮЛ founders then one
                        // ФЛ founder give -1, -2, -3. Entries already in ul.Uchr move the start
                        // further down.
                        recU.Num.Value = -ul.Uchr.Count;

                        // ПричВнСв maps Item1 to 1, Item2 to 3 and Item3 to 2. The third item
                        // gives 2, not 3, and this 1/3/2 scheme repeats for every founder kind
                        // below.
                        if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].ПричВнСв == ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item1) { recU.IdStatus.Value = 1; }
                        else if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].ПричВнСв == ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item2) { recU.IdStatus.Value = 3; }
                        else if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].ПричВнСв == ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item3) { recU.IdStatus.Value = 2; }

                        // Item holds one of two founder kinds, told apart by run-time type. An
                        // Item of any other type leaves IdVidObj unset, and no company data is
                        // read for that founder.
                        if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item is ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос)
                        {
                            recU.IdVidObj.Value = 1; //Юридическое лицо – резидент 

                            if (((ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item).УчУчрЮЛРосСод != null)
                            {
                                // Сод data goes into a newly constructed RULBef, replacing any
                                // that was there. Вн data goes into a newly appended RULObj entry
                                // that is then written through index 0.
                                recU.RULBef = new RecordRULBef(DescTableUchr.RULBef);
                                Des_СвЮЛТип.Des(((ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item).УчУчрЮЛРосСод, ref recU.RULBef);
                            }
                            if (((ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item).УчУчрЮлРосВн != null)
                            {
                                recU.RULObj.AppendTyped();
                                Des_СвЮЛТип.Des(((ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item).УчУчрЮлРосВн, ref recU.RULObj[0].RUL);
                            }
                        }
                        else
                            if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item is ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)
                        {
                                recU.IdVidObj.Value = 2; // Иностранная организация 

                            if (((ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item).УчУчрЮЛИнСод != null)
                            {
                                // For a foreign founder, the Russian full name goes to a new
                                // IULBef. The ОКСМ code is looked up in CSRDict.SpOKSM, and its
                                // Kod is read with Int32.Parse. An unknown key only appends a
                                // message, but a Kod that is not an integer throws, and the catch
                                // then ends the whole conversion.
                                recU.IULBef = new RecordIULBef(DescTableUchr.IULBef);
                                recU.IULBef.NameP.Value = ((ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item).УчУчрЮЛИнСод.НаимЮЛПолнРус;

                                if (((ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item).УчУчрЮЛИнСод.ОКСМ != null)
                                {
                                    RecordSpOKSM recordSpOKSM = CSRDict.SpOKSM.GetRecordByKey(((ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item).УчУчрЮЛИнСод.ОКСМ);
                                    if (recordSpOKSM != null)
                                    {
                                        recU.IULBef.IdOKSM.Value = Int32.Parse(recordSpOKSM.Kod.Value);
                                    }
                                    else
                                    {
                                        errMes += "Лист В: сбой в реквизите Код ОКСМ; ";
                                    }


                                    // This copy sits inside the ОКСМ != null branch, so the Сод
                                    // INN is transferred only when ОКСМ is present.
                                    if (((ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item).УчУчрЮЛИнСод.ИННЮЛ != null) recU.IULBef.INN.Value = ((ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item).УчУчрЮЛИнСод.ИННЮЛ;

                                }
                            }

                            if (((ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item).УчУчрЮЛИнВн != null)
                            {
                                recU.IULObj.AppendTyped();
                                // The Вн names and INN are copied one by one, each only when not
                                // null. Des_СвРегИн then fills the registration data into the same
                                // IUL and prefixes its messages with the label passed in.
                                if (((ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item).УчУчрЮЛИнВн.НаимЮЛПолнРус != null) recU.IULObj[0].IUL.NameP.Value = ((ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item).УчУчрЮЛИнВн.НаимЮЛПолнРус;
                                if (((ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item).УчУчрЮЛИнВн.НаимЮЛПолнЛат != null) recU.IULObj[0].IUL.NameLat.Value = ((ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item).УчУчрЮЛИнВн.НаимЮЛПолнЛат;
                                if (((ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item).УчУчрЮЛИнВн.ИННЮЛ != null) recU.IULObj[0].IUL.INN.Value = ((ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item).УчУчрЮЛИнВн.ИННЮЛ;
                            
                                Des_СвРегИн.Des(((ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн)xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].Item).УчУчрЮЛИнВн.СвРегИн, "Лист В: ", ref recU.IULObj[0].IUL, ref errMes);

                            }
                        }

                        // This ClosedSved belongs to the founder record, not to ul. Its IdStatus
                        // follows the usual Item1-to-1, Item2-to-3 pair.
                        if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].ДосСвSpecified)
                        {
                            RecordClosedSved recordClosedSved = recU.ClosedSved.AppendTyped();
                            if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].ДосСв == ФайлДокументСвЮЛУчУчрЮЛДосСв.Item1)
                            {
                                recordClosedSved.IdStatus.Value = 1;
                            }
                            else
                                if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].ДосСв == ФайлДокументСвЮЛУчУчрЮЛДосСв.Item2)
                            {
                                recordClosedSved.IdStatus.Value = 3;
                            }
                        }


                        if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].ДоляУстКап != null)
                        {
                            // Share data is handed to Des_ДоляУстКап with a label that prefixes
                            // its messages. The same helper is used further down with UchrRF,
                            // CapitalSelf and UchrZalogDolya targets.
                            Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].ДоляУстКап, "Лист В: Сведения о доле учредителя - ЮЛ", ref recU, ref errMes);
                        }

                        if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].СвОбъемПрав!=null)
                        {
                            // One UchrDolyaPrav entry is appended and then written through index
                            // 0. ВидДейств Item1 and Item2 give IdStatus 1 and 3, and the
                            // ОбъемПрав text becomes PravDescr when present.
                            recU.UchrDolyaPrav.AppendTyped();
                        
                            if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].СвОбъемПрав.ВидДейств == ОбъемПравТипВидДейств.Item1) recU.UchrDolyaPrav[0].IdStatus.Value = 1;
                            else if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].СвОбъемПрав.ВидДейств == ОбъемПравТипВидДейств.Item2) recU.UchrDolyaPrav[0].IdStatus.Value = 3;

                            if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].СвОбъемПрав.ОбъемПрав != null) recU.UchrDolyaPrav[0].PravDescr.Value = xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].СвОбъемПрав.ОбъемПрав;
                        
                        }

                       
                        // Each pledge entry gets its own UchrZalogDolya under this founder, filled
                        // by Des_Zalog_503. Unlike the company-level pledges later, no Num or
                        // IdVidObj is set here.
                        if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].ЗалЧастДол != null)
                            for (int j = 0; j < xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].ЗалЧастДол.Count(); ++j)
                            {
                                RecordUchrZalogDolya recUZD = recU.UchrZalogDolya.AppendTyped();
                                Des_Zalog_503.Des(xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].ЗалЧастДол[j], "Лист В: Сведения о залоге доли участника - ЮЛ", recUZD, ref errMes);
                                
                            }

                        if (xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].СвДовУправ != null)
                        {
                            for (int j = 0; j < xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].СвДовУправ.Count(); ++j)
                            {
                            
                                RecordUchrUpr recUchrUpr = recU.UchrUpr.AppendTyped();
                                // Each trust-management entry becomes an UchrUpr with IdVidObj
                                // 675, filled by Des_7V_503. The ФЛ founders use Des_7G_503 with
                                // the same IdVidObj.
                                recUchrUpr.IdVidObj.Value = 675;

                                Des_7V_503.Des(xmlF.Документ.СвЮЛ.УчУчрЮЛ[i].СвДовУправ[j], recUchrUpr, ref errMes);
                            }
                        }

                    }
                }

                if (xmlF.Документ.СвЮЛ.УчУчрФЛ != null)
                {


                    for (int i = 0; i < xmlF.Документ.СвЮЛ.УчУчрФЛ.Count(); ++i)
                    {
                        RecordUchr recU = ul.Uchr.AppendTyped();
                        // ФЛ founders join the same ul.Uchr list with IdVidObj 3, so their Num
                        // continues after the ЮЛ founders.
                        recU.Num.Value = -ul.Uchr.Count;
                        recU.IdVidObj.Value = 3;

                        if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].ПричВнСв == ФайлДокументСвЮЛУчУчрФЛПричВнСв.Item1) { recU.IdStatus.Value = 1; }
                        else if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].ПричВнСв == ФайлДокументСвЮЛУчУчрФЛПричВнСв.Item2) { recU.IdStatus.Value = 3; }
                        else if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].ПричВнСв == ФайлДокументСвЮЛУчУчрФЛПричВнСв.Item3) { recU.IdStatus.Value = 2; }


                        if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].ДосСвSpecified)
                        {
                            RecordClosedSved recordClosedSved = recU.ClosedSved.AppendTyped();
                            if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].ДосСв == ФайлДокументСвЮЛУчУчрФЛДосСв.Item1)
                            {
                                recordClosedSved.IdStatus.Value = 1;
                            }
                            else
                                if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].ДосСв == ФайлДокументСвЮЛУчУчрФЛДосСв.Item2)
                            {
                                recordClosedSved.IdStatus.Value = 3;
                            }
                        }




                        if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛСод != null)
                        {
                            // Сод data goes into a new FLBef: the INN when present, and the ФИО
                            // through the Des_ФИОПрТип overload that takes the FLBef by reference.
                            recU.FLBef = new RecordFLBef(DescTableUchr.FLBef);
                            if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛСод.ИННФЛ != null) recU.FLBef.INN.Value = xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛСод.ИННФЛ;
                            if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛСод.ФИО != null) Des_ФИОПрТип.Des(xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛСод.ФИО, ref recU.FLBef, ref errMes);
                        }

                        if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн != null)
                        {
                            RecordFLObj recordFLObj = recU.FLObj.AppendTyped();

                            // The INN and ОГРНИП are copied only when they differ from the empty
                            // string. The ФИО here uses the other Des_ФИОПрТип overload, which
                            // takes the FL directly plus a true flag.
                            if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн.ИННФЛ != "") recordFLObj.FL.INN.Value = xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн.ИННФЛ;
                            // Пол compared with 0 picks IdSex: a value equal to 0 gives 1, and any
                            // other value gives 2.
                            recordFLObj.FL.IdSex.Value = xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн.Пол == 0 ? 1 : 2;
                            if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн.ОГРНИП != "") recordFLObj.FL.OGRNIP.Value = xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн.ОГРНИП;
                            if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн.ФИО != null) Des_ФИОПрТип.Des(xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн.ФИО, recordFLObj.FL, ref errMes, true);
                            // Birth, citizenship and identity document data go to their own
                            // helpers with an empty label, so their messages carry no prefix of
                            // their own.
                            if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн.СвРожд != null) Des_СвРожд.Des(xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн.СвРожд, "", ref recordFLObj.FL, ref errMes);
                            if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн.СвГражд != null) Des_ГражданТип.Des(xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн.СвГражд, "", ref recordFLObj.FL, ref errMes);
                            if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн.УдЛичнФЛ != null) Des_УдЛичн.Des(xmlF.Документ.СвЮЛ.УчУчрФЛ[i].УчУчрФЛВн.УдЛичнФЛ, "", ref recordFLObj.FL, ref errMes);
                        }

                       

                        if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].ДоляУстКап != null)
                        {
                            // The same share helper fills the ФЛ founder's share, with its own
                            // label prefix.
                            Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчУчрФЛ[i].ДоляУстКап, "Лист Г: Сведения о доле учредителя - ЮЛ", ref recU, ref errMes);
                        }

                        if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].СвОбъемПрав != null)
                        {
                            recU.UchrDolyaPrav.AppendTyped();

                            if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].СвОбъемПрав.ВидДейств == ОбъемПравТипВидДейств.Item1) recU.UchrDolyaPrav[0].IdStatus.Value = 1;
                            else if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].СвОбъемПрав.ВидДейств == ОбъемПравТипВидДейств.Item2) recU.UchrDolyaPrav[0].IdStatus.Value = 3;

                            if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].СвОбъемПрав.ОбъемПрав != null) recU.UchrDolyaPrav[0].PravDescr.Value = xmlF.Документ.СвЮЛ.УчУчрФЛ[i].СвОбъемПрав.ОбъемПрав;

                        }


                        // Pledges and trust management mirror the ЮЛ founder block. The only
                        // difference is Des_7G_503 in place of Des_7V_503.
                        if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].ЗалЧастДол != null)
                            for (int j = 0; j < xmlF.Документ.СвЮЛ.УчУчрФЛ[i].ЗалЧастДол.Count(); ++j)
                            {
                                RecordUchrZalogDolya recUZD = recU.UchrZalogDolya.AppendTyped();
                                Des_Zalog_503.Des(xmlF.Документ.СвЮЛ.УчУчрФЛ[i].ЗалЧастДол[j], "Лист Г: Сведения о залоге доли участника - ФЛ", recUZD, ref errMes);

                            }

                        if (xmlF.Документ.СвЮЛ.УчУчрФЛ[i].СвДовУправ != null)
                        {
                            for (int j = 0; j < xmlF.Документ.СвЮЛ.УчУчрФЛ[i].СвДовУправ.Count(); ++j)
                            {

                                RecordUchrUpr recUchrUpr = recU.UchrUpr.AppendTyped();
                                recUchrUpr.IdVidObj.Value = 675;

                                Des_7G_503.Des(xmlF.Документ.СвЮЛ.УчУчрФЛ[i].СвДовУправ[j], recUchrUpr, ref errMes);
                            }
                        }

                    }
                }

                if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО != null)
                {


                    for (int i=0;i< xmlF.Документ.СвЮЛ.УчУчрРФСубМО.Count(); ++i)
                    {
                        // These founders go to ul.UchrRF with their own negative Num sequence, -1,
                        // -2 and so on. The СвПИФ and ДогИнвТов loops below append to the same
                        // list, so the sequence carries on through them.
                        RecordUchrRF recUchrRF = ul.UchrRF.AppendTyped();
                        recUchrRF.Num.Value = -ul.UchrRF.Count;


                        // КодВидУчУчр Item1 gives IdVidObj 4 and reads no region. Item2 gives 5
                        // and Item3 gives 6; only these two read КодРегион, and only Item3 reads
                        // the name fields. Other values leave IdVidObj unset.
                        switch (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].КодВидУчУчр)
                        {
                            case ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item1:
                                recUchrRF.IdVidObj.Value = 4;
                                break;
                            case ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item2:
                                recUchrRF.IdVidObj.Value = 5;
                                if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].КодРегион != null)
                                {

                                    // The region must equal a Code in CSRDict.RG exactly. When
                                    // nothing matches, FirstOrDefault returns null, a message is
                                    // appended and SobstvRegion stays unset. The lambda reads i
                                    // while it is evaluated, within this same loop pass.
                                    RecordRG recordRG = CSRDict.RG.FirstOrDefault(r => r.Code.Value == xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].КодРегион);

                                    if (recordRG == null)
                                    {
                                        errMes += "Лист Д: Код региона не найден; ";
                                    }
                                    else recUchrRF.SobstvRegion.Value = recordRG.Code.Value;
                                }
                                break;

                            case ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item3:
                                recUchrRF.IdVidObj.Value = 6;
                                if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].КодРегион != null)
                                {

                                    RecordRG recordRG = CSRDict.RG.FirstOrDefault(r => r.Code.Value == xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].КодРегион);

                                    if (recordRG == null)
                                    {
                                        errMes += "Лист Д: Код региона не найден; ";
                                    }
                                    else recUchrRF.SobstvRegion.Value = recordRG.Code.Value;
                                }

                                // НаимМОСод goes to SobstvNameBef and НаимМОВн goes to SobstvName.
                                // Each is copied on its own when present.
                                if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].НаимМОСод != null)
                                {
                                    recUchrRF.SobstvNameBef.Value = xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].НаимМОСод;
                                }

                                if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].НаимМОВн != null)
                                {
                                    recUchrRF.SobstvName.Value = xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].НаимМОВн;
                                }
                                break;
                        }
                        if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].ПричВнСв == ФайлДокументСвЮЛУчУчрРФСубМОПричВнСв.Item1) { recUchrRF.IdStatus.Value = 1; }
                        else if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].ПричВнСв == ФайлДокументСвЮЛУчУчрРФСубМОПричВнСв.Item2) { recUchrRF.IdStatus.Value = 3; }
                        else if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].ПричВнСв == ФайлДокументСвЮЛУчУчрРФСубМОПричВнСв.Item3) { recUchrRF.IdStatus.Value = 2; }


                        // The ClosedSved belongs to this UchrRF record and uses the Item1-to-1,
                        // Item2-to-3 pair.
                        if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].ДосСвSpecified)
                        {
                            RecordClosedSved recordClosedSved = recUchrRF.ClosedSved.AppendTyped();
                            if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].ДосСв == ФайлДокументСвЮЛУчУчрРФСубМОДосСв.Item1)
                            {
                                recordClosedSved.IdStatus.Value = 1;
                            }
                            else
                                if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].ДосСв == ФайлДокументСвЮЛУчУчрРФСубМОДосСв.Item2)
                            {
                                recordClosedSved.IdStatus.Value = 3;
                            }
                        }



                        if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр != null)
                        {
                            for (int j = 0; j < xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр.Count(); ++j)
                            {
                                // Each organisation entry becomes an Uchr with IdVidObj 21 under
                                // this founder. Item1 (status 1) and Item3 (status 2) put the INN,
                                // OGRN and name into RULObj[0]. Item2 (status 3) puts them into a
                                // new RULBef. Values outside the three add nothing.
                                if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[j].ПричВнСв == ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПрПричВнСв.Item1)
                                {
                                    RecordUchr recordUchr = recUchrRF.Uchr.AppendTyped();
                                    recordUchr.IdStatus.Value = 1;
                                    recordUchr.IdVidObj.Value = 21;
                                    recordUchr.RULObj.AppendTyped();
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[j].ИННЮЛ != null) recordUchr.RULObj[0].RUL.INN.Value = xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[j].ИННЮЛ;
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[j].ОГРН != null) recordUchr.RULObj[0].RUL.OGRN.Value = xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[j].ОГРН;
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[j].НаимПолнНеЮЛ != null) recordUchr.RULObj[0].RUL.NameP.Value = xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[j].НаимПолнНеЮЛ;
                                }
                                else
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[j].ПричВнСв == ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПрПричВнСв.Item2)
                                {
                                    RecordUchr recordUchr = recUchrRF.Uchr.AppendTyped();
                                    recordUchr.IdStatus.Value = 3;
                                        recordUchr.IdVidObj.Value = 21;
                                    recordUchr.RULBef = new RecordRULBef(DescTableUchr.RULBef);
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[j].ИННЮЛ != null) recordUchr.RULBef.INN.Value = xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[j].ИННЮЛ;
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[j].ОГРН != null) recordUchr.RULBef.OGRN.Value = xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[j].ОГРН;
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[j].НаимПолнНеЮЛ != null) recordUchr.RULBef.NameP.Value = xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[j].НаимПолнНеЮЛ;
                                }
                                else
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[j].ПричВнСв == ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПрПричВнСв.Item3)
                                {
                                    RecordUchr recordUchr = recUchrRF.Uchr.AppendTyped();
                                    recordUchr.IdStatus.Value = 2;
                                            recordUchr.IdVidObj.Value = 21;
                                    recordUchr.RULObj.AppendTyped();
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[j].ИННЮЛ != null) recordUchr.RULObj[0].RUL.INN.Value = xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[j].ИННЮЛ;
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[j].ОГРН != null) recordUchr.RULObj[0].RUL.OGRN.Value = xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[j].ОГРН;
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[j].НаимПолнНеЮЛ != null) recordUchr.RULObj[0].RUL.NameP.Value = xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОргОсущПр[j].НаимПолнНеЮЛ;
                                }
                            }
                        }

                        if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр != null)
                        {
                            for (int j = 0; j < xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр.Count(); ++j)
                            {
                                // For individuals, IdVidObj is 23. Item1 needs the Вн block and
                                // Item2 the Сод block; without it no record is added. Item3 is
                                // split in two: Вн yields a status 1 record and Сод a status 3
                                // record. One entry can therefore produce two Uchr records, and
                                // none of them carries status 2.
                                if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[j].ПричВнСв == ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрПричВнСв.Item1)
                                {
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн != null)
                                    {
                                        RecordUchr recordUchr = recUchrRF.Uchr.AppendTyped();
                                        recordUchr.IdStatus.Value = 1;
                                        recordUchr.IdVidObj.Value = 23;
                                        RecordFLObj recordFLObj = recordUchr.FLObj.AppendTyped();
                                        // Des_СвФЛТип fills the FL of the appended FLObj. Its
                                        // messages start with the label passed in.
                                        Des_СвФЛТип.Des(xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн, "Лист Д. Осуществление прав. ", ref recordFLObj.FL, ref errMes);
                                    }
                                }
                                else if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[j].ПричВнСв == ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрПричВнСв.Item2)
                                {
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод != null)
                                    {
                                        RecordUchr recordUchr = recUchrRF.Uchr.AppendTyped();
                                        recordUchr.IdStatus.Value = 3;
                                        recordUchr.IdVidObj.Value = 23;
                                         recordUchr.FLBef = new RecordFLBef(DescTableUchr.FLBef);
                                        // In the Сод case, only the INN and the ФИО are taken,
                                        // into a newly constructed FLBef.
                                        if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ИННФЛ != null) recordUchr.FLBef.INN.Value = xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ИННФЛ;
                                        if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО != null) Des_ФИОПрТип.Des(xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО, ref recordUchr.FLBef, ref errMes);
                                    }
                                }
                                else if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[j].ПричВнСв == ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрПричВнСв.Item3)
                                {
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн != null)
                                    {
                                        RecordUchr recordUchr = recUchrRF.Uchr.AppendTyped();
                                        recordUchr.IdStatus.Value = 1;
                                        recordUchr.IdVidObj.Value = 23;
                                        RecordFLObj recordFLObj = recordUchr.FLObj.AppendTyped();
                                        Des_СвФЛТип.Des(xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн, "Лист Д. Осуществление прав. ", ref recordFLObj.FL, ref errMes);
                                    }
                                    if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод != null)
                                    {
                                        RecordUchr recordUchr = recUchrRF.Uchr.AppendTyped();
                                        recordUchr.IdStatus.Value = 3;
                                        recordUchr.IdVidObj.Value = 23;
                                        recordUchr.FLBef = new RecordFLBef(DescTableUchr.FLBef);
                                        if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ИННФЛ != null) recordUchr.FLBef.INN.Value = xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ИННФЛ;
                                        if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО != null) Des_ФИОПрТип.Des(xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО, ref recordUchr.FLBef, ref errMes);
                                    }
                                }
                            }
                        }

                        if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].ДоляУстКап != null)
                        {
                            // Share, scope of rights and pledges follow the founder pattern above,
                            // but the targets are the UchrRF record's own lists.
                            Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].ДоляУстКап, "Лист Д: Сведения о доле учредителя - РФ", ref recUchrRF, ref errMes);
                        }

                        if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОбъемПрав != null)
                        {
                            recUchrRF.UchrDolyaPrav.AppendTyped();

                            if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОбъемПрав.ВидДейств == ОбъемПравТипВидДейств.Item1) recUchrRF.UchrDolyaPrav[0].IdStatus.Value = 1;
                            else if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОбъемПрав.ВидДейств == ОбъемПравТипВидДейств.Item2) recUchrRF.UchrDolyaPrav[0].IdStatus.Value = 3;

                            if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОбъемПрав.ОбъемПрав != null) recUchrRF.UchrDolyaPrav[0].PravDescr.Value = xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвОбъемПрав.ОбъемПрав;

                        }

                        if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].ЗалЧастДол != null)
                            for (int j = 0; j < xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].ЗалЧастДол.Count(); ++j)
                            {
                                RecordUchrZalogDolya recordUchrZalogDolya = recUchrRF.UchrZalogDolya.AppendTyped();
                                Des_Zalog_503.Des(xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].ЗалЧастДол[j], "Лист Д: Сведения о залоге доли участника - РФ, суб. РФ, МО", recordUchrZalogDolya, ref errMes);

                            }

                        if (xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвДовУправ != null)
                        {
                            for (int j = 0; j < xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвДовУправ.Count(); ++j)
                            {
                                // Unlike the other two founder kinds, this UchrUpr gets no
                                // IdVidObj here. Des_7D_503 fills the record.
                                RecordUchrUpr recUchrUpr = recUchrRF.UchrUpr.AppendTyped();
                                
                                Des_7D_503.Des(xmlF.Документ.СвЮЛ.УчУчрРФСубМО[i].СвДовУправ[j], recUchrUpr, ref errMes);
                            }
                        }
                    }
                }

                if (xmlF.Документ.СвЮЛ.СвПИФ != null)
                {



                    for (int i = 0; i < xmlF.Документ.СвЮЛ.СвПИФ.Count(); ++i)
                    {
                        RecordUchrRF recUchrRF = ul.UchrRF.AppendTyped();
                        recUchrRF.Num.Value = -ul.UchrRF.Count;
                        // Each fund becomes an UchrRF with IdVidObj 7. Its Num continues the
                        // UchrRF sequence after the founders above.
                        recUchrRF.IdVidObj.Value = 7;
                        if (xmlF.Документ.СвЮЛ.СвПИФ[i].ПричВнСв == ФайлДокументСвЮЛСвПИФПричВнСв.Item1) { recUchrRF.IdStatus.Value = 1; }
                        else if (xmlF.Документ.СвЮЛ.СвПИФ[i].ПричВнСв == ФайлДокументСвЮЛСвПИФПричВнСв.Item2) { recUchrRF.IdStatus.Value = 3; }
                        else if (xmlF.Документ.СвЮЛ.СвПИФ[i].ПричВнСв == ФайлДокументСвЮЛСвПИФПричВнСв.Item3) { recUchrRF.IdStatus.Value = 2; }


                        if (xmlF.Документ.СвЮЛ.СвПИФ[i].ДосСвSpecified)
                        {
                            RecordClosedSved recordClosedSved = recUchrRF.ClosedSved.AppendTyped();
                            if (xmlF.Документ.СвЮЛ.СвПИФ[i].ДосСв == ФайлДокументСвЮЛСвПИФДосСв.Item1)
                            {
                                recordClosedSved.IdStatus.Value = 1;
                            }
                            else
                                if (xmlF.Документ.СвЮЛ.СвПИФ[i].ДосСв == ФайлДокументСвЮЛСвПИФДосСв.Item2)
                            {
                                recordClosedSved.IdStatus.Value = 3;
                            }
                        }


                        // Every fund gets one Uchr with IdStatus 0 and IdVidObj 12, even when
                        // neither Вн nor Сод is present. The management-company data below is
                        // written into this same Uchr.
                        RecordUchr recordUchr = recUchrRF.Uchr.AppendTyped();
                        recordUchr.IdStatus.Value = 0;
                        recordUchr.IdVidObj.Value = 12;

                        // From Вн, the fund name goes to SobstvName and the management company
                        // goes to RULObj[0] through Des_СвЮЛТип.
                        if (xmlF.Документ.СвЮЛ.СвПИФ[i].СвПИФВн != null)
                        {
                            if (xmlF.Документ.СвЮЛ.СвПИФ[i].СвПИФВн.НаимПИФ != null)
                            {
                                recUchrRF.SobstvName.Value = xmlF.Документ.СвЮЛ.СвПИФ[i].СвПИФВн.НаимПИФ;
                            }
                            
                            if (xmlF.Документ.СвЮЛ.СвПИФ[i].СвПИФВн.СвУпрКомп != null)
                            {
                                recordUchr.RULObj.AppendTyped();
                                Des_СвЮЛТип.Des(xmlF.Документ.СвЮЛ.СвПИФ[i].СвПИФВн.СвУпрКомп, ref recordUchr.RULObj[0].RUL);
                            }
                        }

                        // From Сод, the name goes to SobstvNameBef and the management company goes
                        // to a new RULBef on the same Uchr.
                        if (xmlF.Документ.СвЮЛ.СвПИФ[i].СвПИФСод != null)
                        {
                            if (xmlF.Документ.СвЮЛ.СвПИФ[i].СвПИФСод.НаимПИФ != null)
                            {
                                recUchrRF.SobstvNameBef.Value = xmlF.Документ.СвЮЛ.СвПИФ[i].СвПИФСод.НаимПИФ;
                            }

                            if (xmlF.Документ.СвЮЛ.СвПИФ[i].СвПИФСод.СвУпрКомп != null)
                            {
                                recordUchr.RULBef = new RecordRULBef(DescTableUchr.RULBef);
                                Des_СвЮЛТип.Des(xmlF.Документ.СвЮЛ.СвПИФ[i].СвПИФСод.СвУпрКомп, ref recordUchr.RULBef);
                            }
                        }

                        if (xmlF.Документ.СвЮЛ.СвПИФ[i].ДоляУстКап != null)
                        {
                            // The fund's share and pledges go to the UchrRF record through the
                            // same helpers and label-prefix scheme.
                            Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.СвПИФ[i].ДоляУстКап, "Лист Е: Сведения о доле ПИФ", ref recUchrRF, ref errMes);
                        }

                        if (xmlF.Документ.СвЮЛ.СвПИФ[i].СвОбъемПрав != null)
                        {
                            recUchrRF.UchrDolyaPrav.AppendTyped();

                            if (xmlF.Документ.СвЮЛ.СвПИФ[i].СвОбъемПрав.ВидДейств == ОбъемПравТипВидДейств.Item1) recUchrRF.UchrDolyaPrav[0].IdStatus.Value = 1;
                            else if (xmlF.Документ.СвЮЛ.СвПИФ[i].СвОбъемПрав.ВидДейств == ОбъемПравТипВидДейств.Item2) recUchrRF.UchrDolyaPrav[0].IdStatus.Value = 3;

                            if (xmlF.Документ.СвЮЛ.СвПИФ[i].СвОбъемПрав.ОбъемПрав != null) recUchrRF.UchrDolyaPrav[0].PravDescr.Value = xmlF.Документ.СвЮЛ.СвПИФ[i].СвОбъемПрав.ОбъемПрав;

                        }

                        if (xmlF.Документ.СвЮЛ.СвПИФ[i].ЗалЧастДол != null)
                            for (int j = 0; j < xmlF.Документ.СвЮЛ.СвПИФ[i].ЗалЧастДол.Count(); ++j)
                            {
                                RecordUchrZalogDolya recordUchrZalogDolya = recUchrRF.UchrZalogDolya.AppendTyped();
                                Des_Zalog_503.Des(xmlF.Документ.СвЮЛ.СвПИФ[i].ЗалЧастДол[j], "Лист Е: Сведения о залоге доли участника - ПИФ", recordUchrZalogDolya, ref errMes);
                            }
                    }
                }

                if (xmlF.Документ.СвЮЛ.ДогИнвТов != null)
                {
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.ДогИнвТов.Count(); ++i)
                    {
                        RecordUchrRF recUchrRF = ul.UchrRF.AppendTyped();
                        recUchrRF.Num.Value = -ul.UchrRF.Count;
                        // Each agreement becomes an UchrRF with IdVidObj 8. Its Num continues the
                        // shared UchrRF sequence, and status follows the 1/3/2 scheme.
                        recUchrRF.IdVidObj.Value = 8;
                        if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].ПричВнСв == ФайлДокументСвЮЛДогИнвТовПричВнСв.Item1) { recUchrRF.IdStatus.Value = 1; }
                        else if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].ПричВнСв == ФайлДокументСвЮЛДогИнвТовПричВнСв.Item2) { recUchrRF.IdStatus.Value = 3; }
                        else if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].ПричВнСв == ФайлДокументСвЮЛДогИнвТовПричВнСв.Item3) { recUchrRF.IdStatus.Value = 2; }


                        if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].ДосСвSpecified)
                        {
                            RecordClosedSved recordClosedSved = recUchrRF.ClosedSved.AppendTyped();
                            if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].ДосСв == ФайлДокументСвЮЛДогИнвТовДосСв.Item1)
                            {
                                recordClosedSved.IdStatus.Value = 1;
                            }
                            else
                                if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].ДосСв == ФайлДокументСвЮЛДогИнвТовДосСв.Item2)
                            {
                                recordClosedSved.IdStatus.Value = 3;
                            }
                        }

                        if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвИнПрДогВн != null)
                        {
                            if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвИнПрДогВн.ИнПрДогИнвТов != null)
                            {
                                // For the current contract, НаимДог goes to NameDogovor,
                                // РегНомерДог to SobstvName and ДатаДог, as a string, to
                                // DateDogovor. Each is copied only when not null.
                                ФайлДокументСвЮЛДогИнвТовСвИнПрДогВн docFile = xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвИнПрДогВн;
                                if (docFile.ИнПрДогИнвТов.НаимДог != null)
                                {
                                    recUchrRF.NameDogovor.Value = docFile.ИнПрДогИнвТов.НаимДог;
                                }

                                if (docFile.ИнПрДогИнвТов.РегНомерДог != null)
                                {
                                    recUchrRF.SobstvName.Value = docFile.ИнПрДогИнвТов.РегНомерДог;
                                }

                                if (docFile.ИнПрДогИнвТов.ДатаДог != null)
                                {
                                    recUchrRF.DateDogovor.AsString = docFile.ИнПрДогИнвТов.ДатаДог;
                                }

                               if (docFile.ИнПрДогИнвТов.СвНотариус != null)
                                {
                                    // The notary ФИО is first parsed into a standalone
                                    // RecordFLShort built from DescTableUchr.Notary, then copied
                                    // into recUchrRF.Notary with CopyFrom.
                                    RecordFLShort recordFL = new RecordFLShort(DescTableUchr.Notary);
                                    Des_ФИО.Des(docFile.ИнПрДогИнвТов.СвНотариус.ФИОНотариус, ref recordFL);
                                    recUchrRF.Notary.CopyFrom(recordFL);
                                }
                            }


                            // Item selects the partner kind by run-time type. СвЮЛТип gives an
                            // Uchr with IdVidObj 12 and RULObj data from Des_СвЮЛТип. The foreign
                            // type gives IdVidObj 13, with the INN and НомерРАФП (stored as NZA)
                            // in IULObj[0]. Both get IdStatus 0, and any other type adds nothing.
                            if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвИнПрДогВн.Item is СвЮЛТип)
                            {
                                RecordUchr Uchr =
                                    recUchrRF.Uchr.AppendTyped();
                                Uchr.IdStatus.Value = 0;
                                Uchr.IdVidObj.Value = 12;
                                Uchr.RULObj.AppendTyped();
                                Des_СвЮЛТип.Des((СвЮЛТип)(xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвИнПрДогВн).Item, ref Uchr.RULObj[0].RUL);
                            }
                            else if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвИнПрДогВн.Item is ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнСвУпТовЮЛИн)
                            {

                                RecordUchr Uchr = recUchrRF.Uchr.AppendTyped();
                                Uchr.IdStatus.Value = 0;
                                Uchr.IdVidObj.Value = 13;
                                ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнСвУпТовЮЛИн docFile = (ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнСвУпТовЮЛИн)xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвИнПрДогВн.Item;
                                Uchr.IULObj.AppendTyped();

                                if (docFile.ИННЮЛ != null) Uchr.IULObj[0].IUL.INN.Value = docFile.ИННЮЛ;
                                if (docFile.НомерРАФП != null) Uchr.IULObj[0].IUL.NZA.Value = docFile.НомерРАФП;
                                 
                            }
                        }

                        // Сод supplies only the earlier registration number, into SobstvNameBef,
                        // and the earlier date, as a string, into DateDogovorBef.
                        if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвИнПрДогСод != null)
                        {
                            if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвИнПрДогСод.РегНомерДог != null)
                            {
                                recUchrRF.SobstvNameBef.Value = xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвИнПрДогСод.РегНомерДог;
                            }

                            if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвИнПрДогСод.ДатаДог != null)
                            {
                                recUchrRF.DateDogovorBef.AsString = (xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвИнПрДогСод.ДатаДог);
                            }
                        }

                        if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].ДоляУстКап != null)
                        {
                            // Share, scope of rights and pledges for the agreement go to the same
                            // UchrRF record, as in the loops above.
                            Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.ДогИнвТов[i].ДоляУстКап, "Лист Ж: Сведения о доле Инвест. тов", ref recUchrRF, ref errMes);
                        }

                        if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвОбъемПрав != null)
                        {
                            recUchrRF.UchrDolyaPrav.AppendTyped();

                            if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвОбъемПрав.ВидДейств == ОбъемПравТипВидДейств.Item1) recUchrRF.UchrDolyaPrav[0].IdStatus.Value = 1;
                            else if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвОбъемПрав.ВидДейств == ОбъемПравТипВидДейств.Item2) recUchrRF.UchrDolyaPrav[0].IdStatus.Value = 3;

                            if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвОбъемПрав.ОбъемПрав != null) recUchrRF.UchrDolyaPrav[0].PravDescr.Value = xmlF.Документ.СвЮЛ.ДогИнвТов[i].СвОбъемПрав.ОбъемПрав;
                        }

                        if (xmlF.Документ.СвЮЛ.ДогИнвТов[i].ЗалЧастДол != null)
                            for (int j = 0; j < xmlF.Документ.СвЮЛ.ДогИнвТов[i].ЗалЧастДол.Count(); ++j)
                            {
                                RecordUchrZalogDolya recordUchrZalogDolya = recUchrRF.UchrZalogDolya.AppendTyped();
                                Des_Zalog_503.Des(xmlF.Документ.СвЮЛ.ДогИнвТов[i].ЗалЧастДол[j], "Лист Ж: Сведения о залоге доли участника - Инвест. тов", recordUchrZalogDolya, ref errMes);
                            }
                    }
                }

                if (xmlF.Документ.СвЮЛ.СвДоляУстКап!=null)
                {
                    if (xmlF.Документ.СвЮЛ.СвДоляУстКап.ДоляУстКап!=null)
                     {
                         // The company's own share becomes one CapitalSelf record with IDDDUL 90,
                         // filled by the same share helper.
                         RecordCapitalSelf recCapSelf = ul.CapitalSelf.AppendTyped();
                         recCapSelf.IDDDUL.Value =90;
                         Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.СвДоляУстКап.ДоляУстКап, "Лист З: Сведения о доле в уставном капитале ООО, принадлежащей обществу", ref recCapSelf, ref errMes);
                     }

                    if (xmlF.Документ.СвЮЛ.СвДоляУстКап.ЗалЧастДол != null)
                        for (int j = 0; j < xmlF.Документ.СвЮЛ.СвДоляУстКап.ЗалЧастДол.Count(); ++j)
                        {
                            // Pledges of the company's own share go to ul.UchrZalogDolya, each
                            // with Num set to minus the list size and IdVidObj 401. The
                            // convertible-loan loop below appends to the same list, so the numbers
                            // continue: two pledges here then one loan give -1, -2, -3.
                            RecordUchrZalogDolya recUZD = ul.UchrZalogDolya.AppendTyped();
                            recUZD.Num.Value = -ul.UchrZalogDolya.Count;
                            recUZD.IdVidObj.Value = 401;
                            Des_Zalog_503.Des(xmlF.Документ.СвЮЛ.СвДоляУстКап.ЗалЧастДол[j], "Лист З: Сведения о залоге доли, принадлежащей обществу", recUZD, ref errMes);

                        }
                   }

                if (xmlF.Документ.СвЮЛ.СвЛицБезДов != null)
                {
                   
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.СвЛицБезДов.Count(); ++i)
                    {
                        RecordDolgn recU = ul.Dolgn.AppendTyped();
                        // Each entry becomes a Dolgn record with IdVidObj 103 and a negative Num
                        // from ul.Dolgn's size. Status follows the 1/3/2 scheme, and the
                        // ClosedSved follows the 1/3 pair.
                        recU.Num.Value = -ul.Dolgn.Count;
                        recU.IdVidObj.Value = 103;

                        if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].ПричВнСв == ФайлДокументСвЮЛСвЛицБезДовПричВнСв.Item1) { recU.IdStatus.Value = 1; }
                        else if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].ПричВнСв == ФайлДокументСвЮЛСвЛицБезДовПричВнСв.Item2) { recU.IdStatus.Value = 3; }
                        else if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].ПричВнСв == ФайлДокументСвЮЛСвЛицБезДовПричВнСв.Item3) { recU.IdStatus.Value = 2; }

                        if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].ДосСвSpecified)
                        {
                            RecordClosedSved recordClosedSved = recU.ClosedSved.AppendTyped();
                            if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].ДосСв == ФайлДокументСвЮЛСвЛицБезДовДосСв.Item1)
                            {
                                recordClosedSved.IdStatus.Value = 1;
                            }
                            else
                                if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].ДосСв == ФайлДокументСвЮЛСвЛицБезДовДосСв.Item2)
                            {
                                recordClosedSved.IdStatus.Value = 3;
                            }
                        }

                        if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].Item is ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)
                        {
                            // The object constructed here is replaced by the cast on the next
                            // step; only the cast instance is used.
                            ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов docFile = new ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов();
                            docFile = (ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)xmlF.Документ.СвЮЛ.СвЛицБезДов[i].Item;
                            if (docFile.СвФЛБезДовСод != null)
                            {
                                // Сод data goes into a new FLBef: the INN when present, and the
                                // ФИО through the by-reference overload.
                                recU.FLBef = new RecordFLBef(DescTableUchr.FLBef);
                                if (docFile.СвФЛБезДовСод.ИННФЛ != null) recU.FLBef.INN.Value = docFile.СвФЛБезДовСод.ИННФЛ;
                                if (docFile.СвФЛБезДовСод.ФИО != null) Des_ФИОПрТип.Des(docFile.СвФЛБезДовСод.ФИО, ref recU.FLBef, ref errMes);
                            }

                            if (docFile.СвФЛБезДовВн != null)
                            {
                                RecordFLObj recordFLObj = recU.FLObj.AppendTyped();

                                if (docFile.СвФЛБезДовВн.ИННФЛ != "") recordFLObj.FL.INN.Value = docFile.СвФЛБезДовВн.ИННФЛ;
                                recordFLObj.FL.IdSex.Value = docFile.СвФЛБезДовВн.Пол == 0 ? 1 : 2;
                                // The position text goes to the Dolgn record itself, not into the
                                // FL. The INN, position and ОГРНИП are each copied only when they
                                // differ from the empty string. Пол equal to 0 gives IdSex 1, and
                                // any other value gives 2.
                                if (docFile.СвФЛБезДовВн.Должн != "") recU.Dolgn.Value = docFile.СвФЛБезДовВн.Должн;                            
                                if (docFile.СвФЛБезДовВн.ОГРНИП != "") recordFLObj.FL.OGRNIP.Value = docFile.СвФЛБезДовВн.ОГРНИП;
                                if (docFile.СвФЛБезДовВн.ФИО != null) Des_ФИОПрТип.Des(docFile.СвФЛБезДовВн.ФИО, recordFLObj.FL, ref errMes, true);
                                if (docFile.СвФЛБезДовВн.СвРожд != null) Des_СвРожд.Des(docFile.СвФЛБезДовВн.СвРожд, "", ref recordFLObj.FL, ref errMes);
                                if (docFile.СвФЛБезДовВн.СвГражд != null) Des_ГражданТип.Des(docFile.СвФЛБезДовВн.СвГражд, "", ref recordFLObj.FL, ref errMes);
                                if (docFile.СвФЛБезДовВн.УдЛичнФЛ != null) Des_УдЛичн.Des(docFile.СвФЛБезДовВн.УдЛичнФЛ, "", ref recordFLObj.FL, ref errMes);
                            }
                        }
                        else
                            if (xmlF.Документ.СвЮЛ.СвЛицБезДов[i].Item is ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)
                        {
                            ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов docFile = new ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов();
                            docFile = (ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)xmlF.Документ.СвЮЛ.СвЛицБезДов[i].Item;
                            // For a company acting without a power of attorney, Сод supplies only
                            // the INN and OGRN, into a new RULBef.
                            if (docFile.СвЮЛБезДовСод != null)
                            {
                                recU.RULBef = new RecordRULBef(DescTableUchr.RULBef);
                                if (docFile.СвЮЛБезДовСод.ИННЮЛ != null) recU.RULBef.INN.Value = docFile.СвЮЛБезДовСод.ИННЮЛ;
                                if (docFile.СвЮЛБезДовСод.ОГРН != null) recU.RULBef.OGRN.Value = docFile.СвЮЛБезДовСод.ОГРН;
                            }



                            // Item is the current data, told apart by type. СвЮЛТип is converted
                            // into a new RULObj entry. The foreign type fills a new IULObj with
                            // the INN and НомерРАФП (as NZA), each only when not equal to the
                            // empty string.
                            if (docFile.Item != null)
                            {
                                if (docFile.Item is СвЮЛТип)
                                {
                                    RecordRULObj robj = recU.RULObj.AppendTyped();
                                    Des_СвЮЛТип.Des((СвЮЛТип)docFile.Item, ref robj.RUL);
                                }
                                else
                                    if (docFile.Item is ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн)
                                {
                                    RecordIULObj recIULObj = recU.IULObj.AppendTyped();
                                    if (((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн)docFile.Item).ИННЮЛ != "") recIULObj.IUL.INN.Value = ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн)docFile.Item).ИННЮЛ;
                                    if (((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн)docFile.Item).НомерРАФП != "") recIULObj.IUL.NZA.Value = ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн)docFile.Item).НомерРАФП;
                                }
                            }
                        }
                    }
                }

                if (xmlF.Документ.СвЮЛ.СвФилПред != null)
                {
                   
                    for (int i = 0; i < xmlF.Документ.СвЮЛ.СвФилПред.Count(); ++i)
                    {
                        RecordFil recFil = ul.Fil.AppendTyped();
                        // Branch records in ul.Fil get their own negative Num sequence.
                        recFil.Num.Value = -ul.Fil.Count;


                        // ПрФилПред Item1 gives IdVidObj 100080 and Item2 gives 100081. Anything
                        // else only appends a message and leaves IdVidObj unset on the record.
                        if (xmlF.Документ.СвЮЛ.СвФилПред[i].ПрФилПред == ФайлДокументСвЮЛСвФилПредПрФилПред.Item1) { recFil.IdVidObj.Value = 100080; }
                        else
                            if (xmlF.Документ.СвЮЛ.СвФилПред[i].ПрФилПред == ФайлДокументСвЮЛСвФилПредПрФилПред.Item2) { recFil.IdVidObj.Value = 100081; }
                        else { errMes += " Значение реквизита ПрФилПред некорректно "; }

                        // Status here is mapped differently from the rest of the method: Item1
                        // gives 0, Item2 gives 1 and Item3 gives 2, instead of the 1/3/2 scheme.
                        switch (xmlF.Документ.СвЮЛ.СвФилПред[i].ПричВнСв)
                        {
                            case ФайлДокументСвЮЛСвФилПредПричВнСв.Item1:
                                recFil.IdStatus.Value = 0;
                                break;
                            case ФайлДокументСвЮЛСвФилПредПричВнСв.Item2:
                                recFil.IdStatus.Value = 1;
                                break;
                            case ФайлДокументСвЮЛСвФилПредПричВнСв.Item3:
                                recFil.IdStatus.Value = 2;
                                break;
                        }

                        if (xmlF.Документ.СвЮЛ.СвФилПред[i].ДосСвSpecified)
                        {
                            RecordClosedSved recordClosedSved = recFil.ClosedSved.AppendTyped();
                            if (xmlF.Документ.СвЮЛ.СвФилПред[i].ДосСв == ФайлДокументСвЮЛСвФилПредДосСв.Item1)
                            {
                                recordClosedSved.IdStatus.Value = 1;
                            }
                            else
                                if (xmlF.Документ.СвЮЛ.СвФилПред[i].ДосСв == ФайлДокументСвЮЛСвФилПредДосСв.Item2)
                            {
                                recordClosedSved.IdStatus.Value = 3;
                            }
                        }

                      


                        if (xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредСод != null)
                        {
                            // Сод writes straight into recFil.FilBef, so that member must be
                            // non-null on a new record. Otherwise the NullReferenceException ends
                            // the conversion through the catch. A Russian branch supplies only
                            // КПП. A foreign one supplies the OKSM code, looked up and parsed as
                            // above, and the name.
                            if (xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредСод.Item != null)
                            {
                                if (xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредСод.Item is ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредРФ)
                                {
                                    recFil.FilBef.KPP.Value = ((ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредРФ)xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредСод.Item).КПП;
                                }
                                else
                                    if (xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредСод.Item is ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн)
                                {
                                    if (((ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн)xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредСод.Item).ОКСМ != null)
                                    {
                                        RecordSpOKSM recordSpOKSM = CSRDict.SpOKSM.GetRecordByKey(((ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн)xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредСод.Item).ОКСМ);
                                        if (recordSpOKSM != null)
                                        {
                                            recFil.FilBef.IdOKSM.Value = Int32.Parse(recordSpOKSM.Kod.Value);
                                        }
                                        else
                                        {
                                            errMes += "Лист Л: некорректное значение реквизита Код ОКСМ; ";
                                        }
                                    }
                                    if (((ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн)xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредСод.Item).Наим != null)
                                    {
                                        recFil.FilBef.NameP.Value = ((ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн)xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредСод.Item).Наим;
                                    }
                                }
                            }    
                        }


                        if (xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредВн != null)
                        {
                            // An AdrObj is appended as soon as the Вн block exists, even if Item
                            // is neither a FIAS address nor a string. The name goes to
                            // recFil.NameP, not into the address.
                            RecordAdrObj recAdrObj = recFil.AdrObj.AppendTyped();
                            if (xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредВн.Наим != null)
                            {
                                recFil.NameP.Value = xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредВн.Наим;
                            }
                            // A FIAS address is converted by Des_FIAS, with SOUN and UNO taken
                            // from the returned CNO. A string Item is treated as an OKSM key,
                            // skipped when empty, and otherwise looked up and parsed like the
                            // other OKSM codes.
                            if (xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредВн.Item is Common_RO_R.АдрФИАСТип)
                            {
                                CNO cnoOut = Des_FIAS.Des((Common_RO_R.АдрФИАСТип)xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредВн.Item, ref recAdrObj.Adr, ref errMes);
                                recAdrObj.SOUN.Value = cnoOut.CodeUL;
                                recAdrObj.UNO.Value = cnoOut.CodeUL_T;
                            }
                            else
                                     if (xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредВн.Item is string)
                            {
                                if ((string)xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредВн.Item != "")
                                {
                                    RecordSpOKSM recordSpOKSM = CSRDict.SpOKSM.GetRecordByKey((string)xmlF.Документ.СвЮЛ.СвФилПред[i].СвФилПредВн.Item);
                                    if (recordSpOKSM != null)
                                    {
                                        recAdrObj.IdOKSM.Value = Int32.Parse(recordSpOKSM.Kod.Value);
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

                if (xmlF.Документ.СвЮЛ.ОгрДосСвЮЛ != null)
                {
                    // A new Оbjection38001 replaces whatever csrObj held before. The ОбОснОгрСв
                    // texts are then appended in file order with no separator, so entries "A" and
                    // "B" give "AB".
                    csrObj.Оbjection38001 = new RecordОbjection38001();
                   
                    for (var i = 0; i < xmlF.Документ.СвЮЛ.ОгрДосСвЮЛ.Count(); ++i)
                    {
                        StringField field = csrObj.Оbjection38001.Text;
                        field.Value = field.Value + xmlF.Документ.СвЮЛ.ОгрДосСвЮЛ[i].ОбОснОгрСв;
                    }
                }

                if (xmlF.Документ.СвЮЛ.СвКонвЗайм != null)
                {
                    for (var i = 0; i < xmlF.Документ.СвЮЛ.СвКонвЗайм.Count(); ++i)
                    {
                        RecordUchrZalogDolya recUZD = ul.UchrZalogDolya.AppendTyped();
                        recUZD.Num.Value = -ul.UchrZalogDolya.Count;
                        // Each loan becomes an UchrZalogDolya with IdVidObj 580, continuing the
                        // Num sequence after the own-share pledges. Status follows the 1/3/2
                        // scheme.
                        recUZD.IdVidObj.Value = 580;

                        if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].ПричВнСв == ФайлДокументСвЮЛСвКонвЗаймПричВнСв.Item1) { recUZD.IdStatus.Value = 1; }
                        else if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].ПричВнСв == ФайлДокументСвЮЛСвКонвЗаймПричВнСв.Item2) { recUZD.IdStatus.Value = 3; }
                        else if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].ПричВнСв == ФайлДокументСвЮЛСвКонвЗаймПричВнСв.Item3) { recUZD.IdStatus.Value = 2; }


                        // Without СвДогЗайм, nothing else about this loan is read, including the
                        // lender, and only a message is appended. The messages for a missing
                        // number or date end with Environment.NewLine rather than the "; " used
                        // elsewhere.
                        if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвДогЗайм!=null)
                        {
                            if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвДогЗайм.НомерДог!=null)
                            {
                                recUZD.NomDogovor.Value = xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвДогЗайм.НомерДог;
                            }
                            else
                            {
                                errMes += "Не указан номер договора займа" + Environment.NewLine;
                            }

                            if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвДогЗайм.ДатаДог != null)
                            {
                                recUZD.DtDogovor.AsString = xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвДогЗайм.ДатаДог;
                            }
                            else
                            {
                                errMes += "Не указана дата договора займа" + Environment.NewLine;
                            }


                            // A missing СвНотариус appends a message. A СвНотариус without
                            // ФИОНотариус is skipped without a message. The notary name goes
                            // through a temporary RecordFLShort and CopyFrom, as in the agreement
                            // branch.
                            if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвДогЗайм.СвНотариус != null)
                            {
                                if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвДогЗайм.СвНотариус.ФИОНотариус !=null)
                                {
                                    RecordFLShort recordFL = new RecordFLShort(DescTableUchr.Notary);
                                    Des_ФИО.Des(xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвДогЗайм.СвНотариус.ФИОНотариус, ref recordFL);
                                    recUZD.Notary.CopyFrom(recordFL);
                                }
                            }
                            else
                            {
                                errMes += "Нет данных о Нотариальном заверении договора займа" + Environment.NewLine;
                            }

                            if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав!=null)
                            {
                                // bTypeZaym records the lender kind from Item's run-time type. It
                                // is 0 when Item is null, 1 for the Russian company type, 2 for
                                // the foreign company type, and 3 for any other type. Code 3 is
                                // then handled as the individual type through a cast.
                                byte bTypeZaym = 0;
                                if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item != null)
                                {
                                    if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item is ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос) bTypeZaym = 1;
                                    else if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item is ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн) bTypeZaym = 2;
                                    else bTypeZaym = 3;
                                }
                                else bTypeZaym = 0;

                                // A ZalogoDerjatel Uchr is appended for every lender block, even
                                // when bTypeZaym is 0 or ПризСв matches none of the three values.
                                // In those cases it keeps only its defaults.
                                RecordUchr recordUchr = recUZD.ZalogoDerjatel.AppendTyped();


                                // ПризСв Item1 sets IdStatus 1 and reads only the Вн part. Item2
                                // sets 3 and reads only the Сод part, into newly constructed Bef
                                // records. Item3 sets 2 and reads both. Example: a Russian lender
                                // with Item3 and both parts present gets one RULObj entry and a
                                // RULBef.
                                if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.ПризСв == ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавПризСв.Item1)
                                {
                                    recordUchr.IdStatus.Value = 1;
                                    if (bTypeZaym == 1 && ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛРосВн != null)
                                    {
                                        
                                        RecordRULObj recordULObj = recordUchr.RULObj.AppendTyped();
                                        Des_СвЮЛТип.Des(((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛРосВн, ref recordULObj.RUL);
                                    }
                                    else
                                        if (bTypeZaym == 2 && ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛИнВн != null)
                                    {
                                        RecordIULObj recordIULObj = recordUchr.IULObj.AppendTyped();
                                        // Foreign lenders use Des_СвЮЛНИнТип for the current data,
                                        // and individuals use Des_СвФЛНИнТип. Their Сод parts go
                                        // to the two converters named after the Сод types. All of
                                        // them report into errMes without a label.
                                        Des_СвЮЛНИнТип.Des(((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛИнВн, "", ref recordIULObj.IUL, ref errMes);
                                    }
                                    else
                                        if (bTypeZaym == 3 && ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавФЛВн != null)
                                    {
                                        RecordFLObj recordFLObj = recordUchr.FLObj.AppendTyped();
                                        Des_СвФЛНИнТип.Des(((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавФЛВн, "", ref recordFLObj.FL, ref errMes);
                                    }
                                }
                                else
                                    if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.ПризСв == ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавПризСв.Item2)
                                {
                                    recordUchr.IdStatus.Value = 3;
                                    if (bTypeZaym == 1 && ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛРосСод != null)
                                    {
                                        recordUchr.RULBef = new RecordRULBef(DescTableUchr.RULBef);
                                        Des_СвЮЛТип.Des(((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛРосСод, ref recordUchr.RULBef);
                                    }
                                    else
                                        if (bTypeZaym == 2 && ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛИнСод != null)
                                    {
                                        recordUchr.IULBef = new RecordIULBef(DescTableUchr.IULBef);
                                        Des_ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИнЗаймДавЮЛИнСод2.Des(((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛИнСод, "", ref recordUchr.IULBef, ref errMes);
                                    }
                                    else
                                        if (bTypeZaym == 3 && ((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавФЛСод != null)
                                    {
                                        recordUchr.FLBef = new RecordFLBef(DescTableUchr.FLBef);
                                        Des_ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛЗаймДавФЛСод2.Des(((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавФЛСод, "", ref recordUchr.FLBef, ref errMes);
                                    }
                                }
                                else
                                    if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.ПризСв == ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавПризСв.Item3)
                                {
                                    recordUchr.IdStatus.Value = 2;
                                    // Under Item3, each part is checked for null separately, so a
                                    // lender with only one part still gets that part and status 2.
                                    if (bTypeZaym == 1)
                                    {
                                        if (((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛРосВн != null)
                                        {
                                            RecordRULObj recordULObj = recordUchr.RULObj.AppendTyped();
                                            Des_СвЮЛТип.Des(((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛРосВн, ref recordULObj.RUL);
                                        }
                                        if (((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛРосСод != null)
                                        {
                                            recordUchr.RULBef = new RecordRULBef(DescTableUchr.RULBef);
                                            Des_СвЮЛТип.Des(((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛРос)xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛРосСод, ref recordUchr.RULBef);
                                        }
                                    }
                                    else
                                        if (bTypeZaym == 2)
                                    {
                                        if (((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛИнВн != null)
                                        {
                                            RecordIULObj recordIULObj = recordUchr.IULObj.AppendTyped();
                                            Des_СвЮЛНИнТип.Des(((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛИнВн, "", ref recordIULObj.IUL, ref errMes);
                                        }
                                        if (((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛИнСод != null)
                                        {
                                            recordUchr.IULBef = new RecordIULBef(DescTableUchr.IULBef);
                                            Des_ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИнЗаймДавЮЛИнСод2.Des(((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИн)xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавЮЛИнСод, "", ref recordUchr.IULBef, ref errMes);
                                        }
                                    }
                                    else
                                        if (bTypeZaym == 3)
                                    {
                                        if (((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавФЛВн != null)
                                        {
                                            RecordFLObj recordFLObj = recordUchr.FLObj.AppendTyped();
                                            Des_СвФЛНИнТип.Des(((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавФЛВн, "", ref recordFLObj.FL, ref errMes);
                                        }
                                        if (((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавФЛСод != null)
                                        {
                                            recordUchr.FLBef = new RecordFLBef(DescTableUchr.FLBef);
                                            Des_ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛЗаймДавФЛСод2.Des(((ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛ)xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.Item).ЗаймДавФЛСод, "", ref recordUchr.FLBef, ref errMes);
                                        }
                                    }
                                }
                               
                                if (xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.ДоляУстКап != null)
                                {
                                   // The loan amount uses the share helper and writes into recUZD.
                                   // This happens only when the lender block is present, since the
                                   // call sits inside that branch.
                                   Des_ДоляУстКап.Des(xmlF.Документ.СвЮЛ.СвКонвЗайм[i].СвЗаймДав.ДоляУстКап, "Лист Н: Сведения о сумме займа", ref recUZD, ref errMes);
                                }
                            }
                            else
                            {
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
                   
                    for (var i = 0; i < xmlF.Документ.СвЮЛ.ИзмУчрДок.Count(); ++i)
                    {
                        // The ИзмУчрДок texts are appended to the existing value of
                        // csrObj.ListO130014 with no separator. Unlike Оbjection38001, the field
                        // is not reset first, so any earlier text stays in front.
                        StringField field = csrObj.ListO130014;
                        field.Value = field.Value + xmlF.Документ.СвЮЛ.ИзмУчрДок[i].ТекстИзмВн;
                    }
                }
                
                
                

               

                if (xmlF.Документ.Заявитель != null)
                {
                    // Applicants replace any earlier ones. Each existing GOtpr gets ClearLinked
                    // first, and only then is the list emptied with Clear(0). After Clear the
                    // entries are no longer in the list to visit. Emptying the list also makes the
                    // new Num values restart at -1.
                    if (ul.GOtpr.Any())
                    {
                        foreach (RecordGOtpr item in (List<RecordGOtpr>)ul.GOtpr) { item.ClearLinked(); }

                        ul.GOtpr.Clear(0);
                    }

                    for (int i = 0; i < xmlF.Документ.Заявитель.Count(); ++i)
                    {
                        RecordGOtpr recG = ul.GOtpr.AppendTyped();
                        recG.Num.Value = -ul.GOtpr.Count;

                        // ВидЗаявит Item1 to Item7 map to IdVidOtpr 6, 22, 32, 64, 31, 65 and 66,
                        // which is not an ascending order. Any other value appends a message but
                        // keeps the GOtpr record, with IdVidOtpr unset.
                        switch (xmlF.Документ.Заявитель[i].ВидЗаявит)
                        {
                            case ФайлДокументЗаявительВидЗаявит.Item1:
                                recG.IdVidOtpr.Value = 6;
                                break;
                            case ФайлДокументЗаявительВидЗаявит.Item2:
                                recG.IdVidOtpr.Value = 22;
                                break;
                            case ФайлДокументЗаявительВидЗаявит.Item3:
                                recG.IdVidOtpr.Value = 32;
                                break;
                            case ФайлДокументЗаявительВидЗаявит.Item4:
                                recG.IdVidOtpr.Value = 64;
                                break;
                            case ФайлДокументЗаявительВидЗаявит.Item5:
                                recG.IdVidOtpr.Value = 31;
                                break;
                            case ФайлДокументЗаявительВидЗаявит.Item6:
                                recG.IdVidOtpr.Value = 65;
                                break;
                            case ФайлДокументЗаявительВидЗаявит.Item7:
                                recG.IdVidOtpr.Value = 66;
                                break;
                            default:
                                errMes += "Лист Н: некорректное значение реквизита Вид заявителя; ";
                                break;
                        }

                        if (xmlF.Документ.Заявитель[i].СведЗаяв != null)
                        {
                            // The null test treats a missing element 0 as an empty FLObj and
                            // appends one. Every later write goes through FLObj[0].
                            if (recG.FLObj[0]==null) recG.FLObj.AppendTyped();
                            
                            if (xmlF.Документ.Заявитель[i].СведЗаяв.ИННФЛ != null) recG.FLObj[0].FL.INN.Value = xmlF.Документ.Заявитель[i].СведЗаяв.ИННФЛ;
                            // A missing ФИО only adds a message. The INN, birth data and identity
                            // document are still copied when present.
                            if (xmlF.Документ.Заявитель[i].СведЗаяв.ФИО != null)
                            {
                                Des_ФИОПрТип.Des(xmlF.Документ.Заявитель[i].СведЗаяв.ФИО, recG.FLObj[0].FL, ref errMes, true);
                            }
                            else
                            {
                                errMes += "Лист Н: Сведения о заявителе отсутствуют ФИО ФЛ; ";
                            }
                            if (xmlF.Документ.Заявитель[i].СведЗаяв.СвРожд != null) Des_СвРожд.Des(xmlF.Документ.Заявитель[i].СведЗаяв.СвРожд, "Лист Н: сведения о заявителе; ", ref recG.FLObj[0].FL, ref errMes);
                            if (xmlF.Документ.Заявитель[i].СведЗаяв.УдЛичнФЛ != null)
                            {
                                Des_УдЛичн.Des(xmlF.Документ.Заявитель[i].СведЗаяв.УдЛичнФЛ, "Лист Н: сведения о заявителе; ", ref recG.FLObj[0].FL, ref errMes);
                            }

                        }


                        // One ContactObj entry carries both the e-mail and the phone when either
                        // is present. Each value is copied only when not null.
                        if (xmlF.Документ.Заявитель[i].Email != null || xmlF.Документ.Заявитель[i].Тлф != null)
                        {
                            recG.ContactObj.AppendTyped();
                            if (xmlF.Документ.Заявитель[i].Email != null) recG.ContactObj[0].Contact.EMail.Value = xmlF.Документ.Заявитель[i].Email;
                            if (xmlF.Документ.Заявитель[i].Тлф != null) recG.ContactObj[0].Contact.Telefon.Value = xmlF.Документ.Заявитель[i].Тлф;
                        }


                        if (xmlF.Документ.Заявитель[i].ВидВыдачSpecified)
                        {
                            // Only ВидВыдач Item1 writes csrObj.IdVidIssue, setting it to 1; other
                            // values leave it as it is. The field belongs to csrObj, so one
                            // applicant with Item1 sets it for the whole object.
                            switch (xmlF.Документ.Заявитель[i].ВидВыдач)
                            {
                                case ФайлДокументЗаявительВидВыдач.Item1:
                                    csrObj.IdVidIssue.Value = 1;
                                    break;
                            }
                        }

                        if (xmlF.Документ.Заявитель[i].Подпис != null)
                        {
                            RecordNotary recordNotary = csrObj.Notary.AppendTyped();
                            // A signature adds a Notary record on csrObj. Its Num copies the
                            // applicant's negative Num, so the two records carry the same number.
                            // Des_Подпис then fills the rest of the record.
                            recordNotary.Num.Value = recG.Num.Value;
                            Des_Подпис.Des(xmlF.Документ.Заявитель[i].Подпис, recordNotary, ref errMes);
                        }

                    }

                }

            }
            catch (Exception ex)
            {
                // Every exception lands here: from parsing, a failed cast, Int32.Parse, a null
                // block or a helper. Its message is appended after a space and false is returned.
                // Records already appended before the failure are not removed.
                errMes += " " + ex.Message;
                return false;
            }
            // True means only that no exception occurred. errMes may still hold messages about
            // skipped or rejected values.
            return true;
        }
    }
}
