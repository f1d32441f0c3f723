/*
 * Plain data holders with public fields and no behaviour: an ERVUType record carries outgoing XML
 * with its status and timestamp, response XML with its own status and time, one
 * MeasuresTemporaryData person record and a list of MeasuresTemporary entries, each of which may
 * refer to an AttachmentDetails.
 */
using System;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
	public class ERVUType
	{
		/// <summary>
		/// Nullable, unlike IdSMEV, so it can stay unset; a new instance leaves it null.
		/// </summary>
		public long? Id;
		public long IdSMEV;
		public int Status;
		public string XMLObj;
		public string ErrorMessage;
		public DateTime DtZap;
		public string ResponseXMLObj;
        public int ResponseStatus;
        public DateTime ResponseDt;
        public MeasuresTemporaryData MeasuresTemporaryData;
        /// <summary>
        /// Not initialised here, so the list is null until a caller assigns it.
        /// </summary>
        public List <MeasuresTemporary> MeasuresTemporary;
    }

    public class MeasuresTemporaryData
    {
        public long? Id;
        public long? IdERVUObject;
        public string LastName;
        public string FirstName;
        public string MiddleName;
        public DateTime BirhtDate;
        public string SNILS;
        public string INN;
        public string IdERN;
        public long FID;
        public string SerDoc;
        public string NumDoc;
        public DateTime IssueDate;

    }

    public class MeasuresTemporary
    {
        public long? Id;
        public long? IdERVUObject;
        public string MeasureId;
        public bool Status;
        public string ReshNumber;
        public DateTime ReshDate;
        public DateTime DtEnd;
        public string MilitaryCommissariatName;
        public string MilitaryCommissariatAddress;
        public int MeasureCode;
        public string MeasureName;
        public string AdditionalInfo;

        public AttachmentDetails AttachmentDetails;
    }

    public class AttachmentDetails
    {
        /// <summary>
        /// Both lists start as null unless a caller assigns them.
        /// </summary>
        public List<string> MeasuresTemporaryDoc;
        public List<string> Sig;
    }
}
