namespace Ixrivo.Lorrara.Csr.SharedTypes.Ecp
{
    /// <summary>
    /// Document reference; the 19- and 7-character lengths are not enforced by this type.
    /// </summary>
    public class Document
    {
        /// <summary>
        /// *Номер записи в реесте
        /// <para><c>string, 19 символов</c></para>
        /// </summary>
        public string RecordNumber { get; set; }

        /// <summary>
        /// КНД заявление на конкретный документ.
        /// <para><c>string, 7 символов</c></para>
        /// </summary>
        public string KNDkode { get; set; }

        /// <summary>
        /// Имя документ на заявление
        /// <para><c>string</c></para>
        /// </summary>
        public string DocName { get; set; }

        /// <summary>
        /// Тип документа в ЦСР
        /// <para><c>int</c></para>
        /// </summary>
        public int Doctype { get; set; }
    }
}
