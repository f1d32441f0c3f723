using System;
using System.Collections.Generic;
using GalveBex.BlobInfrastructure;
using GalveBex.Integration;

namespace LorreNor.DocumentFlow
{
	/// <summary>Определение вложения.</summary>
	public sealed class AttachDefinition : IDisposable
	{
		private string formatTypeName;
		private string mimeType;
		private string fileName;
		private DateTime fileCreateDateUtc;
		private DateTime fileModifyDateUtc;

		private GlobalRecordId recordId;
		private readonly CachedBlob content;
		private readonly AttachKind attachKind;
		private readonly long domainKey;
		private bool replaceIfExists;
		private readonly List<SignatureDefinition> signatures;
		private readonly Guid hash;
		private long contentLength;

		/// <summary>Создает определение вложения.</summary>
		/// <param name="attachKind">Вид присоединённого файла.</param>
		/// <param name="recordId">Глобальный идентификатор записи, к которой добавляется вложение.</param>
		/// <param name="content">Содержимое вложения.</param>
		/// <param name="mimeType">Тип содержимого MIME в нотации из RFC 822. Если не указан, тип выбирается по расширению имени файла.</param>
		public AttachDefinition(AttachKind attachKind, GlobalRecordId recordId, CachedBlob content, string mimeType = null)
		{
			// Both dates start at MinValue as UTC so they have a value before the setters run; the
			// setters convert whatever comes from the blob to UTC.
			this.fileCreateDateUtc = DateTime.MinValue.ToUniversalTime();
			this.fileModifyDateUtc = DateTime.MinValue.ToUniversalTime();
			this.signatures = new List<SignatureDefinition>();
			if (content == null)
				throw new ArgumentNullException("content");
			this.recordId = recordId;
			this.content = content;
			this.FileCreateDateUtc = content.BlobInfo.CreateDateUtc;
			this.FileModifyDateUtc = content.BlobInfo.ModifyDateUtc;
			var extension = content.BlobInfo.Extension;
			// The extension is stored without a leading dot. FormatTypeName stays null when there is
			// no extension, and MimeType then takes only the mimeType argument.
			if (!string.IsNullOrWhiteSpace(extension))
			{
				if (extension[0] == '.')
					extension = extension.Substring(1);
				this.FormatTypeName =extension;
				// An explicit mimeType wins. Otherwise the type comes from the extension, for
				// example "pdf".
				this.MimeType = mimeType ?? MimeTypesHelper.GetMimeTypeOrDefault(extension);
				var extensionString = "." + extension;
				// The extension is added only when the blob name does not already end with it.
				// "report" with "pdf" gives "report.pdf", and "report.pdf" stays as it is.
				this.fileName = content.BlobInfo.BlobName.EndsWith(extensionString) ? content.BlobInfo.BlobName : content.BlobInfo.BlobName + extensionString;
			}
			else
			{
				this.fileName = content.BlobInfo.BlobName;
				this.MimeType = mimeType;
			}
			this.attachKind = attachKind;
			// The domain key always comes from the attach kind in this constructor.
			this.domainKey = attachKind.DomainKey;
			// The length and hash are computed once here, so later reads of the properties do not
			// touch the content again.
			this.contentLength = this.content.GetLength();
			this.hash = this.content.GetHash();
		}

		/// <summary>Создает определение вложения.</summary>
		/// <param name="attachKind">Вид присоединённого файла.</param>
		/// <param name="domainKey">Объект домена групповой политики.</param>
		/// <param name="recordId">Глобальный идентификатор записи, к которой добавляется вложение.</param>
		/// <param name="content">Содержимое вложения.</param>
		/// <param name="mimeType">Тип содержимого MIME в нотации из RFC 822. Если не указан, тип выбирается по расширению имени файла.</param>
		[Obsolete("Параметр domainKey избыточен")]
		public AttachDefinition(AttachKind attachKind, long domainKey, GlobalRecordId recordId, CachedBlob content, string mimeType = null)
		{
			this.fileCreateDateUtc = DateTime.MinValue.ToUniversalTime();
			this.fileModifyDateUtc = DateTime.MinValue.ToUniversalTime();
			this.signatures = new List<SignatureDefinition>();
			if (content == null)
				throw new ArgumentNullException("content");
			this.recordId = recordId;
			this.content = content;
			this.FileCreateDateUtc = content.BlobInfo.CreateDateUtc;
			this.FileModifyDateUtc = content.BlobInfo.ModifyDateUtc;
			// This constructor adds a dot without checking, so an extension of ".pdf" gives
			// "name..pdf" and an empty extension gives "name.".
			this.FileName = content.BlobInfo.BlobName + "." + content.BlobInfo.Extension;
			var extension = content.BlobInfo.Extension;
			if (!string.IsNullOrWhiteSpace(extension))
			{
				if (extension[0] == '.')
					extension = extension.Substring(1);
				this.FormatTypeName = extension;
				this.MimeType = mimeType ?? MimeTypesHelper.GetMimeTypeOrDefault(extension);
			}
			this.attachKind = attachKind;
			this.domainKey = domainKey;
			this.contentLength = this.content.GetLength();
			this.hash = this.content.GetHash();
		}

		/// <summary>Содержимое вложения.</summary>
		public CachedBlob Content { get { return this.content; } }

		/// <summary>Формат присоединяемого файла.</summary>
		public string FormatTypeName { get { return this.formatTypeName; } set { this.formatTypeName = value; } }

		/// <summary>Тип содержимого MIME в нотации из RFC 822. Если не указан, тип выбирается по расширению имени файла.</summary>
		public string MimeType { get { return this.mimeType; } set { this.mimeType = value; } }

		/// <summary>Задает и получает имя файла.</summary>
		public string FileName { get { return this.fileName; } set { this.fileName = value; } }

		/// <summary>Дата создания файла в UTC.</summary>
		public DateTime FileCreateDateUtc { get { return this.fileCreateDateUtc; } set { this.fileCreateDateUtc = value.ToUniversalTime(); } }

		/// <summary>Дата модификации файла в UTC.</summary>
		public DateTime FileModifyDateUtc { get { return this.fileModifyDateUtc; } set { this.fileModifyDateUtc = value.ToUniversalTime(); } }

		/// <summary>Данные подписей файла.</summary>
		public System.Collections.Generic.IList<SignatureDefinition> Signatures { get { return this.signatures; } }

		/// <summary>Глобальный идентификатор записи проекции.</summary>
		public GlobalRecordId RecordId { get { return this.recordId; } set { this.recordId = value; } }

		/// <summary>Вид присоединённого файла.</summary>
		public AttachKind AttachKind { get { return this.attachKind; } }

		/// <summary>Объект политики организации доступа.</summary>
		public long DomainKey { get { return this.domainKey; } }

		/// <summary>Контрольная сумма содержимого вложения.</summary>
		internal Guid Hash { get { return this.hash; } }

		/// <summary>Длина содержимого вложения.</summary>
		internal long ContentLength { get { return this.contentLength; } }

		/// <summary>Пересоздать существующее вложение?</summary>
		public bool ReplaceIfExists { get { return this.replaceIfExists; } set { this.replaceIfExists = value; } }

		/// <summary>
		/// The content and every non-null signature are disposed with this definition. Do not keep
		/// using a CachedBlob after its definition is disposed.
		/// </summary>
		public void Dispose()
		{
			if (this.content != null)
				this.content.Dispose();
			for (int i = 0, c = this.signatures.Count; i < c; i++)
			{
				var signature = this.signatures[i];
				if (signature == null)
					continue;
				signature.Dispose();
			}
		}
	}
}
