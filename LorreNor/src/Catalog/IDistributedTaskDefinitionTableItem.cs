namespace LorreNor.Catalog
{
	/// <summary>
	/// Описание записи типа распределенной задачи в таблице типов распределенных задач.
	/// </summary>
	public interface IDistributedTaskDefinitionTableItem
	{
		/// <summary>
		/// Свойство, содержащее идентификатор записи в таблице типов распределенных задач.
		/// </summary>
		int DefinitionId { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор каталога текущего типа.
		/// </summary>
		int CatalogId { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор домена текущего типа.
		/// </summary>
		int DomainId { get; }

		/// <summary>
		/// Свойство, содержащее имя типа распределенной задачи.
		/// </summary>
		string DefinitionName { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор типа.
		/// </summary>
		int TypeId { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор описатель исполнителя задачи на стороне клиента.
		/// </summary>
		int ClientExecutorId { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор описатель исполнителя задачи на стороне сервера.
		/// </summary>
		int ServerExecutorId { get; }
	}
}
