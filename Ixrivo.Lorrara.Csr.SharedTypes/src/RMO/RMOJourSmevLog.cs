/*
 * Serializable log record of one SMEV exchange kept as public fields with no logic. Every numeric
 * and date field is nullable, so an unset one reads as null rather than 0 or DateTime.MinValue.
 */
using System;
 
namespace Ixrivo.Lorrara.Csr.SharedTypes.RMO
{
	[Serializable]
	public class RMOJourSmevLog
	{
		public Int64?    Id           ;
		public String    IdSmev       ;
		public String    IdRequest    ;
		public SmevRequestType TypeRequest  ;
		public Int32?    VidReestr    ;
		public Int64?    IdObj        ;
		public String    OGRN         ;
		public String    INN          ;
		public String    RegionCode   ;
		public DateTime? DtRequestSmev;
		public DateTime? DtRequest    ;
		public DateTime? DtResponse   ;
		public String    IdOrg        ;
		public DateTime? ShvrDate     ;
		public String    RequestXML   ;
		public String    ResponseXML  ;
		public String    FileName     ;
		public Int32?    Status       ;

	}//RMOJourSmevLog
}
