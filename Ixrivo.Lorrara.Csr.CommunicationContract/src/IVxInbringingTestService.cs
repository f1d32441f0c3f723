/*
 * Extends the inbringing contract with a single Test call on a CSRObjectGVxod.
 */
using LorreNor.ProcessFlow;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
   [ProcessFlowCommunicationContract("VxInbringingTestService")]
   public interface IVxInbringingTestService : IVxInbringingService
   {
      string Test(CsrObjects.CSRObjectGVxod vx);
   }
}
