/*
 * Serializable carrier pairing a record Id with OGRN, INN and two related entity identifiers.
 */
namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    using System;
    
    [Serializable]
    public class RestoreCUNNUData
    {
        public long Id { get; set; }
        public string OGRN { get; set; }
        public string INN { get; set; }
        public long IdEntity { get; set; }
        public long UlId { get; set; }
    }
}
