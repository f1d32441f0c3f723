/*
 * Parses an XML string, decoded with code page 1251, into the Файл model and copies its data into
 * the caller's csrObj in place. It reuses the first IP and notary entries when present and appends
 * one otherwise. Any exception appends its message to errMes and returns false. Changes made
 * before the exception stay in csrObj.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using Export26002;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    public static class Des_26002
    {
        public static bool Deserialize_26002(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            try
            {
                Файл f = new Файл();

                f = Serializer.Deserialize<Файл>(str, Encoding.GetEncoding(1251));

                // Идентификатор вида регистрации
                if (csrObj.IdVidReg.Value == 0)
                {
                    // Set only when the caller left the kind at zero, so a kind the caller
                    // supplied is kept.
                    csrObj.IdVidReg.Value = 2300012;
                }

                CSRObjectIP ip;
                // Reusing entry zero means a repeated call overwrites the same IP rather than
                // adding another.
                if (csrObj.IP.Count == 0)
                {
                    ip = csrObj.IP.AppendTyped();
                }
                else
                {
                    ip = csrObj.IP[0];
                }

                // Сведения о ИП, в отношении которого подано заявление
                Des_ФИОПрТип.Des(f.Документ.СвИП.ФИО, ref ip, ref errMes);
                // A missing ОГРНИП keeps the earlier value, which the OGRN fallback below then
                // copies.
                if (f.Документ.СвИП.ОГРНИП != null) ip.OGRNIP.Value = f.Документ.СвИП.ОГРНИП;

                // Основной ОГРН
                if (csrObj.OGRN.IsEmpty()) csrObj.OGRN.Value = ip.OGRNIP.Value;

                // Адрес электронной почты
                if (f.Документ.Email != null) csrObj.EMail.Value = f.Документ.Email;

                // Номер телефона для связи с заявителем
                if (f.Документ.Тлф != null) csrObj.OtprTel.Value = f.Документ.Тлф;

                // Способ получения результата заявления
                if (f.Документ.ВидВыдачSpecified)
                {
                    ФайлДокументВидВыдач variable = f.Документ.ВидВыдач;
                    switch (variable)
                    {
                        // Only Item1 is mapped, so any other value leaves IdVidIssue unchanged.
                        case ФайлДокументВидВыдач.Item1:
                            csrObj.IdVidIssue.Value = 1; // Лично или через представителя в Государственном реестре
                            break;
                        default:
                            break;
                    }
                }

                // Информация о нотариусе
                if (f.Документ.Подпис != null)
                {
                    RecordNotary rn;
                    if (csrObj.Notary.Count == 0)
                    {
                        rn = csrObj.Notary.AppendTyped();
                    }
                    else
                    {
                        rn = csrObj.Notary[0];
                    }
                    Des_Подпис.Des(f.Документ.Подпис, rn, ref errMes);
                }

            }
            catch (Exception ex)
            {
                // The leading space separates this message from text already in errMes.
                errMes += " " + ex.Message;
                return false;
            }
            return true;
        }
    }
}
