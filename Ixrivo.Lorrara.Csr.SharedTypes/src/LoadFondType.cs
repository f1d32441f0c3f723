namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Типы регистров ФОНДА ИП и ЮЛ
    /// </summary>
    public enum LoadFondType
    {
        /// <summary>
        /// ФСС
        /// </summary>
        FSS, // 0

        /// <summary>
        /// ФОМС
        /// </summary>
        FOMS, // 1

        /// <summary>
        /// ПФР
        /// </summary>
        PF, // 2

        /// <summary>
        /// Неопределен
        /// </summary>
        Unknown // 3
    }
}
