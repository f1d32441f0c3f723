/*
 * Converts an application file in the 24001_503 layout into the shared CSRObjectGVxod model. The
 * string is deserialized into the generated Файл tree. Each Документ section that is present is
 * then copied into the first IP record of csrObj or into top-level fields. The ФИО, СвРожд,
 * СвГражд, УдЛичнФЛ, АдрМЖРФ, ПравЖитРФ, КодОКВЭД and Подпис sections are handed to Des_* helpers.
 * Recoverable problems are appended to errMes while the run goes on, and an exception stops it
 * with a false result.
 */
namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    using System;
    using Export24001_503;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;

    public static class Des_24001_503
    {
        /// <summary>
        /// Returns true when the whole document was read, even if errMes gained warnings, and false
        /// when an exception stopped it. errMes is only ever appended to, never cleared.
        /// </summary>
        public static bool Deserialize_24001_503(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            try
            {
                Файл oFile=new Файл();
                // The input is decoded with the Windows-1251 Cyrillic code page before it is
                // mapped onto Файл.
                oFile = Serializer.Deserialize<Файл>(str, System.Text.Encoding.GetEncoding(1251));

                CSRObjectIP ip;
                // Data goes to the first IP record, which is created only when the list is empty,
                // so several files applied to one csrObj fill the same record.
                if (csrObj.IP.Count == 0)
                {
                    ip = csrObj.IP.AppendTyped();
                }
                else
                {
                    ip = csrObj.IP[0];
                }


                //Документ.СвИП
                if (oFile.Документ.СвИП != null)
                {
                    
                    if (oFile.Документ.СвИП.ОГРНИП != null)
                    {
                        ip.OGRNIP.Value = oFile.Документ.СвИП.ОГРНИП;
                        // OGRN is copied from ОГРНИП only while it is still empty, so a value
                        // already on csrObj is kept.
                        if (csrObj.OGRN.IsEmpty()) csrObj.OGRN.Value = ip.OGRNIP.Value;
                    }
                    

                    if (oFile.Документ.СвИП.ФИО != null)
                    {
                        Des_ФИОПрТип.Des(oFile.Документ.СвИП.ФИО, ref ip, ref errMes);
                    }
                }


                // ПричПред
                switch (oFile.Документ.ПричПред)
                {
                    // Item1 gives IdVidReg 2200011 and Item2 gives 2200021. Any other value falls
                    // back to 2200011 and adds a warning, so IdVidReg is always set after this
                    // switch.
                    case Export24001_503.ФайлДокументПричПред.Item1:
                        {
                            csrObj.IdVidReg.Value = 2200011;
                        };
                        break;
                    case Export24001_503.ФайлДокументПричПред.Item2:
                        {
                            csrObj.IdVidReg.Value = 2200021;
                        };
                        break;
                    default:
                        {
                            csrObj.IdVidReg.Value = 2200011;
                            errMes = errMes + "Не распознана причина подачи заявления; ";
                        }
                        break;
                }

                //Документ.ЭлАдр
                if (oFile.Документ.ЭлАдр != null)
                {
                    // A contact record is appended for each ЭлАдр, even when the action is not
                    // recognised and the record is left without a status.
                    RecordContactIP RecContIP = ip.Contact.AppendTyped();
                    switch (oFile.Документ.ЭлАдр.ВидДейств)
                    {
                        // Item1 sets status 1 and stores the e-mail if one is given, while Item2
                        // sets status 3 and stores no address.
                        case ФайлДокументЭлАдрВидДейств.Item1:
                            {
                                RecContIP.IdStatus.Value = 1;
                                if (oFile.Документ.ЭлАдр.Email != null) RecContIP.Contact.EMail.Value = oFile.Документ.ЭлАдр.Email;
                            };
                            break;
                        case ФайлДокументЭлАдрВидДейств.Item2:
                            {
                                RecContIP.IdStatus.Value = 3;
                            };
                            break;
                        default:
                            {
                                errMes = errMes + "Не распознано действие с EMail; ";
                            }
                            break;
                    }

                }



                // Runs only when the optional ГлКФХСт23 was present. Item1 gives PrzKfx 1, Item2
                // gives 3, and other values leave it unset on the appended record.
                if (oFile.Документ.ГлКФХСт23Specified)
                {
                    ip.Kfx.AppendTyped();
                    if (oFile.Документ.ГлКФХСт23 == Export24001_503.ФайлДокументГлКФХСт23.Item1)
                    {
                        ip.Kfx[0].PrzKfx.Value = 1;
                    }
                    else if (oFile.Документ.ГлКФХСт23 == Export24001_503.ФайлДокументГлКФХСт23.Item2)
                    {
                        ip.Kfx[0].PrzKfx.Value = 3;
                    }
                }

                // Follows the same pattern for СвОхрОкрСр: Item1 gives PrzDanger 1 and Item2 gives
                // 3.
                if (oFile.Документ.СвОхрОкрСрSpecified)
                {
                    ip.Danger.AppendTyped();
                    if (oFile.Документ.СвОхрОкрСр == Export24001_503.ФайлДокументСвОхрОкрСр.Item1)
                    {
                        ip.Danger[0].PrzDanger.Value = 1;
                    }
                    else if (oFile.Документ.СвОхрОкрСр == Export24001_503.ФайлДокументСвОхрОкрСр.Item2)
                    {
                        ip.Danger[0].PrzDanger.Value = 3;
                    }
                }






            // Пол
            if (oFile.Документ.СвФЛ != null)
                    {
                        if (ip.IPFL.Count == 0) ip.IPFL.AppendTyped();
                        // Пол 0 maps to IdSex 1 and any other value to 2, so Пол 1 gives IdSex 2.
                        ip.IPFL[0].IdSex.Value = oFile.Документ.СвФЛ.Пол == 0 ? 1 : 2;

                        // ФИО and ФИОИн both fill IPFL[0] through one helper and are told apart by
                        // the last argument, true for ФИО and false for ФИОИн.
                        if (oFile.Документ.СвФЛ.ФИО != null)
                            Des_ФИОПрТип.Des(oFile.Документ.СвФЛ.ФИО, ip.IPFL[0], ref errMes, true);

                        if (oFile.Документ.СвФЛ.ФИОИн != null)
                        {
                            Des_ФИОПрТип.Des(oFile.Документ.СвФЛ.ФИОИн, ip.IPFL[0], ref errMes, false);
                        }
                        if (oFile.Документ.СвФЛ.СвРожд != null)
                            Des_СвРожд.Des(oFile.Документ.СвФЛ.СвРожд, "", ip.IPFL[0], ref errMes);
                        if (oFile.Документ.СвФЛ.СвГражд != null)
                        {
                            // Citizen, DUL and DRez each use the first record of their list, which
                            // is appended only when the list is empty.
                            if (ip.Citizen.Count == 0) ip.Citizen.AppendTyped();
                            Des_ГражданТип.Des(oFile.Документ.СвФЛ.СвГражд, ip.Citizen[0], ref errMes);
                        }
                    }


            // УдЛичнФЛ

            if (oFile.Документ.УдЛичнФЛ != null)
            {
                if (ip.DUL.Count == 0) ip.DUL.AppendTyped();
                Des_УдЛичн.Des(oFile.Документ.УдЛичнФЛ, "", ip.DUL[0], ref errMes);
            }



                // Документ.АдрМЖРФ
                if (oFile.Документ.АдрМЖРФ != null)
                {
                    RecordIPAdr RecIpAdr;
                    if (ip.Adr.Count == 0)
                    {
                        RecIpAdr = ip.Adr.AppendTyped();
                    }
                    else
                    {
                        RecIpAdr = ip.Adr[0];
                    }
                // The first Adr record is reused if one exists. Des_FIAS fills the address and
                // returns a CNO whose CodeFL and CodeFL_T are stored on the address record and
                // also on csrObj.IdSOUN and IdSOUNUNO, so the top-level codes follow the last
                // address read.
                CNO rs = Des_FIAS.Des(oFile.Документ.АдрМЖРФ, ref RecIpAdr.Adr, ref errMes);
                RecIpAdr.SOUN.Value = rs.CodeFL;
                RecIpAdr.UNO.Value = rs.CodeFL_T;
                csrObj.IdSOUN.AsString = rs.CodeFL;
                csrObj.IdSOUNUNO.AsString = rs.CodeFL_T;
                }

                // Документ.ПравЖитРФ
                if (oFile.Документ.ПравЖитРФ != null)
                {
                    if (ip.DRez.Count == 0) ip.DRez.AppendTyped();
                    Des_ПравЖитРФ.Des(oFile.Документ.ПравЖитРФ, "", ip.DRez[0], ref errMes);
                }

                // Документ.КодОКВЭД
                if (oFile.Документ.КодОКВЭД != null)
                {
                    // КодОКВЭДВнес and КодОКВЭДИскл are each optional, and each is passed to
                    // Des_ОКВЭД.Des, which writes into ip.
                    if (oFile.Документ.КодОКВЭД.КодОКВЭДВнес != null)
                    {
                        Des_ОКВЭД.Des(oFile.Документ.КодОКВЭД.КодОКВЭДВнес, ref ip);

                    }

                    if (oFile.Документ.КодОКВЭД.КодОКВЭДИскл != null)
                    {
                        Des_ОКВЭД.Des(oFile.Документ.КодОКВЭД.КодОКВЭДИскл, ref ip);
                    }

                }

                // Values that are present overwrite the top-level EMail and OtprTel.
                if (oFile.Документ.Email != null) csrObj.EMail.Value = oFile.Документ.Email;
                if (oFile.Документ.Тлф != null) csrObj.OtprTel.Value = oFile.Документ.Тлф;


                // Only Item1 sets IdVidIssue, to 1. Other values or an absent element leave any
                // earlier value as it was.
                if (oFile.Документ.ВидВыдачSpecified)
                {
                    switch (oFile.Документ.ВидВыдач)
                    {
                        case Common_RO_R.ФайлДокументВидВыдач.Item1:
                            {
                                csrObj.IdVidIssue.Value = 1;
                            }
                            break;
                        default: { };
                            break;
                    }


                }

                if (oFile.Документ.Подпис != null)
                {
                    RecordNotary rn;
                    // Подпис goes into the first notary record, which is appended only when none
                    // exists.
                    if (csrObj.Notary.Count == 0)
                    {
                        rn = csrObj.Notary.AppendTyped();
                    }
                    else
                    {
                        rn = csrObj.Notary[0];
                    }
                    Des_Подпис.Des(oFile.Документ.Подпис, rn, ref errMes);
                }



                 return true;
            }
            catch (Exception exc)
            {
                // The exception message is appended after a space to any gathered warnings and
                // false is returned. Writes made to csrObj before the failure are not undone.
                errMes = errMes + " " + exc.Message;
                return false;
            }
        }
    }
}
