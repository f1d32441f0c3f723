/*
 * Declares the vx operation contract on top of IVxServiceBase: UpdateGVxod overloads plus
 * InsertGVxodCheckingStage. Each UpdateGVxod takes a CSRObjectGVxod, profiling parameters and an
 * output port name, and returns a CSRObjectGVxod. The overloads add, in order, a stage name, a
 * message Guid, a DataContainer, and finally an IOperationEnvironment ahead of the profiling
 * parameters.
 */
using LorreNor.Communication;
using Ixrivo.Lorrara.Csr.CommunicationContract.Fault;
using Ixrivo.Lorrara.Csr.CommunicationContract.Fault.ExcelPlugin;
using Ixrivo.Lorrara.Csr.CsrObjects;
using System;
using LorreNor.ProcessFlow;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
   [ProcessFlowCommunicationContract("VxOperService")]
   public interface IVxOperService : IVxServiceBase
   {
      /// <summary>
      /// Declares GeneralBusinessLogicFault as the fault detail of this overload, as are the two
      /// that add a message Guid.
      /// </summary>
      [FaultDetail(typeof(GeneralBusinessLogicFault))]
      CSRObjectGVxod UpdateGVxod(SharedTypes.Profiling.ProfilingActionParameters operationEnvironment, CSRObjectGVxod gvxod, string nameOutPort);
      /// <summary>
      /// Carries no FaultDetail attribute, unlike the overload above.
      /// </summary>
      CSRObjectGVxod UpdateGVxod(SharedTypes.Profiling.ProfilingActionParameters operationEnvironment, CSRObjectGVxod gvxod, string nameOutPort, string nameStage);

      [FaultDetail(typeof(GeneralBusinessLogicFault))]
      CSRObjectGVxod UpdateGVxod(SharedTypes.Profiling.ProfilingActionParameters operationEnvironment, CSRObjectGVxod gvxod, string nameOutPort, Guid idMessage);

      [FaultDetail(typeof(GeneralBusinessLogicFault))]
      CSRObjectGVxod UpdateGVxod(SharedTypes.Profiling.ProfilingActionParameters operationEnvironment, CSRObjectGVxod gvxod, string nameOutPort, Guid idMessage, DataContainer messageDataContainer);

      CSRObjectGVxod UpdateGVxod(SharedTypes.Profiling.ProfilingActionParameters operationEnvironment, CSRObjectGVxod gvxod, string nameOutPort, Guid idMessage, DataContainer messageDataContainer, string nameStage);

      /// <summary>
      /// The only overload that takes an IOperationEnvironment, placed first and followed by the
      /// profiling parameters under their own name.
      /// </summary>
      CSRObjectGVxod UpdateGVxod(IOperationEnvironment                                  operationEnvironment, SharedTypes.Profiling.ProfilingActionParameters profilingActionParameters,
                                 CSRObjectGVxod gvxod,    string nameOutPort, Guid idMessage, DataContainer messageDataContainer, string nameStage);

      /// <summary>
      /// Takes a kodIfns code with the record instead of profiling parameters or a port name.
      /// </summary>
      CSRObjectGVxod InsertGVxodCheckingStage(CSRObjectGVxod gvxod, string kodIfns);

   }
}
