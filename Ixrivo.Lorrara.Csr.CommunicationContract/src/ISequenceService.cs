using System;
using Ixrivo.Lorrara.Csr.SharedTypes;
using LorreNor.GenericPlatform;
using LorreNor.ProcessFlow;
using Ixrivo.Lorrara.Csr.SharedTypes.BLL;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{

  /// <summary>
  /// Сервис работы с последовательностями
  /// </summary>
  [ProcessFlowCommunicationContract("SequenceService")]
  [GenericContract(Name = "CSR.Generic.SequenceService")]
  public interface ISequenceService: IDisposable
  {
    #region - Получение пользовательских номеров -
    /// <summary>
    /// Получение уникального идентификатора Пользовательских номеров
    /// </summary>
    UserReadableSequence GetUserReadableUniqueId(UserInformation userInformation, DocumentTypeEnum documentType);

    /// <summary>
    /// Получение уникального идентификатора Пользовательских номеров
    /// </summary>
    UserReadableSequence GetUserReadableUniqueId(int idSoun, DocumentTypeEnum documentType, long userId);

    /// <summary>
    /// Подтверждение транзакции
    /// <param name="userReadableSequence">Последовательность полученая из метода GetUserReadableUniqueId</param>
    /// </summary>
    void CommitUserReadableSequence(UserReadableSequence userReadableSequence);

    /// <summary>
    /// Отмена изменений последовательности в БД и возвращение неиспользованных номеров к последовательности кеширования
    /// </summary>
    /// <param name="userReadableSequence">Последовательность полученая из метода GetUserReadableUniqueId</param>
    void RollbackUserReadableSequence(UserReadableSequence userReadableSequence);
    #endregion

    #region - Генерация Id -
    /// <summary>
    /// Генерация Id "SEQ_CSRID"
    /// </summary>
    /// <returns>Число Id</returns>
    long GenerateId();

    /// <summary>
    /// Генерация Id "SEQ_CSRID"
    /// </summary>
    /// <returns>Число Id</returns>
    long GenerateId(string tableName);

    /// <summary>
    /// Процедура получения РегНомера записи СОУН
    /// </summary>
    /// <param name="vidReestr">Вид реестра. 0 реестр ЮЛ, 1 реестр ИП, 2 Филиалы, 3 представительства</param>
    /// <param name="soun">Код СОУНа</param>
    /// <param name="osnRegnum">регномер заявочного основания</param>
    /// <param name="error">Текст ошибки</param>
    /// <returns>Очередное значение УГРН</returns>
    string GetRegnum(int vidReestr, string soun, bool osnRegnum, DateTime dtReg, long idReg, out string error);

    /// <summary>
    /// Получить максимальный уже присвоенный номер ГРН/ОГРН для сохранения в БД
    /// </summary>
    /// <param name="idSoun"></param>
    /// <param name="documentType"></param>
    /// <param name="userId"></param>
    /// <returns></returns>
    long GetMaxNumber(int idSoun, DocumentTypeEnum documentType, long userId);

    /// <summary>
    /// Инициализация последовательности ОГРН/ОГРНИП/ГРН/ГРНИП
    /// </summary>
    /// <param name="idSoun"></param>
    /// <param name="documentType"></param>
    /// <param name="userId"></param>
    /// <param name="number"></param>
    void InitSequenceOgrnGrn(int idSoun, DocumentTypeEnum documentType, long userId, int number);
    /// <summary>
    /// Batch form of InitSequenceOgrnGrn taking parallel lists of document types and numbers;
    /// unlike the single form it takes no userId.
    /// </summary>
    void InitSequenceOgrnGrn(int idSoun, List<DocumentTypeEnum> documentType, List<int> number);

    /// <summary>
    /// Процедура получения РегНомера записи Аккредитации
    /// </summary>
    /// <param name="type">Тип НзР</param>
    /// <param name="typeСodeOfSeparateDivision">Тип кода обособленного подразделения (11 - филиал, 12 - представительство) </param>
    /// <returns>Очередное значение УАЦ</returns>
    string GetRecordNumberAccreditation(ТипНзр type, int typeСodeOfSeparateDivision);

    /// <summary>
    /// Процедура получения ИД ЕНП
    /// </summary>
    /// <param name="typeObj">Вид объекта. 1 - ЮЛ, 2 - ИП, 3 - ФЛ, 6-СП, 9-ОО</param>
    /// <param name="vidZap">Вид записи</param>
    string GetRecordNumberROM(int vidReestr, ТипОбьекта typeObj, ВидЗаписи vidZap);

    /// <summary>
    /// Заполнение таблицы NPlayer000000000 для пользовательских номеров
    /// </summary>
    /// <param name="idSoun"></param>
    /// <param name="documentType"></param>
    /// <param name="rowCount"></param>
    void GenUserReadableSequence(int idSoun, DocumentTypeEnum documentType, int rowCount);
    #endregion
  }
}
