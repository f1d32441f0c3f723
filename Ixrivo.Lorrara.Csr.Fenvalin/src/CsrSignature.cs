/*
 * Carries one detached signature together with the result of checking it. The constructor sets the
 * format name to "p7s". Create builds an instance with check status "OK", DateTime.Now as the
 * check date, the given content and file name, and a PKCS#7 signature MIME type.
 */
using System;

namespace Ixrivo.Lorrara.Csr.Fenvalin
{
    public class CsrSignature
    {
        public CsrSignature()
        {
            FormatTypeName = "p7s";
        }

        // --- SIGNATURE_CHECK ---

        /// <summary>
        /// Дата и время проверки сертификата/подписи
        /// </summary>
        public DateTime CheckDateUtc { get; set; }

        /// <summary>
        /// Результат проверки
        /// </summary>
        public string CheckStatus { get; set; }

        public byte[] Content { get; set; }
        public string FormatTypeName { get; set; }
        public string MimeType { get; set; }
        public long RecordId { get; set; }
        public string SignatoryFirstName { get; set; }
        public string SignatoryLastName { get; set; }
        public string SignatoryMiddleName { get; set; }
        public string SignatoryRole { get; set; }
        public string SignatureKind { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// Null or empty name parts and role become "-", so those four fields are never empty.
        /// Content and file name are stored as given. FormatTypeName stays "p7s" because the object
        /// initializer runs after the constructor. RecordId and SignatureKind keep their defaults.
        /// </summary>
        public static CsrSignature Create(string firstName, string lastName, string middleName, string signatoryRole,
            string filename, byte[] content)
        {
            var result = new CsrSignature
            {
                CheckStatus = "OK",
                CheckDateUtc = DateTime.Now,
                SignatoryFirstName = string.IsNullOrEmpty(firstName) ? "-" : firstName,
                SignatoryLastName = string.IsNullOrEmpty(lastName) ? "-" : lastName,
                SignatoryMiddleName = string.IsNullOrEmpty(middleName) ? "-" : middleName,
                SignatoryRole = string.IsNullOrEmpty(signatoryRole) ? "-" : signatoryRole,
                Content = content,
                FileName = filename,
                MimeType = "application/x-pkcs7-signature",
            };

            return result;
        }
    }
}
