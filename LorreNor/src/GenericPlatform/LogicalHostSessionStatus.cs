namespace LorreNor.GenericPlatform
{
	/// <summary>
	/// Статус сессии логического хоста
	/// </summary>
	public enum LogicalHostSessionStatus
	{
		/// <summary>
		/// Переход
		/// </summary>
		Transition = 0,

		/// <summary>
		/// Загрузка
		/// </summary>
		Loading = 1,

		/// <summary>
		/// Запуск
		/// </summary>
		Starting = 12,

		/// <summary>
		/// Запущен
		/// </summary>
		Started = 13,

		/// <summary>
		/// Штатное функционирование
		/// </summary>
		NormalProcessing = 2,

		/// <summary>
		/// Завершение обработка
		/// </summary>
		FinishingProcessing = 3,

		/// <summary>
		/// Ленивое завершение
		/// </summary>
		LazyTerminating = 40,

		/// <summary>
		/// Немедленное завершение
		/// </summary>
		ImmediatelyTerminating = 41,

		/// <summary>
		/// Принудительное завершение
		/// </summary>
		ForceTerminating = 42,

		/// <summary>
		/// Призагрузочная подготовка (переход в отключенную сессию)
		/// </summary>
		MaintenanceProcessing = 6,

		/// <summary>
		/// Остановка
		/// </summary>
		Stopping = 5,

		/// <summary>
		/// Останов
		/// </summary>
		Stopped = 7,

		/// <summary>
		/// Выгрузка
		/// </summary>
		Unloading = 8,

		/// <summary>
		/// Выгружен
		/// </summary>
		Unloaded = 100,
	}
}
