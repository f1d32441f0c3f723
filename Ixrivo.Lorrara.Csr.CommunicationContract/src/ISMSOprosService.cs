using LorreNor.ProcessFlow;
using LorreNor.GenericPlatform;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
  /// <summary>
  /// Bound by name as SMSOprosService and CSR.Generic.SMSOprosService.
  /// </summary>
  [ProcessFlowCommunicationContract("SMSOprosService")]
  [GenericContract(Name = "CSR.Generic.SMSOprosService")]
  public interface ISMSOprosService
  {
    /// <summary>
    /// Сохраняет телефонный номер клиента 
    /// </summary>
    /// <param name="id">ID заявления во входящих</param>
    /// <param name="phoneNumber">Телефонный номер клиента</param>
    /// <param name="idPlayer">ID плеера</param>
    /// <param name="ifns">Код ИФНС</param>
    /// <param name="idService">ID услуги SD</param>
    /// <param name="okato">OKATO ИФНС</param>
    void SavePhoneNumder(long id, string phoneNumber, string idPlayer, string ifns, string idService, 
        string okato, int idStatus, string idStage, decimal idHRM, int przES, int przMFC, string eMail);

    /// <summary>
    /// Short overload of SavePhoneNumder without stage, HRM, ЕС/МФЦ flags and e-mail; its last
    /// parameter is named idStatusl.
    /// </summary>
    void SavePhoneNumder(long id, string phoneNumber, string idPlayer, string ifns, string idService,
    string okato, int idStatusl);

    /// <summary>
    /// Задачи для SMS опроса
    /// </summary>
    /// <param name="idVx">ID заявления</param>
    /// <param name="idStage">Код типа обработки</param>
    string GetPhoneNumber(long idVx, string idStage);
  }
}
