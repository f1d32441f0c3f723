namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Типы статусов загрузки Справок (ЕГРПО/БР/МСП)
    /// </summary>
    public enum TypeLoadSpravWithCEOD
    {
        /// <summary>
        /// Создание новой справки
        /// </summary>
        NewSprav = 0,

        /// <summary>
        /// успешная загрузка - объект контроля создан, нет блокирующих условий
        /// </summary>
        SpavOkLoad = 1,

        /// <summary>
        /// успешная загрузка - есть блокирующие условия, нет объекта контроля
        /// </summary>
        SpavOkLoadWithError = 2,
        
        /// <summary>
        /// 9 is the failed-load code, set apart from 0 to 2.
        /// </summary>
        SpavErrorLoad = 9,
    }
}
