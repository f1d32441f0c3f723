/*
 * Defines a RecordRegObj always bound to DescTableInvalidity.Description. It carries GRNChange,
 * DtReg, PrzInvalidity, Status, IDDLStatus and DtStatus, registered in the order they are
 * declared. Only the root object is passed in, because the table is fixed.
 */
using Ixrivo.Lorrara.Csr.Framework;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public class RecordInvalidity : RecordRegObj
    {
        public LongField GRNChange = new LongField(DescTableInvalidity.GRNChange);
        public DateField DtReg = new DateField(DescTableInvalidity.DtReg);
        public StringField PrzInvalidity = new StringField(DescTableInvalidity.PrzInvalidity);
        public StringField Status = new StringField(DescTableInvalidity.Status);
        public LongField IDDLStatus = new LongField(DescTableInvalidity.IDDLStatus);
        public DateField DtStatus = new DateField(DescTableInvalidity.DtStatus);
        public RecordInvalidity(CSRObject rootCSRObject) : base(DescTableInvalidity.Description, rootCSRObject)
        {
            AddField(GRNChange);
            AddField(DtReg);
            AddField(PrzInvalidity);
            AddField(Status);
            AddField(IDDLStatus);
            AddField(DtStatus);
        }
    }
}
