/*
 * Defines a RecordRegHist record with a date and a float amount; both fields take DescTableCapital
 * descriptors, while the record itself defaults to DescTableULCapitalClear.Description.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordULCapitalClear : RecordRegHist
    {
        public readonly DateField DtResh = new DateField(DescTableCapital.DtResh);
        public readonly FloatField Summa = new FloatField(DescTableCapital.Summa);

        public RecordULCapitalClear(CSRObject rootCSRObject) : this(DescTableULCapitalClear.Description, rootCSRObject) { }

        public RecordULCapitalClear(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(DtResh);
            AddField(Summa);
        }
    }
}
