using System;

namespace LorreNor.DocumentFlow
{
    /// <summary>Аттрибуты электронной подписи</summary>
    [Serializable]
    public sealed class SignatureDescription
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="fileName">имя файла</param>
        /// <param name="mimeType">тип файла</param>
        /// <param name="formatType">тип формата</param>
        /// <param name="signatureKind">вид подписи</param>        
        /// <param name="content">значение</param>
        /// <param name="hash">HASH значение</param>
        public SignatureDescription(string fileName, string mimeType, string formatType, string signatureKind, byte[] content, string hash)
        {
            // No value is checked or copied; the content array is kept by reference, so changes
            // made by the caller show through Content.
            FileName = fileName;
            MimeType = mimeType;
            FormatType = formatType;
            SignatureKind = signatureKind;            
            Content = content;
            Hash = hash;
        }

        /// <summary>Имя файла электронной подписи</summary>
        public string FileName { get; }
        /// <summary>MIME тип файла электронной подписи</summary>
        public string MimeType { get; }
        /// <summary>Тип формата электронной подписи</summary>
        public string FormatType { get; }
        /// <summary>Вид электронной подписи</summary>
        public string SignatureKind { get; }        
        /// <summary>Значение</summary>
        public byte[] Content { get; }
        /// <summary>HASH значение</summary>
        public string Hash { get; }
    }    
}
