/*
 * Converts one 14024 XML string into the shared CSR object. The `ФайлДокументСвЮЛ` branch fills a
 * UL record and the `ФайлДокументСвИП` branch fills an IP record. Either branch fills the same
 * OKVED lists, then applicant, contact, issue-kind and notary data. Any other item type is
 * rejected. Work is delegated to `Des_ФИОПрТип`, `Des_СвРожд`, `Des_УдЛичн` and `Des_Подпис`, and
 * all of them append problems to the same errMes string. The bool result only says whether parsing
 * and mapping got through without an exception or an unrecognised type. Data problems reported by
 * the helpers still yield true.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using System;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    /// <summary>
    /// Дессериализация 14024
    /// 
    /// </summary>
    public static class Des_14024
    {
        /// <summary>
        /// Дессериализация 14024
        /// 
        /// </summary>
        public static bool Deserialize_14024(string str,
            ref CSRObjectGVxod csrObj,
            ref string errMes)
        {

            // Every step sits in this try, so any exception, including a null `Документ` or an
            // index past the end of an array, becomes a false return. Fields already written to
            // csrObj before the failure are not rolled back.
            try
            {
                var fileSerializer = new Export14024.Файл();

                    // The string is parsed with code page 1251 into the generated
                    // `Export14024.Файл` type. The parsed result replaces the empty instance
                    // created just above.
                    fileSerializer = Serializer.Deserialize<Export14024.Файл>(str, System.Text.Encoding.GetEncoding(1251));

                // The runtime type of `Документ.Item` picks the branch: `ФайлДокументСвЮЛ` maps
                // into csrObj.UL and `ФайлДокументСвИП` into csrObj.IP. Anything else falls
                // through to the error at the end.
                if (fileSerializer.Документ.Item is Export14024.ФайлДокументСвЮЛ)
                {
                    var result_14024 = fileSerializer.Документ.Item;

                    // IdVidReg is fixed per branch: 124201 here and 239011 in the IP branch.
                    csrObj.IdVidReg.Value = 124201;


                    CSRObjectUL cSRObjectUL;
                    // The first existing UL record is reused; one is appended only when the list
                    // is empty. Both paths write the same three values, so an existing INN or OGRN
                    // is overwritten. OGRN is stored on csrObj as well as on the UL record.
                    if (csrObj.UL.Count == 0)
                    {
                        cSRObjectUL = csrObj.UL.AppendTyped();

                        csrObj.OGRN.Value = ((Export14024.ФайлДокументСвЮЛ)(result_14024)).ОГРН;
                        cSRObjectUL.INN.Value = ((Export14024.ФайлДокументСвЮЛ)(result_14024)).ИННЮЛ;
                        cSRObjectUL.OGRN.Value = ((Export14024.ФайлДокументСвЮЛ)(result_14024)).ОГРН;
                    }
                    else
                    {
                        cSRObjectUL = csrObj.UL[0];

                        csrObj.OGRN.Value = ((Export14024.ФайлДокументСвЮЛ)(result_14024)).ОГРН;
                        cSRObjectUL.INN.Value = ((Export14024.ФайлДокументСвЮЛ)(result_14024)).ИННЮЛ;
                        cSRObjectUL.OGRN.Value = ((Export14024.ФайлДокументСвЮЛ)(result_14024)).ОГРН;
                    }
                    //ОКВЭД ОСНОВНОЙ
                    if (fileSerializer.Документ.КодОКВЭДПред != null)
                    {
                        // The main activity row always gets Num 1, IdStatus 10 and IdTYPE 1, and
                        // carries its share percentage.
                        var okvedOsnov = cSRObjectUL.DOLYA_OKVED.AppendTyped();
                        okvedOsnov.OKVED2.Value = fileSerializer.Документ.КодОКВЭДПред.ОснОКВЭД;
                        okvedOsnov.DoliaProc.Value = fileSerializer.Документ.КодОКВЭДПред.ДоляПроц;
                        okvedOsnov.Num.Value = 1;
                        okvedOsnov.IdStatus.Value = 10;
                        okvedOsnov.IdTYPE.Value = 1;
                        //ОКВЭД ДОП
                        if (fileSerializer.Документ.КодОКВЭДПред.ДопОКВЭД != null)
                        {
                            for (int i = 0; i < fileSerializer.Документ.КодОКВЭДПред.ДопОКВЭД.Count(); i++)
                            {
                                var okvedDop = cSRObjectUL.DOLYA_OKVED.AppendTyped();
                                okvedDop.OKVED2.Value = fileSerializer.Документ.КодОКВЭДПред.ДопОКВЭД[i].ДопОКВЭД;
                                okvedDop.DoliaProc.Value = fileSerializer.Документ.КодОКВЭДПред.ДопОКВЭД[i].ДоляПроц;
                                // Additional rows are numbered from 3: i=0 gives Num 3 and i=1
                                // gives 4. No row written here receives Num 2.
                                okvedDop.Num.Value = 3 + i;
                                okvedDop.IdStatus.Value = 10;
                                okvedDop.IdTYPE.Value = 0;
                            }
                        }

                    }
                    //ОКВЭД прекращение
                    if (fileSerializer.Документ.КодОКВЭДПров != null)
                    {
                        // A `ПрПредСв` of 0 sets PrichPodListBR14024 to 1, and every other value
                        // sets 2.
                        switch (fileSerializer.Документ.КодОКВЭДПров.ПрПредСв)
                        {
                            case 0:
                                {
                                    csrObj.PrichPodListBR14024.Value = 1;
                                    break;
                                }
                            default:
                                csrObj.PrichPodListBR14024.Value = 2;
                                break;
                        }

                        if (fileSerializer.Документ.КодОКВЭДПров.ДопОКВЭД != null)
                        {
                            // These rows join the same DOLYA_OKVED list as the rows above, but
                            // with IdStatus 11. Their numbering restarts at 3, independent of the
                            // earlier loop.
                            for (int i = 0; i < fileSerializer.Документ.КодОКВЭДПров.ДопОКВЭД.Count(); i++)
                            {
                                var okvedDop = cSRObjectUL.DOLYA_OKVED.AppendTyped();
                                okvedDop.OKVED2.Value = fileSerializer.Документ.КодОКВЭДПров.ДопОКВЭД[i].ДопОКВЭД;
                                okvedDop.DoliaProc.Value = fileSerializer.Документ.КодОКВЭДПров.ДопОКВЭД[i].ДоляПроц;
                                okvedDop.Num.Value = 3 + i;
                                okvedDop.IdStatus.Value = 11;
                                okvedDop.IdTYPE.Value = 0;
                            }

                        }
                    }
                    //ОКВЭД сведения о намерении вносить изменения в учредительные документы
                    if (fileSerializer.Документ.КодОКВЭДВнес != null)
                    {
                        // This section writes to the OKVED list, not DOLYA_OKVED, and carries no
                        // share percentage. Its additional codes are plain values assigned
                        // directly, not objects with a code and a share.
                        var okvedtype = cSRObjectUL.OKVED.AppendTyped();
                        okvedtype.OKVED2.Value = fileSerializer.Документ.КодОКВЭДВнес.ОснОКВЭД;
                        okvedtype.Num.Value = 1;
                        okvedtype.IdStatus.Value = 10;
                        okvedtype.IdTYPE.Value = 1;
                        if (fileSerializer.Документ.КодОКВЭДВнес.ДопОКВЭД != null)
                        {
                            for (int i = 0; i < fileSerializer.Документ.КодОКВЭДВнес.ДопОКВЭД.Count(); i++)
                            {
                                var okvedtypeDop = cSRObjectUL.OKVED.AppendTyped();
                                okvedtypeDop.OKVED2.Value = fileSerializer.Документ.КодОКВЭДВнес.ДопОКВЭД[i];
                                okvedtypeDop.Num.Value = 3 + i;
                                okvedtypeDop.IdStatus.Value = 10;
                                okvedtypeDop.IdTYPE.Value = 0;

                            }
                        }
                    }

                    //ОКВЭД (намереваемые исключить)
                    if (fileSerializer.Документ.КодОКВЭДИскл != null)
                    {
                        // An empty array adds nothing. Each listed code becomes an OKVED row with
                        // IdStatus 20 and Num counting from 3.
                        if (fileSerializer.Документ.КодОКВЭДИскл.Any())
                        {
                            for (int i = 0; i < fileSerializer.Документ.КодОКВЭДИскл.Count(); i++)
                            {
                                var okvedtypeDop = cSRObjectUL.OKVED.AppendTyped();
                                okvedtypeDop.OKVED2.Value = fileSerializer.Документ.КодОКВЭДИскл[i];
                                okvedtypeDop.Num.Value = 3 + i;
                                okvedtypeDop.IdStatus.Value = 20;
                                okvedtypeDop.IdTYPE.Value = 0;

                            }
                        }
                    }

                    if (fileSerializer.Документ.Заявитель != null)
                    {

                        // Every existing sender record has ClearLinked called before the list is
                        // emptied, so the applicants from the file replace earlier ones rather
                        // than adding to them.
                        if (cSRObjectUL.GOtpr.Any())
                        {
                            foreach (var item in cSRObjectUL.GOtpr)
                            {
                                item.ClearLinked();
                            }
                            cSRObjectUL.GOtpr.Clear();
                        }

                        for (int i = 0; i < fileSerializer.Документ.Заявитель.Count(); i++)
                        {
                            var gotpr = cSRObjectUL.GOtpr.AppendTyped();
                            // Num is the negated list count right after the append: the first
                            // applicant gets -1, the second -2, the third -3.
                            gotpr.Num.Value = -cSRObjectUL.GOtpr.Count;
                            // Each applicant record gets IdVidOtpr 6.
                            gotpr.IdVidOtpr.Value = 6;

                            // Without `СвЗаяв` the applicant record keeps no personal data; only
                            // the contact, issue-kind and signature steps below apply.
                            if (fileSerializer.Документ.Заявитель[i].СвЗаяв != null)
                            {
                                //ФЛ
                                if (gotpr.FLObj[0] == null) gotpr.FLObj.AppendTyped();

                                // The INN is copied only when present, so a missing value leaves
                                // the field as it was.
                                if (fileSerializer.Документ.Заявитель[i].СвЗаяв.ИННФЛ != null) gotpr.FLObj[0].FL.INN.Value = fileSerializer.Документ.Заявитель[i].СвЗаяв.ИННФЛ;

                                if (fileSerializer.Документ.Заявитель[i].СвЗаяв.ФИО != null)
                                {
                                    Des_ФИОПрТип.Des(fileSerializer.Документ.Заявитель[i].СвЗаяв.ФИО, gotpr.FLObj[0].FL, ref errMes, true);

                                }
                                else
                                {
                                    // A missing name only adds a message naming sheet И; mapping
                                    // continues and the method can still return true.
                                    errMes += "" + "Лист И: " + "Сведения о заявителе" + " " + "отсутствуют ФИО ФЛ; ";
                                }
                                // Birth data and the identity document are handled by their own
                                // deserializers. The prefix passed in tells where in the document
                                // any reported problem was found.
                                if (fileSerializer.Документ.Заявитель[i].СвЗаяв.СвРожд != null)
                                    Des_СвРожд.Des(fileSerializer.Документ.Заявитель[i].СвЗаяв.СвРожд, "Лист И: сведения о заявителе; ", ref gotpr.FLObj[0].FL, ref errMes);
                                if (fileSerializer.Документ.Заявитель[i].СвЗаяв.УдЛичнФЛ != null)
                                {
                                    Des_УдЛичн.Des(fileSerializer.Документ.Заявитель[i].СвЗаяв.УдЛичнФЛ, "Лист И: сведения о заявителе; ", ref gotpr.FLObj[0].FL, ref errMes);

                                }

                            }


                            // A contact record is created only when an email or a phone is
                            // present. Both values go into ContactObj[0].
                            if (fileSerializer.Документ.Заявитель[i].Email != null || fileSerializer.Документ.Заявитель[i].Тлф != null)
                            {
                                gotpr.ContactObj.AppendTyped();

                                if (fileSerializer.Документ.Заявитель[i].Email != null) gotpr.ContactObj[0].Contact.EMail.Value = fileSerializer.Документ.Заявитель[i].Email;

                                if (fileSerializer.Документ.Заявитель[i].Тлф != null) gotpr.ContactObj[0].Contact.Telefon.Value = fileSerializer.Документ.Заявитель[i].Тлф;

                            }
                            // `ВидВыдач` is read only when its Specified flag is set. Only
                            // `ПослПроч` changes IdVidIssue, to 1; other values leave it
                            // unchanged. With several applicants, any one with `ПослПроч` is
                            // enough to set it.
                            if (fileSerializer.Документ.Заявитель[i].ВидВыдачSpecified)
                            {
                                switch (fileSerializer.Документ.Заявитель[i].ВидВыдач)
                                {
                                    case Export14024.ФайлДокументЗаявительВидВыдач.ПослПроч:
                                        {
                                            csrObj.IdVidIssue.Value = 1;
                                            break;
                                        }

                                    default:
                                        break;
                                }
                            }
                            if (fileSerializer.Документ.Заявитель[i].Подпис != null)
                            {
                                // Each applicant with a signature gets its own new Notary record.
                                // It carries the applicant's negative Num, so both records share
                                // the same number, for example -2 for the second applicant.
                                var notaryprod = csrObj.Notary.AppendTyped();
                                notaryprod.Num.Value = gotpr.Num.Value;
                                Des_Подпис.Des(fileSerializer.Документ.Заявитель[i].Подпис, notaryprod, ref errMes);

                            }
                        }
                    }
                }
                else if (fileSerializer.Документ.Item is Export14024.ФайлДокументСвИП)
                {

                    // The IP branch mirrors the UL branch but writes into csrObj.IP and uses
                    // registration kind 239011.
                    csrObj.IdVidReg.Value = 239011;
                    CSRObjectIP cSRObjectIP;
                    // As with UL, the first IP record is reused if present. OGRNIP is overwritten
                    // and the name is written through the `Des_ФИОПрТип` overload that takes the
                    // IP record.
                    if (csrObj.IP.Count == 0)
                    {
                        cSRObjectIP = csrObj.IP.AppendTyped();
                        cSRObjectIP.OGRNIP.Value = ((Export14024.ФайлДокументСвИП)(fileSerializer.Документ.Item)).ОГРНИП;
                        Des_ФИОПрТип.Des(((Export14024.ФайлДокументСвИП)(fileSerializer.Документ.Item)).ФИО, ref cSRObjectIP, ref errMes);

                    }
                    else
                    {
                        cSRObjectIP = csrObj.IP[0];
                        cSRObjectIP.OGRNIP.Value = ((Export14024.ФайлДокументСвИП)(fileSerializer.Документ.Item)).ОГРНИП;
                        Des_ФИОПрТип.Des(((Export14024.ФайлДокументСвИП)(fileSerializer.Документ.Item)).ФИО, ref cSRObjectIP, ref errMes);

                    }
                    //ОКВЭД ОСНОВНОЙ
                    if (fileSerializer.Документ.КодОКВЭДПред != null)
                    {
                        // Same OKVED mapping as the UL branch, with the same Num, IdStatus and
                        // IdTYPE values, applied to the IP record's lists.
                        var okvedOsnov = cSRObjectIP.DOLYA_OKVED.AppendTyped();
                        okvedOsnov.OKVED2.Value = fileSerializer.Документ.КодОКВЭДПред.ОснОКВЭД;
                        okvedOsnov.DoliaProc.Value = fileSerializer.Документ.КодОКВЭДПред.ДоляПроц;
                        okvedOsnov.Num.Value = 1;
                        okvedOsnov.IdStatus.Value = 10;
                        okvedOsnov.IdTYPE.Value = 1;
                        //ОКВЭД ДОП
                        if (fileSerializer.Документ.КодОКВЭДПред.ДопОКВЭД != null)
                        {
                            for (int i = 0; i < fileSerializer.Документ.КодОКВЭДПред.ДопОКВЭД.Count(); i++)
                            {
                                var okvedDop = cSRObjectIP.DOLYA_OKVED.AppendTyped();
                                okvedDop.OKVED2.Value = fileSerializer.Документ.КодОКВЭДПред.ДопОКВЭД[i].ДопОКВЭД;
                                okvedDop.DoliaProc.Value = fileSerializer.Документ.КодОКВЭДПред.ДопОКВЭД[i].ДоляПроц;
                                okvedDop.Num.Value = 3 + i;
                                okvedDop.IdStatus.Value = 10;
                                okvedDop.IdTYPE.Value = 0;
                            }

                        }

                    }
                    //ОКВЭД прекращение
                    if (fileSerializer.Документ.КодОКВЭДПров != null)
                    {
                        // Same rule as in the UL branch: 0 gives 1, anything else gives 2.
                        switch (fileSerializer.Документ.КодОКВЭДПров.ПрПредСв)
                        {
                            case 0:
                                {
                                    csrObj.PrichPodListBR14024.Value = 1;
                                    break;
                                }
                            default:
                                csrObj.PrichPodListBR14024.Value = 2;
                                break;
                        }

                        if (fileSerializer.Документ.КодОКВЭДПров.ДопОКВЭД != null)
                        {
                            for (int i = 0; i < fileSerializer.Документ.КодОКВЭДПров.ДопОКВЭД.Count(); i++)
                            {
                                // As in the UL branch, these rows use IdStatus 11 and numbering
                                // from 3.
                                var okvedDop = cSRObjectIP.DOLYA_OKVED.AppendTyped();
                                okvedDop.OKVED2.Value = fileSerializer.Документ.КодОКВЭДПров.ДопОКВЭД[i].ДопОКВЭД;
                                okvedDop.DoliaProc.Value = fileSerializer.Документ.КодОКВЭДПров.ДопОКВЭД[i].ДоляПроц;
                                okvedDop.Num.Value = 3 + i;
                                okvedDop.IdStatus.Value = 11;
                                okvedDop.IdTYPE.Value = 0;
                            }

                        }
                    }
                    //ОКВЭД сведения о намерении вносить изменения в учредительные документы
                    if (fileSerializer.Документ.КодОКВЭДВнес != null)
                    {
                        // Main intended code goes to the OKVED list with Num 1, IdStatus 10 and
                        // IdTYPE 1.
                        var okvedtype = cSRObjectIP.OKVED.AppendTyped();
                        okvedtype.OKVED2.Value = fileSerializer.Документ.КодОКВЭДВнес.ОснОКВЭД;
                        okvedtype.Num.Value = 1;
                        okvedtype.IdStatus.Value = 10;
                        okvedtype.IdTYPE.Value = 1;
                        if (fileSerializer.Документ.КодОКВЭДВнес.ДопОКВЭД != null)
                        {
                            for (int i = 0; i < fileSerializer.Документ.КодОКВЭДВнес.ДопОКВЭД.Count(); i++)
                            {
                                var okvedtypeDop = cSRObjectIP.OKVED.AppendTyped();
                                okvedtypeDop.OKVED2.Value = fileSerializer.Документ.КодОКВЭДВнес.ДопОКВЭД[i];
                                okvedtypeDop.Num.Value = 3 + i;
                                okvedtypeDop.IdStatus.Value = 10;
                                okvedtypeDop.IdTYPE.Value = 0;

                            }
                        }
                    }

                    //ОКВЭД (намереваемые исключить)
                    if (fileSerializer.Документ.КодОКВЭДИскл != null)
                    {
                        if (fileSerializer.Документ.КодОКВЭДИскл.Any())
                        {
                            for (int i = 0; i < fileSerializer.Документ.КодОКВЭДИскл.Count(); i++)
                            {
                                // Codes to exclude are added to OKVED with IdStatus 20 and Num
                                // from 3.
                                var okvedtypeDop = cSRObjectIP.OKVED.AppendTyped();
                                okvedtypeDop.OKVED2.Value = fileSerializer.Документ.КодОКВЭДИскл[i];
                                okvedtypeDop.Num.Value = 3 + i;
                                okvedtypeDop.IdStatus.Value = 20;
                                okvedtypeDop.IdTYPE.Value = 0;
                            }
                        }
                    }

                    // Here only the first applicant is read, and no sender record is built. If the
                    // array is empty, the index below throws and the outer catch returns false.
                    if (fileSerializer.Документ.Заявитель != null)
                    {
                        // Email and phone go straight onto csrObj (EMail and OtprTel) instead of
                        // into a contact record.
                        if (fileSerializer.Документ.Заявитель[0].Email != null) csrObj.EMail.Value = fileSerializer.Документ.Заявитель[0].Email;

                        if (fileSerializer.Документ.Заявитель[0].Тлф != null) csrObj.OtprTel.Value = fileSerializer.Документ.Заявитель[0].Тлф;

                        // Same issue-kind rule as the UL branch, applied only to the first
                        // applicant.
                        if (fileSerializer.Документ.Заявитель[0].ВидВыдачSpecified)
                        {
                            switch (fileSerializer.Документ.Заявитель[0].ВидВыдач)
                            {
                                case Export14024.ФайлДокументЗаявительВидВыдач.ПослПроч:
                                    {
                                        csrObj.IdVidIssue.Value = 1;
                                        break;
                                    }

                                default:
                                    break;
                            }
                        }
                        if (fileSerializer.Документ.Заявитель[0].Подпис != null)
                        {
                            Ixrivo.Lorrara.Csr.CsrObjects.RecordNotary notaryprod;
                            // At most one notary record is used here: the first existing one, or a
                            // new one if the list is empty.
                            if (csrObj.Notary.Count == 0)
                            {
                                notaryprod = csrObj.Notary.AppendTyped();
                            }
                            else
                            {
                                notaryprod = csrObj.Notary[0];
                            }
                            Des_Подпис.Des(fileSerializer.Документ.Заявитель[0].Подпис, notaryprod, ref errMes);
                            // Num is set after the signature is mapped, so it ends as 0 whatever
                            // the call wrote.
                            notaryprod.Num.Value = 0;
                        }
                    }

                }
                else
                {
                    // Nothing has been written to csrObj when this path is reached. Only the
                    // message is added before returning false.
                    errMes += "" + "Тип переданной информации не распознан. Загрузка невозможна.";

                    return false;
                }
            }
            catch (Exception ex)
            {
                // The exception text is appended after a single space to whatever errMes already
                // held.
                errMes += " " + ex.Message;

                return false;
            }
            // A true result does not mean errMes is empty, since the helpers and the missing-name
            // check add messages without stopping the conversion.
            return true;
        }


    }//cls
}
