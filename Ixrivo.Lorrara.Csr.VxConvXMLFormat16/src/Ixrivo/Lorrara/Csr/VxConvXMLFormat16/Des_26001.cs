/*
 * Converts a file in the 26001 layout into CSRObjectGVxod. After deserializing into Файл, it sets
 * a default registration kind, fills the first IP record from СвИП, copies the contact fields and
 * issue kind, and fills a notary record from Подпис. Exceptions are caught and turn into a false
 * result, with the message added to errMes.
 */
namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    using Export26001;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
    using System;

    public static class Des_26001
    {
        public static bool Deserialize_26001(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            try
            {
                Файл oFile = new Файл();
                // The input is decoded with the Windows-1251 Cyrillic code page.
                oFile = Serializer.Deserialize<Файл>(str, System.Text.Encoding.GetEncoding(1251));

                // 2300011 is set only while IdVidReg is still 0, so a kind already set on csrObj
                // is kept.
                if (csrObj.IdVidReg.Value == 0)
                {
                    csrObj.IdVidReg.Value = 2300011;
                }

                CSRObjectIP ip;
                // The first IP record is reused when present; otherwise a new one is appended.
                if (csrObj.IP.Count == 0)
                {
                    ip = csrObj.IP.AppendTyped();
                }
                else
                {
                    ip = csrObj.IP[0];
                }

                Des_ФИОПрТип.Des(oFile.Документ.СвИП.ФИО, ref ip, ref errMes);


                if (oFile.Документ.СвИП.ОГРНИП != null) ip.OGRNIP.Value = oFile.Документ.СвИП.ОГРНИП;
                // This runs even when the file has no ОГРНИП, copying whatever ip.OGRNIP already
                // holds into an empty OGRN.
                if (csrObj.OGRN.IsEmpty()) csrObj.OGRN.Value = ip.OGRNIP.Value;



                if (oFile.Документ.Email != null) csrObj.EMail.Value = oFile.Документ.Email;
                if (oFile.Документ.Тлф != null) csrObj.OtprTel.Value = oFile.Документ.Тлф;

                // Only Item1 sets IdVidIssue, to 1; other values change nothing.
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
                // The message is appended after a space and false is returned. Earlier writes stay
                // on csrObj.
                errMes = errMes + " " + exc.Message;
                return false;
            }

            return true;
        }
    }
}
