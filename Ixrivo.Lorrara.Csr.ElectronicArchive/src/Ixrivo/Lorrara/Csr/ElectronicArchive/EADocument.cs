/*
 * Represents an archive document record whose typed properties are all kept as named string
 * attributes through the base GetAttributeValue and SetAttributeValue. Setters turn dates, counts
 * and enums into text, and getters parse that text back, falling back to a default value instead
 * of throwing when the text is missing or unreadable. The constructor stamps every instance with
 * the static Kind. Create builds a filled instance in one call, normalizing some inputs on the
 * way.
 */
using System;
using System.Diagnostics;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.ElectronicArchive
{
    [Serializable]
    [DebuggerStepThrough]
    public class EADocument : EADocumentBase
    {
        public EADocument()
        {
            // Kind is a static field, so its initializer has already run and every instance made
            // here, including those from Create, gets DocKind "EA_RD" unless Kind was reassigned
            // earlier.
            DocKind = Kind;
        }

        public string ApplicantType
        {
            get { return GetAttributeValue("applicantType"); }
            set { SetAttributeValue("applicantType", value); }
        }

        /// <summary>
        /// Only 2 and 4 have their own codes; every other value, including 1, 3, 0 or negatives,
        /// falls to "UL", so 3 yields "UL" and 4 yields "FP".
        /// </summary>
        public static string ApplicantTypeByVidreestr(int vidreestr)
        {
            switch (vidreestr)
            {
                case 2: //ФЛ
                    return "FL";
                case 4: //ФОП
                    return "FP";
                default: //1 - ЮЛ; 3 - ФО
                    return "UL"; 
            }
        }

        public void SetApplicantTypeByVidreestr(int vidreestr)
        {
            ApplicantType = ApplicantTypeByVidreestr(vidreestr);
        }

        public string DocumentTitle
        {
            get
            {
                return GetAttributeValue("docTitle");
            }
            set
            {
                SetAttributeValue("docTitle", value);
            }
        }

        public string OrderPeriod
        {
            get
            {
                return GetAttributeValue("orderPeriod");
            }
            set
            {
                SetAttributeValue("orderPeriod", value);
            }
        }

        public string DocCodeFromDirectory
        {
            get
            {
                return
                    GetAttributeValue("docCodeFromDirectory");
            }
            set
            {
                SetAttributeValue("docCodeFromDirectory", value);
            }
        }

        public string DocNumber
        {
            get { return GetAttributeValue("docNumber"); }
            set { SetAttributeValue("docNumber", value); }
        }

        public DateTime ReceiveDate
        {
            get
            {
                var result = new DateTime();
                // When the attribute is missing or cannot be parsed, TryParse leaves
                // default(DateTime), so the property reads as the minimum date rather than
                // failing.
                DateTime.TryParse(GetAttributeValue("receiveDate"), out result);
                return result;
            }
            set { SetAttributeValue("receiveDate", value.ToString(DateTimeFormat)); }
        }

        public DateTime SignDate
        {
            get
            {
                var result = new DateTime();
                DateTime.TryParse(GetAttributeValue("signDate"), out result);
                return result;
            }
            set { SetAttributeValue("signDate", value.ToString(DateTimeFormat)); }
        }

        public string RepresentationTypeCode
        {
            get { return GetAttributeValue("representationTypeCode"); }
            set { SetAttributeValue("representationTypeCode", value); }
        }

        public int AttachPageCount
        {
            get
            {
                int result = 0;
                // A missing or non-numeric attribute leaves result at 0, so a count that was never
                // set reads as 0.
                int.TryParse(GetAttributeValue("attachPageCount"), out result);
                return result;
            }
            set { SetAttributeValue("attachPageCount", value.ToString()); }
        }

        public int DocPageCount
        {
            get
            {
                int result = 0;
                int.TryParse(GetAttributeValue("docPageCount"), out result);
                return result;
            }
            set { SetAttributeValue("docPageCount", value.ToString()); }
        }

        public string TaxAuthorityCode
        {
            get { return GetAttributeValue("taxAuthorityCode"); }
            set { SetAttributeValue("taxAuthorityCode", value); }
        }
        public string TaxAuthorityName
        {
            get { return GetAttributeValue("taxAuthorityName"); }
            set { SetAttributeValue("taxAuthorityName", value); }
        }

        public string DescriptionTask
        {
            get { return GetAttributeValue("descriptionTask"); }
            set { SetAttributeValue("descriptionTask", value); }
        }

        public string InventoryNumber
        {
            get
            {
                return GetAttributeValue("inventoryNumber");
            }
            set
            {
                // Null or empty is stored as given; any other text loses every hyphen and then
                // outer whitespace, so " 12-34 " is stored as "1234", while inner spaces stay.
                if (string.IsNullOrEmpty(value))
                {
                    SetAttributeValue("inventoryNumber", value);
                }
                else
                {
                    SetAttributeValue("inventoryNumber", value.Replace("-", string.Empty).Trim());
                }
            }
        }

        public EADocReceiptType DocReceiptType
        {
            get
            {
                EADocReceiptType result;
                // The setter stores the enum member name, which TryParse reads back; a missing or
                // unknown name leaves the enum's zero value.
                Enum.TryParse(GetAttributeValue("docReceiptType"), out result);
                return result;
            }
            set { SetAttributeValue("docReceiptType", value.ToString()); }
        }

        public static EADocument Create(string recordNumber, string documentTitle,
         string inventoryNumber, string docCodeFromDirectory,
         EARepresentationType representationType, DateTime receiveDate, int attachPageCount,
         EADocReceiptType docReceiptType,
         string taxAuthorityCode, string taxAuthorityName, EATaskDescription descriptionTask)
        {
            // The object initializer runs after the constructor, so DocKind is already set. An
            // empty or null directory code becomes "020002", both enums are stored as their
            // description strings, the inventory number passes through its normalizing setter, and
            // RecordDate takes the local current time. ApplicantType, SignDate, DocPageCount,
            // DocNumber and OrderPeriod stay unset here.
            return new EADocument
            {
                RecordNumber = recordNumber,
                DocumentTitle = documentTitle,
                InventoryNumber = inventoryNumber,
                DocCodeFromDirectory = string.IsNullOrEmpty(docCodeFromDirectory) ? "020002" : docCodeFromDirectory,
                RepresentationTypeCode = representationType.ToDescriptionString(),
                ReceiveDate = receiveDate,
                AttachPageCount = attachPageCount,
                TaxAuthorityCode = taxAuthorityCode,
                TaxAuthorityName = taxAuthorityName,
                DescriptionTask = descriptionTask.ToDescriptionString(),
                DocReceiptType = docReceiptType,  
                RecordDate = DateTime.Now
            };
        }

        /// <summary>
        /// Because the field is public and not readonly, assigning it changes the DocKind given to
        /// instances constructed afterwards, not to existing ones.
        /// </summary>
        public static string Kind = "EA_RD";
    }
}
