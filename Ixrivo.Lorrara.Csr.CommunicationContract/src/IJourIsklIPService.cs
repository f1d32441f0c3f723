using System;
using System.Collections.Generic;
using System.ServiceModel;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Contract for the journal of striking off entrepreneurs: decisions, the applications attached
    /// to them, and the operation and error logs kept per decision. The Generic and ProcessFlow
    /// names are the strings the platform resolves, so changing them breaks callers that bind by
    /// name.
    /// </summary>
    [LorreNor.GenericPlatform.GenericContract(Name = "CSR.Generic.JourIsklIPService")]
    [LorreNor.ProcessFlow.ProcessFlowCommunicationContract("JourIsklIPService")]
    public interface IJourIsklIPService
    {
    /// <summary>
    /// Обновить поле FullSumZadolg (ПлннСуммаЗадолж). Если FullSumZadolg больше нуля
    /// е статус PrZxIP меняется при передаче записи (в выполнении)
    /// </summary>
    void UpdatePrzStatus(long fid, long ipId, int status, double fullSumZadolg = 0);

    #region Resh

    #region Init
    /// <summary>
    /// Сохранение Решения
    /// </summary>
    long SaveReshData(JourIsklIPReshData reshData);

    /// <summary>
    /// Копирует данные закрытого решения, чтоб можно было редактировать
    /// </summary>
    long CopyClosedResh(JourIsklIPReshData reshData, long operatorId = 0);

    /// <summary>
    /// Обновляет данные Решения после заполнения формы «Операция_Принять_вх_док»
    /// </summary>
    void UpdateProvData(JourIsklIPReshData reshData, long idDL = 0);

    /// <summary>
    /// Выбирает данные Решения по его идентификатору
    /// </summary>
    JourIsklIPReshData GetReshData(long id);

    /// <summary>
    /// Выбирает данные Решения по списку его идентификаторов
    /// </summary>
    List<JourIsklIPReshData> GetReshDataByIdList(List<long> ids);

    /// <summary>
    /// Установить статус Решения «К_исполнению»
    /// </summary>
    void SetReshState(long id, JourIsklIPReshState state, string resolution, long iddl);

    /// <summary>
    /// Обновляет GUID контейнера Решения
    /// </summary>
    void UpdateReshGUID(JourIsklIPReshData reshData, long idDl);

    /// <summary>
    /// Обновляет данные Решения после заполнения формы Опреация "Закончить_Принятие_Решения_Искл_ИП"
    /// </summary>
    /// <param name="reshData">Данные Решения</param>
    void UpdateFinishReshData(JourIsklIPReshData reshData, long idDl);

    /// <summary>
    /// Обновляет данные Решения после заполнения формы Опреация "Закончить_Принятие_Решения_Искл_ИП"
    /// </summary>
    /// <param name="reshData">Данные Решения</param>
    void UpdateReshIsklData(JourIsklIPReshData reshData, long idDl);

    /// <summary>
    /// Обновляет данные Решения после заполнения формы Опреация "Закончить_Принятие_Решения_Искл_ИП"
    /// </summary>
    /// <param name="reshData">Данные Решения</param>
    void UpdateReshPrekrData(JourIsklIPReshData reshData, long idDl);

    #endregion

    #region End

    /// <summary>
    /// Устанавливает заключение по Решению (Из решения без последствий)
    /// </summary>
    void SetReshNOResolution(List<long> ids, JourIsklIPReshNOResolution state, long iddl, int rescode, string resolution);

    /// <summary>
    /// Устанавливает заключение по Решению (Из решения без последствий)
    /// </summary>
    void SetReshNOResolution(long id, JourIsklIPReshNOResolution state, long iddl, int rescode, string resolution);

    /// <summary>
    /// Присваивает номер Решения
    /// </summary>
    string SetReshNumber(long reshId, long idRegOrg, DateTime dtResh, long idDl, long idDlOper);

    /// <summary>
    /// Формирует файл в формате .рар с файлом PDF(внутри Решения), а также с подписями (откреп.подписи и открепл.штампы) по Решению. Созраняет в ФТП и отправляет в Вестник. Обновляет статус Решения на "Отправлен в Вестник"
    /// </summary>
    void SendToVestnik(long idResh);
    /// <summary>
    /// Выбирает данные о статусе доставки сведений в Вестник
    /// </summary>
    JourIsklIPVioVestnikAnswerData GetVestnikData(long idResh);

    #endregion

    /// <summary>
    /// Выбирает дату следующего Решения (для варианта нет ни одного Решения в текущем году, для формы «Формирование Решения об исключении ИП», вкладка «Реп-Дата»)
    /// </summary>
    DateTime? GetReshDate(DateTime currentDate, out string error);

    /// <summary>
    /// Выбирает последнюю максимальную дату Решения по годам начиная с заданного
    /// </summary>
    DateTime GetMaxDtOnYear(int idRegOrg, int year);

    #endregion

    #region Zayav

    #region Init

    /// <summary>
    /// Сохранеие Заявления о недостоверности
    /// </summary>
    long SaveZayavData(JourIsklIPZvlData zayavData);

    /// <summary>
    /// Удаляет Заявления из Решения
    /// </summary>
    void DeleteZvl(long id, long idResh, long idDl);

    /// <summary>
    /// Выбирает данные Заявления
    /// </summary>
    JourIsklIPZvlData GetZayavData(long id);

    /// <summary>
    /// Выбирает данные Заявлений для заданного Решения
    /// </summary>
    List<JourIsklIPZvlData> GetZayavListForResh(long idResh);

    /// <summary>
    /// Обновляет GUID контейнера Заявления
    /// </summary>
    void UpdateZvlGUID(long id, Guid zvlGuid, long idResh, DateTime zvlDate, string zvlNumber);

    /// <summary>
    /// Устанавливает статус Заявления "К исполнению"
    /// </summary>
    void SetZvlState(long id, JourIsklIPZvlState zvlState, string resolution, long idDl, long idResh, DateTime zvlDate, string zvlNumber);

    #endregion

    #endregion

    #region OPERATION LOG

    /// <summary>
    /// Добавляет сообщение в Журнал операций для заданного Решения
    /// </summary>
    void SetLogMessage(long idResh, long idDl, int actionType, string message);

    /// <summary>
    /// Добавляет сообщение в Журнал ошибок для заданного Решения
    /// </summary>
    void SetErrorMessage(long idResh, string messageOperation, string message);

    /// <summary>
    /// Выбирает данные из Журнала операций для заданного Решения
    /// </summary>
    List<JourIsklIPLogData> GetLogMessage(long idResh);

    /// <summary>
    /// Выбирает данные из Журнала ошибок для заданного Решения
    /// </summary>
    List<JourIsklIPErrorData> GetLogError(long idResh);

    #endregion

    /// <summary>
    /// Выбирает базовые сведения об ИП по ОГРНИП
    /// </summary>
    List<IPBasicData> GetIPBasicDataByOGRNIP(string ogrnip);

    /// <summary>
    /// Выбирает базовые сведения о ЮЛ по ОГРН
    /// </summary>
    List<ULBasicData> GetULBasicDataByOGRN(string ogrnip);

    /// <summary>
    /// Moves the journal from one registering body to another. The result is a string rather than
    /// an exception, so callers must check the returned text.
    /// </summary>
    string MoveJournalToAnotherRO(string newSpro, string oldSpro, string oldSoun, long idDl);

    /// <summary>
    /// Устанавливает наличие семейно-наследственной фермы, семейного-наследственной фермы, СНФ
    /// </summary>
    void SetFenvalinType(long id, int fenvalinType);

    #region DEBUG
    /// <summary>
    /// Тестирование NHibernate-оболочки.
    /// </summary>
    void DataMapperTest();
    #endregion
}}
