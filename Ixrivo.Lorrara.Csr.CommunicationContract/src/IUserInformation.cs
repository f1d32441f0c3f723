using System.Collections.Generic;
using LorreNor.GenericPlatform;
using Ixrivo.Lorrara.Csr.SharedTypes;
using LorreNor.ProcessFlow;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Контракт для сервиса получения информации о пользователе
    /// </summary>
    [ProcessFlowCommunicationContract("UserInformationService")]
    [GenericContract(Name = "CSR.Generic.UserInformationService")]
    public interface IUserInformation
    {
        /// <summary>
        /// Метод для получения информации о пользователе в формате UserInformation
        /// </summary>
        /// <param name="userLogin">Имя пользователя</param>
        /// <returns>Информация о сотроднике</returns>
        UserInformation GetUserInformation(string userLogin);

        /// <summary>
        /// Метод для получения информации о пользователе по ИД сотрудника из DL000000
        /// </summary>
        /// <param name="idDl">ИД DL</param>
        /// <returns>Информация о сотроднике</returns>
        UserInformation GetUserInformation(long idDl);

        /// <summary>
        /// Метод для получения информации о пользователе в формате UserInformation
        /// </summary>
        /// <returns>Информация о сотроднике</returns>
        UserInformation GetCurrentUserInformation();

        /// <summary>
        /// Процедура получения списка уставленных подписантов для ТЕКУЩЕГО пользователя
        /// </summary>
        /// <returns></returns>
        List<UserInformation> GetSignPersonsListForCurrentUser();

        /// <summary>
        /// Установка подписанта для ТЕКУЩЕГО пользователя.
        /// УСТАНОВКА ОБЯЗАТЕЛЬНА НЕ ТОЛЬКО ДЛЯ АВТОМАТИЗИРОВАННЫХ УЧЕТНЫХ ЗАПИСЕЙ!
        /// </summary>
        UserInformation SignPersonForCurrentUser { get; set; }

        /// <summary>
        /// Процедура получения ИД текущего пользователя
        /// </summary>
        /// <returns></returns>
        long GetCurrentUserId();
    }
}
