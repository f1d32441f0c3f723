/*
 * Declares the EFRSB contract under CSR.Generic.EFRSBService and as the process-flow contract
 * EFRSBService. It resolves a person's FID from INN, name parts and an optional birthday, reads
 * and saves MessageEFRSB records, and lists ArbitrManager entries.
 */
using LorreNor.ProcessFlow;
using Ixrivo.Lorrara.Csr.SharedTypes;
using System;
using System.Collections.Generic;
using CBRAME = LorreNor.GenericPlatform.GenericContractAttribute;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    [CBRAME(Name = "CSR.Generic.EFRSBService")]
    [ProcessFlowCommunicationContract("EFRSBService")]
    public interface IEFRSBService
    {
        long GetFIDByDataFL(string INN, string fam, string name, string otch, DateTime? birthday);

        MessageEFRSB GetMessageById(long id);

        List<ArbitrManager> GetArbitrManagers(string inn, string fam, string name, string otch, string arbitrManagerId, long fidFL);

        bool SaveMessage(MessageEFRSB messageEFRSB);

    }
}
