namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    using System;

    /// <summary>
    /// Сонтракты записи таблицы выгрузок в формате xml
    /// </summary>
    [Serializable]
    public struct UnloadXMLData
    {
        /// <summary>
        /// Ид записи
        /// </summary>
        public Int64? Id;
        /// <summary>
        /// ид возвращаемого послностью или неполностью выгруженного юл или ип
        /// </summary>
        public Int64 IdULIP;
        /// <summary>
        /// семнатика версии выгрузки.
        /// </summary>
        public string FormatVer;
        /// <summary>
        /// полный xml
        /// </summary>
        public string XMLFull;
        /// <summary>
        /// ограниченный xml
        /// </summary>
        public string XMLLimit;
        /// <summary>
        /// сокращенный xml
        /// </summary>
        public string XMLShort;
        /// <summary>
        /// ошибка при формировании записи для xml
        /// </summary>
        public string ErrorMsg;
        /// <summary>
        /// дата генерации записи на выгрузку в буфер
        /// </summary>
        public DateTime UnloadDate;
        /// <summary>
        /// Статус - следует ли выгружать
        /// </summary>
        public int Status;
        /// <summary>
        /// Приоритет выгрузки
        /// </summary>
        public int Priority;
        /// <summary>
        /// Дл для кого выгрузка
        /// </summary>
        public Int64 IDDl;
        /// <summary>
        /// Заявка от кого пришла
        /// </summary>
        public string TaskInitiator;

    }
}
