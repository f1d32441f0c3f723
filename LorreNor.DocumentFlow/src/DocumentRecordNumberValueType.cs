using System;

namespace LorreNor.DocumentFlow
{
    /// <summary> Публикуемый тип значения учетного номера документа. </summary>
    [Serializable]
    [GenericPlatform.Entities.PublishedType("DocumentRecordNumber", "1.0", DisplayName = "учетный номер документа")]
 public class DocumentRecordNumberValueType : GenericPlatform.Entities.AbstractObjectValueType<DocumentRecordNumber>
 {
        /// <summary> Создает объект <see cref="DocumentRecordNumberValueType" />. </summary>
     public DocumentRecordNumberValueType() { }

     /// <summary> Создает объект <see cref="DocumentRecordNumberValueType" />. </summary>
     public DocumentRecordNumberValueType(DocumentRecordNumber value) : base(value) { }
 }
}
