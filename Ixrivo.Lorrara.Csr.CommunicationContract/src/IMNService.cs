/*
 * Declares find, save and delete operations on CSRObjectMiner records, published under generic and
 * process-flow names. Records are found by an ogrn string, an inn string or a long id.
 */
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.CsrObjects;
using System.ServiceModel;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    [LorreNor.GenericPlatform.GenericContract(Name = "CSR.Generic.MNService")]
    [LorreNor.ProcessFlow.ProcessFlowCommunicationContract("MNService")]
    public interface IMNService
    {
        List<CSRObjectMiner> Find(string ogrn);
        List<CSRObjectMiner> FindByINN(string inn);
        CSRObjectMiner Find(long idMN);
        long Save(CSRObjectMiner MN);
        void SaveToDb(CSRObjectMiner objectMN, string changes);
        void Delete(long idMN);
    }
}
