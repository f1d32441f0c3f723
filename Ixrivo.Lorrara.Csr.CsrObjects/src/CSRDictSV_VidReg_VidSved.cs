using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Запись справочника Вид возврата непосредственно в счет устранения обстоятельств
    /// </summary>
    [Serializable]
    public class RecordSV_VidReg_VidSved : CSRDictRecordSpr
    {
        /// <summary>
        /// This record declares no fields, key or display value of its own; it only passes the
        /// shared description to the base record.
        /// </summary>
        public RecordSV_VidReg_VidSved() : base(DescDictSV_VidReg_VidSved.Description)
        { }

    }

    /// <summary>
    /// Справочник Вид возврата непосредственно в счет устранения обстоятельств
    /// </summary>
    [Serializable]
    public class CSRDictSV_VidReg_VidSved : CSRDictBase<RecordSV_VidReg_VidSved>
    {
        /// <summary>Справочник Вид возврата непосредственно в счет устранения обстоятельств</summary>
        public CSRDictSV_VidReg_VidSved() : base(DescDictSV_VidReg_VidSved.Description)
        { }
        /// <summary>Создать новую запись справочника</summary>
        public override RecordSV_VidReg_VidSved GetNewRec()
        {
            // Each call returns a new, separate record.
            return new RecordSV_VidReg_VidSved();
        }
    }
}
