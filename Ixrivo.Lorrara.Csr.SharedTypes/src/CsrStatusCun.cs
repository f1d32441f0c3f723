/*
 * Serializable status record keyed by IdReg and CunEventId, holding a main status code with its
 * error text and a second code-and-text pair.
 */
namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    using System;
    
    [Serializable]
    public class CsrStatusCun
    {
        public long IdReg { get; set; }
        public long CunEventId { get; set; }
        public long CunStatus { get; set; }
        public string ErrDesc { get; set; }
        public long CunStatusDop { get; set; }
        public string ErrDescDop { get; set; }
    }
}
