/*
 * Defines a history record that adds the long field IdRegAdr and the int field IdVidBadAdr to the
 * caller's table, registered in that order.
 */
using Ixrivo.Lorrara.Csr.Framework;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public class RecordULAdrBad : RecordRegHist
    {
        public LongField IdRegAdr = new LongField(DescTableULAdrBad.IdRegAdr);
        public IntField IdVidBadAdr = new IntField(DescTableULAdrBad.IdVidBadAdr);
        public RecordULAdrBad(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(IdRegAdr);
            AddField(IdVidBadAdr);
        }
    }
}
