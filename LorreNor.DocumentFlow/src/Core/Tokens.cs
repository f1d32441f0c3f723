/*
 * Defines three serializable descriptors built on record-number base types. The document token
 * adds a document kind, the attachment token carries file, storage and signature details, and the
 * signature token carries a check result and signatory data. Their properties are get-only and
 * their main constructors are internal, so other assemblies receive tokens rather than build them.
 * Each type writes its fields under short keys in GetObjectDataInternal after the base data, and a
 * matching serialization constructor reads the same keys back after base(info, context).
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GalveBex.Integration;

namespace LorreNor.DocumentFlow
{
    /// <summary>Описатель документа: учётный номер вместе с видом документа.</summary>
    [Serializable]
    public class DocumentToken : DocumentRecordNumber
    {
        /// <summary>
        /// The new modifier hides the base Undefined, so DocumentToken.Undefined pairs the base
        /// undefined record number with DocumentKind.Undefined, while
        /// DocumentRecordNumber.Undefined still yields the base object.
        /// </summary>
        public static readonly new DocumentToken Undefined = new DocumentToken(DocumentRecordNumber.Undefined, DocumentKind.Undefined);

        internal DocumentToken(DocumentRecordNumber recordNumber, DocumentKind documentKind)
            : base(recordNumber)
        {
            // Only this constructor rejects a null kind; the serialization constructor takes
            // whatever is stored under kd.
            DocumentKind = documentKind ?? throw new ArgumentNullException("documentKind");
        }

        internal DocumentToken(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Keys read here must match those written in GetObjectDataInternal, or data already
            // serialized can no longer be read.
            DocumentKind = (DocumentKind)info.GetValue("kd", typeof(DocumentKind));
        }

        public DocumentKind DocumentKind { get; }

        internal override void GetObjectDataInternal(SerializationInfo info, StreamingContext context)
        {
            // Calling the base first keeps the record-number data; an override in a subclass must
            // do the same, or the base entries are lost.
            base.GetObjectDataInternal(info, context);
            info.AddValue("kd", DocumentKind, typeof(DocumentKind));
        }
    }

    /// <summary>Описатель вложения документа: номер вложения и его реквизиты.</summary>
    [Serializable]
    public class AttachToken : AttachRecordNumber
    {
        /// <summary>
        /// Every argument is stored as given; only signatures is copied and null-checked.
        /// </summary>
        internal AttachToken(long attachKey, DocumentRecordNumber documentRecordNumber, AttachKind attachKind, string objectToken, long itemIndex,
            string fileName, string formatTypeName, string mimeType, DateTime fileCreateDateUtc, DateTime fileModifyDateUtc,
            GlobalRecordId recordId, IEnumerable<SignatureToken> signatures)
            : base(attachKey)
        {
            DocumentRecordNumber = documentRecordNumber;
            AttachKind = attachKind;
            ObjectToken = objectToken;
            ItemIndex = itemIndex;
            FileName = fileName;
            FormatTypeName = formatTypeName;
            MimeType = mimeType;
            FileCreateDateUtc = fileCreateDateUtc;
            FileModifyDateUtc = fileModifyDateUtc;
            RecordId = recordId;
            // The signatures are copied into a new list before being wrapped read-only, so later
            // changes to the caller's sequence do not reach the token; null gives an empty list.
            Signatures = new List<SignatureToken>(signatures ?? new SignatureToken[0]).AsReadOnly();
        }

        internal AttachToken(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            DocumentRecordNumber = (DocumentRecordNumber)info.GetValue("dn", typeof(DocumentRecordNumber));
            AttachKind = (AttachKind)info.GetValue("ak", typeof(AttachKind));
            ObjectToken = info.GetString("ot");
            ItemIndex = info.GetInt64("ix");
            FileName = info.GetString("fn");
            FormatTypeName = info.GetString("ft");
            MimeType = info.GetString("mt");
            FileCreateDateUtc = info.GetDateTime("cd");
            FileModifyDateUtc = info.GetDateTime("md");
            RecordId = (GlobalRecordId)info.GetValue("ri", typeof(GlobalRecordId));
            // Array.AsReadOnly throws on null. A null is never stored here, because
            // GetObjectDataInternal always writes an array built from the non-null Signatures
            // list.
            Signatures = Array.AsReadOnly((SignatureToken[])info.GetValue("sg", typeof(SignatureToken[])));
        }

        public DocumentRecordNumber DocumentRecordNumber { get; }
        public AttachKind AttachKind { get; }
        /// <summary>Описатель объекта хранилища бинарных данных, в котором лежит файл вложения.</summary>
        public string ObjectToken { get; }
        /// <summary>Индекс файла вложения в объекте хранилища.</summary>
        public long ItemIndex { get; }
        public string FileName { get; }
        public string FormatTypeName { get; }
        public string MimeType { get; }
        /// <summary>
        /// The constructor neither converts nor checks DateTime.Kind, so the Utc in these names is
        /// not enforced.
        /// </summary>
        public DateTime FileCreateDateUtc { get; }
        public DateTime FileModifyDateUtc { get; }
        public GlobalRecordId RecordId { get; }
        public IReadOnlyList<SignatureToken> Signatures { get; }

        /// <summary>
        /// SignatureToken reuses the keys fn, ft, mt, cd and ri; that is harmless because each
        /// serialized object gets its own SerializationInfo.
        /// </summary>
        internal override void GetObjectDataInternal(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectDataInternal(info, context);
            info.AddValue("dn", DocumentRecordNumber, typeof(DocumentRecordNumber));
            info.AddValue("ak", AttachKind, typeof(AttachKind));
            info.AddValue("ot", ObjectToken);
            info.AddValue("ix", ItemIndex);
            info.AddValue("fn", FileName);
            info.AddValue("ft", FormatTypeName);
            info.AddValue("mt", MimeType);
            info.AddValue("cd", FileCreateDateUtc);
            info.AddValue("md", FileModifyDateUtc);
            info.AddValue("ri", RecordId, typeof(GlobalRecordId));
            // Copied to an array because the deserializing constructor reads the entry back as
            // SignatureToken[], not as the read-only list wrapper.
            info.AddValue("sg", new List<SignatureToken>(Signatures).ToArray(), typeof(SignatureToken[]));
        }
    }

    /// <summary>Описатель цифровой подписи вложения и результат её проверки.</summary>
    [Serializable]
    public class SignatureToken : SignatureRecordNumber
    {
        /// <summary>
        /// Check status, role and signature kind are plain strings, and neither constructor
        /// validates any of the values.
        /// </summary>
        internal SignatureToken(long signatureKey, string fileName, string formatTypeName, string mimeType, DateTime checkDateUtc, string checkStatus,
            string signatoryFirstName, string signatoryLastName, string signatoryMiddleName, string signatoryRole, string signatureKind, GlobalRecordId globalRecordId)
            : base(signatureKey)
        {
            FileName = fileName;
            FormatTypeName = formatTypeName;
            MimeType = mimeType;
            CheckDateUtc = checkDateUtc;
            CheckStatus = checkStatus;
            SignatoryFirstName = signatoryFirstName;
            SignatoryLastName = signatoryLastName;
            SignatoryMiddleName = signatoryMiddleName;
            SignatoryRole = signatoryRole;
            SignatureKind = signatureKind;
            GlobalRecordId = globalRecordId;
        }

        internal SignatureToken(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            FileName = info.GetString("fn");
            FormatTypeName = info.GetString("ft");
            MimeType = info.GetString("mt");
            CheckDateUtc = info.GetDateTime("cd");
            CheckStatus = info.GetString("cs");
            SignatoryFirstName = info.GetString("sf");
            SignatoryLastName = info.GetString("sl");
            SignatoryMiddleName = info.GetString("sm");
            SignatoryRole = info.GetString("sr");
            SignatureKind = info.GetString("sk");
            GlobalRecordId = (GlobalRecordId)info.GetValue("ri", typeof(GlobalRecordId));
        }

        public string FileName { get; }
        public string FormatTypeName { get; }
        public string MimeType { get; }
        public DateTime CheckDateUtc { get; }
        public string CheckStatus { get; }
        public string SignatoryFirstName { get; }
        public string SignatoryLastName { get; }
        public string SignatoryMiddleName { get; }
        public string SignatoryRole { get; }
        public string SignatureKind { get; }
        public GlobalRecordId GlobalRecordId { get; }

        /// <summary>
        /// Writes every field the main constructor sets. A new field needs a key here and the same
        /// key in the deserializing constructor, or it is lost on a round trip.
        /// </summary>
        internal override void GetObjectDataInternal(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectDataInternal(info, context);
            info.AddValue("fn", FileName);
            info.AddValue("ft", FormatTypeName);
            info.AddValue("mt", MimeType);
            info.AddValue("cd", CheckDateUtc);
            info.AddValue("cs", CheckStatus);
            info.AddValue("sf", SignatoryFirstName);
            info.AddValue("sl", SignatoryLastName);
            info.AddValue("sm", SignatoryMiddleName);
            info.AddValue("sr", SignatoryRole);
            info.AddValue("sk", SignatureKind);
            info.AddValue("ri", GlobalRecordId, typeof(GlobalRecordId));
        }
    }
}
