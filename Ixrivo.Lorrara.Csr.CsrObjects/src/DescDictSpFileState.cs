/*
 * Describes the SpFileState dictionary of File_State codes and their NAME_STATE texts.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpFileState
    { 
        /// <summary>
        /// File_State mixes case, and Description refers to it by that exact string.
        /// </summary>
        public static readonly DescLongField File_State = new DescLongField("File_State", "File_State", "", "", 0, 999999999, 0);
        public static readonly DescStringField NAME_STATE = new DescStringField("NAME_STATE", "NAME_STATE", "", "", 0, 100, "");
        public static readonly DescDict Description = new DescDict("SpFileState", "SpFileState", "", "Cправочник состояния файла", "File_State", false, "NAME_STATE");
    }
}
