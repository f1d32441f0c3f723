namespace LorreNor.Catalog
{
	/// <summary>
	/// Описание записи связи типа распределенной задачи с каналом в таблице связей каналов и типов задач.
	/// </summary>
	public interface IDistributedTaskChannelToDefinitionRelationTableItem
	{
		/// <summary>
		/// Свойство, содержащее идентификатор текущей записи.
		/// </summary>
		int RelationId { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор типа задачи.
		/// </summary>
		int DefinitionId { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор канала.
		/// </summary>
		int ChannelId { get; }
	}
}
