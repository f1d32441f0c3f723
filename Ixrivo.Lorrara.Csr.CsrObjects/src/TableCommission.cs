/*
 * History table of RecordCommission rows. Each new record gets a NumOrder one below the current
 * minimum, and date-based dropping does nothing.
 */
using System;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableCommission : TableHist<RecordCommission>
    {
        public TableCommission(DescTable table) : base(table)
        { }

        public override RecordCommission GetNewRec()
        {
            var ele = new RecordCommission(RootCSRObject);
            // Example: NumOrder values 3, -1 and 5 give a minimum of -1, so the new record gets
            // -2. An empty table starts at -1.
            if (this.Any())
            {
                var NumOrder = this.Min(c => c.NumOrder.AsInt);
                ele.NumOrder.Value = NumOrder - 1;
            }
            else
                ele.NumOrder.Value = -1;
            return ele;
        }
        public override void DropNotActualRecords(DateTime date)
        {
        }

    }

}
