using System;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Контент документа
	/// </summary>
	[Serializable]
	public abstract class RelationDocumentContent : DocumentContent {
		/// <summary>
		/// Инициализация экземпляра класса RelationDocumentContent
		/// </summary>
		protected RelationDocumentContent() {
		}

		/// <summary>
		/// Инициализация экземпляра класса RelationDocumentContent
		/// </summary>
		/// <param name="recordNumber">Глобальный идентификатор документа</param>
		protected RelationDocumentContent(DocumentRecordNumber recordNumber)
			: base(recordNumber) {
		}
	}
}
