namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Типы загрузок в БД ИАС РС - Происшествия
    /// </summary>
    public enum TypeLoadIncident
    {
        /// <summary>
        /// Создание происшествия
        /// </summary>
        NewIncident = 0,

        /// <summary>
        /// Изменение происшествия
        /// </summary>
        ChangeIncident = 1,

        /// <summary>
        /// Удаление происшествия
        /// </summary>
        DeIncident = 2,

        /// <summary>
        /// Просмотр происшествия
        /// </summary>
        ViewIncident = 3,  
    }
}
