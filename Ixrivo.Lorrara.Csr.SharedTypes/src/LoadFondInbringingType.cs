namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Тип абонента для обоработки в драйвере Фонда
    /// </summary>
    public enum LoadFondInbringingType
    {
        /// <summary>
        /// ИП
        /// </summary>
        IP,
        
        /// <summary>
        /// ЮЛ
        /// </summary>
        UL
    }
}
