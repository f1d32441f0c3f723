/*
 * Holds one signature record of the archive contract as a serializable set of plain properties,
 * with file bytes in ContentFile.
 */
using System;

namespace IT.LORRARA.ElectronicArchive.Contract
{
    /// <summary>
    /// Signature record as the archive contract carries it.
    /// </summary>
    [Serializable]
    public class SignatureItem
    {
        public string UUID { get; set; }
        public string Name { get; set; }
        public string Reference { get; set; }
        public string HashCode { get; set; }
        public DateTime Created { get; set; }
        public string typeObject { get; set; }
        public string signatureString { get; set; }
        public string checkStatus { get; set; }
        /// <summary>
        /// Nullable, so a record can have no check date.
        /// </summary>
        public DateTime? checkDate { get; set; }
        public byte[] ContentFile { get; set; }
    }
}
