using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using GalveBex.Integration;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Информация о полученном приложении документа.
	/// </summary>
	[Serializable]
	public sealed class AttachData : ISerializable {
		#region Нестабильные поля

		/// <summary>
		/// Each value written in GetObjectData is read back under the same short key in the
		/// serialization constructor. A renamed key no longer matches data serialized earlier.
		/// </summary>
		readonly string objectToken;
		readonly long itemIndex;
		readonly AttachRecordNumber attachRecordNumber;
		readonly Guid attachHash;
		readonly DocumentRecordNumber documentRecordNumber;
		readonly string formatTypeName;
		readonly string mimeType;
		readonly string fileName;
		readonly string domainName;
		readonly string providerName;
		readonly string attachKind;
		readonly DateTime fileCreateDateUtc;
		readonly DateTime fileModifyDateUtc;
		readonly GlobalRecordId recordId;
		/// <summary>
		/// This is a read-only view that wraps the signature list rather than copying it, so later
		/// changes to the list passed in show through.
		/// </summary>
		readonly ReadOnlyCollection<SignatureData> signatures;
		readonly long length;

		#endregion

		/// <summary>
		/// Initializes new instance of the <see cref="AttachData"/> class.
		/// </summary>
		/// <param name="objectToken">Global object token of the requested attach.</param>
		/// <param name="itemIndex">Item index.</param>
		/// <param name="attachRecordNumber">An identifier of the requested attach.</param>
		/// <param name="attachHash">Attach's content hash.</param>
		/// <param name="documentRecordNumber">An identifier of the document containing the requested attach.</param>
		/// <param name="mimeType">Attach's MIME-type.</param>
		/// <param name="fileName">Attach's file name.</param>
		/// <param name="domainName">Name of the IIS service of the source application module.</param>
		/// <param name="providerName">Name of the document provider of the source application module.</param>
		/// <param name="attachKind">Kind of the attach.</param>
		/// <param name="fileCreateDateUtc">Attach creation date and time (coordinated universal time).</param>
		/// <param name="fileModifyDateUtc">Attach modification date and time (coordinated universal time).</param>
		/// <param name="recordId">Attach object identifier.</param>
		/// <param name="signatures">Attach's signatures.</param>
		/// <param name="length">Attach byte length.</param>
		public AttachData(string objectToken, long itemIndex, AttachRecordNumber attachRecordNumber, Guid attachHash, DocumentRecordNumber documentRecordNumber,
				string mimeType, string fileName, string domainName, string providerName, string attachKind, DateTime fileCreateDateUtc, DateTime fileModifyDateUtc,
				GlobalRecordId recordId, IList<SignatureData> signatures, long length)
		{
			this.objectToken = objectToken;
			this.itemIndex = itemIndex;
			this.attachRecordNumber = attachRecordNumber;
			this.attachHash = attachHash;
			this.documentRecordNumber = documentRecordNumber;
			this.mimeType = mimeType;
			this.fileName = fileName;
			this.domainName = domainName;
			this.providerName = providerName;
			this.attachKind = attachKind;
			this.fileCreateDateUtc = fileCreateDateUtc;
			this.fileModifyDateUtc = fileModifyDateUtc;
			this.recordId = recordId;
			// A null signatures list makes ReadOnlyCollection throw ArgumentNullException. An
			// empty list gives an empty collection.
			this.signatures = new ReadOnlyCollection<SignatureData>(signatures);
			this.length = length;

			// The format name is derived from the file name, not passed in. For "report.pdf"
			// GetExtension gives ".pdf" and "pdf" is stored; for "data.tar.gz" only "gz" is
			// stored.
			string formatType = Path.GetExtension(fileName);
			// A file name without an extension, or a null file name, leaves formatTypeName null
			// rather than empty.
			if (!string.IsNullOrWhiteSpace(formatType)) {
				// GetExtension returns the extension with its leading dot, and the dot is stripped
				// here.
				if (formatType[0] == '.')
					formatType = formatType.Substring(1);
				formatTypeName = formatType;
			}
		}



		#region ISerializable

		/// <summary>
		/// Only the formatter calls this. It reads fields back by the keys GetObjectData wrote.
		/// </summary>
		AttachData(SerializationInfo info, StreamingContext context) {
			objectToken = info.GetString("oi");
			itemIndex = info.GetInt64("ii");
			attachHash = (Guid)info.GetValue("ah", typeof(Guid));

			// The runtime type is read before the value so that a derived document number stored
			// under "dr" comes back as that type, not as the base.
			Type recordNumberType = (Type)info.GetValue("drt", typeof(Type));
			documentRecordNumber = (DocumentRecordNumber)info.GetValue("dr", recordNumberType);
			formatTypeName = info.GetString("ft");
			mimeType = info.GetString("mt");
			fileName = info.GetString("fn");
			domainName = info.GetString("dn");
			providerName = info.GetString("pn");
			attachKind = info.GetString("kind");
			fileCreateDateUtc = info.GetDateTime("cd");
			fileModifyDateUtc = info.GetDateTime("md");
			recordId = (GlobalRecordId)info.GetValue("ri", typeof(GlobalRecordId));
			// The array is wrapped as read-only, and a null array makes ReadOnlyCollection throw.
			signatures = new ReadOnlyCollection<SignatureData>((SignatureData[])info.GetValue("sg", typeof(SignatureData[])));
			// Data written before these keys existed has neither of them.
			foreach (SerializationEntry entry in info) {
				if (entry.Name == "ar")
					attachRecordNumber = (AttachRecordNumber)info.GetValue("ar", typeof(AttachRecordNumber));
				else if (entry.Name == "ln")
					length = info.GetInt64("ln");
			}
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) {
			info.AddValue("oi", objectToken); // Тип System.String
			info.AddValue("ii", itemIndex); // Тип System.Int64
			info.AddValue("ah", attachHash, typeof(Guid)); // Тип System.Guid
			// The runtime type is recorded so a derived document number keeps its type. A null
			// documentRecordNumber throws here.
			Type recordNumberType = documentRecordNumber.GetType();
			info.AddValue("drt", recordNumberType, typeof(Type)); // Тип System.Type
			info.AddValue("dr", documentRecordNumber, recordNumberType); // Тип LorreNor.DocumentFlow.DocumentRecordNumber (может быть унаследованым)
			info.AddValue("ft", formatTypeName); // Тип System.String
			info.AddValue("mt", mimeType); // Тип System.String
			info.AddValue("fn", fileName); // Тип System.String
			info.AddValue("dn", domainName); // Тип System.String
			info.AddValue("pn", providerName); // Тип System.String
			info.AddValue("kind", attachKind); // Тип System.String
			info.AddValue("cd", fileCreateDateUtc); // Тип System.DateTime
			info.AddValue("md", fileModifyDateUtc); // Тип System.DateTime
			info.AddValue("ri", recordId);
			// ToArray writes a copy of the signatures as they are at serialization time.
			info.AddValue("sg", signatures.ToArray(), typeof(SignatureData[])); // Тип SignatureData[]
			info.AddValue("ar", attachRecordNumber, typeof(AttachRecordNumber)); // Тип LorreNor.DocumentFlow.AttachRecordNumber
			info.AddValue("ln", length); // Тип System.Int64
		}

		#endregion



		/// <summary>
		/// Gets an attach length.
		/// </summary>
		internal long Length {
			get { return length; }
		}

		/// <summary>
		/// An Token of URI for retriving of document's attaches in global object identifiers space. Представляет объект Token.
		/// </summary>
		internal string ObjectToken {
			get { return objectToken; }
		}

		/// <summary>
		/// Gets an item index.
		/// </summary>
		public long ItemIndex {
			get { return itemIndex; }
		}

		/// <summary>
		/// Gets an attach content hash.
		/// </summary>
		internal Guid AttachHash {
			get { return attachHash; }
		}

		/// <summary>
		/// Gets an identifier of the document containing the attach.
		/// </summary>
		public DocumentRecordNumber DocumentRecordNumber {
			get { return documentRecordNumber; }
		}

		/// <summary>
		/// Returns an extensions of the attach's file.
		/// </summary>
		public string FormatTypeName {
			get { return formatTypeName; }
		}

		/// <summary>
		/// Returns an MIME-type of the file content.
		/// </summary>
		public string MimeType {
			get { return mimeType; }
		}

		/// <summary>
		/// Returns an atachment's file name.
		/// </summary>
		public string FileName {
			get { return fileName; }
		}

		/// <summary>
		/// Gets an attach kind.
		/// </summary>
		public string AttachKind {
			get { return attachKind; }
		}

		/// <summary>
		/// Gets an attach creation date and time (coordinated universal time).
		/// </summary>
		public DateTime FileCreateDateUtc {
			get { return fileCreateDateUtc; }
		}

		/// <summary>
		/// Gets an attach modification date and time (coordinated universal time).
		/// </summary>
		public DateTime FileModifyDateUtc {
			get { return fileModifyDateUtc; }
		}

		/// <summary>
		/// Gets an attach object identifier.
		/// </summary>
		public GlobalRecordId RecordId {
			get { return recordId; }
		}

		/// <summary>
		/// Gets signatures of the attach.
		/// </summary>
		public ReadOnlyCollection<SignatureData> Signatures {
			get { return signatures; }
		}

		/// <summary>
		/// Gets an identifier of the requested attach.
		/// </summary>
		public AttachRecordNumber AttachRecordNumber {
			get { return attachRecordNumber; }
		}

		/// <summary>
		/// Gets the name of IIS service server of the source application module.
		/// </summary>
		public string DomainName {
			get { return domainName; }
		}

		/// <summary>
		/// Gets name of the document provider of the source application module.
		/// </summary>
		public string ProviderName {
			get { return providerName; }
		}
	}
}
