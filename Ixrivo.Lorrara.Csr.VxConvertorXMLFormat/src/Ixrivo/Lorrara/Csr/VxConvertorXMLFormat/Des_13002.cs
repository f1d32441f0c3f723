/*
 * Converts an XML document of the Export13002 schema, given as a string, into the CSRObjectGVxod
 * object passed by reference. It deserializes the text, makes sure the object has a registration
 * kind and a first UL record, appends one Fil record per СвФилПред entry, then rebuilds the single
 * GOtpr record from Заявитель. Addresses, persons, contacts, delivery method and signature details
 * are filled by the Des_* helpers. Problems found along the way are appended to errMes rather than
 * stopping the conversion.
 */
using System;
using System.Linq;
using System.Text;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Export13002;




namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    /// <summary>
    /// Holds no fields, so each call works only on its arguments.
    /// </summary>
    public static class Des_13002
    {
        /// <summary>
        /// Fills csrObj in place and adds text to errMes; every path that completes returns true,
        /// so callers learn of problems only through errMes or an exception from a helper.
        /// </summary>
        public static bool Deserialize_13002(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            //десериализируем
            Export13002.Файл fscMachineReadable = new Export13002.Файл();
            // The text is read with code page 1251, and the deserializer's result replaces the
            // empty object created on the line above.
            fscMachineReadable = Serializer.Deserialize<Export13002.Файл>(str, Encoding.GetEncoding(1251));

            // A zero IdVidReg means none is set yet, so the default 100009 is written; any
            // non-zero value from the caller is kept.
            if (csrObj.IdVidReg.Value == 0)
            {
                csrObj.IdVidReg.Value = 100009;
            }

            CSRObjectUL object_UL;
            //проверяем существование записи и добавляем в случае необходимости 
            if (csrObj.UL.Count == 0)
            {
                // Only the first UL record is used, and a new one is appended only when the list
                // is empty, so a second call reuses it.
                object_UL = csrObj.UL.AppendTyped();
            }
            else
            {
                object_UL = csrObj.UL[0];
            }

            //Сведения о филиалах / представительствах
            for (int i = 0; i < fscMachineReadable.Документ.СвФилПред.Count(); i++)
            {
                // Every entry appends a new Fil record, even when csrObj already holds some, so
                // calling twice on the same object adds the branches again.
                RecordFil record_Fil = object_UL.Fil.AppendTyped();
                // Num is the negated count after appending: with two existing records the new one
                // gets -3, so each appended record gets a distinct negative number.
                record_Fil.Num.Value = (-1) * object_UL.Fil.Count;

                //Вид объекта: тип филиала; тип представительства
                if (fscMachineReadable.Документ.СвФилПред[i].ПрФилПред == Export13002.ФайлДокументСвФилПредПрФилПред.Item1)
                {
                    // Item1 of ПрФилПред maps to 100080, and every other value falls to 100081.
                    record_Fil.IdVidObj.Value = 100080;
                }
                else
                {
                    record_Fil.IdVidObj.Value = 100081;
                }

                //Причина внесения сведений 
                if (fscMachineReadable.Документ.СвФилПред[i].ПричВнесСв == Export13002.ФайлДокументСвФилПредПричВнесСв.Item1)
                {
                    // With status 0, the entry's name and address describe the record itself, so
                    // they go straight into NameP and AdrObj.
                    record_Fil.IdStatus.Value = 0;
                    if (fscMachineReadable.Документ.СвФилПред[i].НаимФилПред != null)
                    {
                        record_Fil.NameP.Value = fscMachineReadable.Документ.СвФилПред[i].НаимФилПред;
                    }

                    if (fscMachineReadable.Документ.СвФилПред[i].Item != null)
                    {
                        if (fscMachineReadable.Документ.СвФилПред[i].Item is Common_RO_R.АдрИнТип)
                        {
                            // The record was just created, so the appended AdrObj is the one at
                            // index 0 that the helper fills.
                            record_Fil.AdrObj.AppendTyped();
                            Des_АдрМЖИн.Des((Common_RO_R.АдрИнТип)fscMachineReadable.Документ.СвФилПред[i].Item, "Лист А: Адрес филиала", record_Fil.AdrObj[0], ref errMes);
                        }
                        else if (fscMachineReadable.Документ.СвФилПред[i].Item is Common_RO_R.АдрРФТипР)
                        {
                            record_Fil.AdrObj.AppendTyped();
                            Des_АдрРФТипР.Des((Common_RO_R.АдрРФТипР)fscMachineReadable.Документ.СвФилПред[i].Item, "Лист А: Адрес филиала", ref record_Fil.AdrObj[0].Adr, ref errMes);
                        }
                    }
                }
                else if (fscMachineReadable.Документ.СвФилПред[i].ПричВнесСв == Export13002.ФайлДокументСвФилПредПричВнесСв.Item2)
                {
                    // With status 1, the entry's name and address are stored in a fresh FilBef,
                    // not in the record's own fields.
                    record_Fil.IdStatus.Value = 1;
                    record_Fil.FilBef = new RecordFilBef();
                    if (fscMachineReadable.Документ.СвФилПред[i].НаимФилПред != null)
                    {
                        record_Fil.FilBef.NameP.Value = fscMachineReadable.Документ.СвФилПред[i].НаимФилПред;
                    }
                    if (fscMachineReadable.Документ.СвФилПред[i].Item != null)
                    {
                        if (fscMachineReadable.Документ.СвФилПред[i].Item is Common_RO_R.АдрИнТип)
                        {
                            // For a foreign address, this overload writes the address text and the
                            // country id into FilBef's InAdr and IdOKSM values by reference.
                            Des_АдрМЖИн.Des((Common_RO_R.АдрИнТип)fscMachineReadable.Документ.СвФилПред[i].Item, "Лист А: Адрес филиала", ref record_Fil.FilBef.InAdr.Value, ref record_Fil.FilBef.IdOKSM.Value, ref errMes);
                        }
                        else if (fscMachineReadable.Документ.СвФилПред[i].Item is Common_RO_R.АдрРФТипР)
                        {
                            record_Fil.AdrObj.AppendTyped();
                            Des_АдрРФТипР.Des((Common_RO_R.АдрРФТипР)fscMachineReadable.Документ.СвФилПред[i].Item, "Лист А: Адрес филиала", ref record_Fil.FilBef.Adr, ref errMes);
                        }

                    }
                }
                else
                {
                    // Any ПричВнесСв other than Item1 and Item2 lands here with status 2: the
                    // top-level name and address go to FilBef, and those under СвФилПредИ go to
                    // the record itself.
                    record_Fil.IdStatus.Value = 2;
                    record_Fil.FilBef = new RecordFilBef();

                    if (fscMachineReadable.Документ.СвФилПред[i].НаимФилПред != null)
                    {
                        record_Fil.FilBef.NameP.Value = fscMachineReadable.Документ.СвФилПред[i].НаимФилПред;
                    }

                    if (fscMachineReadable.Документ.СвФилПред[i].Item != null)
                    {
                        if (fscMachineReadable.Документ.СвФилПред[i].Item is Common_RO_R.АдрИнТип)
                        {
                            Des_АдрМЖИн.Des((Common_RO_R.АдрИнТип)fscMachineReadable.Документ.СвФилПред[i].Item, "Лист А: Адрес филиала", ref record_Fil.FilBef.InAdr.Value, ref record_Fil.FilBef.IdOKSM.Value, ref errMes);
                        }
                        else if (fscMachineReadable.Документ.СвФилПред[i].Item is Common_RO_R.АдрРФТипР)
                        {
                            record_Fil.AdrObj.AppendTyped();
                            Des_АдрРФТипР.Des((Common_RO_R.АдрРФТипР)fscMachineReadable.Документ.СвФилПред[i].Item, "Лист А: Адрес филиала", ref record_Fil.FilBef.Adr, ref errMes);
                        }

                    }


                    // The values under СвФилПредИ fill the record's own NameP and AdrObj, in the
                    // same way as the status 0 branch.
                    if (fscMachineReadable.Документ.СвФилПред[i].СвФилПредИ.НаимФилПредИ != null)
                    {
                        record_Fil.NameP.Value = fscMachineReadable.Документ.СвФилПред[i].СвФилПредИ.НаимФилПредИ;
                    }

                    if (fscMachineReadable.Документ.СвФилПред[i].СвФилПредИ.Item != null)
                    {
                        if (fscMachineReadable.Документ.СвФилПред[i].СвФилПредИ.Item is Common_RO_R.АдрИнТип)
                        {
                            record_Fil.AdrObj.AppendTyped();
                            Des_АдрМЖИн.Des((Common_RO_R.АдрИнТип)fscMachineReadable.Документ.СвФилПред[i].СвФилПредИ.Item, "Лист А: Адрес филиала", record_Fil.AdrObj[0], ref errMes);
                        }
                        else if (fscMachineReadable.Документ.СвФилПред[i].СвФилПредИ.Item is Common_RO_R.АдрРФТипР)
                        {
                            record_Fil.AdrObj.AppendTyped();
                            Des_АдрРФТипР.Des((Common_RO_R.АдрРФТипР)fscMachineReadable.Документ.СвФилПред[i].СвФилПредИ.Item, "Лист А: Адрес филиала", ref record_Fil.AdrObj[0].Adr, ref errMes);
                        }

                    }
                }

            }


            // Сведения заявителя
            if (fscMachineReadable.Документ.Заявитель != null)
            {
                // Existing GOtpr records are cleared so that the applicant is held by a single
                // record, which is then numbered -1.
                if (object_UL.GOtpr.Any())
                {
                    object_UL.GOtpr.Clear();
                }
                RecordGOtpr record_GOtpr = object_UL.GOtpr.AppendTyped();
                record_GOtpr.Num.Value = (-1) * object_UL.GOtpr.Count;


                // An unmatched ВидЗаявит only adds a message to errMes and leaves IdVidOtpr
                // unchanged, and processing continues.
                switch (fscMachineReadable.Документ.Заявитель.ВидЗаявит)
                {
                    case Export13002.ФайлДокументЗаявительВидЗаявит.Item1:
                        record_GOtpr.IdVidOtpr.Value = 2;
                        break;
                    case Export13002.ФайлДокументЗаявительВидЗаявит.Item2:
                        record_GOtpr.IdVidOtpr.Value = 6;
                        break;
                    case Export13002.ФайлДокументЗаявительВидЗаявит.Item3:
                        record_GOtpr.IdVidOtpr.Value = 22;
                        break;
                    default:
                        errMes = errMes + "Лист Б: сбой в реквизите вид заявителя; ";
                        break;
                }

                //Сведения об управляющей компании
                if (fscMachineReadable.Документ.Заявитель.СвУпрОрг != null)
                {
                    // The helper fills the UprUL field of the new GOtpr record through a ref
                    // argument.
                    Des_СвЮЛНТип.Des(fscMachineReadable.Документ.Заявитель.СвУпрОрг, ref record_GOtpr.UprUL);
                }

                //Сведения о заявителе
                if (fscMachineReadable.Документ.Заявитель.СведЗаяв != null)
                {
                    if (record_GOtpr.FLObj[0] == null) { record_GOtpr.FLObj.AppendTyped(); };
                    // The person, then the address and the contact, are written into the first
                    // FLObj entry; AdrObj and ContactObj each get one element appended before the
                    // helper fills index 0.
                    Des_ФЛ.Des(fscMachineReadable.Документ.Заявитель.СведЗаяв.СвФЛЗаяв, "Лист Б: Сведения о заявителе ", ref record_GOtpr.FLObj[0].FL, ref errMes);


                    record_GOtpr.FLObj[0].AdrObj.AppendTyped();
                    // Des_Адр is passed the same СвФЛЗаяв object as Des_ФЛ above.
                    Des_Адр.Des(fscMachineReadable.Документ.Заявитель.СведЗаяв.СвФЛЗаяв, "Лист Б: Сведения о заявителе", record_GOtpr.FLObj[0].AdrObj[0], ref errMes);
                    // контакт
                    if (fscMachineReadable.Документ.Заявитель.СведЗаяв.Контакт != null)
                    {
                        record_GOtpr.FLObj[0].ContactObj.AppendTyped();
                        Des_Контакт.Des(fscMachineReadable.Документ.Заявитель.СведЗаяв.Контакт, ref record_GOtpr.FLObj[0].ContactObj[0].Contact);
                    }
                }

                //Способ выдачи подлинника документа заявителю
                Des_СпВыдДок.Des(fscMachineReadable.Документ.Заявитель.СпВыдДок, ref csrObj);

                // данные удостоверяющего подписи документ
                if (fscMachineReadable.Документ.Заявитель.Подпис != null)
                {
                    RecordNotary record_Notary;
                    // As with UL, the first Notary record is reused, and one is created only when
                    // there is none.
                    if (csrObj.Notary.Count == 0)
                    {
                        record_Notary = csrObj.Notary.AppendTyped();
                    }
                    else
                    {
                        record_Notary = csrObj.Notary[0];
                    }
                    // Copying the GOtpr number, -1 here, into the notary record ties the signature
                    // details to this applicant.
                    record_Notary.Num.Value = record_GOtpr.Num.Value;
                    Des_Подпис.Des(fscMachineReadable.Документ.Заявитель.Подпис, record_Notary);
                }
            }
            // Reached whether or not Заявитель was present and whatever messages were added to
            // errMes.
            return true;
        }
    }
}
