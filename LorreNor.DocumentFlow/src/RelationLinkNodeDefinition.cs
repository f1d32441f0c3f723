using System;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Определение связи в задаче установки связей.
	/// </summary>
	[Serializable]
	public class RelationLinkNodeDefinition : RelationNodeDefinition {
		/// <summary>
		/// Ключ точки связи
		/// </summary>
		public long PointKey { get; set; }
	}
}
