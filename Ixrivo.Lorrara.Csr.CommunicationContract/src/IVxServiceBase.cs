using System;
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.CsrObjects;

using Ixrivo.Lorrara.Csr.SharedTypes;
using LorreNor.Communication;
using LorreNor.GenericPlatform;


namespace Ixrivo.Lorrara.Csr.CommunicationContract
{   
    /// <summary>
    /// Контракт для работы с БД для документа-входа
    /// </summary>
    public interface IVxServiceBase
    {
        #region Получение списков вх-очередей и вх-докуменов
        /// <summary>
        /// Метод получает список документов-входов
        /// </summary>
        /// <param name="idDl">Код ответственого исполнителя</param>
        /// <param name="idSoun">Код ИФНС, в которой работает документ-вход</param>
        /// <returns></returns>
        /// <exception cref="FaultException<ApplicationFault>">В случаи возникновения исключительной ситуации</exception>
        IEnumerable<CsrVxRecord> GetVxList(long idDl, long idSoun);

        /// <summary>
        /// Метод получает список документов-входов
        /// </summary>
        /// <param name="vxIDs">Коллекция ID документов-входов</param>
        /// <returns></returns>
        /// <exception cref="FaultException<ApplicationFault>">В случаи возникновения исключительной ситуации</exception>
        IEnumerable<CsrVxRecord> GetVxList(IList<long> vxIDs);

        /// <summary>
        /// Метод получает список ID документов-входов по ID грида
        /// </summary>
        /// <param name="gdokId">ID грида</param>
        /// <returns></returns>
        /// <exception cref="FaultException<ApplicationFault>">В случаи возникновения исключительной ситуации</exception>
        IEnumerable<long> GetByGDokId(long gdokId);
        #endregion

        /// <summary>
        /// Обновление GuidDOC на сгенерированный на клиенте
        /// </summary>
        /// <param name="gdokId"></param>
        /// <param name="guid"></param>
        /// <param name="kolList"></param>
        /// <param name="fenvalinStatus"></param>
        /// <returns></returns>
        bool UpdateGuidById(long gdokId, string guid, int kolList, int fenvalinStatus);
        /// <summary>
        /// Looks up the document type by the GUID that the client stored with UpdateGuidById.
        /// </summary>
        DocType GetInfoByGuidDoc(string guid);
        /// <summary>
        /// Updates the feedback status for a registration record and records both the official and
        /// the document GUID.
        /// </summary>
        bool UpdateStatusFeedBackUchDoc(long idGrn, int status, long iddl, string guid);

        #region Методы, отвечающие за прием/создание документа-входа (bugfix #263, создание документа-входа перенесены сюда из репозитория "VxRepository")
        #region Методы из VxRepository
        /// <summary>
        /// Метод добавляет новую запись в БД.
        /// </summary>
        /// <param name="gvxod">Объект документа вход</param>
        /// <param name="userInformation">Объект, содержащий информацию о пользователе, который произвел вставку документа-входа.</param>
        /// <returns>Возвращает объект типа CSRObjectGVxod - вставленный документ вход</returns>
        /// <exception cref="GeneralBusinessLogicFault">В случаи возникновения ошибки, возвращается эксепшн GeneralBusinessLogicFault</exception>
        [FaultDetail(typeof(GeneralBusinessLogicFault))]
        CSRObjectGVxod InsertGVxod(CSRObjectGVxod gvxod, UserInformation userInformation);

        /// <summary>
        /// Метод обновляет параметры в БД для указанного документа-входа на сервере
        /// </summary>
        /// <param name="gvxod">Объект - документ-вход для обновления</param>
        /// <returns>Возвращает объект типа CSRObjectGVxod - обновленный документ вход</returns>
        /// <exception cref="GeneralBusinessLogicFault">В случаи возникновения ошибки, возвращается эксепшн GeneralBusinessLogicFault</exception>
        [FaultDetail(typeof(GeneralBusinessLogicFault))]
        CSRObjectGVxod UpdateGVxod(CSRObjectGVxod gvxod);

