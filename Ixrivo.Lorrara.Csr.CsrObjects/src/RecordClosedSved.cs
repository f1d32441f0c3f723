/*
 * Defines a RecordRegObj that adds one IntFieldSpr, IdStatus, to whatever table description the
 * caller passes in.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Сведения об исключении - запись
    /// </summary>
    [Serializable]
    public class RecordClosedSved : RecordRegObj
    {
        public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableClosedSved.IdStatus);
        public RecordClosedSved(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(IdStatus);
        }
    }
}
