namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Содержит строковые константы используемые драйвером раздела «Индивидуальные предприниматели»
    /// </summary>
    public static class IPConstants
    {
        /// <summary>
        /// Длинна ОГРНИП.
        /// </summary>
        public const int OgrnipLength = 15;
    }
}
