using LorreNor.Communication;
using LorreNor.GenericPlatform;
using LorreNor.ProcessFlow;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;
using System;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Контакт для работы с объектовой обработкой ЕГРЮЛ
    /// </summary>
    [ProcessFlowCommunicationContract("ULService")]
    [GenericContract(Name = "CSR.Generic.ULService")]
    public interface IULService
    {
        #region - Операции получения объекта обработки ЮЛ -

        /// <summary>
        /// Метод для получения объекта в порядке обработки ЦСР по ОГРН
        /// </summary>
        /// <param name="ogrn">ОГРН ЮЛ</param>
        /// <returns>Объект обработки ЮЛ</returns>
        CSRObjectUL Get(string ogrn);

        /// <summary>
        /// Parameterless overload with no date bounds; the date-bounded GetAllOgrn overload narrows
        /// the same list.
        /// </summary>
        List<string> GetAllOgrn();

        /// <summary>
        /// Метод для получения ОГРН объектов обработки
        /// </summary>
        /// <param name="regDateFrom"></param>
		/// <param name="regDateTo"></param>
        /// <returns></returns>
        List<string> GetAllOgrn(DateTime regDateFrom, DateTime regDateTo);

        /// <summary>
        /// Метод для получения объекта обработки ЕГРЮЛ по идентификатору
        /// </summary>
        /// <param name="idUL">Идентификатор юр. лица</param>
        /// <returns>Объект обработки юр. лица</returns>
        CSRObjectUL Get(long idUL);
        #endregion
        #region - Операции получения объекта обработки ЮЛ без новых FID -
        /// <summary>
        /// Метод для для получения объекта в порядке обработки ЮЛ по ОГРН
        /// </summary>
        /// <param name="grn">ГРН юр. лица</param>
        /// <param name="idReg">Идентификатор юр. лица</param>
        /// <returns>Объект обработки юр. лица</returns>
        CSRObjectUL Get(string grn, out long idReg);
        #endregion

        #region - Операции получения объекта обработки ЮЛ со служебными полями -
        /// <summary>
        /// Проецедура для получения основных данных об ЮЛ с учетом служебных полей
        /// </summary>
        /// <param name="fid">FID ЮЛ</param>
        /// <returns>объект ULBasic</returns>
        ULBasicData GetBasicDataByFid(long fid);
        #endregion
        #region - Операции записи объекта с юр. лицом  -
        /// <summary>
        /// Метод для добавления или обновления объекта обработки юридического лица
        /// </summary>
        /// <param name="csrObjectUL"></param>
        /// <returns></returns>
        long Save(CSRObjectUL csrObjectUL, out string  errorMessage);
        #endregion

        #region - Операции экспорта объекта с юр. лицом  -
        /// <summary>
        /// Метод для экспорта объекта обработки в БД-приемник 
        /// </summary>
        /// <param name="csrObjectUL"></param>
        /// <returns></returns>
        ExportStatuses Export(CSRObjectUL csrObjectUL, ValidateErrorList errors, bool importOld, bool ignoreFidAbsence, out string errorMessage);
        #endregion

        #region - Методы заполнения полей ИЕЕЕ -

        /// <summary>
        /// Fills the ИЕЕЕ fields for one ЮЛ; failures come back through errorMessage instead of a
        /// return value.
        /// </summary>
        void FillIEEE(long idUL, out string errorMessage);

        #endregion
        #region - Защита от дурака, но не от злоумышленника -
        /// <summary>
        /// Deletes by id only; the region title says this guards against mistakes, not against
        /// deliberate misuse.
        /// </summary>
        void Delete(long idUL);
        #endregion
    }
}
