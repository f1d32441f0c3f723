/*
 * Plain serializable record of a person: text identifiers, three name parts, birth date and place,
 * and the document fields suffixed DUL. It holds no logic.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
	/// <summary>
	/// Арбитражный управляющий
	/// </summary>
	[Serializable]
	public class ArbitrManager
	{
		public string Fid { get; set; }
		public string INN { get; set; }
		public string FamFL { get; set; }
		public string NameFL { get; set; }
		public string OtchFL { get; set; }
		/// <summary>
		/// This is non-nullable, so an unset value reads as DateTime.MinValue, not null. DateDUL
		/// behaves the same way.
		/// </summary>
		public DateTime BirthDate { get; set; }
		public string BirthPlace { get; set; }
		public string KodDUL { get; set; }
		public string SerialNumberDUL { get; set; }
		public DateTime DateDUL { get; set; }
		public string OrganDUL { get; set; }
	}
}
