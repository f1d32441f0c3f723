namespace Ixrivo.Lorrara.Csr.SharedTypes.Ecp
{
    /// <summary>
    /// Raw bytes of one signature file for the enclosing attachment.
    /// </summary>
    public class DocSign
    {
        /// <summary>
        /// Файл с подписью
        /// </summary>
        public byte[] Content { get; set; }
    }
}
