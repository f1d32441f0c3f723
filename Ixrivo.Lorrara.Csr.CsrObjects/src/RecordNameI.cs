/*
 * Defines a history record holding Num, a StringFieldSpr OKIN, IdType and IdStatus, and overrides
 * IsAlive with the same rule RecordNameCE uses.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordNameI : RecordRegHist
    {
        public readonly IntField Num = new IntField(DescTableNameI.Num);
        public readonly StringFieldSpr OKIN = new StringFieldSpr(DescTableNameI.OKIN);
        public readonly IntField IdType = new IntField(DescTableNameI.IdType);

        public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableUchr.IdStatus);
        public RecordNameI(CSRObject rootCSRObject) : this(DescTableNameI.Description, rootCSRObject)
        {

        }

        public RecordNameI(DescTable desc, CSRObject rootCSRObject) : base(desc, rootCSRObject)
        {
            AddField(Num);
            AddField(OKIN);
            AddField(IdStatus);
            AddField(IdType);
        }

        /// <summary>
        /// Example: IdKorr 0, DtStart yesterday, GetDtEnd tomorrow and IdStatus 2 give true, while
        /// the same record with IdStatus 3 gives false.
        /// </summary>
        public override bool IsAlive()
        {
            return (IdKorr.Value == 0 && GetDtEnd() > DateTime.Now && DtStart.AsDate <= DateTime.Now && IdStatus.AsInt != 3);
        }
    }
}
