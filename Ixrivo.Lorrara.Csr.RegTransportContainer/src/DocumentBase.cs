using System;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    /// <summary>
    /// Описывает основные атрибуты документа и методы работы с ним.
    /// </summary>
    [Serializable]
    public abstract class DocumentBase : IDocument
    {

        /// <summary>
        /// Each new document gets its own id and an empty signature list, so callers can add
        /// signatures without creating the list first.
        /// </summary>
        protected DocumentBase()
        {
            Id = NewGuid();
            Compressed = false;
            Encrypted = false;
            Signatures = new List<SignDocument>();
        }

        /// <summary>
        /// Идентификатор документа в транспортном пакете.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Идентификатор документа в c порталов, куда был отправлен документ на регистрацию.
        /// (В случае заявления, идентификатор документа на портале www.rosreestr.ru)
        /// </summary>
        public string OriginalId { get; set; }

        /// <summary>
        /// Внутренний код на стороне Росреестра.
        /// </summary>
        public string CodeSvdreg { get; set; }

        /// <summary>
        /// Тип документа: XML, TIFF, PDF.
        /// </summary>
        public ContentType ContentType { get; set; }

        /// <summary>
        /// Бинарные данные документа.
        /// </summary>
        public byte[] Content { get; set; }

        /// <summary>
        /// Получает значение, которое указывает, был ли сжат документ при создании транспортного пакета.
        /// </summary>
        public bool Compressed { get; set; }

        /// <summary>
        /// Получает значение, которое указывает, был ли зашифрован документ при создании транспортного пакета.
        /// </summary>
        public bool Encrypted { get; set; }

        /// <summary>
        /// Оригинальное имя файла.
        /// </summary>
        public string OriginalFileName { get; set; }

        /// <summary>
        /// Имя файла после извлечения из транспортного пакета. Значение будет равно <see cref="Guid.Compact{N}"/> с расширением.
        /// </summary>
        public string FileName { get; protected internal set; }

        /// <summary>
        /// Подписи документа.
        /// </summary>
        public List<SignDocument> Signatures { get; internal set; }

        public string ExtractFileName { get; set; }

        /// <summary>
        /// Тип документа.
        /// </summary>
        protected internal DocumentTypeBase DocumentType { get; set; }

        public bool Main { get; set; }

        public static string NewGuid()
        {
            // The "N" format gives 32 hex digits with no hyphens or braces.
            return Guid.NewGuid().ToString("N");
        }
    }
}