        /// <summary>
        /// Метод удаляет запись из БД
        /// </summary>
        /// <param name="gvxod">Объект документа вход</param>
        /// <exception cref="GeneralBusinessLogicFault">В случаи возникновения ошибки, возвращается эксепшн GeneralBusinessLogicFault</exception>
        [FaultDetail(typeof(GeneralBusinessLogicFault))]
        void DeleteGVxod(CSRObjectGVxod gvxod);

        /// <summary>
        /// Метод обновляет параметры в БД для указанного документа-входа, устанавливая значения параметров NumVx и YearVx на случайные
        /// </summary>
        /// <param name="gvxod">Объект-документ-вход</param>
        /// <returns></returns>
        CSRObjectGVxod ChangeNumVx(CSRObjectGVxod gvxod);

        /// <summary>
        /// idVidresh defaults to 8 for callers that omit it; because the default is a compile-time
        /// constant, changing it only affects callers once they are recompiled.
        /// </summary>
        void InsertInvalidityToJEmail(CSRObjectGVxod gvxod, string strEmail, int idVidresh = 8);

        /// <summary>
        /// Reports whether a password is set for the incoming document.
        /// </summary>
        bool IsPassword(long idVx);

        /// <summary>
        /// Parameter names are upper case like the database columns, and the reason code IDPRICH is
        /// passed as a string.
        /// </summary>
        void SaveListChangeULIP(int VIDREESTR, DateTime DATE_CHANGE, string IDPRICH, string OGRN, string INN);

        /// <summary>
        /// Stores the personal account credentials as a hash; the out parameter returns the error
        /// text instead of throwing.
        /// </summary>
        void Save_LK_IP_Pass(long idVx, long FID, string INTERNETUID, string INN, string PASSHASH, string DOKGUID, out string errMes);
        #endregion

        /// <summary>
        /// Both Update methods return a status text, so a failure does not arrive as an exception.
        /// </summary>
        string UpdateFidSoun(long idVx, long fid, string soun);
        /// <summary>
        /// The document GUID is passed with idVx, so both must refer to the same document.
        /// </summary>
        string UpdateIdA01(long idVx, string guidDoc, long idA01);

        /// <summary>
        /// Метод изменят состояние обработки документа-входа
        /// </summary>
        /// <param name="idVx">ID-записи документа-входа</param>
        /// <param name="stateProcess">Коментарий для записи</param>
        /// <returns></returns>
        string SetStateProcess(long idVx, string stateProcess);

        /// <summary>
        /// Метод изменят состояние обработки документа-входа
        /// </summary>
        /// <param name="idVx">ID-записи документа-входа</param>
        /// <param name="guidDoc">guid</param>
        /// <param name="stateProcess">Коментарий для записи</param>
        /// <returns></returns>
        string SetStateProcessByGUID(long idVx, string guidDoc, string stateProcess);
        #region GetGVxod перегрузки
        /// <summary>
        /// Метод получает объект документа-входа по Id записи входа
        /// </summary>
        /// <param name="idVx">Id записи входа</param>
        /// <returns>Объект - документ-вход</returns>
        /// <exception cref="VxServiceFault">В случаи возникновения ошибки, возвращается эксепшн VxServiceFault</exception>
        [FaultDetail(typeof(VxServiceFault))]
        CSRObjectGVxod GetGVxod(long idVx);

        /// <summary>
        /// Finds a document by its process GUID rather than its record id.
        /// </summary>
        CSRObjectGVxod GetGVxod(Guid guidWorkProcess);

        /// <summary>
        /// Метод возвращает объект документа-входа по его описанию - номер входа, год входа, код инспекции и тип реестра
        /// </summary>
        /// <param name="numVx">Номер входа</param>
        /// <param name="yearVx">Год входа</param>
        /// <param name="kodSoun">Код инспекции, на чей адрес пришел вход</param>
        /// <param name="vidReestr">Тип реестра</param>
        /// <returns>Объект документа-входа</returns>
        /// <exception cref="VxServiceFault">В случаи возникновения ошибки, возвращается эксепшн VxServiceFault</exception>
        [FaultDetail(typeof(VxServiceFault))]
        CSRObjectGVxod GetGVxod(string numVx, string yearVx, string kodSoun, int vidReestr);
        #endregion

