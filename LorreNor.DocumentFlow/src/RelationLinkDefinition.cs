using System;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Определение связи в задаче установки связей.
	/// </summary>
	[Serializable]
	public sealed class RelationLinkDefinition : RelationNodeDefinition {
		/// <summary>
		/// Definition of left document nodes.
		/// </summary>
		public RelationLinkNodeDefinition[] LeftDocumentNodes { get; set; }

		/// <summary>
		/// Definition of right document nodes.
		/// </summary>
		public RelationLinkNodeDefinition[] RightDocumentNodes { get; set; }
	}
}
