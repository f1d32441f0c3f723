/*
 * Declares a one-method contract for inserting a message record into the send-to-Cun journal. It
 * is registered under both a generic name and a process-flow name.
 */
using System.ServiceModel;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    [LorreNor.GenericPlatform.GenericContract(Name = "CSR.Generic.JournalSendToCunService")]
    [LorreNor.ProcessFlow.ProcessFlowCommunicationContract("JournalSendToCunService")]
    public interface IJournalSendToCun
    {
        void InsertMessageCUNData(
            JournalSendToCunData journalSendToCunData,
            JournalTechCorrSpCorrCommand command);
    }
}
