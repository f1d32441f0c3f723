namespace LorreNor.Catalog
{
	/// <summary>
	/// Тип реализации провайдера логического каталога.
	/// </summary>
	public static class CatalogProviderKind
	{
		/// <summary>
		/// Встроенный провайдер, поставляемый в составе инфраструктуры.
		/// </summary>
		public const int System = 0;

		/// <summary>
		/// Встроенный провайдер, поставляемый в составе инфраструктуры, но работающий во вненшем процессе.
		/// </summary>
		public const int Embedded = 1;

		/// <summary>
		/// Сторонний провайдер.
		/// </summary>
		public const int Advanced = 2;
	}
}
