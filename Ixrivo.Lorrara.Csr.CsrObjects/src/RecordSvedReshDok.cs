/*
 * Defines a RecordReg that adds two fields, DtReshDok and NumReshDok, to the table the caller
 * supplies and registers them in that order.
 */
using Ixrivo.Lorrara.Csr.Framework;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public class RecordSvedReshDok : RecordReg
    {
        public readonly DateField DtReshDok = new DateField(DescTableSvedReshDok.DtReshDok);
        public readonly StringField NumReshDok = new StringField(DescTableSvedReshDok.NumReshDok);

        public RecordSvedReshDok(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(DtReshDok);
            AddField(NumReshDok);
        }
    }
}
