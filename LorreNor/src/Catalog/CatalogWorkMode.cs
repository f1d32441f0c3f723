namespace LorreNor.Catalog
{
	/// <summary>
	/// Задает режим работы инфраструктуры каталога.
	/// </summary>
	public enum CatalogWorkMode
	{
		/// <summary>
		/// Указывает, что каталог работает в режиме индексации.
		/// </summary>
		StaticIndexation = 1,

		/// <summary>
		/// Указывает, что каталог работает в режиме индексации динамических объектов.
		/// </summary>
		DynamicIndexation = 2,

		/// <summary>
		/// Указывает, что каталог работает в режиме выполнения.
		/// </summary>
		Runtime = 3,

		/// <summary>
		/// Указывает, что каталог работает в режиме выполнения в полном объеме.
		/// </summary>
		Entire = 4,
	}
}
