/*
 * Binds CSRDictBase to RecordRDLSTATUS: the constructor passes DescDictRDLSTATUS.Description to
 * the base, and GetNewRec returns a freshly constructed RecordRDLSTATUS.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник статусов ПОИД
    /// </summary>
    [Serializable]
    public class CSRDictRDL_STATUS : CSRDictBase<RecordRDLSTATUS>
    {
        public CSRDictRDL_STATUS() : base(
            DescDictRDLSTATUS.Description)
        {
        }

        public override RecordRDLSTATUS GetNewRec()
        {
            return new RecordRDLSTATUS();
        }
    }
}
