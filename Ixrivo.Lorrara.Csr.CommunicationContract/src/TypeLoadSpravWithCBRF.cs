namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Типы статусов загрузки Справок
    /// </summary>
    public enum TypeLoadSpravWithCBRF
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
        SpavNoLoadWithProv = 2,
        
        /// <summary>
        /// 9 is left apart from 0 to 2 for failed loads, so a check for success must not use a
        /// range test.
        /// </summary>
        SpavErrorLoad = 9,
    }
}
