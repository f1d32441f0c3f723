/*
 * Converts a registration application XML, read as Windows-1251, into the caller's CSRObjectGVxod,
 * following the same steps as the older 21001 mapping plus a flag for the head of a farm
 * household. The applicant's first IP record and its sub-lists are reused at index 0 or created
 * with AppendTyped, and the Des_* helpers fill them while appending their messages to errMes. The
 * order matters: the person record must exist before the name is mapped, and the INN must be
 * applied before the name fields are copied up to IP. Any exception, for example from a missing
 * СвИП element, makes the method return false with the message appended to errMes.
 */
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_21;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Export21001_503;
using System;
using System.Text;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;

#nullable enable

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    ///<summary>
    ///Десериализация в соотв. с форматом 5.16 (заявление о реги-ции ИП)
    ///Информационное письмо Федеральной налоговой службы от 3 мая 2017 г. N ГД-4-14/[email protected] <Об утверждении формата представления в регистрирующие органы заявления о государственной регистрации ИП>
    ///</summary>
    public static class Des_21001_503
    {
        /// <summary>
        /// Десериализатор по формату 5.16 (заявление о реги-ции ИП)
        /// </summary>
        /// <param name="str">сериализованный XML-вх-док (м.б. путь к файлу)</param>
        /// <param name="csrObj">Выходной объект</param>
        /// <returns>Результат выполнения десериализации</returns>
        public static bool Deserialize_21001_503(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            try
            {
                Файл doc = new();

                // A parse failure throws here and is reported through the catch block.
                doc = FrameworkCut.Serialization.Serializer.Deserialize<Файл>(str, Encoding.GetEncoding(1251));

                // Zero means the caller set no registration kind, so 2100111 is used; a non-zero
                // value is kept.
                if (csrObj.IdVidReg.Value == 0)
                {
                    csrObj.IdVidReg.Value = 2100111;
                }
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

                // The main name is mapped only when the person record is created in this call; an
                // existing IPFL[0] keeps its name, and that name is what the copies below carry
                // into IP.
                if (IP.IPFL.Count == 0)
                {
                    IP.IPFL.AppendTyped();
                    Des_ФИОПрТип.Des(doc.Документ.СвИП.ФИО, IP.IPFL[0], ref errMes, true);
                }

                //СвГлфх
                if (doc.Документ.СвИП.ГлКФХСт23Specified)
                {
                    // A Kfx record is appended every time the flag is specified, yet PrzKfx is
                    // written to Kfx[0], and only for Item1; any other value leaves the flag at
                    // its default.
                    IP.Kfx.AppendTyped();
                    if (doc.Документ.СвИП.ГлКФХСт23 == ФайлДокументСвИПГлКФХСт23.Item1)
                    {
                        IP.Kfx[0].PrzKfx.Value = 1;
                    }
                }

                if (doc.Документ.СвИП.ИННФЛ != null) IP.IPFL[0].INN.Value = doc.Документ.СвИП.ИННФЛ;
                // The copies are taken after the document's INN is applied, so IP.INN holds it too.
                IP.FamFL.Value = IP.IPFL[0].FamFL.Value;
                IP.NameFL.Value = IP.IPFL[0].NameFL.Value;
                IP.OtchFL.Value = IP.IPFL[0].OtchFL.Value;
                IP.INN.Value = IP.IPFL[0].INN.Value;

                // Item1 maps to 1 and every other Пол value maps to 2.
                IP.IPFL[0].IdSex.Value = doc.Документ.СвИП.Пол == ФайлДокументСвИППол.Item1 ? 1 : 2;


                if (doc.Документ.СвИП.ФИОИн != null)
                {
                    // The alternate name is applied to the same person record, with the flag false
                    // marking it apart from the main name.
                    Des_ФИОПрТип.Des(doc.Документ.СвИП.ФИОИн, IP.IPFL[0], ref errMes, false);
                }

                Des_СвРожд.Des(doc.Документ.СвИП.СвРожд, "", IP.IPFL[0], ref errMes);

                if (IP.Citizen.Count == 0) IP.Citizen.AppendTyped();
                Des_ГражданТип.Des(doc.Документ.СвИП.СвГражд, IP.Citizen[0], ref errMes);

                if (IP.DUL.Count == 0) IP.DUL.AppendTyped();
                Des_УдЛичн.Des(doc.Документ.СвИП.УдЛичнФЛ, "", IP.DUL[0], ref errMes);

                // Either branch maps the residence address and copies the two returned codes into
                // both the address record and csrObj; only the creation of Adr[0] differs.
                if (IP.Adr.Count == 0)
                {
                    RecordIPAdr adrIP = IP.Adr.AppendTyped();

                    //Адрес ИП
                    CNO SOUNIP = Des_FIAS.Des(doc.Документ.СвИП.АдрМЖРФ, ref adrIP.Adr, ref errMes);

                    adrIP.SOUN.Value = SOUNIP.CodeFL;
                    adrIP.UNO.Value = SOUNIP.CodeFL_T;
                    csrObj.IdSOUN.AsString = SOUNIP.CodeFL;
                    csrObj.IdSOUNUNO.AsString = SOUNIP.CodeFL_T;
                }
                else
                {
                    CNO SOUNIP = Des_FIAS.Des(doc.Документ.СвИП.АдрМЖРФ, ref IP.Adr[0].Adr, ref errMes);
                    IP.Adr[0].SOUN.Value = SOUNIP.CodeFL;
                    IP.Adr[0].UNO.Value = SOUNIP.CodeFL_T;
                    csrObj.IdSOUN.AsString = SOUNIP.CodeFL;
                    csrObj.IdSOUNUNO.AsString = SOUNIP.CodeFL_T;
                }

                if (doc.Документ.СвИП.ПравЖитРФ != null)
                {
                    if (IP.DRez.Count == 0) IP.DRez.AppendTyped();
                    Des_ПравЖитРФ.Des(doc.Документ.СвИП.ПравЖитРФ, "", IP.DRez[0], ref errMes);
                }

                // The e-mail is written into the first contact, overwriting any address already
                // there.
                if (doc.Документ.СвИП.Email != null)
                {
                    if (IP.Contact.Count == 0) IP.Contact.AppendTyped();
                    IP.Contact[0].Contact.EMail.Value = doc.Документ.СвИП.Email;
                }

                //Види деят-ти
                Des_ОКВЭД.Des(doc.Документ.КодОКВЭД, ref IP);

                // Document-level contact data replaces csrObj values only when the element is
                // present.
                if (doc.Документ.Email != null) csrObj.EMail.Value = doc.Документ.Email;
                if (doc.Документ.Тлф != null) csrObj.OtprTel.Value = doc.Документ.Тлф;

                // Only _1 is mapped to 1; other specified values leave IdVidIssue as it was.
                if (doc.Документ.ВидВыдачSpecified)
                {
                    switch (doc.Документ.ВидВыдач)
                    {
                        case ФайлДокументВидВыдач._1: csrObj.IdVidIssue.Value = 1; break;
                    }
                }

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
            }
            catch (Exception e)
            {
                // Earlier helper messages stay in errMes, and the exception text is added after a
                // space.
                errMes = errMes + " " + e.Message;
                return false;
            }

            return true;
        }
    }
}
