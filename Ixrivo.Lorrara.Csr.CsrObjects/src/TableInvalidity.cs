/*
 * History table of RecordInvalidity rows. GetNewRec builds records from the root object, and
 * DropNotActualRecords is empty, so no record is removed by date.
 */
using Ixrivo.Lorrara.Csr.CsrGetDataLib;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableInvalidity : TableHist<RecordInvalidity>
    {
        public TableInvalidity(DescTable table)
            : base(table)
        {

        }

        public override RecordInvalidity GetNewRec()
        {
            return new RecordInvalidity(RootCSRObject);
        }
        public override void DropNotActualRecords(DateTime date)
        {
        }
    }



}
