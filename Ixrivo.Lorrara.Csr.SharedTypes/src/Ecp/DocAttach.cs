namespace Ixrivo.Lorrara.Csr.SharedTypes.Ecp
{
    /// <summary>
    /// A document file plus any number of detached signatures; DocSign may be null or empty.
    /// </summary>
    public class DocAttach
    {
        /// <summary>
        /// Название файла с документом
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Приложение в виде массива байт
        /// </summary>
        public byte[] Attach { get; set; }

        /// <summary>
        /// Списко подписей к приложению
        /// </summary>
        public DocSign[] DocSign { get; set; }
    }
}
