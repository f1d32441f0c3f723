/*
 * Adds no fields to RecordKLN_Plan. It relabels the record and builds Kod_kl23 with a second
 * "0000" block.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Доп. территории
    /// </summary>
    public class RecordKLN_ST : RecordKLN_Plan
    {
        public RecordKLN_ST()
        {
            Description = DescDictKLN_RG.DescriptionST;
            ObjName = DescDictKLN_RG.DescriptionST.Name;
        }

        public override string Kod_kl23()
        {
            if (Code.AsString.Length < 11)
            {
                return Code.AsString;
            }
            else
            {
                // A 15-character code "123456789012345" gives "12345678" + "0000" + "901" + "0000"
                // + "2345". Characters past the 15th are dropped, and codes of 11 to 14 characters
                // make Substring throw.
                return Code.AsString.Remove(8) + "0000" + Code.AsString.Substring(8, 3) + "0000" + Code.AsString.Substring(11, 4);
            }
        }
    }
}
