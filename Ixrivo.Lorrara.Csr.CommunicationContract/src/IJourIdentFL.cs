/*
 * Declares the process-flow contract JourIdentFLService. It lists SvedForProtokol entries of UL
 * data for a person, and identifies persons from the database by request type and MessageEFRSB,
 * passing errors out through sErr.
 */
using LorreNor.ProcessFlow;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;
using System.Collections.Generic;
using CBRAME = LorreNor.GenericPlatform.GenericContractAttribute;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Сервис идентификации ФЛ
    /// </summary>
    [CBRAME(Name = "CSR.Generic.JourIdentFLService")]
    [ProcessFlowCommunicationContract("JourIdentFLService")]
    public interface IJourIdentFL
    {
        List<SvedForProtokol> GetSvedULForFL(VidObj typeFL, SvedFLData objFL);

        List<SvedFLData> FIdentFLFromDB(int iTypeZapros, MessageEFRSB recordEFRSB, out string sErr);

    }
}
