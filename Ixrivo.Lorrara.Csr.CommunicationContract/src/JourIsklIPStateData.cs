/*
 * Serializable state-history entry; State uses the same JourIsklIPReshState enum as
 * JourIsklIPReshData.State.
 */
namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    using System;

    [Serializable]
    public struct JourIsklIPStateData
    {
        public Int64? Id;
        public Int64? IdResh;
        public JourIsklIPReshState State;
        public DateTime? Date;
        public Int64? IdDl;
        public string Message;
    }
}
