/*
 * Describes the SpFileDest dictionary: a long S_STATE key and a NAME_STATE text shown for it.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpFileDest
    { 
        /// <summary>
        /// NAME_STATE is also the display field name in DescDictSpFileState, but the key names of
        /// the two dictionaries differ.
        /// </summary>
        public static readonly DescLongField S_STATE = new DescLongField("S_STATE", "S_STATE", "", "", 0, 999999999, 0);
        public static readonly DescStringField NAME_STATE = new DescStringField("NAME_STATE", "NAME_STATE", "", "", 0, 100, "");
        public static readonly DescDict Description = new DescDict("SpFileDest", "SpFileDest", "", "Справочник получателей файлов", "S_STATE", false, "NAME_STATE");
    }
}
