namespace LorreNor.Catalog
{
	/// <summary>
	/// Интерфейс записи таблицы "ОбратныеВхожденияАтрибутовОбработчиков".
	/// </summary>
	public interface IHandlerAttributeReverseUsageTableItem
	{
		/// <summary>
		/// Идентификатор записи.
		/// </summary>
		int ReverseUsageId { get; }

		/// <summary>
		/// Идентификатор типа, в котором используется атрибут.
		/// </summary>
		int TypeId { get; }

		/// <summary>
		/// Идентификатор вхождения атрибута.
		/// </summary>
		int UsageId { get; }
	}
}
