/*
 * Same fields as RecordKLN_RG. The constructor only relabels Description and ObjName as
 * DescriptionCT, after the base constructor has run.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Город
    /// </summary>
    public class RecordKLN_CT : RecordKLN_RG
    {
        public RecordKLN_CT()
        {
            Description = DescDictKLN_RG.DescriptionCT;
            ObjName = DescDictKLN_RG.DescriptionCT.Name;
        }
    }
}
