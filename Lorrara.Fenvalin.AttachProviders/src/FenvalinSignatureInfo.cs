using System;

namespace Lorrara.Fenvalin.AttachProviders
{
    /// <summary>
    /// A settable implementation of IFenvalinSignatureInfo, used to fill in signature details before
    /// attaching them.
    /// </summary>
    [Serializable()]
    public class FenvalinSignatureInfo : IFenvalinSignatureInfo
    {
        /// <summary>
        ///  UUID
        /// </summary>        
        public string UUID { get; set; }

        /// <summary>
        ///  Контрольное значение подписи
        /// </summary>        
        public string HashCode { get; set; }

        /// <summary>
        ///  Содержимое файла подписи        
        /// </summary>        
        public byte[] ByteContent { get; set; }

        /// <summary>
        ///  Полное имя подписываемого файла       
        /// </summary>        
        public string FileName { get; set; }

        /// <summary>
        ///  Формат подписываемого файла        
        /// </summary>        
        public string FormatTypeName { get; set; }


        /// <summary>
        /// MIME type of the signed file. The interface documents it, but this class has no summary
        /// for it.
        /// </summary>
        public string MimeType { get; set; }

        /// <summary>
        ///  Фамилия оператора        
        /// </summary>        
        public string SignatureFirstName { get; set; }

        /// <summary>
        ///  Имя оператора        
        /// </summary>        
        public string SignatureLastName { get; set; }

        /// <summary>
        ///  Отчество оператора        
        /// </summary>        
        public string SignatureMiddleName { get; set; }

        /// <summary>
        ///  Роль оператора        
        /// </summary>        
        public string SignatureRole { get; set; }

        /// <summary>
        ///  Вид подписи        
        /// </summary>        
        public string SignatureKind { get; set; }

        /// <summary>
        ///  Дата создания подписи        
        /// </summary>        
        public DateTime Created { get; set; }

        /// <summary>      
        ///  Результат проверки        
        /// </summary>        
        public string CheckStatus { get; set; }

        /// <summary>
        ///  Дата проверки        
        /// </summary>        
        public DateTime? CheckDate { get; set; }
    }
}
