namespace LorreNor.Catalog
{
	/// <summary>
	/// Интерфейс описания записи канала в таблице каналов для конкретного каталога.
	/// </summary>
	public interface IDistributedTaskChannelTableItem
	{
		/// <summary>
		/// Свойство, содержащее идентификатор записи в таблице каналов.
		/// </summary>
		int ChannelId { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор каталога записи.
		/// </summary>
		int CatalogId { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор домена записи.
		/// </summary>
		int DomainId { get; }

		/// <summary>
		/// Свойство, содержащее имя канала распределенных задач.
		/// </summary>
		string ChannelName { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор типа канала.
		/// </summary>
		int TypeId { get; }

		/// <summary>
		/// Свойство, содержащее тип инфраструктуры канала.
		/// </summary>
		int ChannelType { get; }
	}
}