        #region FindGVxod

        /// <summary>
        /// Метод ищет объект документа вход по условиям
        /// </summary>
        /// <param name="numVx">Номер входа</param>
        /// <param name="yearVx">Год входа</param>
        /// <param name="kodSoun">Код налогового органа</param>
        /// <param name="vidReestr">Вид реестра </param>
        /// <param name="gvxodParts">Необходимые поля</param>
        /// <returns></returns>
        CSRObjectGVxod FindGVxod(string numVx, string yearVx, string kodSoun, int vidReestr, GVxodParts gvxodParts);
        #endregion
        #region Работа с Cun
        /// <summary>
        /// Возвращает статусы учета
        /// </summary>
        /// <param name="gVxod">Объект грида входа</param>
        /// <returns>Список статусов учета</returns>
        List<CsrStatusCun> GetStatusUchetCun(CSRObjectGVxod gVxod);
        /// <summary>
        /// Возвращает статус учета из IDREG
        /// </summary>
        /// <param name="idReg">IDREG</param>
        /// <param name="errDesc"></param>
        /// <returns></returns>
        long GetStatusUchetCun(long idReg, out string errDesc);

        /// <summary>
        /// Метод получает статус учета по ID-события
        /// </summary>
        /// <param name="idCunEvent">ID-события</param>
        /// <returns>Статус учета</returns>
        int GetStatusUchetCunById(long idCunEvent);
        #endregion

        #region Информация о регистрирующем органе
        /// <summary>
        /// Сохранение записи в таблицу JL_IPREGREGISTR (проведения регистрации ИП без личного присутствия)
        /// </summary>
        /// <param name="recordIpLogReg"></param>
        void SaveRecordIpLogReg(RecordIP_LogReg recordIpLogReg);

        /// <summary>
        /// Сохранение записи в таблицу JL_ULREGREGISTR (проведения регистрации ЮЛ без личного присутствия)
        /// </summary>
        /// <param name="recordUlLogReg"></param>
        void SaveRecordUlLogReg(RecordUL_LogReg recordUlLogReg);
        #endregion
        #endregion

        /// <summary>
        /// Получение реестра регистрации юридических лиц для п.ч.
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        IEnumerable<RecordBatchPrinting> GetRecordBatchPrintingUl(FilterBatchPrinting filter);

        /// <summary>
        /// Получение реестра регистрации индивидуальных предпринимателей для п.ч.
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        IEnumerable<RecordBatchPrinting> GetRecordBatchPrintingIp(FilterBatchPrinting filter);
        /// <summary>
        /// Stores one attached document against the registration, with the page count, the official
        /// and the GUID.
        /// </summary>
        void SaveVxDocuments(long idReg, long idVidDok, string nameDok, int kolList, long idDlin, string guid);

        /// <summary>
        /// Метод для ревизии входов только для НО, чтобы можно было заполнять/перезаполнить данные полей из XML-ки
        /// + отправить Л/К на ломаных данных
        /// </summary>
        /// <param name="xml"></param>
        /// <param name="numVx"></param>
        /// <param name="yearVx"></param>
        /// <param name="kodSoun"></param>
        /// <param name="vidReestr"></param>
        /// <returns></returns>
        string ImportVx(string xml, string numVx, string yearVx, string kodSoun, int vidReestr);

        /// <summary>
        /// Метод переносит данные по входу из XML-документа в запись в базе
        /// </summary>
        /// <param name="xml"></param>
        /// <param name="idVx"></param>
        /// <returns></returns>
        string ImportVx(string xml, long idVx);

        /// <summary>
        /// Метод переносит данные по входу из XML-документа в запись в базе
        /// </summary>
        /// <param name="xml"></param>
        /// <param name="gVxod"></param>
        /// <returns></returns>
        string ImportVx(string xml, ref CSRObjectGVxod gVxod);

