/*
 * Same fields as RecordKLN_RG. Only Description and ObjName change, to DescriptionRN, once the
 * base constructor has finished.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Район
    /// </summary>
    public class RecordKLN_RN : RecordKLN_RG
    {
        public RecordKLN_RN()
        {
            Description = DescDictKLN_RG.DescriptionRN;
            ObjName = DescDictKLN_RG.DescriptionRN.Name;
        }
    }
}
