/*
 * Declares find, save and delete operations on CSRObjectOperator records, with the same member
 * shape as the miner contract.
 */
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.CsrObjects;
using System.ServiceModel;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    [LorreNor.GenericPlatform.GenericContract(Name = "CSR.Generic.OPService")]
    [LorreNor.ProcessFlow.ProcessFlowCommunicationContract("OPService")]
    public interface IOPService
    {
        List<CSRObjectOperator> Find(string ogrn);
        List<CSRObjectOperator> FindByINN(string inn);
        CSRObjectOperator Find(long idOP);
        /// <summary>
        /// Save returns a long, whereas SaveToDb returns nothing and takes an extra changes string.
        /// </summary>
        long Save(CSRObjectOperator OP);
        void SaveToDb(CSRObjectOperator objectOP, string changes);
        void Delete(long idOP);
    }
}
