/*
 * Converts an XML string, decoded with code page 1251, into the CSR object passed by reference. It
 * fills the first UL record, the registration kind, the Dolgn entries, the objection text, the
 * applicants with their contacts, the issue kind and the notary records. The single method
 * deserializes into Export15016.Файл and walks the Документ sections in a fixed order. Nested
 * structures go to helper Des methods that write into the same object graph. Warnings pile up in
 * errMes while work continues. False is returned only for an unlisted ВидПрПредЗаяв or a thrown
 * exception, and in both cases csrObj may already be partly filled.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut;
using CommonTaxServices.Classifiers.Contract;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using System.Xml.Serialization;
using System.Text;
namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    /// <summary>
    /// Holds no state of its own; every result leaves through the ref parameters of its one method.
    /// </summary>
    public static class Des_15016
    {
        /// <summary>
        /// The method updates csrObj in place rather than replacing it, so data outside the
        /// sections written here survives. errMes is only appended to, so the caller also sees any
        /// messages that were already in it.
        /// </summary>
        public static bool Deserialize_15016(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            try
            {
                Export15016.Файл df = new Export15016.Файл();
                // Any parse or decoding failure throws here and becomes a false return in the
                // catch at the end, with the exception message added to errMes.
                df = Serializer.Deserialize<Export15016.Файл>(str, Encoding.GetEncoding(1251));
                //--------------------------------------------------------------
                CSRObjectUL ul;
                // An existing first UL record is reused so that the import updates one legal
                // entity; a new record is appended only when the list is empty.
                if (csrObj.UL.Count == 0)
                {
                    ul = csrObj.UL.AppendTyped();
                }
                else
                {
                    ul = csrObj.UL[0];
                }
                //--------------------------------------------------------------
                if (df.Документ.ПрПредЗаяв != null)
                {
                    // Each listed ВидПрПредЗаяв item sets a fixed IdVidReg code; for example,
                    // Item3 gives 141251. An unlisted value stops the conversion with false, and
                    // ul may already have been appended by then.
                    switch (df.Документ.ПрПредЗаяв.ВидПрПредЗаяв)
                    {
                        case Export15016.ФайлДокументПрПредЗаявВидПрПредЗаяв.Item1:
                            {
                                csrObj.IdVidReg.Value = 141011;
                                break;
                            }
                        case Export15016.ФайлДокументПрПредЗаявВидПрПредЗаяв.Item2:
                            {
                                csrObj.IdVidReg.Value = 141241;
                                break;
                            }
                        case Export15016.ФайлДокументПрПредЗаявВидПрПредЗаяв.Item3:
                            {
                                csrObj.IdVidReg.Value = 141251;
                                break;
                            }
                        case Export15016.ФайлДокументПрПредЗаявВидПрПредЗаяв.Item4:
                            {
                                csrObj.IdVidReg.Value = 141052;
                                break;
                            }
                        case Export15016.ФайлДокументПрПредЗаявВидПрПредЗаяв.Item5:
                            {
                                csrObj.IdVidReg.Value = 141231;
                                break;
                            }
                        case Export15016.ФайлДокументПрПредЗаявВидПрПредЗаяв.Item6:
                            {
                                csrObj.IdVidReg.Value = 141062;
                                break;
                            }
                        case Export15016.ФайлДокументПрПредЗаявВидПрПредЗаяв.Item7:
                            {
                                csrObj.IdVidReg.Value = 142011;
                                break;
                            }
                        default:
                            {
                                errMes += $"Основание прекращения не указано. Выгрузка невозможна." + Environment.NewLine;
                                return false;
                            }
                    }
                    // СрокЛиквООО is passed as a raw string to DtEndLikv.AsString on the first
                    // status record, which is created only when the status list is empty.
                    if (df.Документ.ПрПредЗаяв.СрокЛиквООО != null)
                    {
                        RecordStatusUL newStat;
                        if (ul.Status.Count == 0)
                        {
                            newStat = ul.Status.AppendTyped();
                        }
                        else
                        {
                            newStat = ul.Status[0];
                        }
                        newStat.DtEndLikv.AsString = df.Документ.ПрПредЗаяв.СрокЛиквООО;
                    }
                }
                // A missing СвЮЛ block only adds a warning; the later sections are still processed
                // and the method can still return true.
                if (df.Документ.СвЮЛ != null)
                {
                    Common_11.Des_СвЮЛТип.Des(df.Документ.СвЮЛ, ref ul);
                }
                else
                {
                    errMes += "В XML отсутствует блок СвЮЛ." + Environment.NewLine;
                }
                //--------------------------------------------------------------
                if (df.Документ.СвЛицБезДов != null)
                {
                    // Entry i can carry СвЮЛ, СвЮЛИн and СвФЛ, and every non-null one adds its own
                    // Dolgn record with IdVidObj 101, 102 or 103. Records from the same entry
                    // share Num -(i+1), so entry 0 gives -1 and entry 2 gives -3.
                    for (int i = 0; i < df.Документ.СвЛицБезДов.Count(); i++)
                    {
                        if (df.Документ.СвЛицБезДов[i].СвЮЛ != null)
                        {
                            // Dolgn records are appended after any that already exist; nothing is
                            // cleared first, which differs from the GOtpr handling below.
                            RecordDolgn dol = ul.Dolgn.AppendTyped();
                            dol.Num.Value = -1 * (i + 1);
                            dol.IdVidObj.Value = 101;
                            RecordRULObj rulObj = dol.RULObj.AppendTyped();
                            rulObj.RUL.OGRN.Value = df.Документ.СвЛицБезДов[i].СвЮЛ.ОГРН;
                            rulObj.RUL.INN.Value = df.Документ.СвЛицБезДов[i].СвЮЛ.ИННЮЛ;
                            if (df.Документ.СвЛицБезДов[i].СвЮЛ.ОгрДосСвSpecified)
                            {
                                // ClosedSved[0] is addressed right after the append, so this
                                // relies on a fresh Dolgn record starting with an empty ClosedSved
                                // list. IdStatus 1 is set only when ОгрДосСвSpecified is true.
                                dol.ClosedSved.AppendTyped();
                                dol.ClosedSved[0].IdStatus.Value = 1;
                            }
                        }
                        if (df.Документ.СвЛицБезДов[i].СвЮЛИн != null)
                        {
                            RecordDolgn dol = ul.Dolgn.AppendTyped();
                            dol.Num.Value = -1 * (i + 1);
                            dol.IdVidObj.Value = 102;
                            RecordIULObj iulObj = dol.IULObj.AppendTyped();
                            iulObj.IUL.INN.Value = df.Документ.СвЛицБезДов[i].СвЮЛИн.ИННЮЛ;
                            iulObj.IUL.NZA.Value = df.Документ.СвЛицБезДов[i].СвЮЛИн.НомерРАФП;
                            if (df.Документ.СвЛицБезДов[i].СвЮЛИн.ОгрДосСвSpecified)
                            {
                                dol.ClosedSved.AppendTyped();
                                dol.ClosedSved[0].IdStatus.Value = 1;
                            }
                        }
                        if (df.Документ.СвЛицБезДов[i].СвФЛ != null)
                        {
                            RecordDolgn dol = ul.Dolgn.AppendTyped();
                            dol.Num.Value = -1 * (i + 1);
                            dol.IdVidObj.Value = 103;
                            if (df.Документ.СвЛицБезДов[i].СвФЛ.Должн != null)
                            {
                                dol.Dolgn.Value = df.Документ.СвЛицБезДов[i].СвФЛ.Должн;
                            }
                            if (df.Документ.СвЛицБезДов[i].СвФЛ.ОгрДосСвSpecified)
                            {
                                dol.ClosedSved.AppendTyped();
                                dol.ClosedSved[0].IdStatus.Value = 1;
                            }
                            RecordFLObj flObj = dol.FLObj.AppendTyped();
                            if (df.Документ.СвЛицБезДов[i].СвФЛ.ИННФЛ != null)
                                flObj.FL.INN.Value = df.Документ.СвЛицБезДов[i].СвФЛ.ИННФЛ;
                            // A Пол value of 0 maps to IdSex 1, and every other value maps to 2.
                            flObj.FL.IdSex.Value = df.Документ.СвЛицБезДов[i].СвФЛ.Пол == 0 ? 1 : 2;
                            if (df.Документ.СвЛицБезДов[i].СвФЛ.ОГРНИП != null)
                                flObj.FL.OGRNIP.Value = df.Документ.СвЛицБезДов[i].СвФЛ.ОГРНИП;
                            //----------------------------------------------
                            //ФИО
                            if (df.Документ.СвЛицБезДов[i].СвФЛ.ФИО != null)
                            {
                                // The helper fills flObj.FL in place and adds its own messages to
                                // errMes. A missing ФИО only adds a Лист А message, and the Dolgn
                                // record is still kept.
                                Des_ФИОПрТип.Des(df.Документ.СвЛицБезДов[i].СвФЛ.ФИО, flObj.FL, ref errMes, true);
                            }
                            else
                            {
                                errMes += "Лист А: Отсутствуют ФИО ФЛ на русском языке; ";
                            }
                            //----------------------------------------------
                            //Свед о физ
                            if (df.Документ.СвЛицБезДов[i].СвФЛ.СвРожд != null)
                                Des_СвРожд.Des(df.Документ.СвЛицБезДов[i].СвФЛ.СвРожд, "Лист А: ", ref flObj.FL, ref errMes);
                            //----------------------------------------------
                            //гражданство
                            if (df.Документ.СвЛицБезДов[i].СвФЛ.СвГражд != null)
                            {
                                Des_ГражданТип.Des(df.Документ.СвЛицБезДов[i].СвФЛ.СвГражд, "Лист А: ", ref flObj.FL, ref errMes);
                            }
                            //----------------------------------------------
                            //Удостоверяющий документ
                            if (df.Документ.СвЛицБезДов[i].СвФЛ.УдЛичнФЛ != null)
                            {
                                // Like the birth and citizenship helpers, this one gets the "Лист
                                // А: " prefix so its messages are labelled for this part, and it
                                // writes into flObj.FL by reference.
                                Des_УдЛичн.Des(df.Документ.СвЛицБезДов[i].СвФЛ.УдЛичнФЛ, "Лист А: ", ref flObj.FL, ref errMes);
                            }
                        }
                    }
                }
                //--------------------------------------------------------------
                if (df.Документ.ОгрДосСвЮЛ != null)
                {

                    // A new RecordОbjection38001 replaces any earlier one. The ОбОснОгрСв texts of
                    // all entries are then joined in order with no separator, so "ab" and "cd"
                    // give "abcd".
                    csrObj.Оbjection38001 = new RecordОbjection38001();
                    for (int i = 0; i < df.Документ.ОгрДосСвЮЛ.Count(); i++)
                    {
                        csrObj.Оbjection38001.Text.Value += df.Документ.ОгрДосСвЮЛ[i].ОбОснОгрСв;
                    }

                }
                //----------------------------------------------
                if (df.Документ.Заявитель != null)
                {
                    // Existing applicants get ClearLinked first and are then removed, so this
                    // import replaces the list instead of adding to it. The items must still be in
                    // the list while they are iterated, which is why Clear comes last.
                    if (ul.GOtpr.Any())
                    {
                        foreach (var item in ul.GOtpr)
                            item.ClearLinked();
                        ul.GOtpr.Clear();
                    }

                    for (int i = 0; i < df.Документ.Заявитель.Count(); i++)
                    {
                        RecordGOtpr gotpr = ul.GOtpr.AppendTyped();
                        // Num is the negative of the running count, so the first applicant gets -1
                        // and the second gets -2. Because the list was just cleared, this equals
                        // -(i+1).
                        gotpr.Num.Value = -1 * (ul.GOtpr.Count);

                        // Item1 gives IdVidOtpr 6 and Item2 gives 22. Any other value only adds a
                        // Лист В warning, and the applicant is kept without an IdVidOtpr.
                        switch (df.Документ.Заявитель[i].ВидЗаявит)
                        {
                            case Export15016.ФайлДокументЗаявительВидЗаявит.Item1:
                                {
                                    gotpr.IdVidOtpr.Value = 6;
                                    break;
                                }
                            case Export15016.ФайлДокументЗаявительВидЗаявит.Item2:
                                {
                                    gotpr.IdVidOtpr.Value = 22;
                                    break;
                                }
                            default:
                                {
                                    errMes += "Лист В: XML содержится некорректный вид заявителя; ";
                                    break;
                                }
                        }
                        if (df.Документ.Заявитель[i].СвЗаяв != null)
                        {
                            // An existing FLObj[0] is reused, otherwise one is appended; every
                            // write below goes to index 0.
                            if (gotpr.FLObj[0] == null)
                                gotpr.FLObj.AppendTyped();
                            if (df.Документ.Заявитель[i].СвЗаяв.ИННФЛ != null)
                                gotpr.FLObj[0].FL.INN.Value = df.Документ.Заявитель[i].СвЗаяв.ИННФЛ;
                            if (df.Документ.Заявитель[i].СвЗаяв.ФИО != null)
                            {

                                // The helper writes the parsed name straight into the applicant's
                                // FL and adds any problems to errMes.
                                Des_ФИОПрТип.Des(df.Документ.Заявитель[i].СвЗаяв.ФИО, gotpr.FLObj[0].FL, ref errMes, true);
                            }
                            else
                            {
                                errMes += "Лист В: Сведения о заявителе отсутствуют ФИО ФЛ; ";
                            }
                            //----------------------------------------------
                            //Свед о физ
                            if (df.Документ.Заявитель[i].СвЗаяв.СвРожд != null)
                                Des_СвРожд.Des(df.Документ.Заявитель[i].СвЗаяв.СвРожд, "Лист В: сведения о заявителе: ", ref gotpr.FLObj[0].FL, ref errMes);

                            //----------------------------------------------
                            //Удостоверяющий документ
                            if (df.Документ.Заявитель[i].СвЗаяв.УдЛичнФЛ != null)
                            {
                                Des_УдЛичн.Des(df.Документ.Заявитель[i].СвЗаяв.УдЛичнФЛ, "Лист В: сведения о заявителе: ", ref gotpr.FLObj[0].FL, ref errMes);
                            }
                        }
                        // One contact record is created when Email or Тлф is present, and only the
                        // fields that are present are written into it.
                        if (df.Документ.Заявитель[i].Email != null || df.Документ.Заявитель[i].Тлф != null)
                        {
                            gotpr.ContactObj.AppendTyped();
                            if (df.Документ.Заявитель[i].Email != null)
                                gotpr.ContactObj[0].Contact.EMail.Value = df.Документ.Заявитель[i].Email;
                            if (df.Документ.Заявитель[i].Тлф != null)
                                gotpr.ContactObj[0].Contact.Telefon.Value = df.Документ.Заявитель[i].Тлф;
                        }

                        if (df.Документ.Заявитель[i].ВидВыдачSpecified)
                        {
                            // Only Item1 is handled, setting the object-wide IdVidIssue to 1;
                            // other values leave it unchanged. With several applicants, any
                            // applicant with Item1 sets it.
                            switch (df.Документ.Заявитель[i].ВидВыдач)
                            {
                                case Export15016.ФайлДокументЗаявительВидВыдач.Item1:
                                    {
                                        csrObj.IdVidIssue.Value = 1;
                                        break;
                                    }

                            }

                        }
                        if (df.Документ.Заявитель[i].Подпис != null)
                        {
                            // Each signed applicant gets one notary record, linked to the
                            // applicant by the copied Num; for example, the second applicant's
                            // notary gets Num -2.
                            RecordNotary notary = csrObj.Notary.AppendTyped();
                            notary.Num.Value = gotpr.Num.Value;
                            Des_Подпис.Des(df.Документ.Заявитель[i].Подпис,notary, ref errMes);
                        }

                    }
                }
                // True means nothing was fatal, but errMes may still hold warnings, so callers
                // need to check both.
                return true;
            }
            catch (Exception ex)
            {
                // The exception message is added after a space, and any partial changes already
                // made to csrObj stay in place.
                errMes = errMes + " " + ex.Message;
                return false;
            }
        }
    }
}
