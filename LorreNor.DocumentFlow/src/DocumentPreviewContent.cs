using System;
using System.Collections.Generic;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Контент токена готовности и получения превью документов
	/// </summary>
	public sealed class DocumentPreviewContent {
		private readonly IList<DocumentRecordNumber> documentRecordNumbers;

		public DocumentPreviewContent(IList<DocumentRecordNumber> documentRecordNumbers) {
			if (documentRecordNumbers == null)
				throw new ArgumentNullException("documentRecordNumbers");
			// A null list throws, but an empty list is allowed. The list is kept by reference, so
			// the caller's later changes show through.
			this.documentRecordNumbers = documentRecordNumbers;
		}

		/// <summary>
		/// Идентификаторы документов
		/// </summary>
		public IList<DocumentRecordNumber> DocumentRecordNumbers {
			get {
				return documentRecordNumbers;
			}
		}
	}
}
