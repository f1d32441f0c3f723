using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// При загрузке фонда ИП и ЮЛ данные из элмемента HEADER
    /// будут сохраняться в LOADFONDHEADER и представлять собой
    /// своего рода доп.информацию по загружаемому файлу.
    /// Это заголовок файла со сведениями о заявленных документах в ВИО.
    /// </summary>
    public struct LoadFondHeader
    {
        /// <summary>
        /// Id заголовка
        /// </summary>
        public long ID;

        /// <summary>
        /// Id файла
        /// </summary>
        public string IDFILE;

        /// <summary>
        /// Версия формата файла
        /// </summary>
        public string VER;

        /// <summary>
        /// Статус загружаемого файла заявок из ВИО
        /// </summary>
        public LoadFondFileStatus STATUS;

        /// <summary>
        /// Дата загрузки файла
        /// </summary>
        public DateTime DATE_STATUS;

        /// <summary>
        /// Тект ошибки
        /// </summary>
        public string ERROR_MESSAGE;

        /// <summary>
        /// Тип регистров
        /// </summary>
        public LoadFondType FOND_TYPE;

        /// <summary>
        /// id классификатора подающей стороны
        /// </summary>
        public string S_ID;

        /// <summary>
        /// код классификатора подающей стороны
        /// </summary>
        public string S_CODE;

        /// <summary>
        /// описание классификатора подающей стороны (напр: регистры ФОМС)(255)
        /// </summary>
        public string S_NAME;

        /// <summary>
        /// Дата-время формирования файла в формате ВИО
        /// </summary>
        public string TIMESTAMP;

        /// <summary>
        /// Версия формирующего ПО
        /// </summary>
        public string PRG_VER;

        /// <summary>
        ///  Кол-во документов в файле
        /// </summary>
        public int CNT_DOK;

        /// <summary>
        /// должность
        /// </summary>
        public string DOLGN;

        /// <summary>
        /// Фамилия контактного лица (50)
        /// </summary>
        public string FAM_FL;

        /// <summary>
        /// Имя контактного лица (50)
        /// </summary>
        public string NAME_FL;

        /// <summary>
        /// Отчество контактного лица (50)
        /// </summary>
        public string OTCH_FL;

        /// <summary>
        /// Телефон контактного лица (16)
        /// </summary>
        public string TEL;

        /// <summary>
        /// Email контактного лица (40)
        /// </summary>
        public string EMAIL;
    }
}
