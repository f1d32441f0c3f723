/*
 * Declares the FIAS contract, which is also a process-flow contract. Its one call sets a FIAS
 * address record's status, objectId and idDl and returns a bool.
 */
using LorreNor.ProcessFlow;
using System.Data.Common;
using CBRAME = LorreNor.GenericPlatform.GenericContractAttribute;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    [CBRAME(Name = "CSR.Generic.FIASService")]
    [ProcessFlowCommunicationContract("FIASService")]
    public interface IFIASService
    {
        bool UpdateStatusFiasAddress(long id, int status, long? objectId, long? idDl);
    }
}
