/*
 * Serializable journal row for a message. It is tied to a registered object and to a person
 * through the FID, INN and name fields, and carries a status, kind codes and optional timestamps.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
	[Serializable]
	public class JourLKFLMessageType
	{
		/// <summary>
		/// ID and DT_ZAP are nullable and stay null until set, unlike IDREG and DT_REG, which
		/// default to 0 and DateTime.MinValue.
		/// </summary>
		public long? ID { get; set; }
		public DateTime? DT_ZAP { get; set; }
		/// <summary>
		/// The explicit 0 matches what any unset long field already gets, so the initializers only
		/// make the default visible.
		/// </summary>
		public long IDREGORG { get; set; } = 0;
		public long VX_ID { get; set; } = 0;
		public long ID_OBJ { get; set; }
		public string OGRN { get; set; }
		public long IDREG { get; set; }
		public string REGNUM { get; set; }
		public DateTime DT_REG { get; set; }
		public string SPVZ { get; set; }
		public int VIDREESTR { get; set; }
		/// <summary>
		/// IDVIDOBJ and VIDLK are nullable, while VIDREESTR, ID_SPLKTEXT and STATUS default to 0.
		/// </summary>
		public int? IDVIDOBJ { get; set; }
		public long FID_FL { get; set; }
		public string INN_FL { get; set; }
		public string FL_FAMFL { get; set; }
		public string FL_NAMEFL { get; set; }
		public string FL_OTCHFL { get; set; }
		public int ID_SPLKTEXT { get; set; }
		public int? VIDLK { get; set; }
		public DateTime? DT_RECEIVE { get; set; }
		public int STATUS { get; set; }
		public DateTime? DT_START { get; set; }
		public DateTime? DT_END { get; set; }
		public DateTime? DT_CONFIRM { get; set; }
		public string KODNO { get; set; }
	}
}
