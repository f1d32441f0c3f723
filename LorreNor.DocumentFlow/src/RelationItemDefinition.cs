using System;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Definition of related document.
	/// </summary>
	[Serializable]
	public abstract class RelationItemDefinition {
		/// <summary>
		/// Mode (add/undo).
		/// </summary>
		public RelationMode Mode { get; set; }
	}
}
