/*
 * Serializable lookup entry that pairs a numeric Id with two text labels and has no behavior.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
	/// <summary>
	/// Тип арбитражного управляющего
	/// </summary>
	[Serializable]
	public class ArbitrManagerType
	{
		public int Id { get; set; }
		public string IdName { get; set; }
		public string NameType { get; set; }
	}
}
