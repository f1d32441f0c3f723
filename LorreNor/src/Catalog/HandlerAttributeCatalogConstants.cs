namespace LorreNor.Catalog
{
	/// <summary>
	/// Константы для работы с каталогом атрибутов обработчиков (SGPA).
	/// </summary>
	public static class HandlerAttributeCatalogConstants
	{
		/// <summary>
		/// Имя для группы обработчиков SGPA.
		/// </summary>
		public const string HandlerAttributesGroupName = "HandlerAttributes";

		/// <summary>
		/// Имя для типа элемента обработчиков SGPA.
		/// </summary>
		public const string HandlerAttributeItemTypeName = "HandlerAttribute";

		/// <summary>
		/// Имя для группы контейнеров обработчиков SGPA.
		/// </summary>
		public const string HandlerContainersGroupName = "HandlerContainers";

		/// <summary>
		/// Имя для типа элемента контейнеров обработчиков SGPA.
		/// </summary>
		public const string HandlerContainerItemTypeName = "HandlerContainer";

		/// <summary>
		/// Имена для фильтров обработчиков SGPA.
		/// </summary>
		public static class AttributeFilterNames
		{
			/// <summary>
			/// Пространство имен типа атрибута обработчика.
			/// </summary>
			public const string TypeNamespace = "tns";

			/// <summary>
			/// Имя типа атрибута обработчика.
			/// </summary>
			public const string TypeName = "tn";
		}
	}
}
