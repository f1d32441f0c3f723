/*
 * Declares a serializable value type that holds one publication record as plain public fields
 * (publisher, message and debtor details), with no behavior of its own.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    [Serializable]
    public struct SvedPublULVestnik
    {
        public long IdParent;
        public string PublisherName;
        public string PublisherNum;
        public string PublisherNumYear;
        /// <summary>
        /// Nullable, so a missing date stays null instead of defaulting to DateTime.MinValue;
        /// DebtorBirthDate works the same way.
        /// </summary>
        public DateTime? PublisherDate;
        public string PublisherPart;
        public string MessageType;
        public string MessageSubType;
        public string MessageRegion;
        public string MessageNum;
        public string MessageText;
        public string DebtorName;
        public string DebtorINN;
        public string DebtorOGRN;
        public string DebtorSNILS;
        public DateTime? DebtorBirthDate;
    }
}
