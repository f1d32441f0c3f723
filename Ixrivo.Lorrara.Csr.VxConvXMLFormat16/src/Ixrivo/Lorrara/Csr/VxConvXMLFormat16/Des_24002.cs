/*
 * Converts an application file in the 24002 layout into the shared CSRObjectGVxod model. After
 * deserializing the string into the generated Файл tree, it fills the first IP record and
 * top-level fields section by section. Person data sits inside СвГлКФХ, so IPFL, Citizen, DUL, Adr
 * and DRez are touched only when that section exists. A missing ОГРНИП or an unrecognised code is
 * appended to errMes without stopping the run, while an exception stops it and returns false.
 */
namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    using System;
    using Export24002;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;

    public static class Des_24002
    {
        /// <summary>
        /// Returns true when every section was processed, even if errMes holds warnings, and false
        /// when an exception was caught.
        /// </summary>
        public static bool Deserialize_24002(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            try
            {
                Export24002.Файл oFile=new Файл();
                // The input is decoded with the Windows-1251 Cyrillic code page before it is
                // mapped onto Файл.
                oFile = Serializer.Deserialize<Export24002.Файл>(str, System.Text.Encoding.GetEncoding(1251));

                CSRObjectIP ip;
                // The first IP record is reused when present, so all data from this file merges
                // into it.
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
                        // OGRN takes ОГРНИП only while it is empty, which keeps any value already
                        // on csrObj.
                        if (csrObj.OGRN.IsEmpty()) csrObj.OGRN.Value = ip.OGRNIP.Value;
                    }
                    else
                    {
                        // The same warning is added whether ОГРНИП alone or the whole СвИП is
                        // missing, and the run continues.
                        errMes = errMes + "Отсутствует ОГРНИП ИП ";
                    }
                }
                else
                {
                    errMes = errMes + "Отсутствует ОГРНИП ИП ";
                }


                // ПричПред
                switch (oFile.Документ.ПричПред)
                {
                    // Item1 gives IdVidReg 2200012 and Item2 gives 2200022. Other values fall back
                    // to 2200012 with a warning, and the СвГлКФХ step below can still replace the
                    // result.
                    case Export24002.ФайлДокументПричПред.Item1:
                        {
                            csrObj.IdVidReg.Value = 2200012;
                        };
                        break;
                    case Export24002.ФайлДокументПричПред.Item2:
                        {
                            csrObj.IdVidReg.Value = 2200022;
                        };
                        break;
                    default:
                        {
                            csrObj.IdVidReg.Value = 2200012;
                            errMes = errMes + "Не распознана причина представления заявления; ";
                        }
                        break;
                }

                //Документ.ЭлАдр
                if (oFile.Документ.ЭлАдр != null)
                {
                    // A contact record is appended for each ЭлАдр. Item1 sets status 1 and stores
                    // the e-mail if one is given, while Item2 sets status 3.
                    RecordContactIP RecContIP = ip.Contact.AppendTyped();
                    switch (oFile.Документ.ЭлАдр.ВидДейств)
                    {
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


                //Документ.СвГлКФХ
            if (oFile.Документ.СвГлКФХ != null)
            {
            // This runs after ПричПред, so Item2 overrides IdVidReg with 2200032: a file with
            // ПричПред Item1 and ПричВнесСв Item2 ends with 2200032, not 2200012. Item1 keeps the
            // earlier value, and other values only add a warning.
            switch (oFile.Документ.СвГлКФХ.ПричВнесСв)
            {
                case ФайлДокументСвГлКФХПричВнесСв.Item1:
                    {
                    }
                    break;
                case ФайлДокументСвГлКФХПричВнесСв.Item2:
                    {
                        csrObj.IdVidReg.Value = 2200032;
                    }
                    break;
                default:
                    {
                        errMes = errMes + "Не распознана причина внесения сведений о главе КФХ; ";
                    }
                    break;
            }
                //ИНН ФЛ
                if (ip.IPFL.Count == 0) ip.IPFL.AppendTyped();
                // IPFL[0] is created just above when missing, so INN, sex and both name blocks
                // below all land in the same record.
                if (oFile.Документ.СвГлКФХ.ИННФЛ != null) ip.IPFL[0].INN.Value = oFile.Документ.СвГлКФХ.ИННФЛ;
                // Sex is set only when Пол was present: 0 gives IdSex 1 and any other value gives
                // 2.
                if (oFile.Документ.СвГлКФХ.ПолSpecified) ip.IPFL[0].IdSex.Value = oFile.Документ.СвГлКФХ.Пол == 0 ? 1 : 2;
                //ФИО ФЛ
                if (oFile.Документ.СвГлКФХ.ФИО != null)
                {
                    // The final flag is true for ФИО and false for ФИОИн, and both calls target
                    // IPFL[0].
                    Des_ФИОПрТип.Des(oFile.Документ.СвГлКФХ.ФИО, ip.IPFL[0], ref errMes, true);
                }
                //ФИОИ ФЛ
                if (oFile.Документ.СвГлКФХ.ФИОИн != null)
                {
                    Des_ФИОПрТип.Des(oFile.Документ.СвГлКФХ.ФИОИн, ip.IPFL[0], ref errMes, false);
                }

                // СвРожд
                if (oFile.Документ.СвГлКФХ.СвРожд != null)
                    Des_СвРожд.Des(oFile.Документ.СвГлКФХ.СвРожд, "", ip.IPFL[0], ref errMes);
                //СвГражд
                if (oFile.Документ.СвГлКФХ.СвГражд != null)
                {
                    // Citizen, DUL and DRez each use their first record, which is appended only
                    // when the list is empty.
                    if (ip.Citizen.Count == 0) ip.Citizen.AppendTyped();
                    Des_ГражданТип.Des(oFile.Документ.СвГлКФХ.СвГражд, ip.Citizen[0], ref errMes);
                }

                // УдЛичнФЛ
                if (oFile.Документ.СвГлКФХ.УдЛичнФЛ != null)
                {
                    if (ip.DUL.Count == 0) ip.DUL.AppendTyped();
                    Des_УдЛичн.Des(oFile.Документ.СвГлКФХ.УдЛичнФЛ, "", ip.DUL[0], ref errMes);
                }

                // Документ.АдрМЖРФ
                if (oFile.Документ.СвГлКФХ.АдрМЖРФ != null)
                {
                    // The address is written only when ip has no Adr record yet. If an address
                    // already exists, the file's АдрМЖРФ is not read.
                    if (ip.Adr.Count == 0)
                    {
                        ip.Adr.AppendTyped();
                        // Des_FIAS returns a CNO whose CodeFL and CodeFL_T are stored on the new
                        // address and also on csrObj.IdSOUN and IdSOUNUNO.
                        CNO r = Des_FIAS.Des(oFile.Документ.СвГлКФХ.АдрМЖРФ, ref ip.Adr[0].Adr, ref errMes);
                        ip.Adr[0].SOUN.Value = r.CodeFL;
                        ip.Adr[0].UNO.Value = r.CodeFL_T;
                        csrObj.IdSOUN.AsString = r.CodeFL;
                        csrObj.IdSOUNUNO.AsString = r.CodeFL_T;
                    }

                }

                // Документ.ПравЖитРФ
                if (oFile.Документ.СвГлКФХ.ПравЖитРФ != null)
                {
                    if (ip.DRez.Count == 0) ip.DRez.AppendTyped();
                    Des_ПравЖитРФ.Des(oFile.Документ.СвГлКФХ.ПравЖитРФ, "", ip.DRez[0], ref errMes);
                }
            }

                // Документ.КодОКВЭД
                if (oFile.Документ.КодОКВЭД != null)
                {
                    // КодОКВЭДВнес and КодОКВЭДИскл are optional, and each is handed to
                    // Des_ОКВЭД.Des to write into ip.
                    if (oFile.Документ.КодОКВЭД.КодОКВЭДВнес != null)
                    {
                        Des_ОКВЭД.Des(oFile.Документ.КодОКВЭД.КодОКВЭДВнес, ref ip);

                    }

                    if (oFile.Документ.КодОКВЭД.КодОКВЭДИскл != null)
                    {
                        Des_ОКВЭД.Des(oFile.Документ.КодОКВЭД.КодОКВЭДИскл, ref ip);
                    }

                }

                if (oFile.Документ.Email != null) csrObj.EMail.Value = oFile.Документ.Email;
                if (oFile.Документ.Тлф != null) csrObj.OtprTel.Value = oFile.Документ.Тлф;


                // Only Item1 sets IdVidIssue to 1; in every other case any earlier value stays.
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
                // Подпис fills the first notary record, which is appended only when none exists.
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
            }
            catch (Exception exc)
            {
                // The exception message is appended after a space and false is returned. Earlier
                // writes to csrObj are not undone.
                errMes = errMes + " " + exc.Message;
                return false;
            }
            return true;
         }
    } 
}
