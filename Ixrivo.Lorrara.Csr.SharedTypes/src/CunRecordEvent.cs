/*
 * Serializable event record with several ids, an event type code, the event date and a
 * registration number string; DateEvent is not nullable, so an unset value reads as
 * DateTime.MinValue.
 */
namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    using System;
    
    [Serializable]
    public class CunRecordEvent
    {
        public long CunId { get; set; }
        public long Fid { get; set; }
        public long EventType { get; set; }
        public long IdObject { get; set; }
        public DateTime DateEvent { get; set; }
        public long Entity_Egrn_Id { get; set; }
        public string OsnRegNum { get; set; }
    }
}
