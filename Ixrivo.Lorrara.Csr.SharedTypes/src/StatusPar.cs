/*
 * Sealed serializable record for a status write: the record id, a status string with an optional
 * date, an optional return id and an error description.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
	/// <summary>
	/// Информация для вызова записи статуса
	/// </summary>
	[Serializable]
	public sealed class StatusPar
	{
		public long IdRec { get; set; }
		public string Status { get; set; }
		public DateTime? Status_Date { get; set; }
		public long? RET_ID_A01 { get; set; }
		public string ERROR_CODE_DESCRIPTION { get; set; }
	}
}
