/*
 * Declares the ERVU contract under CSR.Generic.ERVUServices and as the process-flow contract
 * ERVUServices. It saves ERVU XML, MeasuresTemporaryData common info and MeasuresTemporary
 * entries, and reads them back by ERVU XML id or for processing. It also runs reidentification.
 */
using LorreNor.ProcessFlow;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.SharedTypes.Ervu;
using System.Collections.Generic;
using CBRAME = LorreNor.GenericPlatform.GenericContractAttribute;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    [CBRAME(Name = "CSR.Generic.ERVUServices")]
    [ProcessFlowCommunicationContract("ERVUServices")]
    public interface IERVUServices
    {
        /// <summary>
        /// savingType defaults to 0 here and in SaveErvuCommon.
        /// </summary>
        void SaveErvuXML(ERVUType ERVU, int savingType = 0);

        void SaveErvuCommon(MeasuresTemporaryData ERVUmtd, int savingType = 0);

        void SaveErvuMeasuresTemporary(MeasuresTemporary ERVUmt);

        void SaveERVU(ERVUType ERVU);

        List<ERVUType> GetErvuXmlAndCommonInfo();   

        /// <summary>
        /// idErvuXml is nullable here, but it is required by the other lookups by id.
        /// </summary>
        List<MeasuresTemporary> GetErvuMeasuresTemporary(long? idErvuXml);

        List<ERVUType> GetRecordsForProcess();

        List<MeasuresTemporaryData> GetErvuCommonInfoByIdERVUObject(long idErvuXml);

        List<ERVUType> GetErvuXmlHistByIdERVUObject(long idErvuXml);

        void SaveErvuReidentification(List<ERVUType> ervuReidentificationList, bool needUpdateXml = true);
        /// <summary>
        /// Because ervuObj is passed by ref, an implementation may replace the caller's object
        /// rather than only change it.
        /// </summary>
        void IdentifyFL(ref ERVUType ervuObj);
    }
}
