/*
 * Parses a 26001 XML string, read with code page 1251, into the incoming CSR object. It sets a
 * default registration kind when none is set and makes sure a first IP record exists. It then
 * hands the issue-document list, an optional contact and an optional signature to their Des_
 * helpers, which write into the CSR object.
 */
using System.Text;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public  static class Des_26001
    {
        public static bool Deserialize_26001(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            Export26001.Файл file26001 = new Export26001.Файл();
            file26001 = FrameworkCut.Serialization.Serializer.Deserialize<Export26001.Файл>(str, Encoding.GetEncoding(1251));
            // A value already set by the caller is kept, and only zero is replaced by the default.
            if (csrObj.IdVidReg.Value == 0)
                csrObj.IdVidReg.Value = 2300011;
            CSRObjectIP ip;
            if (csrObj.IP.Count == 0)
                ip = csrObj.IP.AppendTyped();
            else
                ip = csrObj.IP[0];
         
            Des_СпВыдДок.Des(file26001.Документ.СпВыдДок, ref csrObj);
            if (file26001.Документ.Контакт != null)
            {
                // A new contact entry is appended and filled, so earlier contacts stay as they
                // are.
                ip.Contact.AppendTyped();
                Des_Контакт.Des(file26001.Документ.Контакт, ref ip.Contact[ip.Contact.Count - 1].Contact);
            }
            if (file26001.Документ.Подпис != null)
            {
                RecordNotary notary;
                // The signature goes into the first notary record, which is created only when the
                // list is empty.
                if (csrObj.Notary.Count == 0)
                    notary = csrObj.Notary.AppendTyped();
                else
                    notary = csrObj.Notary[0];
                Des_Подпис.Des(file26001.Документ.Подпис, notary);
            }
            return true;
        }
    }
}