        /// <summary>
        /// The MFC methods below pass the record and folder ids as strings, not as long.
        /// </summary>
        List<MFC> GetCurrentListMFC(string idSoun, int vidReestr, string userId);
        /// <summary>
        /// Filters by registration date, between dtRegStart and dtRegEnd.
        /// </summary>
        List<MFC> GetListMFCByPeriod(DateTime dtRegStart, DateTime dtRegEnd, string idSoun, int vidReestr);
        List<VxMFC> GetListVxMFC(string idFolder);
        /// <summary>
        /// Removes the document from its list; the folder itself is deleted separately by
        /// DeleteListMFC.
        /// </summary>
        void DeleteVxFromList(string idVx);
        void DeleteListMFC(string idFolder);
        /// <summary>
        /// Adds the document to the folder identified by idFolder.
        /// </summary>
        void AddVxToList(string idVx, string idFolder);
        /// <summary>
        /// Returns whether a related document exists and passes its status back through statusId;
        /// vxId lets the current document be told apart from the related ones.
        /// </summary>
        bool CheckRelatedVx(string ogrn, DateTime vxDate, string vxSoun, long vxId, VxRelationType vxRelationType, out long statusId);
        /// <summary>
        /// Related documents are matched by OGRN, document date, tax office and relation type.
        /// </summary>
        List<CSRObjectGVxod> GetRelatedVx(string ogrn, DateTime vxDate, string vxSoun, VxRelationType vxRelationType);
        /// <summary>
        /// Records which user handles the relation of the given type.
        /// </summary>
        void SetUserRelatedVx(long idVx, VxRelationType vxRelationType, long userId);

        #region Управление заделами на входах
        /// <summary>
        /// Метод добавляет запись о заделе на входе
        /// </summary>
        /// <param name="vx">Объект документа вход</param>
        /// <param name="sleepType">Тип задела</param>
        /// <param name="addressWakeup">Адрес задела</param>
        /// <param name="idOperation">Id операции, которая создала данный задел</param>
        void AddVxSleep(CSRObjectGVxod vx, VxSleepType sleepType, string addressWakeup, string idOperation);

        #endregion
        #region Приостановление кз инф-я на входе
        /// <summary>
        /// Получение сведений об ИФНС и ТОРМ по улице и номеру дома
        /// </summary>
        /// <param name="kladrCode">Код улицы</param>
        /// <param name="house">Дом</param>
        /// <param name="korp">Корп</param>
        /// <param name="soun">Код ИФНС</param>
        /// <param name="torm">Код ТОРМ</param>
        /// <param name="index">Индекс в адресе налогового органа в формате Ф.И.Н. ТОРГО (для вывода на экран)</param>
        /// <returns></returns>
        bool GetSounByHouse(string kladrCode, string house, string korp, out string soun, out string torm, out string index);
        
        /// <summary>
        /// Получение нового кода ИФНС (при пересоздании)
        /// </summary>
        /// <param name="soun">Старый код</param>
        /// <returns></returns>
        string GetNewSoun(string soun);
        
        /// <summary>
        /// Получение нового кода ТОРМ (при пересоздании)
        /// </summary>
        /// <param name="torm">Старый код</param>
        /// <param name="soun">Новый код ИФНС</param>
        /// <returns></returns>
        string GetNewTORM(string torm, string soun);
        
