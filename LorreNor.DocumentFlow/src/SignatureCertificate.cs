using System;
using LorreNor.Shared;

namespace LorreNor.DocumentFlow
{
    /// <summary>Аттрибуты сертификата выданного подписанту</summary>
    [Serializable]
    public sealed class SignatureCertificate
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="name">Имя</param>
        /// <param name="attributes">аттрибуты</param>
        public SignatureCertificate(string name, CertificateAttribute[] attributes)
        {
            Name = name;
            // Only the attributes are defaulted to an empty array when null; Name may stay null.
            Attributes = attributes ?? ArrayHelpers<CertificateAttribute>.Empty;
        }

        /// <summary>Возвращает имя сертификата</summary>
        public string Name { get; }
        /// <summary>Возвращает массив аттрибутов сертификата</summary>
        public CertificateAttribute[] Attributes { get; }
    }
}
