using System;

namespace LorreNor.DocumentFlow
{
    /// <summary> Публикуемый тип значения вида документа. </summary>
    [Serializable]
    [GenericPlatform.Entities.PublishedType("DocumentKind", "1.0", DisplayName = "описатель типа документа")]
    public class DocumentKindValueType : GenericPlatform.Entities.AbstractObjectValueType<DocumentKind>
    {
        /// <summary> Создает объект <see cref="DocumentKindValueType" />. </summary>
        public DocumentKindValueType() { }

        /// <summary> Создает объект <see cref="DocumentKindValueType" />. </summary>
        public DocumentKindValueType(DocumentKind value) : base(value) { }
    }
}
