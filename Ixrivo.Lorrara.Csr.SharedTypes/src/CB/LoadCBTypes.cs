/*
 * Holds the fields of one loaded file and its subject as public fields with no logic; unset
 * DateTime fields read as DateTime.MinValue.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes.CB
{
	public class LoadCBTypes
	{
		public string FileName;
		public string FormatVers;
		public string DocGuid;
		public TransferReason Reason;
		public DateTime TransferObligationDate;
		public int VidReestr;
		public string OGRN;
		public string INNUL;
		public string NaimP;
		public string OGRNIP;
		public string INNFL;
		public string FIO;
		public DateTime CreateDate;
		public string ErrorMessage;
	}
}
