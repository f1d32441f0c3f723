using System;
using System.Runtime.Serialization;
using GalveBex.Integration;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Информация о полученной ЭП.
	/// </summary>
	[Serializable]
	public sealed class SignatureData : ISerializable {
		#region Нестабильные поля

		/// <summary>
		/// Fields pair with short keys in GetObjectData and the serialization constructor. Keep
		/// both sides in step when adding or renaming one.
		/// </summary>
		readonly byte[] content;
		readonly SignatureRecordNumber signatureRecordNumber;
		readonly string signatureHash;
		readonly DocumentRecordNumber documentRecordNumber;
		readonly string fileName;
		readonly string formatTypeName;
		readonly string mimeType;
		readonly DateTime checkDateUtc;
		readonly string checkStatus;
		readonly string signatoryFirstName;
		readonly string signatoryLastName;
		readonly string signatoryMiddleName;
		readonly string signatoryRole;
		readonly GlobalRecordId globalRecordId;
		readonly string signatureKind;

		#endregion

		/// <summary>
		/// Initializes new instance of the <see cref="SignatureData"/> class.
		/// </summary>
		/// <param name="content">Signature content.</param>
		/// <param name="signatureRecordNumber">An identifier of the requested signature.</param>
		/// <param name="signatureHash">Signature's content hash.</param>
		/// <param name="documentRecordNumber">An identifier of the document containing the signature.</param>
		/// <param name="fileName">Attach's file name.</param>
		/// <param name="formatTypeName">Signature's format type.</param>
		/// <param name="mimeType">MIME-type of the signature.</param>
		/// <param name="checkDateUtc">Date and time of autentification verification.</param>
		/// <param name="checkStatus">Status of autentification verification.</param>
		/// <param name="signatoryFirstName">First name of the signatory.</param>
		/// <param name="signatoryLastName">Last name of the signatory.</param>
		/// <param name="signatoryMiddleName">Middle name of the signatory.</param>
		/// <param name="signatoryRole">Party to document that signs the signature.</param>
		/// <param name="globalRecordId">Global record identifier</param>
		/// <param name="signatureKind">Signature kind</param>
		public SignatureData(byte[] content, SignatureRecordNumber signatureRecordNumber, string signatureHash, DocumentRecordNumber documentRecordNumber,
				string fileName, string formatTypeName, string mimeType, DateTime checkDateUtc, string checkStatus, string signatoryFirstName, string signatoryLastName,
				string signatoryMiddleName, string signatoryRole, GlobalRecordId globalRecordId, string signatureKind)
		{
			// The content array is stored as given and Content returns that same instance, so
			// writes to the caller's array or to Content change this signature.
			this.content = content;
			this.signatureRecordNumber = signatureRecordNumber;
			this.signatureHash = signatureHash;
			this.documentRecordNumber = documentRecordNumber;
			this.fileName = fileName;
			this.formatTypeName = formatTypeName;
			this.mimeType = mimeType;
			this.checkDateUtc = checkDateUtc;
			this.checkStatus = checkStatus;
			this.signatoryFirstName = signatoryFirstName;
			this.signatoryLastName = signatoryLastName;
			this.signatoryMiddleName = signatoryMiddleName;
			this.signatoryRole = signatoryRole;
			this.globalRecordId = globalRecordId;
			this.signatureKind = signatureKind;
		}



		#region ISerializable

		SignatureData(SerializationInfo info, StreamingContext context) {
			content = (byte[])info.GetValue("c", typeof(byte[]));
			// Only the Guid travels under "si". The SignatureRecordNumber is rebuilt from it with
			// Parse.
			signatureRecordNumber = LorreNor.DocumentFlow.SignatureRecordNumber.Parse((Guid)info.GetValue("si", typeof(Guid))); // Тип System.Guid
			signatureHash = info.GetString("sh");
			// The document number is written and read as DocumentToken, so both ends must agree on
			// that type.
			documentRecordNumber = (DocumentToken)info.GetValue("dt", typeof(DocumentToken));
			fileName = GetOptionalString(info, "fn");
			formatTypeName = info.GetString("ft");
			mimeType = info.GetString("mt");
			checkDateUtc = info.GetDateTime("cd");
			checkStatus = info.GetString("cs");
			signatoryFirstName = info.GetString("sf");
			signatoryLastName = info.GetString("sl");
			signatoryMiddleName = info.GetString("sm");
			signatoryRole = info.GetString("sr");

			// This is read under "ri", the same key GetObjectData uses for globalRecordId.
			globalRecordId = (GlobalRecordId)info.GetValue("ri", typeof(GlobalRecordId));
			signatureKind = GetOptionalString(info, "sk");
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) {
			info.AddValue("c", content, typeof(byte[])); // Тип System.Byte[]
			// Only RecordNumber is written. A null signatureRecordNumber throws here.
			info.AddValue("si", signatureRecordNumber.RecordNumber, typeof(Guid)); // Тип System.Guid
			info.AddValue("sh", signatureHash); // Тип System.String
			info.AddValue("dt", documentRecordNumber, typeof(DocumentToken)); // Тип LorreNor.DocumentFlow.DocumentToken (может быть унаследованым)
			info.AddValue("fn", fileName); // Тип System.String
			info.AddValue("ft", formatTypeName); // Тип System.String
			info.AddValue("mt", mimeType); // Тип System.String
			info.AddValue("cd", checkDateUtc); // Тип System.DateTime
			info.AddValue("cs", checkStatus); // Тип System.String
			info.AddValue("sf", signatoryFirstName); // Тип System.String
			info.AddValue("sl", signatoryLastName); // Тип System.String
			info.AddValue("sm", signatoryMiddleName); // Тип System.String
			info.AddValue("sr", signatoryRole); // Тип System.String

			info.AddValue("ri", globalRecordId); // Тип GalveBex.Integration.GlobalRecordId (может быть унаследованым)
			info.AddValue("sk", signatureKind); // Тип System.String
		}

		static string GetOptionalString(SerializationInfo info, string name) {
			foreach (SerializationEntry entry in info) {
				if (entry.Name == name)
					return (string)entry.Value;
			}
			return null;
		}

		#endregion



		/// <summary>
		/// An content of the signature. Представляет объект Content.
		/// </summary>
		public byte[] Content {
			get { return content; }
		}

		/// <summary>
		/// An identifier of the document containing the signature.
		/// </summary>
		public DocumentRecordNumber DocumentRecordNumber {
			get { return documentRecordNumber; }
		}

		/// <summary>
		/// Отдает файл подписи
		/// </summary>
		public string FileName {
			get { return fileName; }
		}

		/// <summary>
		/// An type extention for the file of the signature.
		/// </summary>
		public string FormatTypeName {
			get { return formatTypeName; }
		}

		/// <summary>
		/// An MIME-type of the signature.
		/// </summary>
		public string MimeType {
			get { return mimeType; }
		}

		/// <summary>
		/// Gets an autentification verification date and time.
		/// </summary>
		public DateTime CheckDateUtc {
			get { return checkDateUtc; }
		}

		/// <summary>
		/// Gets an autentification verification code.
		/// </summary>
		public string CheckStatus {
			get { return checkStatus; }
		}

		/// <summary>
		/// Gets a first name of the signatory.
		/// </summary>
		public string SignatoryFirstName {
			get { return signatoryFirstName; }
		}

		/// <summary>
		/// Gets a last name of the signatory.
		/// </summary>
		public string SignatoryLastName {
			get { return signatoryLastName; }
		}

		/// <summary>
		/// Gets a middle name of the signatory.
		/// </summary>
		public string SignatoryMiddleName {
			get { return signatoryMiddleName; }
		}

		/// <summary>
		/// Gets a playRole of the signatory.
		/// </summary>
		public string SignatoryRole {
			get { return signatoryRole; }
		}

		public GlobalRecordId GlobalRecordId {
			get { return globalRecordId; }
		}

		/// <summary>
		/// Signature kind
		/// </summary>
		public string SignatureKind
		{
			get { return signatureKind; }
		}

		internal SignatureRecordNumber SignatureRecordNumber {
			get { return signatureRecordNumber; }
		}

		internal string SignatureHash {
			get { return signatureHash; }
		}
	}
}
