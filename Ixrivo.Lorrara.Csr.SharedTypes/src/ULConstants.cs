namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Константы для работы с ЮЛ
    /// </summary>
    public static class ULConstants
    {
        /// <summary>
        /// Длина ОГРН
        /// </summary>
        public const int OgrnLength = 13;
    }
}
