/*
 * Converts a form 34002 XML string, decoded with the Windows-1251 code page, into a
 * CSRObjectGVxod. It fills the object's first UL entry, its participant and applicant collections
 * and a few document-level fields. One static method walks the document's blocks in a fixed order:
 * the legal entity itself, the grounds flags, the natural-person, legal-entity, state, fund and
 * partnership participants, the objection text and finally the applicants. A missing or
 * unrecognized value does not stop the run; it appends a Russian message ending in "; " to the
 * caller's errMes, which must be read afterwards. The method returns false only when an exception
 * escapes.
 */
using System;
using System.Linq;
using System.Text;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    /// <summary>
    /// Deserialize_34002
    /// </summary>
    public static class Des_34002
    {
        /// <summary>
        ///  Deserialize XML to 34002 Document
        /// </summary>
        /// <param name="str">string</param>
        /// <param name="csrObj">CSRObjectGVxod</param>
        /// <param name="errMes">string</param>
        /// <returns>bool</returns>
        public static bool Deserialize_34002(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            // Everything runs inside one try. If a step throws, for example on a null Документ or
            // a non-numeric country code, csrObj keeps whatever was already written, and the catch
            // only adds the exception message.
            try
            {
                Export34002.Файл xmlF = new Export34002.Файл();
                // The text is decoded with code page 1251 before being mapped onto the generated
                // Export34002 classes, so the input must match that encoding.
                xmlF = Serializer.Deserialize<Export34002.Файл>(str, Encoding.GetEncoding(1251));

                //Обязательные поля 

                if (csrObj.IdVidReg.Value == 0)
                {
                    // A registration kind already set by the caller is kept; 99906 is only a
                    // default that replaces zero.
                    csrObj.IdVidReg.Value = 99906;
                }
                // UL must hold at least one element here, because every later step writes to UL[0]
                // without checking.
                if (csrObj.UL.Count == 0)
                {
                    csrObj.UL.AppendTyped();
                }

                if (xmlF.Документ.СвЮЛ != null)
                {
                    if (xmlF.Документ.СвЮЛ.ИННЮЛ != null)
                    {
                        // The INN is overwritten only when present; a missing one keeps the
                        // previous value and records a message.
                        csrObj.UL[0].INN.Value = xmlF.Документ.СвЮЛ.ИННЮЛ;
                    }
                    else { errMes += "Не заполнен реквизит ИНН юридического лица; "; }

                    if (xmlF.Документ.СвЮЛ.ОГРН != null)
                    {

                        // If the incoming OGRN differs from the stored one, the full name and
                        // NameFIO are blanked, so names of another entity are not kept beside the
                        // new OGRN. For example, stored "1" and incoming "2" clears both names,
                        // while an identical OGRN leaves them as they are.
                        if (csrObj.UL[0].OGRN.Value != xmlF.Документ.СвЮЛ.ОГРН)
                        {
                            csrObj.UL[0].NameP.Value = "";
                            csrObj.NameFIO.Value = "";
                        }

                        csrObj.UL[0].OGRN.Value = xmlF.Документ.СвЮЛ.ОГРН;
                    }
                    else { errMes += "Не заполнен реквизит ОГРН; "; }
                }
                else { errMes += "Не заполнены Cведения о юридическом лице, в отношении которого подано заявление; "; }

                if (xmlF.Документ.ЗаявНеСвед != null)
                {
                    // Only Item1 changes anything here. Item0 and any other value leave
                    // InbringingOrder as it was, so a flag set earlier is not reset to zero.
                    switch (xmlF.Документ.ЗаявНеСвед.ПризнЛицБезДов)
                    {
                        case Export34002.ФайлДокументЗаявНеСведПризнЛицБезДов.Item0:
                            break;
                        case Export34002.ФайлДокументЗаявНеСведПризнЛицБезДов.Item1:
                            csrObj.InbringingOrder.Value = 1;
                            break;
                    }
                    // Same rule as above: only Item1 sets United, and nothing ever clears it.
                    switch (xmlF.Документ.ЗаявНеСвед.ПризнУчрЮЛ)
                    {
                        case Export34002.ФайлДокументЗаявНеСведПризнУчрЮЛ.Item0:
                            break;
                        case Export34002.ФайлДокументЗаявНеСведПризнУчрЮЛ.Item1:
                            csrObj.United.Value = 1;
                            break;
                    }
                    // Unlike the two switches above, this one reports values other than Item0 and
                    // Item1 through its default branch.
                    switch (xmlF.Документ.ЗаявНеСвед.ПризнАдрЮЛ)
                    {
                        case Export34002.ФайлДокументЗаявНеСведПризнАдрЮЛ.Item1:
                            // Both branches write the same four values into Invalidity[0]; they
                            // differ only in whether an existing first entry is reused or a new
                            // one is appended first. DtReg receives today's local date with no
                            // time part.
                            if (csrObj.UL[0].Invalidity.Any())
                            {
                                csrObj.UL[0].Invalidity[0].Num.Value = 1;
                                csrObj.UL[0].Invalidity[0].IdVidObj.Value = 101111;
                                csrObj.UL[0].Invalidity[0].DtReg.Value = DateTime.Now.Date;
                                csrObj.UL[0].Invalidity[0].Status.Value = "100";
                            }
                            else
                            {
                                csrObj.UL[0].Invalidity.AppendTyped();
                                csrObj.UL[0].Invalidity[0].Num.Value = 1;
                                csrObj.UL[0].Invalidity[0].IdVidObj.Value = 101111;
                                csrObj.UL[0].Invalidity[0].DtReg.Value = DateTime.Now.Date;
                                csrObj.UL[0].Invalidity[0].Status.Value = "100";
                            }
                            break;
                        case Export34002.ФайлДокументЗаявНеСведПризнАдрЮЛ.Item0:
                            break;
                        default:
                            errMes += "Не заполнен реквизит Признак представления заявления в связи с недостоверностью сведений об адресе юридического лица; "; break;
                    }
                }
                else { errMes += "Не заполнен реквизит Заявление представлено в связи с недостоверностью сведений; "; }

                // An absent block is not an error here, so no message is added.
                if (xmlF.Документ.СвФЛНед != null)
                {
                    for (int i = 0; i < xmlF.Документ.СвФЛНед.Length; i++)
                    {
                        // Each natural person becomes a new Uchr entry whose Num is the negative
                        // count after appending. Starting from an empty collection, the entries
                        // get -1, -2, -3; if two entries already exist, the next one gets -3.
                        var uchr = csrObj.UL[0].Uchr.AppendTyped();
                        uchr.Num.Value = -csrObj.UL[0].Uchr.Count;

                        // Item1 maps to 3 and Item2 to 23. Any other value leaves IdVidObj unset
                        // and adds a message, but the entry stays in the collection.
                        switch (xmlF.Документ.СвФЛНед[i].ВидУчФЛ)
                        {
                            case Export34002.ФайлДокументСвФЛНедВидУчФЛ.Item1:
                                uchr.IdVidObj.Value = 3;
                                break;
                            case Export34002.ФайлДокументСвФЛНедВидУчФЛ.Item2:
                                uchr.IdVidObj.Value = 23;
                                break;
                            default:
                                errMes += "Не заполнен реквизит Вид участия физического лица; "; break;
                        }
                        if (xmlF.Документ.СвФЛНед[i].ФИО != null)
                        {
                            // FLObj is appended only when ФИО exists, and Des_ФИОПрТип.Des fills
                            // FLObj[0].FL and may add its own messages.
                            uchr.FLObj.AppendTyped();
                            Des_ФИОПрТип.Des(xmlF.Документ.СвФЛНед[i].ФИО, uchr.FLObj[0].FL, ref errMes, true);
                            // The INN is stored only inside this branch, so an INN given without
                            // ФИО is not carried over.
                            if (xmlF.Документ.СвФЛНед[i].ИННФЛ != null)
                            {
                                uchr.FLObj[0].FL.INN.AsString = xmlF.Документ.СвФЛНед[i].ИННФЛ;
                            }
                        }
                    }
                }

                // Legal-entity participants share the Uchr collection and its numbering sequence.
                // After two persons numbered -1 and -2, the first entity gets -3.
                if (xmlF.Документ.СвЮЛНед != null)
                {
                    for (int i = 0; i < xmlF.Документ.СвЮЛНед.Length; i++)
                    {
                        var uchr = csrObj.UL[0].Uchr.AppendTyped();
                        uchr.Num.Value = -csrObj.UL[0].Uchr.Count;

                        // The participation kinds Item1, Item2 and Item3 map to 1, 2 and 12; other
                        // values add a message and keep the entry.
                        switch (xmlF.Документ.СвЮЛНед[i].ВидУчЮЛ)
                        {
                            case Export34002.ФайлДокументСвЮЛНедВидУчЮЛ.Item1:
                                uchr.IdVidObj.Value = 1;
                                break;
                            case Export34002.ФайлДокументСвЮЛНедВидУчЮЛ.Item2:
                                uchr.IdVidObj.Value = 2;
                                break;
                            case Export34002.ФайлДокументСвЮЛНедВидУчЮЛ.Item3:
                                uchr.IdVidObj.Value = 12;
                                break;
                            default:
                                errMes += "Вид участия юридического лица; "; break;
                        }
                        // An IULObj entry is appended unconditionally, so the writes below always
                        // have IULObj[0] as a target, even when every field is absent.
                        uchr.IULObj.AppendTyped();
                        if (xmlF.Документ.СвЮЛНед[i].ИННЮЛ != null)
                        {
                            uchr.IULObj[0].IUL.INN.Value = xmlF.Документ.СвЮЛНед[i].ИННЮЛ;
                        }
                        if (xmlF.Документ.СвЮЛНед[i].НаимЮЛПолн != null)
                        {
                            uchr.IULObj[0].IUL.NameP.Value = xmlF.Документ.СвЮЛНед[i].НаимЮЛПолн;
                        }
                        if (xmlF.Документ.СвЮЛНед[i].ОГРН != null)
                        {
                            // The participant's OGRN goes into RegNum, not into an OGRN field.
                            uchr.IULObj[0].IUL.RegNum.Value = xmlF.Документ.СвЮЛНед[i].ОГРН;
                        }
                        if (xmlF.Документ.СвЮЛНед[i].ОКСМ != null)
                        {
                            // The country code is looked up in SpOKSM, and the record's Kod is
                            // parsed with int.Parse. Non-numeric Kod text throws, which ends the
                            // whole call through the outer catch with false. An unknown key only
                            // adds a message.
                            var adr = CSRDict.SpOKSM.GetRecordByKey(xmlF.Документ.СвЮЛНед[i].ОКСМ);
                            if (adr != null)
                            {
                                uchr.IULObj[0].IUL.IdOKSM.Value = int.Parse(adr.Kod.Value);
                            }
                            else { errMes += "Не заполнен реквизит Код страны происхождения; "; }
                        }
                    }
                }

                // State and municipal founders, and the fund and partnership entries below, go
                // into the separate UchrRF collection with its own negative numbering.
                if (xmlF.Документ.СвУчрРФСубМОНед != null)
                {
                    for (int i = 0; i < xmlF.Документ.СвУчрРФСубМОНед.Length; i++)
                    {
                        var uchr = csrObj.UL[0].UchrRF.AppendTyped();
                        uchr.Num.Value = -csrObj.UL[0].UchrRF.Count;

                        // Item1, Item2 and Item3 map to 4, 5 and 6; any other value leaves
                        // IdVidObj unset without adding a message.
                        if (xmlF.Документ.СвУчрРФСубМОНед[i].ПризнУчр == Export34002.ФайлДокументСвУчрРФСубМОНедПризнУчр.Item1)
                        {
                            uchr.IdVidObj.Value = 4;
                        }
                        else if (xmlF.Документ.СвУчрРФСубМОНед[i].ПризнУчр == Export34002.ФайлДокументСвУчрРФСубМОНедПризнУчр.Item2)
                        {
                            uchr.IdVidObj.Value = 5;
                        }
                        else if (xmlF.Документ.СвУчрРФСубМОНед[i].ПризнУчр == Export34002.ФайлДокументСвУчрРФСубМОНедПризнУчр.Item3)
                        {
                            uchr.IdVidObj.Value = 6;
                        }

                        if (xmlF.Документ.СвУчрРФСубМОНед[i].КодРегион != null)
                        {
                            // The region code is matched against CSRDict.RG by exact string
                            // equality. On a match, the dictionary's Code, equal to the input, is
                            // stored; no match adds a message and leaves SobstvRegion unchanged.
                            var rg = CSRDict.RG.FirstOrDefault(r => r.Code.Value == xmlF.Документ.СвУчрРФСубМОНед[i].КодРегион);
                            if (rg == null)
                                errMes += "Лист В: Код региона не найден в КЛАДР; ";
                            else { uchr.SobstvRegion.Value = rg.Code.Value; }
                        }

                        if (xmlF.Документ.СвУчрРФСубМОНед[i].НаимМО != null)
                        {
                            uchr.SobstvName.Value = xmlF.Документ.СвУчрРФСубМОНед[i].НаимМО;
                        }

                    }


                }

                // Each fund is added to UchrRF with the fixed kind 7, continuing the founders'
                // numbering.
                if (xmlF.Документ.СвПИФНед != null)
                {
                    for (int i = 0; i < xmlF.Документ.СвПИФНед.Length; i++)
                    {
                        var uchr = csrObj.UL[0].UchrRF.AppendTyped();
                        uchr.Num.Value = -csrObj.UL[0].UchrRF.Count;
                        uchr.IdVidObj.Value = 7;
                        if (xmlF.Документ.СвПИФНед[i].НаимПИФ != null)
                        {
                            uchr.SobstvName.Value = xmlF.Документ.СвПИФНед[i].НаимПИФ;
                        }
                        else
                        {
                            errMes += "Не заполнен реквизит Полное название паевого инвестиционного фонда; ";
                        }
                        if (xmlF.Документ.СвПИФНед[i].СвУпрКомп != null)
                        {
                            // The management company is nested under the fund's own Uchr
                            // collection with kind 21. Des_СвЮЛТип fills a newly appended RULObj
                            // entry's RUL passed by ref.
                            var uchrUL = uchr.Uchr.AppendTyped();
                            uchrUL.Num.Value = -csrObj.UL[0].Uchr.Count;
                            uchrUL.IdVidObj.Value = 21;
                            var ul = uchrUL.RULObj.AppendTyped();
                            Common_11.Des_СвЮЛТип.Des(xmlF.Документ.СвПИФНед[i].СвУпрКомп, ref ul.RUL);

                        }
                        else
                        {
                            errMes += "Не заполнен блок Сведения об управляющей компании паевого инвестиционного фонда; ";
                        }
                    }
                }

                // Each investment partnership contract becomes a UchrRF entry with the fixed kind
                // 8.
                if (xmlF.Документ.СвИнТовДолУКНед != null)
                {
                    for (int i = 0; i < xmlF.Документ.СвИнТовДолУКНед.Length; i++)
                    {
                        var uchr = csrObj.UL[0].UchrRF.AppendTyped();
                        uchr.Num.Value = -csrObj.UL[0].UchrRF.Count;
                        uchr.IdVidObj.Value = 8;
                        // The registration number and date are copied only when НаимДог is
                        // present. The registration number is stored in SobstvName, and the date
                        // text is assigned through DateDogovor.AsString.
                        if (xmlF.Документ.СвИнТовДолУКНед[i].НаимДог != null)
                        {
                            uchr.NameDogovor.Value = xmlF.Документ.СвИнТовДолУКНед[i].НаимДог;
                            uchr.SobstvName.Value = xmlF.Документ.СвИнТовДолУКНед[i].РегНомерДог;
                            uchr.DateDogovor.AsString = xmlF.Документ.СвИнТовДолУКНед[i].ДатаДог;
                        }
                        else
                        {
                            errMes += "Не заполнен реквизит Наименование договора инвестиционного товарищества; ";
                        }
                    }
                }

                if (xmlF.Документ.ОбстВозрТекст != null)
                {
                    // A new record replaces any earlier objection on csrObj, so text from an
                    // earlier call does not accumulate.
                    csrObj.Оbjection38001 = new RecordОbjection38001();
                    // The text parts are appended in document order with no separator, so the
                    // parts "ab" and "cd" are joined as "abcd".
                    for (int i = 0; i < xmlF.Документ.ОбстВозрТекст.Length; i++)
                    {
                        StringField sp = csrObj.Оbjection38001.Text;
                        sp.AsString += (xmlF.Документ.ОбстВозрТекст[i]);
                    }
                }
                else
                {
                    // A missing objection block is reported as sheet Е but does not stop the
                    // remaining steps.
                    errMes += "Не заполнен Лист Е;";
                }

                if (xmlF.Документ.Заявитель != null)
                {
                    // Existing applicants and their linked records are cleared with ClearLinked
                    // and Clear before the document's applicants are appended.
                    if (csrObj.UL[0].GOtpr.Any())
                    {
                        foreach (var item in csrObj.UL[0].GOtpr)
                        {
                            item.ClearLinked(0);
                        }
                        csrObj.UL[0].GOtpr.Clear(0);
                    }
                    for (int i = 0; i < xmlF.Документ.Заявитель.Length; i++)
                    {
                        var gotpr = csrObj.UL[0].GOtpr.AppendTyped();
                        gotpr.Num.Value = -csrObj.UL[0].GOtpr.Count;
                        // Item1, Item2 and Item3 map to 99, 6 and 5. Any other value adds a
                        // message, and the applicant entry is still kept.
                        switch (xmlF.Документ.Заявитель[i].ПредЗаяв)
                        {
                            case Export34002.ФайлДокументЗаявительПредЗаяв.Item1:
                                gotpr.IdVidOtpr.Value = 99;
                                break;
                            case Export34002.ФайлДокументЗаявительПредЗаяв.Item2:
                                gotpr.IdVidOtpr.Value = 6;
                                break;
                            case Export34002.ФайлДокументЗаявительПредЗаяв.Item3:
                                gotpr.IdVidOtpr.Value = 5;
                                break;
                            default:
                                errMes += "Сбой в реквизите Признак лица, представившего заявление; ";
                                break;
                        }

                        // The OGRN, INN and full name of the interested entity are each copied
                        // only when present, independently of one another.
                        if (xmlF.Документ.Заявитель[i].СвЗаинтЮЛ != null)
                        {
                            if (xmlF.Документ.Заявитель[i].СвЗаинтЮЛ.ОГРН != null)
                                gotpr.OGRN.Value = xmlF.Документ.Заявитель[i].СвЗаинтЮЛ.ОГРН;
                            if (xmlF.Документ.Заявитель[i].СвЗаинтЮЛ.ИННЮЛ != null)
                                gotpr.INN.Value = xmlF.Документ.Заявитель[i].СвЗаинтЮЛ.ИННЮЛ;
                            if (xmlF.Документ.Заявитель[i].СвЗаинтЮЛ.НаимЮЛПолн != null)
                                gotpr.NameP.Value = xmlF.Документ.Заявитель[i].СвЗаинтЮЛ.НаимЮЛПолн;
                        }

                        if (xmlF.Документ.Заявитель[i].СвПредЗаяв != null)
                        {
                            // An FLObj entry is appended only when index 0 yields null, so an
                            // entry already there is reused. Des_СвПредДокТип then fills its FL
                            // through a ref and may append messages.
                            if (gotpr.FLObj[0] == null)
                                gotpr.FLObj.AppendTyped();
                            Common_11.Des_СвПредДокТип.Des(xmlF.Документ.Заявитель[i].СвПредЗаяв,
                              ref gotpr.FLObj[0].FL, ref errMes);
                        }
                        else
                        {
                            errMes += "Сбой в реквизите Сведения о лице, представившем заявление; ";
                        }

                        if (xmlF.Документ.Заявитель[i].Контакт != null)
                        {
                            // The contact entry follows the same reuse-or-append rule as the
                            // person entry above, with Des_Контакт filling it through a ref.
                            if (gotpr.ContactObj[0] == null)
                                gotpr.ContactObj.AppendTyped();
                            Common_11.Des_Контакт.Des(xmlF.Документ.Заявитель[i].Контакт,
                              ref gotpr.ContactObj[0].Contact);
                        }
                        // The Specified flag separates an absent element from its default enum
                        // value, and IdVidIssue changes only when the flag is set. Item1 maps to
                        // 34 and Item2 to 21. Because IdVidIssue belongs to csrObj itself, with
                        // several applicants the last one that specifies it wins.
                        if (xmlF.Документ.Заявитель[i].СпВыдДокSpecified)
                        {
                            switch (xmlF.Документ.Заявитель[i].СпВыдДок)
                            {
                                case Export34002.ФайлДокументЗаявительСпВыдДок.Item1:
                                    csrObj.IdVidIssue.Value = 34;
                                    break;
                                case Export34002.ФайлДокументЗаявительСпВыдДок.Item2:
                                    csrObj.IdVidIssue.Value = 21;
                                    break;
                            }
                        }


                    }
                }
                else
                {
                    // Without applicants, the GOtpr collection keeps whatever it held before this
                    // call.
                    errMes += "Не заполнен Лист Сведения о лице, представившем заявление; ";
                }
                // True is returned even when errMes has gained messages, so callers must inspect
                // errMes to detect incomplete data.
                return true;
            }
            catch (Exception ex)
            {
                // The exception text is added after any earlier messages with the "Сбой: " prefix.
                // This method never resets errMes, so messages from earlier calls remain.
                errMes += "Сбой: " + ex.Message;
                return false;
            }
        }
    }
}
