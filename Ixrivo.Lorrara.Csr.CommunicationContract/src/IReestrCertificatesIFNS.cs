using LorreNor.GenericPlatform;
using LorreNor.ProcessFlow;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Exposed under two names, a process-flow contract and a generic contract; renaming either
    /// breaks callers bound to that name.
    /// </summary>
    [ProcessFlowCommunicationContract("ReestrCertificatesIFNSService")]
    [GenericContract(Name = "CSR.Generic.ReestrCertificatesIFNSService")]
    public interface IReestrCertificatesIFNS
    {
        /// <summary>
        /// История сертификата
        /// </summary>
        /// <param name="idCertificate"></param>
        /// <returns></returns>
        List<ReestrCertificatesIFNSHistoryData> GetCertificateHistory(long idCertificate);

        /// <summary>
        /// список всех сертификатов СОУН
        /// </summary>
        /// <returns></returns>
        List<ReestrCertificatesIFNSData> GetCertificateList(long actual = 0);

        /// <summary>
        /// Same as GetCertificateList but narrowed to one СОУН code; actual defaults to 0 exactly
        /// as in GetCertificateList.
        /// </summary>
        List<ReestrCertificatesIFNSData> GetCertificateListBySOUN(string soun, long actual = 0);

        /// <summary>
        /// вернуть конкретный сертификат по заданному id
        /// </summary>
        /// <param name="idCertificate"></param>
        /// <returns></returns>
        ReestrCertificatesIFNSData GetCertificateData(long idCertificate);

        /// <summary>
        /// для добавления и редактирования сертификата по заданному id
        /// </summary>
        /// <param name="reestrCertificatesIFNSData"></param>
        /// <returns></returns>
        long SaveCertificateData(ReestrCertificatesIFNSData reestrCertificatesIFNSData);

        /// <summary>
        /// для удаления сертификата по заданному id
        /// </summary>
        /// <param name="certID"></param>
        /// <param name="idDl"></param>
        void DeleteCertificateData(long certID, long idDl);

        /// <summary>
        /// метод для DataMapperTest. для пробы работоспособности текущей версии dataMapper
        /// </summary>
        void DataMapperTest();

    }
}
