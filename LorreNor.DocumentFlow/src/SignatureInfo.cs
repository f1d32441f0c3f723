using System;
using System.Diagnostics;

namespace LorreNor.DocumentFlow
{
    /// <summary>
    /// Информация об электронной подписи
    /// </summary>
    [Serializable]
    public sealed class SignatureInfo
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="certificates">сертификаты</param>
        /// <param name="parseMessages">результат парсинга</param>
        public SignatureInfo(SignatureCertificate[] certificates, System.Collections.Generic.KeyValuePair<TraceEventType, string>[] parseMessages)
        {
            // A null argument becomes an empty array, so Certificates is never null.
            Certificates = certificates ?? Shared.ArrayHelpers<SignatureCertificate>.Empty;
            // A null argument becomes an empty array, so ParseMessages is never null.
            ParseMessages = parseMessages ?? new System.Collections.Generic.KeyValuePair<TraceEventType, string>[0];
        }

        /// <summary>Возвращает массив сертификатов выданных подписантам</summary>
        public SignatureCertificate[] Certificates { get; }
        /// <summary>Возвращает массив сообщений для подписанного пакета</summary>
        public System.Collections.Generic.KeyValuePair<TraceEventType, string>[] ParseMessages { get; }
    }
}
