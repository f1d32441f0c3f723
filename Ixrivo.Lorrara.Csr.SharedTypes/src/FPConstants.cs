namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Содержит строковые константы и <c>Guid's</c> идентификаторы используемые драйвером Федерального портала.
    /// </summary>
    public static class FPConstants
    {
        /// <summary>
        /// Длинна номера заявления.
        /// </summary>
        public const int NZALength = 11;
    }
}
