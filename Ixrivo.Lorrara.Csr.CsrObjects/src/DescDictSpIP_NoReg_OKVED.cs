using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Перечень кодов по ОКВЭД, по которым в случае их использования ИП, должно приниматься решение об отказе
    /// </summary>
    public static class DescDictSpIP_NoReg_OKVED
    {
        /// <summary>
        /// Код по ОКВЭД
        /// </summary>
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 10, "", DescrFlags.Index);
        /// <summary>
        /// Наименование кода по ОКВЭД
        /// </summary>
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 500, "");

        /// <summary>
        /// дескриптор словаря
        /// </summary>
        public static readonly DescDict Description = new DescDict("SpIP_NoReg_OKVED", @"", @"", @"Перечень кодов по ОКВЭД, по которым в случае их использования ИП, должно приниматься решение об отказе",
            "Kod", false, "Name");
    }
}
