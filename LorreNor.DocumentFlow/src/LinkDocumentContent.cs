using System;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Контент документа-связи
	/// </summary>
	[Serializable]
	public abstract class LinkDocumentContent : DocumentContent {
		/// <summary>
		/// Инициализация экземпляра класса LinkDocumentContent
		/// </summary>
		protected LinkDocumentContent()
			:this(DocumentRecordNumber.Undefined)
		{ }

		/// <summary>
		/// Инициализация экземпляра класса LinkDocumentContent
		/// </summary>
		/// <param name="linkDocumentRecordNumber">Глобальный идентификатор документа</param>
		protected LinkDocumentContent(DocumentRecordNumber linkDocumentRecordNumber)
			: base(linkDocumentRecordNumber)
		{ }
	}
}
