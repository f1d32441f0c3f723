/*
 * Wraps a cached signature blob together with metadata about the signature file, its verification
 * and its signatory. The constructor takes the blob, reads its length once, and derives the file
 * name, format name, MIME type and container kind from the blob's extension. All other fields keep
 * their defaults until callers set them. The instance owns the blob: Dispose releases it, so
 * Content should not be used afterwards.
 */
using System;

namespace LorreNor.DocumentFlow
{
    public sealed class SignatureDefinition : IDisposable
    {
        /// <summary>
        /// The owned blob, exposed by Content and released by Dispose.
        /// </summary>
        private readonly GalveBex.BlobInfrastructure.CachedBlob content;
        private string fileName;
        private String formatTypeName;
        private String mimeType;
        private DateTime checkDateUtc;
        private String checkStatus;
        private String signatoryFirstName;
        private String signatoryLastName;
        private String signatoryMiddleName;
        private String signatoryRole;
        private GalveBex.Integration.GlobalRecordId recordId;
        private String signatureKind;
        /// <summary>
        /// Read once in the constructor, so ContentLength does not follow later changes to the
        /// blob.
        /// </summary>
        private long contentLength;


        public SignatureDefinition(GalveBex.BlobInfrastructure.CachedBlob content)
        {
            if (content == null) throw new ArgumentNullException("content");
            this.content = content;
            contentLength = this.content.GetLength();
            String extension = content.BlobInfo.Extension;
            if (!string.IsNullOrWhiteSpace(extension))
            {
                // A leading dot is stripped so the stored names hold the bare extension, for
                // example ".sig" becomes "sig"; an extension of only "." becomes an empty string.
                if (extension[0] == '.') extension = extension.Substring(1);
                FormatTypeName = extension;
                MimeType = MimeTypesHelper.GetMimeTypeOrDefault(extension);
                String dotExtension = "." + extension;
                // The extension is appended only when it is missing: blob name "act" with
                // extension "sig" gives "act.sig", while "act.sig" stays as it is.
                fileName = content.BlobInfo.BlobName.EndsWith(dotExtension)
                               ? content.BlobInfo.BlobName
                               : content.BlobInfo.BlobName + dotExtension;
            }
            else
            {
                // Without an extension, FormatTypeName and MimeType stay null and the blob name is
                // used unchanged.
                fileName = content.BlobInfo.BlobName;
            }
            // Set outside the branch, so it holds the dot-stripped extension, or the raw null or
            // blank value when there was none.
            signatureKind = extension;
        }

        public GalveBex.BlobInfrastructure.CachedBlob Content
        {
            get { return content; }
        }

        public long ContentLength
        {
            get { return contentLength; }
        }

        ///<summary> Имя файла подписи. </summary>
        public String FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        /// <summary> Тип формата подписи. </summary>
        public String FormatTypeName
        {
            get { return formatTypeName; }
            set { formatTypeName = value; }
        }

        /// <summary> MIME-тип подписи. </summary>
        public String MimeType
        {
            get { return mimeType; }
            set { mimeType = value; }
        }

        /// <summary> Дата и время проверки подписи в формате UTC+0. </summary>
        public DateTime CheckDateUtc
        {
            get { return checkDateUtc; }
            // Local and Unspecified values are converted to UTC, with Unspecified treated as local
            // time; values already of Utc kind are kept as they are.
            set { checkDateUtc = value.ToUniversalTime(); }
        }

        /// <summary> Состояние проверки подписи. </summary>
        public String CheckStatus
        {
            get { return checkStatus; }
            set { checkStatus = value; }
        }

        /// <summary> Имя подписывающего лица. </summary>
        public String SignatoryFirstName
        {
            get { return signatoryFirstName; }
            set { signatoryFirstName = value; }
        }

        /// <summary> Фамилия подписывающего лица. </summary>
        public String SignatoryLastName
        {
            get { return signatoryLastName; }
            set { signatoryLastName = value; }
        }

        /// <summary> Отчество подписывающего лица. </summary>
        public String SignatoryMiddleName
        {
            get { return signatoryMiddleName; }
            set { signatoryMiddleName = value; }
        }

        /// <summary> Должность подписывающего лица. </summary>
        public String SignatoryRole
        {
            get { return signatoryRole; }
            set { signatoryRole = value; }
        }

        /// <summary> Идентификатор записи. </summary>
        public GalveBex.Integration.GlobalRecordId RecordId
        {
            get { return recordId; }
            set { recordId = value; }
        }

        /// <summary> Тип контейнера, в котором хранится подпись. </summary>
        /// <remarks>
        /// Название типа контейнера соответствует расширению файла, в котором хранится подпись.
        /// </remarks>
        public String SignatureKind
        {
            get { return signatureKind; }
            set { signatureKind = value; }
        }

        #region IDisposable Members

        public void Dispose()
        {
            // Disposes the same blob instance that Content returns, so callers still holding it
            // get a disposed blob.
            if (content != null) content.Dispose();
        }

        #endregion
    }
}
