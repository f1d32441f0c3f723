namespace LorreNor.Catalog
{
	/// <summary>
	/// Интерфейс описания атрибутов песочниц
	/// </summary>
	public interface ISandboxAttributeTableItem
	{
		/// <summary>
		/// Свойство, содержащее идентификатор записи в таблице атрибутов песочниц
		/// </summary>
        int Id { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор записи в таблице песочниц
		/// </summary>
        int SandboxId { get; }

		/// <summary>
		/// Свойство, содержащее имя атрибута песочницы
		/// </summary>
        string AttributeName { get; }

		/// <summary>
		/// Свойство, содержащее значение атрибута песочницы
		/// </summary>
        string AttributeValue { get; }
	}
}
