/*
 * Declares the EPGU contract under CSR.Generic.EPGUServices and as the process-flow contract
 * EPGUServices. It queues ZaprEpguType records with an EPGU status, reads them by status, request
 * id or for processing, updates them, and resets their error status.
 */
using LorreNor.ProcessFlow;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes.Epgu;
using System.Collections.Generic;
using CBRAME = LorreNor.GenericPlatform.GenericContractAttribute;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    [CBRAME(Name = "CSR.Generic.EPGUServices")]
    [ProcessFlowCommunicationContract("EPGUServices")]
    public interface IEPGUServices
    {
        void Put(long vxId, int epguStatus, string orderNumber = null);

        void PutRDL(CsrObjectRDL recRDL, int epguStatus);

        List<ZaprEpguType> GetList(int status);

        void Update(ZaprEpguType zaprEpguType);

        List<ZaprEpguType> FindByRequestId(long requestId);

        /// <summary>
        /// Both request-body builders take a record and an env string and return the 1_0_2
        /// ElkOrderRequestType. One builds an order creation and the other an order update.
        /// </summary>
        SharedTypes.Epgu.CreateOrderServiceStatus_1_0_2.ElkOrderRequestType CreateOrdersRequestBody(ZaprEpguType record, string env);

        SharedTypes.Epgu.CreateOrderServiceStatus_1_0_2.ElkOrderRequestType CreateUpdateOrdersRequestBody(ZaprEpguType record, string env);

        List<ZaprEpguType> GetRecordsForProcess();

        void ResetErrorStatus(long vxId);
    }
}