        /// <summary>
        /// Сохранение приостановленного запроса
        /// </summary>
        /// <param name="infNoTypeInf">Тип запроса</param>
        /// <param name="vxId">ID-записи документа-входа</param>
        /// <param name="kodIfns">Код ИФНС, в которую идет запрос</param>
        /// <param name="ogrn">ОГРН</param>
        /// <param name="inn">ИНН</param>
        /// <param name="kpp">КПП</param>
        /// <param name="nameUL">Наименование ЮЛ</param>
        void AddInfNo(InfNoTypeInf infNoTypeInf, long vxId, string kodIfns, string ogrn, string inn, string kpp, string nameUL);
        /// <summary>
        /// Overloads take nameUl, unlike nameUL in the first one; callers passing arguments by name
        /// must use the matching spelling, and dtEndProv may be null.
        /// </summary>
        void AddInfNo(InfNoTypeInf infNoTypeInf, long vxId, string kodIfns, string ogrn, string inn, string kpp, string nameUl, DateTime? dtEndProv);
        /// <summary>
        /// Same as the overload above but returns the id of the created journal record.
        /// </summary>
        long AddInfNo_OutId(InfNoTypeInf infNoTypeInf, long vxId, string kodIfns, string ogrn, string inn, string kpp, string nameUl, DateTime? dtEndProv);
        /// <summary>
        /// Updates an existing request through idUpComingChange and returns the record id.
        /// </summary>
        long UpdateInfNO_OutId(InfNoTypeInf infNoTypeInf, long vxId, string kodIfns, long idUpComingChange, DateTime? dtEndProv);
        
        /// <summary>
        /// Сохранение результата выполнения запроса на кз инф-ю
        /// </summary>
        /// <param name="idJournalInfoNo">Запись в журнале запросов (в которую сохраняется результат)</param>
        /// <param name="vxInfoNoResultWork">Результат выполнения запроса</param>
        /// <param name="vx">Документ-вход</param>
        /// <param name="userId">Пользователь</param>
        void SaveResultInfNo(long idJournalInfoNo, VxInfoNoResultWork vxInfoNoResultWork, CSRObjectGVxod vx, long userId);

        /// <summary>
        /// Проверка всех запросов к документу-входу на статус выполнения - обработан, не обработан
        /// </summary>
        /// <param name="vxId">Документ-вход</param>
        /// <param name="listInfoNo">Типы запросов, по которым не будет проверки (фильтр запросов по типам)</param>
        /// <returns></returns>
        bool CheckStatusWorkInfNo(long vxId, List<InfNoTypeInf> listInfoNo); 
        #endregion

        #region Работа с заделами в документе-входе по ID документа-входа
        /// <summary>
        /// Получение процессов выведенных из обработки
        /// </summary>
        /// <param name="idWorkProcess">ID процесса</param>
        /// <returns></returns>
        List<VxSleeping> GetSleepingOperationVx(Guid idWorkProcess);

        /// <summary>
        /// Получение процессов выведенных из обработки по ID входа
        /// </summary>
        /// <param name="vxid">ID-входа</param>
        /// <returns></returns>
        List<VxSleeping> GetSleepingOperationVx(long vxid);

        /// <summary>
        /// Удаление заделов
        /// </summary>
        /// <param name="vxSleeping">Задел из выведенных из обработки</param>
        void DelSleepingOperationVx(VxSleeping vxSleeping);
        #endregion
        /// <summary>
        /// Поиск запросов инф-и по параметрам фильтра
        /// </summary>
        /// <param name="infNoTypeInf">Тип запроса</param>
        /// <param name="vxID">Документ-вход</param>
        /// <param name="kodIFNS">ИФНС, по которой идет поиск</param>
        /// <returns></returns>
        List<SvedInfNo> FindInfNO(InfNoTypeInf infNoTypeInf, long vxID, string kodIFNS);
        
        /// <summary>
        /// Уведомление о предстоящем ЭТАПе КОРРЕКТИРОВКИ
        /// </summary>
        /// <param name="gVhod"></param>

        void InformingUpcomingCorr(CSRObjectGVxod gVhod);
        /// <summary>
        /// Builds the list of persons to be sent a message, taken from the company, the incoming
        /// document and the registration id.
        /// </summary>
        List<JourLKFLMessageType> GetListFlForMessByUl(CSRObjectUL ulObj, CSRObjectGVxod gVxod, long idreg);

        /// <summary>
        /// Saves the person data carried by the incoming document.
        /// </summary>
        void SaveVxFL(CSRObjectGVxod gVxod);

        /// <summary>
        /// Looks up bank details by the bank's INN.
        /// </summary>
        BankInfoType GetBankInfobyINN(string INNBank);
    }
}
