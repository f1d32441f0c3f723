/*
 * Widens a code by inserting zero blocks.
 */
namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class VDN
    {
        /// <summary>
        /// классификатор ведется в 27 знаков, справочники в 23. Дополняем
        /// </summary>
        public static string GetKodKl23(string code)
        {
            // Under 11 characters the code is returned as is. abcdefghijklmno becomes
            // abcdefgh0000ijk0000lmno, and anything past the 15th character is dropped.
            if (code.Length < 11)
                return code;
            if (code.Length < 15)
                return code.Substring(0, 8) + "0000" + code.Substring(8, 3);
            return code.Substring(0, 8) + "0000" +
                    code.Substring(8, 3) + "0000" + code.Substring(11, 4);
        }
    }
}
