/*
 * Reads a windows-1251 XML string into an Export16002 document and copies its content into csrObj,
 * the first UL record and the notary list. Steps run in order: the termination basis is mapped to
 * a registration kind, the legal entity block is filled, and then the applicant table is rebuilt
 * with one applicant. Each applicant gets personal data, contacts, issue kind and a signature
 * record. Problems that are not fatal are added to errMes and processing goes on. The method
 * returns false only for an unmapped basis or an exception, and changes already made to csrObj
 * stay in place.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    public static class Des_16002
    {
        public static bool Deserialize_16002(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            try
            {
                Export16002.Файл XmlExport16002 = new Export16002.Файл();
                // Десериализация
                XmlExport16002 = Serializer.Deserialize<Export16002.Файл>(str, System.Text.Encoding.GetEncoding(1251));
                CSRObjectUL UL;
                // Reuses the first UL record when one exists, so repeated calls on the same csrObj
                // update that record instead of adding another.
                if (csrObj.UL.Count == 0)
                {
                    UL = csrObj.UL.AppendTyped();
                }
                else
                {
                    UL = csrObj.UL[0];
                }

                // Each known basis maps to one IdVidReg code; for example, Item4 gives 144081.
                switch (XmlExport16002.Документ.ОснПрек)
                {
                    case Export16002.ФайлДокументОснПрек.Item1: //Решение о прекращении деятельности юридического лица
                        csrObj.IdVidReg.Value = 100063;
                        break;
                    case Export16002.ФайлДокументОснПрек.Item2: //Исключение сведений о юридическом лице из реестра в связи с недостоверностью сведений о юридическом лице
                        csrObj.IdVidReg.Value = 100066;
                        break;
                    case Export16002.ФайлДокументОснПрек.Item3: //Исключение сведений о юридическом лице из реестра в связи с наличием в реестре либо банке данных свидетельств о нарушении требований норм настоящего Федерального закона, может повлечь использование юридического лица в противоправных целях
                        csrObj.IdVidReg.Value = 100067;
                        break;
                    case Export16002.ФайлДокументОснПрек.Item4: //Решение о прекращении крестьянского (фермерского) хозяйства
                        csrObj.IdVidReg.Value = 144081;
                        break;
                    case Export16002.ФайлДокументОснПрек.Item5: //Исключение сведений о крестьянском (фермерском) хозяйстве из реестра в связи с недостоверностью сведений о крестьянском (фермерском) хозяйстве
                        csrObj.IdVidReg.Value = 144091;
                        break;
                    // An unmapped basis stops the import before any entity data is copied, though
                    // an empty UL may already have been appended above.
                    default:
                        errMes += "Основание прекращения не указано. Выгрузка невозможна." + Environment.NewLine;
                        return false;
                }

                // Сведения о юридическом лице
                if (XmlExport16002.Документ.СвЮЛ != null)
                {
                    // UL is passed by ref, so the helper may replace the reference used by every
                    // later step.
                    Des_СвЮЛТип.Des(XmlExport16002.Документ.СвЮЛ, ref UL);
                }
                else
                {
                    // A missing entity block is not fatal; the message is recorded and the method
                    // can still return true.
                    errMes += "В XML отсутствует блок СвЮЛ." + Environment.NewLine;
                }

                // Сведения о Общем собрании участников (собственнике имущества), о Лицах, имеющих право без доверенности действовать от имени юридического лица и другие сведения (кроме учредителей - юридических лиц)
                if (XmlExport16002.Документ.Заявитель != null)
                {
                    // Linked data of each old applicant is cleared before the table is emptied, so
                    // the new applicant ends up as the only GOtpr record.
                    if (UL.GOtpr.Any())
                    {
                        foreach (RecordGOtpr item in UL.GOtpr)
                        {
                            item.ClearLinked();
                        }

                        UL.GOtpr.Clear();
                    }

                    RecordGOtpr recGotpr = UL.GOtpr.AppendTyped();
                    // After the clear the table holds one record, so Num becomes -1; the notary
                    // record below copies this value.
                    recGotpr.Num.Value = -UL.GOtpr.Count;
                    switch (XmlExport16002.Документ.Заявитель.ВидЗаявит)
                    {
                        case Export16002.ФайлДокументЗаявительВидЗаявит.Item1: // 16 - Ликвидатор
                            recGotpr.IdVidOtpr.Value = 16;
                            break;
                        case Export16002.ФайлДокументЗаявительВидЗаявит.Item2: // 17 - Ликвидационная комиссия
                            recGotpr.IdVidOtpr.Value = 17;
                            break;
                        case Export16002.ФайлДокументЗаявительВидЗаявит.Item3: // Арбитражный управляющий
                            recGotpr.IdVidOtpr.Value = 18;
                            break;
                        // An unknown applicant kind is only reported; IdVidOtpr stays unset and
                        // the record is kept.
                        default:
                            errMes += "XML содержится некорректный вид заявителя; ";
                            break;
                    }

                    // An FL record is appended only when index 0 yields null, so all later
                    // FLObj[0] writes go to one record.
                    if (recGotpr.FLObj[0] == null)
                        recGotpr.FLObj.AppendTyped();
                    if (XmlExport16002.Документ.Заявитель.ИННФЛ != null)
                        recGotpr.FLObj[0].FL.INN.Value = XmlExport16002.Документ.Заявитель.ИННФЛ;
                    if (XmlExport16002.Документ.Заявитель.ФИО != null)
                    {
                        Des_ФИОПрТип.Des(XmlExport16002.Документ.Заявитель.ФИО, recGotpr.FLObj[0].FL, ref errMes,
                            true);
                    }
                    else
                    {
                        errMes += "Сведения о заявителе отсутствуют ФИО ФЛ; ";
                    }

                    // Сведения о рождении
                    if (XmlExport16002.Документ.Заявитель.СвРожд != null)
                        Des_СвРожд.Des(XmlExport16002.Документ.Заявитель.СвРожд, "сведения о заявителе: ",
                            ref recGotpr.FLObj[0].FL, ref errMes);

                    // Сведения о документе, удостоверяющем личность
                    if (XmlExport16002.Документ.Заявитель.УдЛичнФЛ != null)
                    {
                        Des_УдЛичн.Des(XmlExport16002.Документ.Заявитель.УдЛичнФЛ, "сведения о заявителе: ",
                            ref recGotpr.FLObj[0].FL, ref errMes);
                    }

                    // Телефон
                    if (XmlExport16002.Документ.Email != null || XmlExport16002.Документ.Тлф != null)
                    {
                        // One contact record holds both the email and the phone, and each is
                        // written only when present.
                        recGotpr.ContactObj.AppendTyped();
                        if (XmlExport16002.Документ.Email != null)
                            recGotpr.ContactObj[0].Contact.EMail.Value = XmlExport16002.Документ.Email;
                        if (XmlExport16002.Документ.Тлф != null)
                            recGotpr.ContactObj[0].Contact.Telefon.Value = XmlExport16002.Документ.Тлф;
                    } // конец Телефон

                    // Вид выдачи результатов
                    if (XmlExport16002.Документ.ВидВыдачSpecified)
                    {
                        // Only Item1 is mapped, to IdVidIssue 1; any other value leaves IdVidIssue
                        // unchanged.
                        switch (XmlExport16002.Документ.ВидВыдач)
                        {
                            case Common_RO_R.ФайлДокументВидВыдач.Item1:
                                //На бумажном носителе в налоговом органе
                                csrObj.IdVidIssue.Value = 1;
                                break;
                        }
                    }

                    // конец Вид выдачи результатов

                    // Подпись

                    if (XmlExport16002.Документ.Подпис != null)
                    {
                        RecordNotary recN = csrObj.Notary.AppendTyped();
                        // The shared Num (-1 here) ties the signature record to the applicant
                        // record.
                        recN.Num.Value = recGotpr.Num.Value;
                        Des_Подпис.Des(XmlExport16002.Документ.Подпис, recN, ref errMes);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception text is added after a space, and nothing done before the failure
                // is undone.
                errMes += " " + ex.Message;
                return false;
            }

            // A true result can still come with messages in errMes from the non-fatal checks
            // above.
            return true;
        }
    }
}
