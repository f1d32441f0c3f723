using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    /// <summary>
    /// Converts a notice of intent to terminate a company into the register record. Every step
    /// writes into csrObj as it goes, so a false result can leave csrObj partly filled.
    /// </summary>
    public static class Des_15016_502
    {
        /// <summary>
        /// Returns false only when no termination basis is given or when an exception is thrown.
        /// Every other problem is appended to errMes and the method still returns true.
        /// </summary>
        public static bool Deserialize_15016_502(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            try
            {
                // привязываем дто к ЕГРЮЛ

                Export15016_502.Файл XmlExport15016_502 = new Export15016_502.Файл();
                // Десериализация
                XmlExport15016_502 =
                    Serializer.Deserialize<Export15016_502.Файл>(str, System.Text.Encoding.GetEncoding(1251));
                CSRObjectUL UL;
                // The conversion always works on the first company record. One is created only
                // when the object has none, so the existing data is added to rather than replaced.
                if (csrObj.UL.Count == 0)
                {
                    UL = csrObj.UL.AppendTyped();
                }
                else
                {
                    UL = csrObj.UL[0];
                }

                if (XmlExport15016_502.Документ.СвПрПредЗаяв != null)
                {
                    // ОСНОВАНИЕ ПРЕКРАЩЕНИЯ ПОЛНОМОЧИЙ 
                    switch (XmlExport15016_502.Документ.СвПрПредЗаяв.ПрПредЗаяв)
                    {
                        // Each filing basis maps to a fixed registration type code. The bankruptcy
                        // check further down tests two of these values, 141011 and 141251, so
                        // those numbers must change together.
                        case Export15016_502.ФайлДокументСвПрПредЗаявПрПредЗаяв.Item1: //Определение арбитражного суда о признании юридичекого лица несостоятельным банкротом (статья 21 ФЗ от 26.10.2002 N 127-ФЗ "О несостоятельности (банкротстве)")
                            csrObj.IdVidReg.Value = 141011;
                            break;
                        case Export15016_502.ФайлДокументСвПрПредЗаявПрПредЗаяв.Item2: //Резолютивная часть решения арбитражного суда о признании индивидуального предпринимателя несостоятельным банкротом (статья 216 Федерального закона от 26.10.2002 года N 127-ФЗ "О несостоятельности (банкротстве)")
                            csrObj.IdVidReg.Value = 141241;
                            break;
                        case Export15016_502.ФайлДокументСвПрПредЗаявПрПредЗаяв.Item3: //Резолютивная часть решения арбитражного суда о признании должника-гражданина, не являющегося индивидуальным предпринимателем, несостоятельным банкротом (статья 216 Федерального закона от 26.10.2002 года N 127-ФЗ "О несостоятельности (банкротстве)")
                            csrObj.IdVidReg.Value = 141251;
                            break;
                        case Export15016_502.ФайлДокументСвПрПредЗаявПрПредЗаяв.Item4: //Обстоятельства, вытекающие из судебного акта (кроме указанных выше в данном листе)
                            csrObj.IdVidReg.Value = 141052;
                            break;
                        case Export15016_502.ФайлДокументСвПрПредЗаявПрПредЗаяв.Item5: //Истечение срока, указанного в решении, принятом учредителем (участником) юридического лица или иным органом юридического лица, уполномоченным на то учредительным документом юридического лица на продолжение деятельности юридического лица
                            csrObj.IdVidReg.Value = 141231;
                            break;
                        case Export15016_502.ФайлДокументСвПрПредЗаявПрПредЗаяв.Item6: //Обстоятельства, вытекающие из федерального закона
                            csrObj.IdVidReg.Value = 141062;
                            break;
                        case Export15016_502.ФайлДокументСвПрПредЗаявПрПредЗаяв.Item7: //Положения устава юридического лица, определяющие существование юридического лица в течение определенного срока
                            csrObj.IdVidReg.Value = 142011;
                            break;
                        // An unknown basis stops the whole conversion, because the record cannot
                        // be registered without a registration type.
                        default:
                            errMes += "Основание прекращения не указано. Выгрузка невозможна." + Environment.NewLine;
                            return false;
                    }

                    // для фед. закона о банкротстве
                    if ((csrObj.IdVidReg.Value == 141011 || csrObj.IdVidReg.Value == 141251) &&
                        (XmlExport15016_502.Документ.СвПрПредЗаяв.НомерРеш != "" ||
                         XmlExport15016_502.Документ.СвПрПредЗаяв.ДатаПринРеш != ""))
                    {
                        RecordSvedReshDok recSvedResh = UL.SvedReshDok.AppendTyped();
                        recSvedResh.DtReshDok.AsString = XmlExport15016_502.Документ.СвПрПредЗаяв.ДатаПринРеш;
                        recSvedResh.NumReshDok.AsString = XmlExport15016_502.Документ.СвПрПредЗаяв.НомерРеш;
                    }

                    if (XmlExport15016_502.Документ.СвПрПредЗаяв.СрокЛиквООО != null)
                    {
                        RecordStatusUL statusUL;
                        // Reuses the first status record when one exists, so the liquidation end
                        // date overwrites that record instead of adding a second status.
                        if (UL.Status.Count == 0)
                        {
                            statusUL = UL.Status.AppendTyped();
                        }
                        else
                        {
                            statusUL = UL.Status[0];
                        }

                        statusUL.DtEndLikv.AsString = XmlExport15016_502.Документ.СвПрПредЗаяв.СрокЛиквООО;
                    }
                }

                // The basis block is checked for null again here, because the access restriction
                // flag sits inside it.
                if (XmlExport15016_502.Документ.СвПрПредЗаяв != null &&
                    XmlExport15016_502.Документ.СвПрПредЗаяв.ОгрДосСвSpecified)
                {
                    //В связи с утратой юридическим лицом государственной регистрации (обстоятельства, вытекающие из федерального закона)
                    var recClosedSved = UL.ClosedSved.AppendTyped();
                    recClosedSved.IdStatus.Value = 1;
                    recClosedSved.IdVidObj.Value = 100998;
                }

                // Сведения о юридическом лице ############### Лист Б #################################

                if (XmlExport15016_502.Документ.СвЮЛ != null)
                {
                    // When the company block is missing the method reports it and goes on, so the
                    // officers and applicants are still converted.
                    Des_СвЮЛТип.Des(XmlExport15016_502.Документ.СвЮЛ, ref UL);
                }
                else
                {
                    errMes += "В XML отсутствует блок СвЮЛ." + Environment.NewLine;
                }

                // ФИО ############### Лист А #################################

                if (XmlExport15016_502.Документ.СвЛицБезДов != null)
                {
                    // One source entry can hold a legal entity, a foreign entity and a person
                    // together. Each part that is present adds its own officer record, and all of
                    // them share the same Num.
                    for (int i = 0; i < XmlExport15016_502.Документ.СвЛицБезДов.Count(); i++)
                    {
                        // ООО, Акционеры
                        if (XmlExport15016_502.Документ.СвЛицБезДов[i].СвЮЛ != null)
                        {
                            RecordDolgn recDolgn = UL.Dolgn.AppendTyped();
                            // Num is negative and based on the position in the XML, so the third
                            // entry gets -3. Every officer record made from that entry carries -3.
                            recDolgn.Num.Value = -(i + 1);
                            recDolgn.IdVidObj.Value = 101; // Должность

                            // Сведения о должности
                            RecordRULObj recRulObj = recDolgn.RULObj.AppendTyped();
                            recRulObj.RUL.OGRN.Value = XmlExport15016_502.Документ.СвЛицБезДов[i].СвЮЛ.ОГРН;
                            recRulObj.RUL.INN.Value = XmlExport15016_502.Документ.СвЛицБезДов[i].СвЮЛ.ИННЮЛ;
                            if (XmlExport15016_502.Документ.СвЛицБезДов[i].СвЮЛ.ОгрДосСвSpecified)
                            {
                                //В связи с утратой юридическим лицом государственной регистрации (обстоятельства, вытекающие из федерального закона)
                                recDolgn.ClosedSved.AppendTyped();
                                recDolgn.ClosedSved[0].IdStatus.Value = 1;
                            }
                        }

                        // Сведения об иностранном лице
                        if (XmlExport15016_502.Документ.СвЛицБезДов[i].СвЮЛИн != null)
                        {
                            RecordDolgn recDolgn = UL.Dolgn.AppendTyped();
                            recDolgn.Num.Value = -(i + 1);
                            recDolgn.IdVidObj.Value = 102; // Должность иностранного лица

                            // Сведения об организациях иностранных учредителей, имеющих право без доверенности действовать от имени юридического лица
                            RecordIULObj recIULObj = recDolgn.IULObj.AppendTyped();
                            recIULObj.IUL.INN.Value = XmlExport15016_502.Документ.СвЛицБезДов[i].СвЮЛИн.ИННЮЛ;
                            recIULObj.IUL.NZA.Value = XmlExport15016_502.Документ.СвЛицБезДов[i].СвЮЛИн.НомерРАФП;
                            if (XmlExport15016_502.Документ.СвЛицБезДов[i].СвЮЛИн.ОгрДосСвSpecified)
                            {
                                //В связи с утратой юридическим лицом государственной регистрации (обстоятельства, вытекающие из федерального закона)
                                recDolgn.ClosedSved.AppendTyped();
                                recDolgn.ClosedSved[0].IdStatus.Value = 1;
                            }
                        }

                        // ФЛ
                        if (XmlExport15016_502.Документ.СвЛицБезДов[i].СвФЛ != null)
                        {
                            RecordDolgn recDolgn = UL.Dolgn.AppendTyped();
                            recDolgn.Num.Value = -(i + 1);
                            recDolgn.IdVidObj.Value = 103; // Должность физического лица

                            // Сведения о должности
                            if (XmlExport15016_502.Документ.СвЛицБезДов[i].СвФЛ.Должн != null)
                            {
                                recDolgn.Dolgn.Value = XmlExport15016_502.Документ.СвЛицБезДов[i].СвФЛ.Должн;
                            }

                            if (XmlExport15016_502.Документ.СвЛицБезДов[i].СвФЛ.ОгрДосСвSpecified)
                            {
                                //В связи с утратой юридическим лицом государственной регистрации (обстоятельства, вытекающие из федерального закона)
                                recDolgn.ClosedSved.AppendTyped();
                                recDolgn.ClosedSved[0].IdStatus.Value = 1;
                            }

                            RecordFLObj recFlArray = recDolgn.FLObj.AppendTyped();

                            if (XmlExport15016_502.Документ.СвЛицБезДов[i].СвФЛ.ИННФЛ != null)
                                recFlArray.FL.INN.Value = XmlExport15016_502.Документ.СвЛицБезДов[i].СвФЛ.ИННФЛ;
                            // Any sex value other than Item1, including the default when the
                            // element is absent, is stored as 2.
                            recFlArray.FL.IdSex.Value =
                                XmlExport15016_502.Документ.СвЛицБезДов[i].СвФЛ.Пол ==
                                Export15016_502.ФайлДокументСвЛицБезДовСвФЛПол.Item1
                                    ? 1
                                    : 2;
                            if (XmlExport15016_502.Документ.СвЛицБезДов[i].СвФЛ.ОГРНИП != null)
                                recFlArray.FL.OGRNIP.Value = XmlExport15016_502.Документ.СвЛицБезДов[i].СвФЛ.ОГРНИП;
                            if (XmlExport15016_502.Документ.СвЛицБезДов[i].СвФЛ.ФИО != null)
                            {
                                Des_ФИОПрТип.Des(XmlExport15016_502.Документ.СвЛицБезДов[i].СвФЛ.ФИО, recFlArray.FL,
                                    ref errMes, true);
                            }
                            else
                            {
                                // A person without a name is still added as an officer. The
                                // problem is only reported in errMes.
                                errMes += "Лист А: Отсутствуют ФИО ФЛ на русском языке; ";
                            }

                            if (XmlExport15016_502.Документ.СвЛицБезДов[i].СвФЛ.СвРожд != null)
                                Des_СвРожд.Des(XmlExport15016_502.Документ.СвЛицБезДов[i].СвФЛ.СвРожд,
                                    "Лист А: ", ref recFlArray.FL, ref errMes);

                            // Сведения о гражданстве
                            if (XmlExport15016_502.Документ.СвЛицБезДов[i].СвФЛ.СвГражд != null)
                            {
                                Des_ГражданТип.Des(XmlExport15016_502.Документ.СвЛицБезДов[i].СвФЛ.СвГражд, "Лист А: ",
                                    ref recFlArray.FL, ref errMes);
                            }

                            // Сведения о документе, удостоверяющем личность
                            if (XmlExport15016_502.Документ.СвЛицБезДов[i].СвФЛ.УдЛичнФЛ != null)
                            {
                                Des_УдЛичн.Des(XmlExport15016_502.Документ.СвЛицБезДов[i].СвФЛ.УдЛичнФЛ, "Лист А: ",
                                    ref recFlArray.FL, ref errMes);
                            }
                        }
                    }
                } // конец ФИО


                // Об ограничении доступа к сведениям, которые в соответствии с Федеральным законом от 08.08.2001 N 129-ФЗ 'О государственной регистрации юридических лиц и индивидуальных предпринимателей' подлежат включению в Единый государственный реестр юридических лиц, представленным в документах о государственной регистрации юридического лица, в связи с личной подписью заявителя которой нотариально удостоверена

                if (XmlExport15016_502.Документ.ОгрДосСвЮЛ != null)
                {
                    // Replaces any existing objection record. The reasons from every restriction
                    // entry are joined with no separator between them.
                    csrObj.Оbjection38001 = new RecordОbjection38001();
                    for (int i = 0; i < XmlExport15016_502.Документ.ОгрДосСвЮЛ.Count(); i++)
                    {
                        csrObj.Оbjection38001.Text.Value += XmlExport15016_502.Документ.ОгрДосСвЮЛ[i].ОбОснОгрСв;
                    }
                }

                if (XmlExport15016_502.Документ.Заявитель != null)
                {
                    // Сведения о Общем собрании участников (собственнике имущества), о Лицах, имеющих право без доверенности действовать от имени юридического лица и другие сведения (кроме учредителей - юридических лиц) 
                    if (UL.GOtpr.Any())
                    {
                        foreach (RecordGOtpr item in UL.GOtpr)
                        {
                            item.ClearLinked();
                        }

                        UL.GOtpr.Clear();
                    } // конец очистки таблицы

                    for (int i = 0; i < XmlExport15016_502.Документ.Заявитель.Count(); i++)
                    {
                        RecordGOtpr recGotpr = UL.GOtpr.AppendTyped();
                        // Numbers the applicants -1, -2 and so on by their position in the list
                        // after it was cleared. The notary record copies this number to point back
                        // to its applicant.
                        recGotpr.Num.Value = -UL.GOtpr.Count;
                        switch (XmlExport15016_502.Документ.Заявитель[i].ВидЗаявит)
                        {
                            case Export15016_502.ФайлДокументЗаявительВидЗаявит.Item1: // 6 - Лицо, имеющие право без доверенности действовать от имени юридического лица
                                recGotpr.IdVidOtpr.Value = 6;
                                break;
                            case Export15016_502.ФайлДокументЗаявительВидЗаявит.Item2: // 22 - Представитель по доверенности
                                recGotpr.IdVidOtpr.Value = 22;
                                break;
                            // An unknown applicant type leaves IdVidOtpr unset and the applicant
                            // is still added.
                            default:
                                errMes += "Лист В: XML содержится некорректный вид заявителя; ";
                                break;
                        }

                        if (XmlExport15016_502.Документ.Заявитель[i].СвЗаяв != null)
                        {
                            // Секция с обработкой заявителей - лиц
                            if (recGotpr.FLObj[0] == null)
                                recGotpr.FLObj.AppendTyped();
                            if (XmlExport15016_502.Документ.Заявитель[i].СвЗаяв.ИННФЛ != null)
                                recGotpr.FLObj[0].FL.INN.Value = XmlExport15016_502.Документ.Заявитель[i].СвЗаяв.ИННФЛ;
                            if (XmlExport15016_502.Документ.Заявитель[i].СвЗаяв.ФИО != null)
                            {
                                Des_ФИОПрТип.Des(XmlExport15016_502.Документ.Заявитель[i].СвЗаяв.ФИО,
                                    recGotpr.FLObj[0].FL, ref errMes, true);
                            }
                            else
                            {
                                errMes += "Лист В: Сведения о заявителе отсутствуют ФИО ФЛ; ";
                            }

                            if (XmlExport15016_502.Документ.Заявитель[i].СвЗаяв.СвРожд != null)
                                Des_СвРожд.Des(XmlExport15016_502.Документ.Заявитель[i].СвЗаяв.СвРожд,
                                    "Лист В: сведения о заявителе: ", ref recGotpr.FLObj[0].FL, ref errMes);

                            if (XmlExport15016_502.Документ.Заявитель[i].СвЗаяв.УдЛичнФЛ != null)
                            {
                                Des_УдЛичн.Des(XmlExport15016_502.Документ.Заявитель[i].СвЗаяв.УдЛичнФЛ,
                                    "Лист В: сведения о заявителе: ", ref recGotpr.FLObj[0].FL, ref errMes);
                            }
                        }

                        if (XmlExport15016_502.Документ.Заявитель[i].Email != null ||
                            XmlExport15016_502.Документ.Заявитель[i].Тлф != null)
                        {
                            // Values are written to ContactObj[0], which is the new record only if
                            // the list was empty.
                            recGotpr.ContactObj.AppendTyped();
                            if (XmlExport15016_502.Документ.Заявитель[i].Email != null)
                                recGotpr.ContactObj[0].Contact.EMail.Value =
                                    XmlExport15016_502.Документ.Заявитель[i].Email;
                            if (XmlExport15016_502.Документ.Заявитель[i].Тлф != null)
                                recGotpr.ContactObj[0].Contact.Telefon.Value =
                                    XmlExport15016_502.Документ.Заявитель[i].Тлф;
                        }

                        // Only Item1, paper issue at the tax office, sets the issue type. Since
                        // there is one issue type per object, the last applicant who has it
                        // decides the value.
                        if (XmlExport15016_502.Документ.Заявитель[i].ВидВыдачSpecified)
                        {
                            switch (XmlExport15016_502.Документ.Заявитель[i].ВидВыдач)
                            {
                                case Export15016_502.ФайлДокументЗаявительВидВыдач.Item1:
                                    //На бумажном носителе в налоговом органе
                                    csrObj.IdVidIssue.Value = 1;
                                    break;
                            }
                        }

                        if (XmlExport15016_502.Документ.Заявитель[i].Подпис != null)
                        {
                            // Each signature adds a notary record, linked to the current applicant
                            // through the same Num.
                            RecordNotary recN = csrObj.Notary.AppendTyped();
                            recN.Num.Value = recGotpr.Num.Value;
                            Des_Подпис.Des(XmlExport15016_502.Документ.Заявитель[i].Подпис, recN, ref errMes);
                        }
                    }
                } // конец лиц, имеющих право б/д и быть заявителем
            }
            catch (Exception ex)
            {
                // Parse errors and errors in the helper converters end up here. The message is
                // appended to errMes and any changes already made are kept.
                errMes += " " + ex.Message;
                return false;
            }

            return true;
        }
    }
}
