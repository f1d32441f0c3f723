/*
 * Defines a history table of RecordTaby records, with no overrides beyond GetNewRec. GetNewRec
 * creates each record from the table's inherited Description and root object.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Сведения о запрете на занятие предпринимательством
    /// </summary>
    [Serializable]
    public class TableTaby : TableHist<RecordTaby>
    {
        public TableTaby(DescTable table) : base(table) { }

        public override RecordTaby GetNewRec()
        {
            return new RecordTaby(Description, RootCSRObject);
        }
    }
}
