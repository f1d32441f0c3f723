using System;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Определение документа в задаче установки связей.
	/// </summary>
	[Serializable]
	public class RelationNodeDefinition : RelationItemDefinition {

		/// <summary>
		/// Гобальный идентификатор документа.
		/// </summary>
		public DocumentRecordNumber DocumentRecordNumber { get; set; }
	}
}
