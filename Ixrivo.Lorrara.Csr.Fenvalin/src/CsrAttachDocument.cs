using System;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.Fenvalin
{
    /// <summary>
    /// Документ СВР.
    /// </summary>
    [Serializable]
    public class CsrAttachDocument
    {
        #region Constructors
        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public CsrAttachDocument()
        {
            // Starts with an empty list so code that adds signatures never finds null after either
            // constructor runs.
            Signatures = new List<CsrSignature>();
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        public CsrAttachDocument(string fileName, byte[] content) : this()
        {
            // The file name and content are stored as given, with no null or empty check.
            FileName = fileName;
            // The array reference is kept, so later changes to the caller's array show up here.
            Content = content;
        }
        #endregion Constructors

        #region Properties
        /// <summary>Дата создания файла.</summary>
        public DateTime FileCreateDateUtc { get; set; }

        /// <summary>Дата обновления файла.</summary>
        public DateTime FileModifyDateUtc { get; set; }

        /// <summary>Данные документа.</summary>
        public byte[] Content { get; set; }

        /// <summary>Имя файла документа.</summary>
        public string FileName { get; set; }

        /// <summary>Имя формата документа.</summary>
        public string FormatTypeName { get; set; }

        /// <summary>Mime-тип документа.</summary>
        public string MimeType { get; set; }

        /// <summary>Идентифицирует оригинальный документ по источнику данных этого документа.</summary>
        public long RecordId { get; set; }

        /// <summary>Цифровые подписи документа.</summary>
        public IList<CsrSignature> Signatures { get; set; }
        #endregion Properties
    }
}
