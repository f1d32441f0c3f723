namespace LorreNor.Catalog
{
	using System;

	using LorreNor.PygmyDatabase;

	/// <summary>
	/// Представляет информацию о записи в глобальной таблице обратного использования атрибутов.
	/// </summary>
	public class HandlerAttributeReverseUsageTableItem : IHandlerAttributeReverseUsageTableItem
	{
		/// <summary>Получает или задает значение колонки ReverseUsageId.</summary>
		public Int32 ReverseUsageId { get; set; }

		/// <summary>Получает или задает значение колонки TypeId.</summary>
		public Int32 TypeId { get; set; }

		/// <summary>Получает или задает значение колонки UsageId.</summary>
		public Int32 UsageId { get; set; }
	}
}
