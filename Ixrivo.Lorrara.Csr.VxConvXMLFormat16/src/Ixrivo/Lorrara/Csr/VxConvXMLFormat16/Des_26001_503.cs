/*
 * Maps a file in the 26001_503 layout onto CSRObjectGVxod. Deserialize_26001 reads the string into
 * Файл, defaults the registration kind and fills the first IP record from СвИП. It then copies the
 * e-mail, phone, issue kind and Подпис. An exception ends the run with false and its message in
 * errMes.
 */
namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    using Export26001_503;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
    using System;

    public static class Des_26001_503
    {
        public static bool Deserialize_26001(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            try
            {
                Файл oFile = new Файл();
                // The Windows-1251 Cyrillic code page is used to decode the input.
                oFile = Serializer.Deserialize<Файл>(str, System.Text.Encoding.GetEncoding(1251));

                // The default 2300011 applies only while IdVidReg is 0, so a value set earlier is
                // kept.
                if (csrObj.IdVidReg.Value == 0)
                {
                    csrObj.IdVidReg.Value = 2300011;
                }

                CSRObjectIP ip;
                // Data joins the existing first IP record, or a new one when the list is empty.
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
                // Runs whether or not ОГРНИП was present: an empty OGRN takes whatever ip.OGRNIP
                // holds at this point.
                if (csrObj.OGRN.IsEmpty()) csrObj.OGRN.Value = ip.OGRNIP.Value;

                if (oFile.Документ.Email != null) csrObj.EMail.Value = oFile.Документ.Email;
                if (oFile.Документ.Тлф != null) csrObj.OtprTel.Value = oFile.Документ.Тлф;

                // IdVidIssue becomes 1 only for Item1; other values leave it as it was.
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
                // Appends the message after a space and returns false. csrObj keeps what was
                // written before the failure.
                errMes = errMes + " " + exc.Message;
                return false;
            }

            return true;
        }
    }
}
