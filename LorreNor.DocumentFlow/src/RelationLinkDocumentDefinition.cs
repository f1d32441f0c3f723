using System;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Определение документа, задающего связь между документами (документ-связь)
	/// </summary>
	/// <typeparam name="TDocumentContentType">Тип документа для связи</typeparam>
	[Serializable]
	public sealed class RelationLinkDocumentDefinition<TDocumentContentType>
		where TDocumentContentType: LinkDocumentContent {
		/// <summary>
		/// Создание определения документа, задающего связь между документами (документ-связь)
		/// </summary>
		/// <param name="relationDocumentRecordNumber">Идентификатор документа-связи</param>
		/// <param name="linkDocuments">Документы для связи</param>
		/// <exception cref="ArgumentNullException">relationDocumentRecordNumber или linkDocuments равны нулю (Null)</exception>
		/// <exception cref="ArgumentException">relationDocumentRecordNumber неопределен</exception>
		public RelationLinkDocumentDefinition(DocumentRecordNumber relationDocumentRecordNumber, params TDocumentContentType[] linkDocuments) {
			// The null checks run before IsUndefined, which needs a non-null instance.
			if (relationDocumentRecordNumber == null)
				throw new ArgumentNullException("relationDocumentRecordNumber");
			// An empty linkDocuments array passes, and a call with no link documents produces one.
			if (linkDocuments == null)
				throw new ArgumentNullException("linkDocuments");
			if (relationDocumentRecordNumber.IsUndefined)
				throw new ArgumentException("relationDocumentRecordNumber");

			this.relationDocumentRecordNumber = relationDocumentRecordNumber;
			// The array is kept as given, not copied, and LinkDocuments returns that same
			// instance.
			this.linkDocuments = linkDocuments;
		}

		readonly DocumentRecordNumber relationDocumentRecordNumber;

		/// <summary>
		/// Идентификатор документа-связи
		/// </summary>
		public DocumentRecordNumber RelationDocumentRecordNumber {
			get { return relationDocumentRecordNumber; }
		}

		readonly TDocumentContentType[] linkDocuments;

		/// <summary>
		/// Документы для связи
		/// </summary>
		public TDocumentContentType[] LinkDocuments {
			get { return linkDocuments; }
		}
	}
}
