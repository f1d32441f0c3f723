using System.ServiceModel;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Contract for online registration. The result is a string.
    /// </summary>
    [LorreNor.GenericPlatform.GenericContract(Name = "CSR.Generic.OnLineRegistrationService")]
    [LorreNor.ProcessFlow.ProcessFlowCommunicationContract("OnLineRegistrationService")]
    public interface IOnLineRegistrationService
    {
        /// <summary>
        /// С помощью этого метода агент получает контейнер из CryptCP и подготавливает документы к дальнейшему использованию в 
        /// отдельной ветке (доп.проверки, создание входящих документов, операций)
        /// </summary>
        string ReLoadDocumentsContainer(string uid);
    }
}
