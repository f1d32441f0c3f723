using System;

namespace Lorrara.Fenvalin.AttachProviders
{
    /// <summary>
    /// Signature details attached to a file. The setters are left to implementations such as
    /// FenvalinSignatureInfo.
    /// </summary>
    public interface IFenvalinSignatureInfo
    {
        /// <summary>
        ///  UUID
        /// </summary>        
        string UUID { get; }

        /// <summary>
        ///  Контрольное значение подписи
        /// </summary>        
        string HashCode { get; }

        /// <summary>
        ///  Содержимое файла подписи        
        /// </summary>        
        Byte[] ByteContent { get; }

        /// <summary>
        ///  Полное имя подписываемого файла       
        /// </summary>        
        string FileName { get; }

        /// <summary>
        ///  Формат подписываемого файла        
        /// </summary>        
        string FormatTypeName { get; }

        /// <summary>
        /// MIME тип
        /// </summary>
        string MimeType { get; }

        /// <summary>
        ///  Фамилия оператора        
        /// </summary>        
        string SignatureFirstName { get; }

        /// <summary>
        ///  Имя оператора        
        /// </summary>        
        string SignatureLastName { get; }

        /// <summary>
        ///  Отчество оператора        
        /// </summary>        
        string SignatureMiddleName { get; }

        /// <summary>
        ///  Роль оператора        
        /// </summary>        
        string SignatureRole { get; }

        /// <summary>
        ///  Вид подписи        
        /// </summary>        
        string SignatureKind { get; }

        /// <summary>
        ///  Дата создания подписи        
        /// </summary>        
        DateTime Created { get; }

        /// <summary>      
        ///  Результат проверки        
        /// </summary>        
        string CheckStatus { get; }

        /// <summary>
        ///  Дата проверки        
        /// </summary>        
        DateTime? CheckDate { get; }

    }
}
