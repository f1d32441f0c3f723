/*
 * Maps a form 12003 XML document, decoded with code page 1251, onto a CSRObjectGVxod and fills its
 * first organization record, creating that record when the UL list is empty. ПричПред and
 * ФормРеорг choose csrObj.IdVidReg, and decision number and date are stored for every outcome
 * except bankruptcy. Each СвРеоргЮЛ item then becomes an appended Preem entry, the ОгрДосСвЮЛ
 * texts are joined, and the applicants from Заявитель replace any existing GOtpr entries. Each
 * applicant also brings its personal data, contacts and a Notary entry. Messages collect in
 * errMes, and the method returns false only for a bad reason, a bad reorganization form or an
 * exception.
 */
namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
    using System;
    using System.Linq;
    using System.Text;

    public static class Des_12003_503
    {
        /// <summary>
        /// A true result can still come with messages in errMes, because unknown values in later
        /// sections are only reported. Every step writes into csrObj as it runs, so a false result
        /// can leave part of the document applied. errMes is extended, never reset.
        /// </summary>
        public static bool Deserialize_12003_503(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            try
            {
                Export12003_503.Файл f = new Export12003_503.Файл();
                f = Ixrivo.Lorrara.Csr.FrameworkCut.Serialization.Serializer.Deserialize<Export12003_503.Файл>(str, Encoding.GetEncoding(1251));//лист А
                CSRObjectUL add = null;
                // Entry 0 of UL is the single target for this form. It is created only when the
                // list is empty, and further UL entries are never read or changed.
                if (csrObj.UL.Count == 0)
                {
                    add = csrObj.UL.AppendTyped();
                }
                else
                {
                    add = csrObj.UL[0];
                }

                // Liquidation and bankruptcy come straight from ПричПред. Reorganization, Item1,
                // is narrowed by ФормРеорг. Any other reason returns false at once, before any
                // later section runs.
                if (f.Документ.ПричПред == Export12003_503.ФайлДокументПричПред.Item2)
                {
                    csrObj.IdVidReg.Value = 124011; //ликвидация
                }
                else
                    if (f.Документ.ПричПред == Export12003_503.ФайлДокументПричПред.Item3)
                    {
                        csrObj.IdVidReg.Value = 124031; //банкротство
                    }
                    else if (f.Документ.ПричПред == Export12003_503.ФайлДокументПричПред.Item1)
                    {
                        // ФормРеорг is read only when its Specified flag is set. A missing or
                        // unlisted form ends the method with false, and only the six listed values
                        // give a code.
                        if (f.Документ.ФормРеоргSpecified)
                            switch (f.Документ.ФормРеорг)
                            {
                                case Export12003_503.ФайлДокументФормРеорг.Item1:
                                    csrObj.IdVidReg.Value = 123011;//присоединение
                                    break;
                                case Export12003_503.ФайлДокументФормРеорг.Item2:
                                    csrObj.IdVidReg.Value = 123021;//разделение
                                    break;
                                case Export12003_503.ФайлДокументФормРеорг.Item3:
                                    csrObj.IdVidReg.Value = 123031;//выделение
                                    break;
                                case Export12003_503.ФайлДокументФормРеорг.Item4:
                                    csrObj.IdVidReg.Value = 123041;//слияние
                                    break;
                                case Export12003_503.ФайлДокументФормРеорг.Item5:
                                    csrObj.IdVidReg.Value = 123051; //преобразование
                                    break;
                                case Export12003_503.ФайлДокументФормРеорг.Item6:
                                    csrObj.IdVidReg.Value = 123101; //смена организационно-правовой формы
                                    break;
                                default:
                                    errMes += "Форма 12003: некорректное значение реквизита ФормРеор; ";
                                    return false;
                            }
                        else
                        {
                            errMes += "Форма 12003: отсутствует реквизит ФормРеор; ";
                            return false;
                        }
                    }
                    else
                    {
                        errMes += "Форма 12003: некорректное значение реквизита ПричПред; ";
                        return false;
                    }

                // The check uses the code just set, so a bankruptcy outcome, 124031, skips
                // decision details. Otherwise a SvedReshDok entry is appended when НомерРеш or
                // ДатаПринРеш differs from "". Both strings go in through AsString. The test
                // compares with "" only, so a null field also passes it.
                if (csrObj.IdVidReg.Value != 124031)
                    if (f.Документ.НомерРеш != "" || f.Документ.ДатаПринРеш != "")
                    {
                        var a = add.SvedReshDok.AppendTyped();
                        a.DtReshDok.AsString = f.Документ.ДатаПринРеш;
                        a.NumReshDok.AsString = f.Документ.НомерРеш;

                    }

                if (f.Документ.СвРеоргЮЛ != null)
                {
                    // Preem is extended, not rebuilt, so entries from earlier data stay. Each new
                    // entry's Num is minus the list size after the append. With one entry already
                    // there, the document's first item gets -2.
                    for (int i = 0; i < f.Документ.СвРеоргЮЛ.Count(); i++)
                    {
                        var add2 = add.Preem.AppendTyped();
                        add2.Num.Value = -add.Preem.Count;

                        // An absent СвЮЛЗавРеорг yields 100001, while an unlisted value only
                        // records a message and leaves IdVidObj unset.
                        if (f.Документ.СвРеоргЮЛ[i].СвЮЛЗавРеоргSpecified)
                        {
                            switch (f.Документ.СвРеоргЮЛ[i].СвЮЛЗавРеорг)
                            {
                                case Export12003_503.ФайлДокументСвРеоргЮЛСвЮЛЗавРеорг.Item1:
                                    add2.IdVidObj.Value = 100020; //реорганизованное в процессе
                                    break;
                                case Export12003_503.ФайлДокументСвРеоргЮЛСвЮЛЗавРеорг.Item2:
                                    add2.IdVidObj.Value = 100050; //вновь образованное
                                    break;
                                default:
                                    errMes += "Лист А: некорректное значение реквизита СвЮЛЗавРеорг; ";
                                    break;
                            }
                        }
                        else
                            add2.IdVidObj.Value = 100001; //реорганизуемое с прекращением деятельности

                        if (f.Документ.СвРеоргЮЛ[i].ДосСвSpecified)
                        {
                            // This entry exists as soon as ДосСв is present, even when the switch
                            // below falls to the default and sets no IdStatus.
                            var add3 = add2.ClosedSved.AppendTyped();
                            switch (f.Документ.СвРеоргЮЛ[i].ДосСв)
                            {
                                case Export12003_503.ФайлДокументСвРеоргЮЛДосСв.Item1:
                                    add3.IdStatus.Value = 1; //содержатся
                                    break;
                                case Export12003_503.ФайлДокументСвРеоргЮЛДосСв.Item2:
                                    add3.IdStatus.Value = 3; //открытый реестр сведений недоступен
                                    break;
                                default:
                                    errMes += "Лист А: некорректное значение реквизита ДосСв; ";
                                    break;
                            }
                        }


                        if (f.Документ.СвРеоргЮЛ[i].СвЮЛСод != null)
                        {
                            // The appended RULObj entry is reached as index 0 and filled from
                            // СвЮЛСод by Common_11.
                            add2.RULObj.AppendTyped();
                            Common_11.Des_СвЮЛТип.Des(f.Документ.СвРеоргЮЛ[i].СвЮЛСод, ref add2.RULObj[0].RUL);
                        }

                        // Grn12003 is written only when СвЮЛФормПр is present and its ГРН is not
                        // null.
                        if (f.Документ.СвРеоргЮЛ[i].СвЮЛФормПр != null)
                            if (f.Документ.СвРеоргЮЛ[i].СвЮЛФормПр.ГРН != null)
                            {
                                add2.Grn12003.Value = f.Документ.СвРеоргЮЛ[i].СвЮЛФормПр.ГРН;
                            }
                    }
                }
                // A new Оbjection38001 record replaces any earlier one whenever ОгрДосСвЮЛ is
                // present. The ОбОснОгрСв texts are then concatenated in document order without
                // separators.
                if (f.Документ.ОгрДосСвЮЛ != null)
                {
                    csrObj.Оbjection38001 = new CsrObjects.RecordОbjection38001();
                    for (int i = 0; i < f.Документ.ОгрДосСвЮЛ.Count(); i++)
                        csrObj.Оbjection38001.Text.Value += f.Документ.ОгрДосСвЮЛ[i].ОбОснОгрСв; //огранич
                }
                if (f.Документ.Заявитель != null)
                {
                    // The old applicants are removed only if the document brings its own Заявитель
                    // list. Each entry gets ClearLinked(0) before the list is emptied with
                    // Clear(0).
                    if (add.GOtpr.Any())
                    {//удаляем данные
                        foreach (var a in add.GOtpr)
                            a.ClearLinked(0);
                        add.GOtpr.Clear(0);
                    }
                    for (int i = 0; i < f.Документ.Заявитель.Count(); i++)
                    {
                        // Since GOtpr was emptied just above, the numbers run -1, -2, -3 in
                        // document order.
                        var GOtpr2 = add.GOtpr.AppendTyped();
                        GOtpr2.Num.Value = -add.GOtpr.Count;
                        // Unlisted ВидЗаявит values add a message and keep going, with IdVidOtpr
                        // left unset.
                        switch (f.Документ.Заявитель[i].ВидЗаявит)
                        {
                            case Export12003_503.ФайлДокументЗаявительВидЗаявит.Item1:
                                GOtpr2.IdVidOtpr.Value = 6; //учредитель
                                break;
                            case Export12003_503.ФайлДокументЗаявительВидЗаявит.Item2:
                                GOtpr2.IdVidOtpr.Value = 22;//руководитель
                                break;
                            default:
                                errMes += "Лист В: некорректное значение реквизита ВидЗаявит; ";
                                break;
                        }

                        if (f.Документ.Заявитель[i].СвЮЛПредУв != null)
                        {
                            Common_11.Des_СвЮЛТип.Des(f.Документ.Заявитель[i].СвЮЛПредУв, ref GOtpr2);
                        }
                        // FLObj entry 0 holds the applicant's personal data and is appended when
                        // that slot is null. Each part is copied only when present, and a missing
                        // ФИО is reported without stopping.
                        if (f.Документ.Заявитель[i].СвЗаяв != null)
                        {
                            if (GOtpr2.FLObj[0] == null)
                                GOtpr2.FLObj.AppendTyped();
                            if (f.Документ.Заявитель[i].СвЗаяв.ИННФЛ != null)
                                GOtpr2.FLObj[0].FL.INN.Value = f.Документ.Заявитель[i].СвЗаяв.ИННФЛ;
                            if (f.Документ.Заявитель[i].СвЗаяв.ФИО != null)
                            {
                                Des_ФИОПрТип.Des(f.Документ.Заявитель[i].СвЗаяв.ФИО, GOtpr2.FLObj[0].FL, ref errMes, true);
                            }
                            else
                            {
                                errMes += "Лист В: Сведения о заявителе отсутствуют ФИО ФЛ; ";
                            }
                            if (f.Документ.Заявитель[i].СвЗаяв.СвРожд != null)
                                Des_СвРожд.Des(f.Документ.Заявитель[i].СвЗаяв.СвРожд, "Лист В: сведения о заявителе; ", ref GOtpr2.FLObj[0].FL, ref errMes);

                            if (f.Документ.Заявитель[i].СвЗаяв.УдЛичнФЛ != null)
                            {
                                Des_УдЛичн.Des(f.Документ.Заявитель[i].СвЗаяв.УдЛичнФЛ, "Лист В: сведения о заявителе; ", ref GOtpr2.FLObj[0].FL, ref errMes);
                            }
                        }
                        // One ContactObj entry serves both channels and is created if at least one
                        // of email or phone is given.
                        if (f.Документ.Заявитель[i].Email != null || f.Документ.Заявитель[i].Тлф != null)
                        {
                            GOtpr2.ContactObj.AppendTyped();
                            if (f.Документ.Заявитель[i].Email != null)
                                GOtpr2.ContactObj[0].Contact.EMail.Value = f.Документ.Заявитель[i].Email;
                            if (f.Документ.Заявитель[i].Тлф != null)
                                GOtpr2.ContactObj[0].Contact.Telefon.Value = f.Документ.Заявитель[i].Тлф;
                        }
                        // IdVidIssue belongs to csrObj, not to the applicant, and only Item1 sets
                        // it. After any applicant sets it, later applicants cannot clear it.
                        if (f.Документ.Заявитель[i].ВидВыдачSpecified)
                            switch (f.Документ.Заявитель[i].ВидВыдач)
                            {
                                case Export12003_503.ФайлДокументЗаявительВидВыдач.Item1:
                                    csrObj.IdVidIssue.Value = 1; //на бумажном носителе
                                    break;

                                default:
                                    break;
                            }
                        // The Notary entry copies GOtpr2.Num, so the third applicant's signature
                        // carries -3, matching its GOtpr entry.
                        if (f.Документ.Заявитель[i].Подпис != null)
                        {
                            var Notary = csrObj.Notary.AppendTyped();
                            Notary.Num.Value = GOtpr2.Num.Value;
                            Des_Подпис.Des(f.Документ.Заявитель[i].Подпис, Notary, ref errMes);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Deserialization errors and any later exception end here: the message is added
                // after a space and false is returned, while earlier writes to csrObj remain.
                errMes += " " + ex.Message;
                return false;
            }
            return true;
        }


    }
}
