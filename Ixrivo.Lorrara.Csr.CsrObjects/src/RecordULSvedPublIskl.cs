/*
 * Defines a RecordReg that adds the date fields DatePubl and DatePubl2 and the string field NumMag
 * to the caller's table, registering them as DatePubl, NumMag, DatePubl2.
 */
using Ixrivo.Lorrara.Csr.Framework;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public class RecordULSvedPublIskl : RecordReg
    {
        public DateField DatePubl = new DateField(DescTableULSvedPublIskl.DatePubl);
        public StringField NumMag = new StringField(DescTableULSvedPublIskl.NumMag);
        public DateField DatePubl2 = new DateField(DescTableULSvedPublIskl.DatePubl2);

        public RecordULSvedPublIskl(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(DatePubl);
            AddField(NumMag);
            AddField(DatePubl2);
        }
    }
}
