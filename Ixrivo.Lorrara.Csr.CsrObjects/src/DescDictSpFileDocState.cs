/*
 * Describes the SpFileDocState dictionary: an Id key, a Name used for display and a Namefull,
 * passing 0, 50 and 0, 100.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpFileDocState
    { 
        /// <summary>
        /// Here the second strings are lower-case (id, name, namefull), while the first strings and
        /// Description's key and display names are capitalized.
        /// </summary>
        public static readonly DescLongField Id = new DescLongField("Id", "id", "", "", 0, 999999999, 0);
        public static readonly DescStringField Name = new DescStringField("Name", "name", "", "", 0, 50, "");
        public static readonly DescStringField Namefull = new DescStringField("Namefull", "namefull", "", "", 0, 100, "");
        public static readonly DescDict Description = new DescDict("SpFileDocState", "SpFileDocState", "", "Справочник состояний приёма документов файла ", "Id", false, "Name");
    } 
}
