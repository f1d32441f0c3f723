namespace LorreNor.Catalog
{
	/// <summary>
	/// Интерфейс для описания типа распределенной задачи в таблице дополнительной информации распределенных задач.
	/// </summary>
	public interface IDistributedTaskDefinitionTypeTableItem
	{
		/// <summary>
		/// Свойство, содержащее идентификатор записи.
		/// </summary>
		int DefinitionTypeId { get; }

		/// <summary>
		/// Свойство, содержащее имя пространства имен типа.
		/// </summary>
		string TypeNamespace { get; }

		/// <summary>
		/// Свойство, содержащее имя типа.
		/// </summary>
		string TypeName { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор описания распределенной задачи.
		/// </summary>
		int DefinitionId { get; }
	}
}
