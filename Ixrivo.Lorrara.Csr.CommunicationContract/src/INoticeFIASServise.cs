using System;
using System.ServiceModel;
using System.Data;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// The interface is spelled "Servise", but it is bound by the "NoticeFIASService" contract
    /// name.
    /// </summary>
    [LorreNor.GenericPlatform.GenericContract(Name = "CSR.Generic.NoticeFIASService")]
    [LorreNor.ProcessFlow.ProcessFlowCommunicationContract("NoticeFIASService")]
    public interface INoticeFIASServise
    {
        /// <summary>
        /// Проверка КН на наличие его в таблице журнала уведомления ФИАС
        /// </summary>
        DataTable KadastrNumIsInJour(string kn);

        /// <summary>
        /// Вставка данных в журнал уведомления ФИАС
        /// </summary>
        /// <param name="_notice">Объект</param>
        void InsNotice(Notice _notice, string sCodeNo, string UserInfo, NoticeRez RezNotice, string SUBBUILD_TYPE, string SUBBUILD_NUMBER, string Stead, string CarPlase);

        /// <summary>
        /// Получение идишников из журнала уведомления ФИАС для отслеживания обработки
        /// </summary>
        DataTable GetIdNotiseForGetStatus();

        /// <summary>
        /// Обновление статуса обработки сообщения по ключу идишника обработанного уведомления
        /// </summary>
        /// <param name="rez">Объект NoticeStatus</param>
        /// <param name="IdNotic">Идишник обработанного уведомления</param>
        void UpdNoticeStatus(NoticeStatus rez, long IdNotic);

        /// <summary>
        /// Получить адресный элемент по кадастровому номеру объекта недвижимости
        /// </summary>
        /// <param name="cadastral_number">Кадастровый номер объекта недвижимости</param>
        /// <param name="address_type">Тип адреса</param>
        /// <returns>Объект NAddresses</returns>
        NAddresses GetAddressItemByCadastralNumber(String cadastral_number, AddressType address_type);

        /// <summary>
        /// Refreshes an address item by its object id.
        /// </summary>
        void sRefreshAddressItemById(long objectId);
    }
}
