/*
 * Describes a signature file with its signer, check status and content, and ToCsrSignature
 * converts it into a CsrSignature, filling empty fields with defaults. Name and Reference are
 * aliases that read and write the same storage as NameOfFile and PathToFile, so setting one
 * changes the other.
 */
using Ixrivo.Lorrara.Csr.Fenvalin;
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    [Serializable]
    public class SignatureItem
    {
        public SignatureItem()
        {
            // Created uses local time; UUID uses the "N" format, 32 hex digits without hyphens, so
            // each new item gets a distinct id.
            Created = DateTime.Now;
            UUID = Guid.NewGuid().ToString("N");
        }
        public string UUID { get; set; }        
        public string HashCode { get; set; }
        public DateTime Created { get; set; }
        public string typeObject { get; set; }
        public string signatureString { get; set; }
        public string checkStatus { get; set; }
        public DateTime? checkDate { get; set; }
        public string NameOfFile { get; set; }
        public string PathToFile { get; set; }
        /// <summary>Имя файла подписи (в контракте электронного архива — Name).</summary>
        public string Name { get => NameOfFile; set => NameOfFile = value; }
        /// <summary>Путь к файлу подписи (в контракте электронного архива — Reference).</summary>
        public string Reference { get => PathToFile; set => PathToFile = value; }
        public string SignatoryFirstName { get; set; }
        public string SignatoryLastName { get; set; }
        public string SignatoryMiddleName { get; set; }
        public string SignatoryRole { get; set; }        
        public byte[] ContentFile { get; set; }        
        /// <summary>
        /// Builds a new CsrSignature on each call; the content array is shared by reference, and
        /// UUID, HashCode, Created, typeObject and PathToFile are not transferred.
        /// </summary>
        public CsrSignature ToCsrSignature()
        {
            var m_retVal = new CsrSignature();            
            m_retVal.CheckStatus = this.checkStatus;
            // A null or empty status becomes "OK", and each empty signatory name part becomes "-"
            // below, so the result never holds an empty name part.
            if (String.IsNullOrEmpty(m_retVal.CheckStatus))
                m_retVal.CheckStatus = "OK";
            // Without a check date, the current local time is used.
            m_retVal.CheckDateUtc = checkDate.HasValue ? checkDate.Value : DateTime.Now;
            m_retVal.Content = ContentFile;
            m_retVal.SignatoryFirstName = this.SignatoryFirstName;
            if (String.IsNullOrEmpty(m_retVal.SignatoryFirstName))
                m_retVal.SignatoryFirstName = "-";
            m_retVal.SignatoryLastName = this.SignatoryLastName; ;
            if (String.IsNullOrEmpty(m_retVal.SignatoryLastName))
                m_retVal.SignatoryLastName = "-";
            m_retVal.SignatoryMiddleName = this.SignatoryMiddleName;
            if (String.IsNullOrEmpty(m_retVal.SignatoryMiddleName))
                m_retVal.SignatoryMiddleName = "-";
            m_retVal.SignatoryRole = this.SignatoryRole;
            m_retVal.FileName = this.NameOfFile;
            // The MIME type is fixed to the PKCS #7 signature type, whatever the file holds.
            m_retVal.MimeType = "application/x-pkcs7-signature";
            return m_retVal;
        }
        
    }
}
