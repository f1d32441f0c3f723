/*
 * Plain registration entry record; every field except Id and IdReg is nullable, so readers must
 * handle missing dates, ids and codes.
 */
namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    using System;
    public class IpGosReg
    {
        public long Id { get; set; }
        public long IdReg { get; set; }
        public long? IdZap { get; set; }
        public long? IdKorr { get; set; }
        public DateTime? DtZap { get; set; }
        public string Regnum { get; set; }
        public DateTime? DtReg { get; set; }
        public long? IdRegOrg { get; set; }
        public int? IdVidReg { get; set; }
        public int? IdSostZap { get; set; }
    }
}
