/*
 * Defines a history record holding Name, IdType and an IntFieldSpr IdStatus, and overrides the
 * liveness and emptiness checks of RecordRegHist.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordNameCE : RecordRegHist
    {
        public readonly StringField Name = new StringField(DescTableNameCE.Name);
        public readonly IntField IdType = new IntField(DescTableNameCE.IdType);

        public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableUchr.IdStatus);
        public RecordNameCE(CSRObject rootCSRObject) : this(DescTableNameCE.Description, rootCSRObject)
        {

        }

        public RecordNameCE(DescTable desc, CSRObject rootCSRObject) : base(desc, rootCSRObject)
        {
            AddField(Name);
            AddField(IdStatus);
            AddField(IdType);
        }

        /// <summary>
        /// Alive requires IdKorr to be 0, DtStart to be no later than now, GetDtEnd to be still
        /// ahead, and IdStatus to differ from 3.
        /// </summary>
        public override bool IsAlive()
        {
            return (IdKorr.Value == 0 && GetDtEnd() > DateTime.Now && DtStart.AsDate <= DateTime.Now && IdStatus.AsInt != 3);
        }

        /// <summary>
        /// Empty needs a blank Name and an IdStatus below 3, so a status of 3 or more keeps the
        /// record non-empty even without a name.
        /// </summary>
        public override bool IsEmpty()
        {
            return (Name.IsEmpty() && IdStatus.Value < 3);
        }
    }
}
