using System;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Класс для возврата ошибок валидации параметров смены поставщика документа
	/// </summary>
	[Serializable]
	public sealed class ChangeDocumentProviderClaim {
		/// <summary>
		/// Old and new values pair up as ProviderKey/NewProviderKey, DocumentKind/NewDocumentKind,
		/// RecordType/NewRecordType and RecordId/NewRecordId. DocumentKey and DocumentRecordNumber
		/// have no new counterpart, and NewDomainKey has no old one.
		/// </summary>
		private long documentKey;
		/// <summary>
		/// This is a raw Guid, not a DocumentRecordNumber.
		/// </summary>
		private Guid documentRecordNumber;
		private long providerKey;
		private string documentKind;
		private long recordType;
		private Guid recordId;
		private long newDomainKey;
		private long newProviderKey;
		private string newDocumentKind;
		private long newRecordType;
		private Guid newRecordId;

		/// <summary>
		/// ChangeDocumentProviderClaim
		/// </summary>
		public ChangeDocumentProviderClaim() { }

		/// <summary>
		/// ChangeDocumentProviderClaim
		/// </summary>
		/// <param name="documentKey">ключ документа</param>
		/// <param name="documentRecordNumber">глобальный идентификатор документа</param>
		/// <param name="providerKey">ключ текущего поставщика</param>
		/// <param name="documentKind">тип документа</param>
		/// <param name="recordType">тип записи</param>
		/// <param name="recordId">глобальный идентификатор записи</param>
		/// <param name="newDomainKey">ключ нового поставщика</param>
		/// <param name="newProviderKey">ключ нового поставщика</param>
		/// <param name="newDocumentKind">ключ типа документа нового поставщика</param>
		/// <param name="newRecordType">тип записи</param>
		/// <param name="newRecordId">глобальный идентификатор новой записи</param>
		public ChangeDocumentProviderClaim(long documentKey, Guid documentRecordNumber, long providerKey, string documentKind, long recordType, Guid recordId, long newDomainKey, long newProviderKey, string newDocumentKind, long newRecordType, Guid newRecordId) {
			// There are eleven positional arguments, six of them long and three Guid. A swapped
			// pair compiles silently, so follow the parameter order exactly.
			this.documentKey = documentKey;
			this.documentRecordNumber = documentRecordNumber;
			this.providerKey = providerKey;
			this.documentKind = documentKind;
			this.recordType = recordType;
			this.recordId = recordId;
			this.newDomainKey = newDomainKey;
			this.newProviderKey = newProviderKey;
			this.newDocumentKind = newDocumentKind;
			this.newRecordType = newRecordType;
			this.newRecordId = newRecordId;
		}

		/// <summary>
		/// ключ документа старого поставщика
		/// </summary>
		public long DocumentKey {
			// Every property has a public setter. A claim built with the parameterless constructor
			// starts with 0 keys and types, Guid.Empty ids and null kinds, and is filled one
			// property at a time.
			get {
				return documentKey;
			}
			set {
				documentKey = value;
			}
		}

		/// <summary>
		/// грефолый номер документа
		/// </summary>
		public Guid DocumentRecordNumber {
			get {
				return documentRecordNumber;
			}
			set {
				documentRecordNumber = value;
			}
		}

		/// <summary>
		/// ключ текущего поставщика
		/// </summary>
		public long ProviderKey {
			get {
				return providerKey;
			}
			set {
				providerKey = value;
			}
		}

		/// <summary>
		/// тип документа
		/// </summary>
		public string DocumentKind {
			get {
				return documentKind;
			}
			set {
				documentKind = value;
			}
		}

		/// <summary>
		/// тип записи в БД
		/// </summary>
		public long RecordType {
			get {
				return recordType;
			}
			set {
				recordType = value;
			}
		}

		/// <summary>
		/// идентификатор записи в БД
		/// </summary>
		public Guid RecordId {
			get {
				return recordId;
			}
			set {
				recordId = value;
			}
		}

		/// <summary>
		/// ключ нового поставщика
		/// </summary>
		public long NewDomainKey {
			get {
				return newDomainKey;
			}
			set {
				newDomainKey = value;
			}
		}

		/// <summary>
		/// ключ нового поставщика
		/// </summary>
		public long NewProviderKey {
			get {
				return newProviderKey;
			}
			set {
				newProviderKey = value;
			}
		}

		/// <summary>
		/// тип нового документа
		/// </summary>
		public string NewDocumentKind {
			get {
				return newDocumentKind;
			}
			set {
				newDocumentKind = value;
			}
		}

		/// <summary>
		///тип записи в БД у нового поставщика
		/// </summary>
		public long NewRecordType {
			get {
				return newRecordType;
			}
			set {
				newRecordType = value;
			}
		}

		/// <summary>
		/// новый глобальный идентификатор записи в БД
		/// </summary>
		public Guid NewRecordId {
			get {
				return newRecordId;
			}
			set {
				newRecordId = value;
			}
		}
	}
}
