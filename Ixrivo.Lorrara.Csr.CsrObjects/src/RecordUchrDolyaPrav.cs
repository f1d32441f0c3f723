/*
 * Defines a serializable RecordRegObj with the string PravDescr and an IntFieldSpr IdStatus taken
 * from DescTableUchr, bound to whatever table the caller supplies.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordUchrDolyaPrav : RecordRegObj
    {
        public readonly StringField PravDescr = new StringField(DescTableUchrDolya.PravDescr);
        public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableUchr.IdStatus);
        public RecordUchrDolyaPrav(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(IdStatus);
            AddField(PravDescr);
        }
    }
}
