/*
 * Maps an application for changes to an individual entrepreneur's record, read from XML in
 * Windows-1251, onto the caller's CSRObjectGVxod. Unlike the registration mappings, almost every
 * section is optional: each block runs only when its element is present, so absent data leaves the
 * existing values untouched. The first IP record is reused or created, and the Des_* helpers fill
 * its sub-records while appending their messages to errMes. The registration kind is always
 * overwritten from the stated reason, and unrecognised codes add a message to errMes but do not
 * stop the run. Exceptions are caught and returned as false with their text in errMes.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Export24001;
using System;
using System.Text;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;

#nullable enable

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    ///<summary>
    ///Десериализация в соотв. с форматом 5.16 (заявление о реги-ции ИП)
    ///Информационное письмо Федеральной налоговой службы от 28 января 2011 г. N АС-4-2/[email protected] <Об утверждении формата представления в регистрирующие органы заявления о государственной регистрации ИП>
    ///</summary>
    public static class Des_24001
    {
        /// <summary>
        /// Десериализатор по формату 5.16 (заявление о реги-ции ИП)
        /// </summary>
        /// <param name="str">сериализованный XML-вх-док (м.б. путь к файлу)</param>
        /// <param name="csrObj">Выходной объект</param>
        /// <returns>Результат выполнения десериализации</returns>
        public static bool Deserialize_24001(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            try
            {
                Файл doc = new ();

                doc = FrameworkCut.Serialization.Serializer.Deserialize<Файл>(str, Encoding.GetEncoding(1251));

                CSRObjectIP IP;
                //IP заявителя
                if (csrObj.IP.Count == 0)
                {
                    IP = csrObj.IP.AppendTyped();
                }
                else
                {
                    IP = csrObj.IP[0];
                }

                // The entrepreneur block is optional here, so a document without it still maps the
                // other sections.
                if (doc.Документ.СвИП != null)
                {
                    //ОГРН   
                    if (doc.Документ.СвИП.ОГРНИП != null)
                    {
                        IP.OGRNIP.Value = doc.Документ.СвИП.ОГРНИП;
                        // The top-level OGRN is filled from the entrepreneur's OGRNIP only when it
                        // is still empty; a value already present is kept.
                        if (csrObj.OGRN.IsEmpty())
                            csrObj.OGRN.Value = IP.OGRNIP.Value;
                    }

                    //ФИО ИП
                    if (doc.Документ.СвИП.ФИО != null)
                    {
                        // This overload receives the IP record itself by reference, not the person
                        // record.
                        Des_ФИОПрТип.Des(doc.Документ.СвИП.ФИО, ref IP, ref errMes);
                    }
                }

                // Item1 gives 2200011 and Item2 gives 2200021; any other value falls back to
                // 2200011 and adds a message to errMes. The caller's earlier value is never kept.
                switch (doc.Документ.ПричПред)
                {
                    case ФайлДокументПричПред.Item1: csrObj.IdVidReg.Value = 2200011;break;
                    case ФайлДокументПричПред.Item2: csrObj.IdVidReg.Value = 2200021; break;
                    default:
                        csrObj.IdVidReg.Value = 2200011;
                        errMes = errMes + ("Не распознана причина подачи заявления; ");
                        break;
                }

                //Email
                if (doc.Документ.ЭлАдр != null)
                {
                    // A new contact record is appended each time the element is present, even when
                    // one already exists.
                    RecordContactIP contact = IP.Contact.AppendTyped();
                    switch (doc.Документ.ЭлАдр.ВидДейств)
                    {
                        case ФайлДокументЭлАдрВидДейств.Item1:
                            // Item1 marks the address with status 1 and stores it if given.
                            contact.IdStatus.Value = 1;
                            if (doc.Документ.ЭлАдр.Email != null)
                                contact.Contact.EMail.Value = doc.Документ.ЭлАдр.Email;
                            break;
                        case ФайлДокументЭлАдрВидДейств.Item2:
                            // Item2 sets status 3 and stores no address.
                            contact.IdStatus.Value = 3;
                            break;
                        default:
                            // An unrecognised action leaves the appended contact without a status.
                            errMes = errMes + ("Не распознано действие с EMail; ");
                            break;
                    }
                }

                //ФЛ
                if (doc.Документ.СвФЛ != null)
                {
                    // Unlike the registration mappings, the name here is mapped whether IPFL[0]
                    // was just created or already existed.
                    if (IP.IPFL.Count == 0) IP.IPFL.AppendTyped();

                    // Item1 gives 1; every other Пол value gives 2.
                    IP.IPFL[0].IdSex.Value = doc.Документ.СвФЛ.Пол == ФайлДокументСвФЛПол.Item1 ? 1 : 2;

                    if (doc.Документ.СвФЛ.ФИО != null)
                        Des_ФИОПрТип.Des(doc.Документ.СвФЛ.ФИО, IP.IPFL[0], ref errMes, true);

                    if (doc.Документ.СвФЛ.ФИОИн != null)
                    {
                        // The alternate name is applied to the same person record, with the flag
                        // false.
                        Des_ФИОПрТип.Des(doc.Документ.СвФЛ.ФИОИн, IP.IPFL[0], ref errMes, false);
                    }

                    // Birth and citizenship data are mapped only when present, so absent elements
                    // keep earlier values.
                    if (doc.Документ.СвФЛ.СвРожд != null)
                        Des_СвРожд.Des(doc.Документ.СвФЛ.СвРожд, "", IP.IPFL[0], ref errMes);

                    if (doc.Документ.СвФЛ.СвГражд != null)
                    {
                        if (IP.Citizen.Count == 0) IP.Citizen.AppendTyped();
                        Des_ГражданТип.Des(doc.Документ.СвФЛ.СвГражд, IP.Citizen[0], ref errMes);
                    }
                }

                //Удостоверение личности
                if (doc.Документ.УдЛичнФЛ != null)
                {
                    if (IP.DUL.Count == 0) IP.DUL.AppendTyped();
                    Des_УдЛичн.Des(doc.Документ.УдЛичнФЛ, "", IP.DUL[0], ref errMes);
                }

                //Адрес ИП
                if (doc.Документ.АдрМЖРФ != null)
                {
                    RecordIPAdr adrIP;
                    // The first address record is reused when it exists, so the new address
                    // overwrites it.
                    if (IP.Adr.Count == 0)
                    {
                        adrIP = IP.Adr.AppendTyped();
                    }
                    else
                    {
                        adrIP = IP.Adr[0];
                    }

                    //Адрес ИП
                    CNO SOUNIP = Des_FIAS.Des(doc.Документ.АдрМЖРФ, ref adrIP.Adr, ref errMes);

                    // The codes returned by the address mapping go both into the address record
                    // and into csrObj.
                    adrIP.SOUN.Value = SOUNIP.CodeFL;
                    adrIP.UNO.Value = SOUNIP.CodeFL_T;
                    csrObj.IdSOUN.AsString = SOUNIP.CodeFL;
                    csrObj.IdSOUNUNO.AsString = SOUNIP.CodeFL_T;
                }

                //Срок действия
                if (doc.Документ.ПравЖитРФ != null)
                {
                    if (IP.DRez.Count == 0) IP.DRez.AppendTyped();
                    Des_ПравЖитРФ.Des(doc.Документ.ПравЖитРФ, "", IP.DRez[0], ref errMes);
                }
            
                // Codes to add and codes to remove are both passed to the same helper on the same
                // IP record, added codes first.
                if (doc.Документ.КодОКВЭД != null)
                {
                    if (doc.Документ.КодОКВЭД.КодОКВЭДВнес != null)
                    {
                        Des_ОКВЭД.Des(doc.Документ.КодОКВЭД.КодОКВЭДВнес, ref IP);
                    }
                    if (doc.Документ.КодОКВЭД.КодОКВЭДИскл != null)
                    {
                        Des_ОКВЭД.Des(doc.Документ.КодОКВЭД.КодОКВЭДИскл, ref IP);
                    }
                }

                if (doc.Документ.Email != null) csrObj.EMail.Value = doc.Документ.Email;
                if (doc.Документ.Тлф != null) csrObj.OtprTel.Value = doc.Документ.Тлф;

                // Only _1 sets IdVidIssue to 1; other specified values leave it unchanged.
                if (doc.Документ.ВидВыдачSpecified)
                {
                    switch (doc.Документ.ВидВыдач)
                    {
                        case ФайлДокументВидВыдач._1: csrObj.IdVidIssue.Value = 1; break;
                    }
                }

                // The signer fills the first notary record, created when the list is empty.
                if (doc.Документ.Подпис != null)
                {
                    RecordNotary notary;
                    if (csrObj.Notary.Count == 0)
                    {
                        notary = csrObj.Notary.AppendTyped();
                    }
                    else
                    {
                        notary = csrObj.Notary[0];
                    }
                    Des_Подпис.Des(doc.Документ.Подпис, notary, ref errMes);
                }

                // True is returned even when helpers or unknown codes have added messages to
                // errMes.
                return true;
            }
            catch (Exception err)
            {
                // Collected messages are kept and the exception text is appended after a space.
                errMes = errMes + " " + err.Message;
                return false;
            }
        }
    }
}
