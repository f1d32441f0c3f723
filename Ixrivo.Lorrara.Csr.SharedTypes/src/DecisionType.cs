using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
	/// <summary>
	/// Тип решения арбитражного управляющего
	/// </summary>
	[Serializable]
	public class DecisionType
	{
		/// <summary>
		/// Id paired with the decision name, as referenced by the decision type id fields.
		/// </summary>
		public int Id { get; set; }
		public string NameDecision { get; set; }
	}
}
