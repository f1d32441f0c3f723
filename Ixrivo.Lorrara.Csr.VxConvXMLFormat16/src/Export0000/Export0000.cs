/*
 * Fill reports an error when csrObj.UL holds no records; otherwise it leaves errMes unchanged and
 * produces no output.
 */
using System;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Export0000
{
    public class Файл : IxmlF
    {
        public void Fill(string filename, string versprog, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            // The message is appended with +=, so any earlier text in errMes is kept.
            if (csrObj.UL.Count > 0)
            {
            }
            else errMes += "Программная ошибка. Выгрузка невозможна." + Environment.NewLine;
        }
    }

    /// <remarks/>
    public class ФайлДокумент
    {
        public ФайлДокумент() { }
        /// <summary>
        /// Has an empty body, so both ref arguments come back unchanged.
        /// </summary>
        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
        }
    }
}
