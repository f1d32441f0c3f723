using System;

namespace LorreNor.DocumentFlow
{
    /// <summary> Публикуемый тип значения описателя документа. </summary>
    [Serializable]
    [GenericPlatform.Entities.PublishedType("DocumentToken", "1.0", DisplayName = "описатель документа")]
    public class DocumentTokenValueType : GenericPlatform.Entities.AbstractObjectValueType<DocumentToken>
    {
        /// <summary> Создает объект <see cref="DocumentTokenValueType" />. </summary>
        public DocumentTokenValueType() { }

        /// <summary> Создает объект <see cref="DocumentTokenValueType" />. </summary>
        public DocumentTokenValueType(DocumentToken value) : base(value) { }
    }
}
