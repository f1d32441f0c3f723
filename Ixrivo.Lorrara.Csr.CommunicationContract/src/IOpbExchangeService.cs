/*
 * Declares one save call that reports its outcome three ways: a bool result, a nullable out id and
 * an out error text.
 */
using System.ServiceModel;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    [LorreNor.GenericPlatform.GenericContract(Name = "CSR.Generic.IOpbExchangeService")]
    public interface IOpbExchangeService
    {
        bool SaveOpbRequest(
            OpbExchangeRequest opbExchangeRequest,
            out long? id, 
            out string error);
    }
}
