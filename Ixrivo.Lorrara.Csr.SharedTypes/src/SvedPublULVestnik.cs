using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Сведения о публикации в вестнике по юридическим лицам
    /// </summary>
    [Serializable]
    public struct SvedPublULVestnik
    {
        /// <summary>
        /// Пустой: Ссылка на VX.ID
        /// </summary>
        public long IdParent;

        /// <summary>
        /// Наименование издания:  Издание
        /// </summary>
        public string PublisherName;

        /// <summary>
        /// № издания:  PublisherNo
        /// </summary>
        public string PublisherNum;

        /// <summary>
        /// Год издания: PublisherNumYear
        /// </summary>
        public string PublisherNumYear;

        /// <summary>
        /// Дата издания: PublisherDATE
        /// </summary>
        public DateTime? PublisherDate;

        /// <summary>
        /// Часть:  PublisherPart
        /// </summary>
        public string PublisherPart;

        /// <summary>
        /// Вид сообщения:  MessageTYPE
        /// </summary>
        public string MessageType;

        /// <summary>
        /// Подвид сообщения:  MessageSUBTYPE
        /// </summary>
        public string MessageSubType;

        /// <summary>
        /// Код региона: MessageRECGION
        /// </summary>
        public string MessageRegion;

        /// <summary>
        /// Номер сообщения: MessageNO
        /// </summary>
        public string MessageNum;

        /// <summary>
        /// Текст сообщения:  MessageText
        /// </summary>
        public string MessageText;

        /// <summary>
        /// Наименование/ФИО должника:  D1
        /// </summary>
        public string DebtorName;

        /// <summary>
        /// ИНН должника:  D2
        /// </summary>
        public string DebtorINN;

        /// <summary>
        /// ОГРН должника:  SROO
        /// </summary>
        public string DebtorOGRN;

        /// <summary>
        /// СНИЛС должника: D4
        /// </summary>
        public string DebtorSNILS;

        /// <summary>
        /// Дата рождения должника:  D3
        /// </summary>
        public DateTime? DebtorBirthDate;
    }
}
