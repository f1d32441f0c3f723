using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// This is a value type with [Serializable]. Field names and types are part of the serialized
    /// form, so renaming a field breaks existing serialized data.
    /// </summary>
    [Serializable]
    public struct SvedFSSPULType
    {
        /// <summary>
        /// ИД записи постановления по задолжности
        /// </summary>
        public long ID;
        /// <summary>
        /// U_VIO.id таблицы в которой записывается ИД постановления
        /// </summary>
        public long ID_VIO;
        /// <summary>
        /// uchet статус берем из U_VIO
        /// </summary>
        public string UD_UCH_NUM_F;
        /// <summary>
        /// ID постановления из RMO$FSSP_VIO.ID
        /// </summary>
        public long ID_FSSP;
        /// <summary>
        /// INTERNAL_KEY уникальный ключ
        /// </summary>
        public long? ID_INTERNAL_KEY;
        /// <summary>
        /// ОГРН юридического лица - должника
        /// </summary>
        public string UL_OGRN;
        /// <summary>
        /// ИНН юридического лица - должника
        /// </summary>
        public string UL_INN;
        /// <summary>
        /// КПП юридического лица – должника
        /// </summary>
        public string UL_KPP;
        /// <summary>
        /// Название юридического лица – должника
        /// </summary>
        public string UL_NAMEP;
        /// <summary>
        /// Вид документа
        /// </summary>
        public string DOC_NAME;
        /// <summary>
        /// Номер исполнительного производства
        /// </summary>
        public string DOC_NUMDELA;
        /// <summary>
        /// Дата возбуждения исполнительного производства
        /// </summary>
        public DateTime? DOC_IPRESIDATE;
        /// <summary>
        /// Дата постановления
        /// </summary>
        public DateTime? DOC_DATE;
        /// <summary>
        /// ФИО судебного приказа
        /// </summary>
        public string DOC_FIO_SIGN;
        /// <summary>
        /// Тип постановления по задолженности
        /// </summary>
        public string DOC_TYPE;
        /// <summary>
        /// Текст постановления по задолженности
        /// </summary>
        public string DOC_RESOLUTION_TEXT;
        /// <summary>
        /// ИД исполнительного производства
        /// </summary>
        public string DOC_IP_ID;
        /// <summary>
        /// Код ФССП, вынесшего постановление
        /// </summary>
        public string ORG_RESH_CODE;
        /// <summary>
        /// Орган, вынесший постановление
        /// </summary>
        public string ORG_RESH_NAME;
        /// <summary>
        /// Дата создания записи в реестре ли из входящей ЦУН в КСР
        /// </summary>
        public DateTime? DATE_ZAP;
        /// <summary>
        /// Признак полноты и актуальности загрузки сведений в КСР из ЕГРЮЛ
        /// </summary>
        public long? PR_LOAD_INF;
        /// <summary>
        /// Сообщения об ошибке
        /// </summary>
        public string TEXT_ERROR;
        /// <summary>
        /// OGR_NOMZAP, STATUS_SVED and STATUS_TEXT_SVED have no description. STATUS_SVED is
        /// nullable, so a missing status is null, not 0.
        /// </summary>
        public string OGR_NOMZAP;
        public long? STATUS_SVED;
        public string STATUS_TEXT_SVED;
        /// <summary>
        /// Внешний ID массива или ID постановления из ФССП
        /// </summary>
        public string EXTERNAL_KEY;
    }
}
