using System;
using System.Runtime.Serialization;

namespace LorreNor.ReportGenerator
{
    /// <summary>
    /// Описатель сформированной печатной формы
    /// </summary>
    [DataContract]
    public sealed class ReportFileToken
    {
        /// <summary>
        /// Бинарный тип данных печатной формы (pdf, xls и т.д.)
        /// </summary>
        [DataMember]
        public String BlobType { get; internal set; }

        /// <summary>
        /// Исходный токен запроса печатной формы
        /// </summary>
        [DataMember]
        public RequestPublicToken RequestToken { get; internal set; }

        /// <summary>
        /// Идентификатор объекта 
        /// </summary>
        [DataMember]
        public String ObjectId { get; internal set; }

        /// <summary>
        /// Дата создания печатной формы
        /// </summary>
        [DataMember]
        public DateTime CreationDate { get; internal set; }
    }
}
