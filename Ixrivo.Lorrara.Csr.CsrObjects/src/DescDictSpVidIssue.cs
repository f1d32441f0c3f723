/*
 * Describes the SpVidIssue dictionary as an Id key with a Name for display.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpVidIssue
    {
        /// <summary>
        /// Id's second string is "IdVidIssue", so the two names for this field are not the same.
        /// </summary>
        public static readonly DescLongField Id = new DescLongField("Id", "IdVidIssue", "", "", 0, 999999999, 0);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 500, "");
        public static readonly DescDict Description = new DescDict("SpVidIssue", "SpVidIssue", "", "Справочник видов выдачи документов", "Id", false, "Name");
    }
}
