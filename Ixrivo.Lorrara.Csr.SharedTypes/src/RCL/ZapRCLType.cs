/*
 * Serializable record of one request with its request and response bodies, timestamps, status,
 * error details, and the person and document it concerns, held in auto-properties with no logic.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes.RCL
{
	[Serializable]
	public class ZapRCLType
	{
		public Int64 Id
		{
			get ;
			set ;
		}

		public DateTime? DtRequest
		{
			get ;
			set ;
		}

		public Int64?  RequestId
		{
			get ;
			set ;
		}

		public Int32 Status 
		{
			get ;
			set ;
		}

		/// <summary>
		/// Non-nullable, so an unset StatusDate reads as DateTime.MinValue rather than null; the
		/// same holds for DtZap, while the other dates are nullable.
		/// </summary>
		public DateTime StatusDate 
		{
			get ;
			set ;
		}

		public DateTime? DtResponse
		{
			get ;
			set ;
		}

		public Int32? ErrorCode
		{
			get ;
			set ;
		}

		public String ErrorMessage
		{
			get ;
			set ;
		}

		public String RequestBody
		{
			get ;
			set ;
		}

		public String ResponseBody
		{
			get ;
			set ;
		}

		public Int32? IdResult
		{
			get ;
			set ;
		}

		public DateTime DtZap
		{
			get ;
			set ;
		}

		public String SMEVMessageId
		{
			get ;
			set ;
		}

		public Int32? PrUch
		{
			get ;
			set ;
		}

		/// <summary>
		/// Id, VxId and IdDok are non-nullable Int64 and read 0 when unset, so 0 cannot be told
		/// apart from a missing value.
		/// </summary>
		public Int64 VxId
		{
			get ;
			set ;
		}

		public Int64? IdObj
		{
			get;
			set;
		}

		public Int64? FidFL { get; set; }

		public String FamFL
		{
			get ;
			set ;
		}

		public String NameFL
		{
			get ;
			set ;
		}

		public String OtchFL
		{
			get ;
			set ;
		}

		public String InnFL
		{
			get;
			set;
		}

		public DateTime? BirthDay
		{
			get ;
			set ;
		}

		public Int64 IdDok
		{
			get ;
			set ;
		}

		public String SerNumDok
		{
			get ;
			set ;
		}

		public DateTime? DtDok
		{
			get ;
			set ;
		}

	}//ZapRCLType
}
