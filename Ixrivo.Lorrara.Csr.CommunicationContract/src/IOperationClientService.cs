/*
 * Declares process-flow operations that each complete one workflow step for a CSRObjectGVxod and
 * return nothing.
 */
using System.ServiceModel;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes.Profiling;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    [LorreNor.ProcessFlow.ProcessFlowCommunicationContract("OperationClientService")]
    public interface IOperationClientService
    {
        /// <summary>
        /// Only this method and CompliteInputVxOperation also receive ProfilingActionParameters;
        /// the decision and conclusion steps take the gVxod alone.
        /// </summary>
        void CompliteRegistrVxV14Operation(CSRObjectGVxod gVxod, ProfilingActionParameters profilingParameters);
        void CompliteInputVxOperation(CSRObjectGVxod gVxod, ProfilingActionParameters profilingParameters);
        void CompliteInputDecisionOperationV7(CSRObjectGVxod gVxod);
        void CompliteConfirmDecisionOperation(CSRObjectGVxod gVxod);
        void CompliteConfirmDecisionNegativeV9Operation(CSRObjectGVxod gVxod);
        void CompliteMakeConclusionV13Operation(CSRObjectGVxod gVxod);
    }
}
