namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Типы загрузок в БД ИАС РС - АдминПравНарушения
    /// </summary>
    public enum TypeLoadAdmNarush
    {
        /// <summary>
        /// Создание протоколов
        /// </summary>
        NewProt = 0,

        /// <summary>
        /// Изменение протоколов
        /// </summary>
        ChangeProt = 1,

        /// <summary>
        /// Удаление протоколов
        /// </summary>
        DelProt = 2,

        /// <summary>
        /// Просмотр протоколов
        /// </summary>
        ViewProt = 3,

        /// <summary>
        /// Создание глобального решения
        /// </summary>
        NewGlb = 10,

        /// <summary>
        /// Создание начально-замечательного представления
        /// </summary>
        NewNpl = 20,

        #region Решения

        /// <summary>
        /// Создание решения
        /// </summary>
        NewPost = 30,

        /// <summary>
        /// Изменение решения
        /// </summary>
        ChangePost = 31,

        /// <summary>
        /// Удаление решения
        /// </summary>
        DelPost = 32,

        #endregion
    }
}
