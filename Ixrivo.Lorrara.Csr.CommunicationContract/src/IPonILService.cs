using LorreNor.Dal;
using LorreNor.Shared;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
	/// <summary>
	/// Интерфейс работы с с идентификацией юр. и физ. лиц
	/// </summary>
	public interface IPonILService
    {
        #region - идентификация юр.лица -
        /// <summary>
        /// Процедура идентификации записи юр.лица
        /// </summary>
        /// <param name="serviceCollection">Набор сервисов</param>
        /// <param name="dalEngineInstance"></param>
        /// <param name="ul">Объект разбора юр.лица</param>
        /// <returns>ИД уникального юр.лица</returns>
        long IdentifyUL(IReadOnlyServiceCollection serviceCollection,
                        IDalEngineInstance dalEngineInstance, CSRObjectUL ul);
        #endregion

        #region - идентификация ИП -
        /// <summary>
        /// Процедура идентификации записи ИП
        /// </summary>
        /// <param name="serviceCollection">Набор сервисов</param>
        /// <param name="dalEngineInstance"></param>
        /// <param name="ip">Объект разбора ИП</param>
        /// <returns>ИД уникального ИП</returns>
        long IdentifyIP(IReadOnlyServiceCollection serviceCollection,
                        IDalEngineInstance dalEngineInstance, CSRObjectIP ip);
        /// <summary>
        /// Overload of IdentifyIP that also takes an idreg value, passed alongside the parsed ИП
        /// object.
        /// </summary>
        long IdentifyIP(IReadOnlyServiceCollection serviceCollection,
                        IDalEngineInstance dalEngineInstance, CSRObjectIP ip, long idreg);
        /// <summary>
        /// Widest IdentifyIP overload; adds a codeRO string on top of idreg, in the same position
        /// order as the shorter overloads.
        /// </summary>
        long IdentifyIP(IReadOnlyServiceCollection serviceCollection,
                        IDalEngineInstance dalEngineInstance, CSRObjectIP ip,
                        long idreg, string codeRO);
        #endregion

        #region - идентификация записи ФЛ -
        /// <summary>
        /// Процедура идентификации записи ФЛ
        /// </summary>
        /// <param name="serviceCollection">Набор сервисов</param>
        /// <param name="dalEngineInstance"></param>
        /// <param name="recFLObj">Объект с описанием видов сведений по ФЛ</param>
        /// <returns>ИД уникальной записи ФЛ</returns>
        long IdentifyFL(IReadOnlyServiceCollection serviceCollection, IDalEngineInstance dalEngineInstance,
                        RecordFLObj recFLObj, string sCodeRO, System.DateTime dDtRegLast, long lEntityCategoryId = 502);

        /// <summary>
        /// Searches for an ФЛ record by its RecordFLObj and returns a long identifier; it takes the
        /// same service collection and DAL instance as the identification methods.
        /// </summary>
        long SearchFID_FL(LorreNor.Shared.IReadOnlyServiceCollection serviceCollection, IDalEngineInstance dalEngineInstance,
                                    Ixrivo.Lorrara.Csr.CsrObjects.RecordFLObj recFLObj);
        /// <summary>
        /// Same search as SearchFID_FL but over a RecordFLObjFP object, so callers holding that
        /// type need not convert it first.
        /// </summary>
        long SearchFID_FL_FP(LorreNor.Shared.IReadOnlyServiceCollection serviceCollection, IDalEngineInstance dalEngineInstance,
                                    Ixrivo.Lorrara.Csr.CsrObjects.RecordFLObjFP recFLObj);
        /// <summary>
        /// Variant of SearchFID_FL whose name marks a search without ДУЛ; it takes the same
        /// RecordFLObj input.
        /// </summary>
        long SearchFID_FLnoDUL(LorreNor.Shared.IReadOnlyServiceCollection serviceCollection, IDalEngineInstance dalEngineInstance,
                                    RecordFLObj recFLObj);
        #endregion

        #region - идентификация записи ИП -
        /// <summary>
        /// Процедура поиска и идентификации записи ИП
        /// </summary>
        /// <param name="serviceCollection">Набор сервисов</param>
        /// <param name="dalEngineInstance"></param>
        /// <param name="ip">Объект разбора ИП</param>
        /// <param name="idreg">ИД ЕГРИП</param>
        /// <param name="newIP">параметры нового объекта ИП</param>
        /// <returns>ИД уникального ИП</returns>
        long SearchFID_IP(LorreNor.Shared.IReadOnlyServiceCollection serviceCollection, IDalEngineInstance dalEngineInstance,
               CSRObjectIP ip, long idreg, CSRObjectIP newIP);
        #endregion

        #region - идентификация записи ЮЛ -
        /// <summary>
        /// Процедура поиска и идентификации записи ЮЛ
        /// </summary>
        /// <param name="serviceCollection">Набор сервисов</param>
        /// <param name="dalEngineInstance"></param>
        /// <param name="sINN">ИНН ЮЛ</param>
        /// <param name="sOGRN">ОГРН ЮЛ</param>
        /// <param name="sNameP">Регистрационее имя ЮЛ</param>
        /// <returns></returns>
        long SearchFID_UL(LorreNor.Shared.IReadOnlyServiceCollection serviceCollection, IDalEngineInstance dalEngineInstance,
              string sINN, string sOGRN = "", string sNameP = "");
        #endregion

    }
}
