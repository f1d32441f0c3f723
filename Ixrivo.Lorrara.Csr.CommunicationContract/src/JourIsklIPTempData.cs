/*
 * Holds only IPId and IPFID, typed like the same-named JourIsklIPReshData fields.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    [Serializable]
    public struct JourIsklIPTempData
    {
        public Int64? IPId;
        public Int64? IPFID;
    }
}
