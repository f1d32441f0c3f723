namespace LorreNor.Catalog
{
	/// <summary>
	/// Результаты, которые может возвращать метод создания условий.
	/// </summary>
	public enum CreateConditionsResult
	{
		/// <summary>
		/// Ошибка
		/// </summary>
		Fault,

		/// <summary>
		/// Успешный поиск
		/// </summary>
		Success,

		/// <summary>
		/// Поиск не дал результатов.
		/// </summary>
		NoResults
	}
}
