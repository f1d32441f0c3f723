using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Структура данных: Карточка искового судебного производства
    /// </summary>
    [Serializable]
    public struct IskSudResultData
    {
        /// <summary>
        /// Уникальный идентификатор карточки искового судебного производства
        /// </summary>
        public long? Id;

        /// <summary>
        /// Полное наименование ЮЛ
        /// </summary>
        public string UlName;

        /// <summary>
        /// ОГРН ЮЛ
        /// </summary>
        public string UlOgrn;

        /// <summary>
        /// Дата гос. регистрации ЮЛ
        /// </summary>
        public DateTime? UlDtReg;

        /// <summary>
        /// Прежние регистрационные данные ЮЛ
        /// </summary>
        public string UlOldReg;

        /// <summary>
        /// ИНН ЮЛ
        /// </summary>
        public string UlINN;

        /// <summary>
        /// КПП ЮЛ
        /// </summary>
        public string UlKPP;

        /// <summary>
        /// Номер запроса от суда / иного государственного органа
        /// </summary>
        public string SprNum;

        /// <summary>
        /// Дата запроса от суда / иного государственного органа
        /// </summary>
        public DateTime? SprDt;

        /// <summary>
        /// Номер ответа о наличии
        /// </summary>

        public string NoKod;

        /// <summary>
        /// Номер судебного акта / Номер решения о приостановке
        /// </summary>

        public long? ReshNum;

        /// <summary>
        /// Дата судебного акта / Дата решения о приостановке
        /// </summary>
        public DateTime? ReshDt;

        /// <summary>
        /// Дата сообщения в о публикации о банкротстве ЮЛ (в Вестнике банкротства)
        /// </summary>
        public DateTime? ZvlDt;

        /// <summary>
        /// Номер сообщения в газету об открытии конкурсного производства
        /// </summary>
        public string ZvlNum;

        /// <summary>
        /// Арбитражный, временный, конкурсный, внешний управляющий/Уполномоченное лицо
        /// </summary>
        public string ZvlUL;

        /// <summary>
        /// ФИО конкурсного управляющего, внешнего управляющего
        /// </summary>
        public string ZvlFIO;

        /// <summary>
        /// ФИО опубликовавшего карточку об об ИПО/ЮЛ в ВБ, Газету об открытии конкурсного производства
        /// </summary>
        public string PublicNum;

        /// <summary>
        /// Дата опубликования карточки об об ИПО/ЮЛ в ВБ, Газету об открытии кон   курсного производства
        /// </summary>
        public DateTime? PublicDt;

        /// <summary>
        /// ОГРН кредитной организации
        /// </summary>
        public long? IsklGRN;

        /// <summary>
        /// Дата ликвидации ЮЛ
        /// </summary>
        public DateTime? IsklDt;
    }
}
