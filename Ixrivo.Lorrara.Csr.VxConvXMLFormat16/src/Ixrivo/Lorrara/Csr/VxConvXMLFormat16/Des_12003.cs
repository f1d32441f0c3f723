/*
 * Reads a form 12003 XML string, decoded with code page 1251, into the CSRObjectGVxod passed by
 * reference, and writes the results into the first UL entry. The reason in ПричПред, plus
 * ФормРеорг when the reason is reorganization, chooses csrObj.IdVidReg. Next, one Preem entry is
 * appended per СвРеоргЮЛ item and the ОгрДосСвЮЛ texts are gathered. Last, the applicant list is
 * replaced with one GOtpr entry per Заявитель, each with its personal data, contacts and a Notary
 * entry for its signature. A bad reason or reorganization form, or an exception, returns false;
 * other unknown values only add a message.
 */
namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
    using System;
    using System.Linq;
    using System.Text;

    public static class Des_12003
    {
        /// <summary>
        /// Returns true once the whole document is mapped, even if errMes picked up non-fatal
        /// messages along the way. csrObj is changed in place as each step runs, so after a false
        /// return it can already hold partial data. errMes is only appended to and never cleared,
        /// so text from earlier calls stays in front.
        /// </summary>
        public static bool Deserialize_12003(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            try
            {
                Export12003.Файл f = new Export12003.Файл();
                f = Ixrivo.Lorrara.Csr.FrameworkCut.Serialization.Serializer.Deserialize<Export12003.Файл>(str, Encoding.GetEncoding(1251));//лист А
                CSRObjectUL add = null;
                // All output goes into one organization record. An empty UL list gets a new entry;
                // otherwise entry 0 is reused and the other entries are left untouched.
                if (csrObj.UL.Count == 0)
                {
                    add = csrObj.UL.AppendTyped();
                }
                else
                {
                    add = csrObj.UL[0];
                }

                // Item2 and Item3 set the code directly. Item1 means reorganization and needs
                // ФормРеорг to pick the code. Any other reason returns false before Preem,
                // applicants or signatures are touched.
                if (f.Документ.ПричПред == Export12003.ФайлДокументПричПред.Item2)
                {
                    csrObj.IdVidReg.Value = 124011;//ликвидация
                }
                else
                    if (f.Документ.ПричПред == Export12003.ФайлДокументПричПред.Item3)
                    {
                        csrObj.IdVidReg.Value = 124031;//банкротство
                    }
                    else if (f.Документ.ПричПред == Export12003.ФайлДокументПричПред.Item1)
                    {
                        // ФормРеорг has a Specified flag. A reorganization reason without it, or
                        // with a value outside the six listed, ends the call with false.
                        if (f.Документ.ФормРеоргSpecified)
                            switch (f.Документ.ФормРеорг)
                            {
                                case Export12003.ФайлДокументФормРеорг.Item1:
                                    csrObj.IdVidReg.Value = 123011;//присоединение
                                    break;
                                case Export12003.ФайлДокументФормРеорг.Item2:
                                    csrObj.IdVidReg.Value = 123021;//разделение
                                    break;
                                case Export12003.ФайлДокументФормРеорг.Item3:
                                    csrObj.IdVidReg.Value = 123031;//выделение
                                    break;
                                case Export12003.ФайлДокументФормРеорг.Item4:
                                    csrObj.IdVidReg.Value = 123041;//слияние
                                    break;
                                case Export12003.ФайлДокументФормРеорг.Item5:
                                    csrObj.IdVidReg.Value = 123051; //преобразование
                                    break;
                                case Export12003.ФайлДокументФормРеорг.Item6:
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

                if (f.Документ.СвРеоргЮЛ != null)
                {
                    // New Preem entries go after any that already exist; nothing is removed first.
                    // Num is the negated count taken after the append. With two earlier entries,
                    // the first new one gets -3 and the next gets -4.
                    for (int i = 0; i < f.Документ.СвРеоргЮЛ.Count(); i++)
                    {
                        var add2 = add.Preem.AppendTyped();
                        add2.Num.Value = -add.Preem.Count;

                        // When СвЮЛЗавРеорг is absent, the entity gets 100001. An unlisted value
                        // leaves IdVidObj unset, adds a message and continues.
                        if (f.Документ.СвРеоргЮЛ[i].СвЮЛЗавРеоргSpecified)
                        {
                            switch (f.Документ.СвРеоргЮЛ[i].СвЮЛЗавРеорг)
                            {
                                case Export12003.ФайлДокументСвРеоргЮЛСвЮЛЗавРеорг.Item1:
                                    add2.IdVidObj.Value = 100020; //реорганизованное в процессе
                                    break;
                                case Export12003.ФайлДокументСвРеоргЮЛСвЮЛЗавРеорг.Item2:
                                    add2.IdVidObj.Value = 100050; //вновь образованное
                                    break;
                                default:
                                    errMes += "Лист А: некорректное значение реквизита СвЮЛЗавРеорг; ";
                                    break;
                            }
                        }
                        else
                            add2.IdVidObj.Value = 100001; //реорганизуемое с прекращением деятельности

                        // The ClosedSved entry is appended before the value is checked. An
                        // unlisted ДосСв therefore still leaves an entry with no IdStatus.
                        if (f.Документ.СвРеоргЮЛ[i].ДосСвSpecified)
                        {
                            var add3 = add2.ClosedSved.AppendTyped();
                            switch (f.Документ.СвРеоргЮЛ[i].ДосСв)
                            {
                                case Export12003.ФайлДокументСвРеоргЮЛДосСв.Item1:
                                    add3.IdStatus.Value = 1; //содержатся
                                    break;
                                case Export12003.ФайлДокументСвРеоргЮЛДосСв.Item2:
                                    add3.IdStatus.Value = 3; //открытый реестр сведений недоступен
                                    break;
                                default:
                                    errMes += "Лист А: некорректное значение реквизита ДосСв; ";
                                    break;
                            }
                        }

                        if (f.Документ.СвРеоргЮЛ[i].СвЮЛСод != null)
                        {
                            // Appends a RULObj entry and fills entry 0 from СвЮЛСод through the
                            // shared Common_11 routine.
                            add2.RULObj.AppendTyped();
                            Common_11.Des_СвЮЛТип.Des(f.Документ.СвРеоргЮЛ[i].СвЮЛСод, ref add2.RULObj[0].RUL);
                        }

                        if (f.Документ.СвРеоргЮЛ[i].СвЮЛФормПр != null)
                            if (f.Документ.СвРеоргЮЛ[i].СвЮЛФормПр.ГРН != null)
                            {
                                add2.Grn12003.Value = f.Документ.СвРеоргЮЛ[i].СвЮЛФормПр.ГРН;
                            }
                    } 
                }
                // Any ОгрДосСвЮЛ block replaces csrObj.Оbjection38001 with a new record. Each
                // ОбОснОгрСв is then appended in order with no separator, so "A" and "B" become
                // "AB".
                if (f.Документ.ОгрДосСвЮЛ != null)
                {
                    csrObj.Оbjection38001 = new CsrObjects.RecordОbjection38001();
                    for (int i = 0; i < f.Документ.ОгрДосСвЮЛ.Count(); i++)
                        csrObj.Оbjection38001.Text.Value += f.Документ.ОгрДосСвЮЛ[i].ОбОснОгрСв; //огранич
                }
                if (f.Документ.Заявитель != null)
                {
                    // Earlier applicants are dropped only when the document has a Заявитель list.
                    // ClearLinked(0) runs on every entry before Clear(0) empties the list.
                    if (add.GOtpr.Any())
                    {//удаляем данные
                        foreach (var a in add.GOtpr)
                            a.ClearLinked(0);
                        add.GOtpr.Clear(0);
                    }
                    for (int i = 0; i < f.Документ.Заявитель.Count(); i++)
                    {
                        // Because the list was just cleared, numbering starts again: the first
                        // applicant gets -1, the second -2, and so on.
                        var GOtpr2 = add.GOtpr.AppendTyped();
                        GOtpr2.Num.Value = -add.GOtpr.Count;
                        // An unlisted ВидЗаявит leaves IdVidOtpr unset and only adds a message.
                        switch (f.Документ.Заявитель[i].ВидЗаявит)
                        {
                            case Export12003.ФайлДокументЗаявительВидЗаявит.Item1:
                                GOtpr2.IdVidOtpr.Value = 6; //учредитель
                                break;
                            case Export12003.ФайлДокументЗаявительВидЗаявит.Item2:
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
                        // Personal data goes into FLObj entry 0, which is appended when that slot
                        // is null. INN, name, birth data and identity document are each written
                        // only when present. A missing ФИО adds a message but does not stop the
                        // call.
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
                        // A single ContactObj entry is appended when either email or phone exists,
                        // and whichever is present is written to entry 0.
                        if (f.Документ.Заявитель[i].Email != null || f.Документ.Заявитель[i].Тлф != null)
                        {
                            GOtpr2.ContactObj.AppendTyped();
                            if (f.Документ.Заявитель[i].Email != null)
                                GOtpr2.ContactObj[0].Contact.EMail.Value = f.Документ.Заявитель[i].Email;
                            if (f.Документ.Заявитель[i].Тлф != null)
                                GOtpr2.ContactObj[0].Contact.Telefon.Value = f.Документ.Заявитель[i].Тлф;
                        }
                        // Only Item1 writes IdVidIssue, and it is stored on csrObj rather than on
                        // the applicant. One applicant with Item1 is enough to set it, and other
                        // values leave it as it was.
                        if (f.Документ.Заявитель[i].ВидВыдачSpecified)
                            switch (f.Документ.Заявитель[i].ВидВыдач)
                            {
                                case Export12003.ФайлДокументЗаявительВидВыдач.Item1:
                                    csrObj.IdVidIssue.Value = 1; //на бумажном носителе
                                    break;

                                default:
                                    break;
                            }
                        // Each signed applicant gets a Notary entry that copies the applicant's
                        // Num. The second applicant's signature, for example, carries -2, the same
                        // number as its GOtpr entry.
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
                // Any exception, including a failed deserialization, is added after a space and
                // the call returns false. Changes already made to csrObj are not undone.
                errMes += " " + ex.Message;
                return false;
            }
            return true;
        }


    }
}
