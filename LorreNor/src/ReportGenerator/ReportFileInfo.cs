using System;
using System.Runtime.Serialization;

namespace LorreNor.ReportGenerator
{
    /// <summary>
    /// Описание файла печатной формы
    /// </summary>
    [DataContract]
    public sealed class ReportFileInfo
    {
        /// <summary>
        /// Описатель файла печатной формы
        /// </summary>
        [DataMember]
        public ReportFileToken FileToken { get; internal set; }

        /// <summary>
        /// Имя файла
        /// </summary>
        [DataMember]
        public String FileName { get; internal set; }
    }
}
