using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Проект решения для выгрузки
    /// </summary>
    [Serializable]
    public struct UnloadFondData
    {
        /// <summary>
        /// (уникальный ид) Id записи в журнале запросов
        /// </summary>
        public Int64? IdRec;
        /// <summary>
        /// Id обьекта
        /// </summary>
        public Int64? IdObj;
        /// <summary>
        /// Ид списка выгрузки
        /// </summary>
        public string IdList;
        /// <summary>
        /// Ид дл. выполнившего выгрузку
        /// </summary>
        public Int64? IdDl;
        /// <summary>
        /// Дата формирования записи
        /// </summary>
        public DateTime RecDate;
        /// <summary>
        /// Сформированный ХМЛ
        /// </summary>
        public string XMLData;
        /// <summary>
        /// Сформированный ХМЛ огранич
        /// </summary>
        public string XMLDataLimit;
        /// <summary>
        /// Сформированный ХМЛ открытый
        /// </summary>
        public string XMLDataOpen;
        /// <summary>
        /// RoOwner is a plain string with no format check.
        /// </summary>
        public string RoOwner;
        /// <summary>
        /// Ид роизии
        /// </summary>
        public string Region;
        /// <summary>
        /// Дата выгрузкиии
        /// </summary>
        public DateTime? DateUnload;
        /// <summary>
        /// Статус выгрузки в фонд
        /// </summary>
        public int? Status;
        /// <summary>
        /// Дата установки статуса в фонд
        /// </summary>
        public DateTime? DateStatus;
        /// <summary>
        /// Статус 
        /// </summary>
        public int? StatusOGV;
        /// <summary>
        /// Дата статуса в оргв
        /// </summary>
        public DateTime? DateStatusOGV;

        /// <summary>
        /// Сообщение при невозможности выгрузки записи
        /// </summary>
        public string ErrorMessage;
    }
}
