using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.SharedTypes;
using LorreNor.GenericPlatform;
using LorreNor.ProcessFlow;
using LorreNor.Communication;
using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
  /// <summary>
  /// Контракт для работы с выгрузкой в фонды
  /// </summary>
  [ProcessFlowCommunicationContract("UnloadFondService")]
  [GenericContract(Name = "CSR.Generic.UnloadFondService")]
  public interface IUnloadFond
  {
    #region - методы работы с историей и хранением выгрузок в фонды -
    /// <summary>
    /// Функция сохранения информации об выгрузки в фонды (История выгрузки и ссылка на Excel документ)
    /// </summary>
    /// <param name="data">Информация о файле, выгрузке в фонды и код РО</param>
    void FP_SaveFond(UnloadFondData data);

    /// <summary>
    /// Takes the same UnloadFondData as FP_SaveFond, so one data object serves both save paths.
    /// </summary>
    void FP_SaveRosavia(UnloadFondData data);
    #endregion

    #region - методы работы с загрузкой в ОЭБС и ФНС -
    /// <summary>
    /// Функция получения списка загружаемых объектов для загрузки в Фонды
    /// </summary>
    /// <param name="idSoun">СОУН, КодРО, СПРО</param>
    /// <param name="dtStart">Даты выгрузки с[]</param>
    /// <param name="dtEnd">Даты выгрузки по[]</param>
    /// <returns>Массив объектов с типом и ФИД для загрузки</returns>
    string FP_GetListForPeriodUnload(UnloadType unloadType, string idSoun, DateTime dtStart, DateTime dtEnd);

    /// <summary>
    /// Процедура сохранения информации с XML базы Фонды
    /// </summary>
    /// <param name="data"></param>
    void UL405VIOInsert(UnloadFondData data);

    /// <summary>
    /// Same shape as UL405VIOInsert for the 406 ЮЛ form.
    /// </summary>
    void UL406VIOInsert(UnloadFondData data);

    /// <summary>
    /// Same shape as UL405VIOInsert for the 407 ЮЛ form.
    /// </summary>
    void UL407VIOInsert(UnloadFondData data);

    /// <summary>
    /// ИП counterpart for form 404, taking the same UnloadFondData.
    /// </summary>
    void IP404VIOInsert(UnloadFondData data);

    /// <summary>
    /// ИП counterpart for form 405.
    /// </summary>
    void IP405VIOInsert(UnloadFondData data);

    /// <summary>
    /// ИП counterpart for form 406.
    /// </summary>
    void IP406VIOInsert(UnloadFondData data);

    /// <summary>
    /// Функция получения списка записей, которые не были отправлены в Фонды
    /// </summary>
    /// <param name="idRegOrg">Код регоргана</param>
    /// <param name="date"></param>
    /// <returns></returns>
    string UL405VIOGetListNotUnloaded(long idRegOrg, DateTime date);

    /// <summary>
    /// Same as UL405VIOGetListNotUnloaded for the 406 ЮЛ form.
    /// </summary>
    string UL406VIOGetListNotUnloaded(long idRegOrg, DateTime date);

    /// <summary>
    /// Same as UL405VIOGetListNotUnloaded for the 407 ЮЛ form.
    /// </summary>
    string UL407VIOGetListNotUnloaded(long idRegOrg, DateTime date);

    /// <summary>
    /// ИП form 404 list of records not yet sent, keyed by regional body and date.
    /// </summary>
    string IP404VIOGetListNotUnloaded(long idRegOrg, DateTime date);

    /// <summary>
    /// ИП form 405 list of records not yet sent.
    /// </summary>
    string IP405VIOGetListNotUnloaded(long idRegOrg, DateTime date);

    /// <summary>
    /// ИП form 406 list of records not yet sent.
    /// </summary>
    string IP406VIOGetListNotUnloaded(long idRegOrg, DateTime date);

    #endregion

    #region - Формирование строк ФНС -
    /// <summary>
    /// Функция формирования строки для выгрузки в ФНС. Объект привязывается к задаче
    /// </summary>
    /// <param name="ogrn">ОГРН ЮЛ</param>
    /// <param name="iddl">ИД объекта History_Exchange_PostDl</param>
    /// <returns></returns>
    string ULAppendToXML(string ogrn, long iddl);

    /// <summary>
    /// Функция формирования строки для выгрузки в ФНС. Объект привязывается к задаче
    /// </summary>
    /// <param name="ogrn">ОГРНИП ЮЛ</param>
    /// <param name="iddl">ИД объекта History_Exchange_PostDl</param>
    /// <returns></returns>
    string IPAppendToXML(string ogrn, long iddl);

    /// <summary>
    /// Процедура установки статуса выполнения записей для выгрузки ФНС
    /// </summary>
    /// <param name="id">ID записи</param>
    /// <param name="status">Сатус выполнения</param>
    /// <param name="iddl">ИД объекта History_Exchange_PostDl</param>
    void UL_XMLSetStatusByID(long id, long status, long iddl, string taskInitiator);

    /// <summary>
    /// Процедура установки статуса выполнения записей для выгрузки ФНС
    /// </summary>
    /// <param name="id">ID записи</param>
    /// <param name="status">Сатус выполнения</param>
    /// <param name="iddl">ИД объекта History_Exchange_PostDl</param>
    void IP_XMLSetStatusByID(long id, long status, long iddl, string taskInitiator);

    /// <summary>
    /// Функция получения выгрузки XML для ЮЛ, однако возможно, что получено будет несколько выгрузок по разным объектам по истории изменений. 
    /// Так же возвращается и олбъект выгрузки History_Exchange_PostDl
    /// </summary>
    /// <param name="ulId">ИД ЮЛ в ФЕДОРЕ</param>
    /// <returns></returns>
    List<UnloadXMLData> UL_GetXMLSByULID(long ulId);

    /// <summary>
    /// Функция получения выгрузки XML для ЮЛ, однако возможно, что получено будет несколько выгрузок по разным объектам по истории изменений. 
    /// Так же возвращается и олбъект выгрузки History_Exchange_PostDl
    /// </summary>
    /// <param name="ulId">ИД ИП в ФЕДОРЕ</param>
    /// <returns></returns>
    List<UnloadXMLData> IP_GetXMLSByIPID(long ulId);
    #endregion

    #region - Старые методы выгрузки -

    #region - методы сбора списка для выгрузки в ФНС -
    /// <summary>
    /// Процедура получения записей по ЮЛ для выгрузки в ФНС
    /// </summary>
    /// <param name="dtStart">Дата начала диапазона выгрузки (включительно)</param>
    /// <param name="dtEnd">Дата окончания диапазона выгрузки (включительно)</param>
    /// <returns>Возвращает xml объекта List<UnloadDataTransferData>. <see cref="Ixrivo.Lorrara.Csr.SharedTypes.UnloadDataTransferData"/>
    string UL_GetListForPeriodUnload(UnloadType unloadType, long idDl, long idRegOrg, DateTime dtStart, DateTime dtEnd, bool onRegion);

    /// <summary>
    /// Процедура получения записей по ИП для выгрузки в ФНС
    /// </summary>
    /// <param name="dtStart">Дата начала диапазона выгрузки (включительно)</param>
    /// <param name="dtEnd">Дата окончания диапазона выгрузки (включительно)</param>
    /// <returns>Возвращает xml объекта List<UnloadDataTransferData>. <see cref="Ixrivo.Lorrara.Csr.SharedTypes.UnloadDataTransferData"/>
    string IP_GetListForPeriodUnload(UnloadType unloadType, long idDl, long idRegOrg, DateTime dtStart, DateTime dtEnd, bool onRegion);

    /// <summary>
    /// Процедура получения записей по ИП для выгрузки в ФНС
    /// </summary>
    /// <returns>Возвращает xml объекта List<UnloadDataTransferData>. <see cref="Ixrivo.Lorrara.Csr.SharedTypes.UnloadDataTransferData"/></returns>
    string UnloadObjByList(List<ObjDataForListUnload> list, long idDl, long roSPRO, long roSOUN, UnloadFondNavigatorTypeEnum navigatorType, UnloadType unloadType, bool onRO, bool onAdr);
    #endregion
    #endregion

    #region - Выгрузка в ФОНД ЮЛ: 405 ОГРН/ГРН -
    /// <summary>
    /// Builds XML for every unload of one ЮЛ under form 405; taskInitiator identifies who started
    /// it.
    /// </summary>
    void ULUnloadToXMLAll(long idUL, string taskInitiator);

    /// <summary>
    /// VIO unload of one ЮЛ under form 405; takes the regional body and region as strings.
    /// </summary>
    void ULUnloadToVIOAll(long idUL, string idRegOrg, string region);
    #endregion

    #region - Выгрузка в ФОНД ЮЛ: 406 Коррекция -
    #endregion

    #region - Выгрузка в ФОНД ЮЛ: 407 Аннулирование -
    #endregion

    #region - Выгрузка в ФОНД ИП: 404 ОГРНИП -
    /// <summary>
    /// Builds XML for every unload of one ИП under form 404.
    /// </summary>
    void IPUnloadToXMLAll(long idIP, string taskInitiator);

    /// <summary>
    /// VIO unload of one ИП under form 404, taking the regional body and region as strings.
    /// </summary>
    void IPUnloadToVIOAll(long idIP, string idRegOrg, string region);
    #endregion

    #region - Выгрузка в ФОНД ИП: 405 Коррекция -
    #endregion

    #region - Выгрузка в ФОНД ИП: 406 Аннулирование -
    #endregion
  }
}
