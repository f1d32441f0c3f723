/*
 * Binds DescDictSpArxResh.Description to a dictionary of RecordSpArxResh records and creates each
 * new record through GetNewRec.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    //Справочник СПАРХ решений для поля Reason
    [Serializable]
    public class CSRDictSpArxResh : CSRDictBase<RecordSpArxResh>
    {
        public CSRDictSpArxResh() : base(DescDictSpArxResh.Description)
        {
        }

        public override RecordSpArxResh GetNewRec()
        {
            return new RecordSpArxResh();
        }
    }
}
