using System;
using System.ComponentModel;

namespace LorreNor.GenericPlatform
{
	/// <summary>
	/// Стадия жизненного цикла управляемого логического хоста
	/// </summary>
	public enum LogicalHostStatus
	{
		/// <summary>
		/// Переход
		/// </summary>
		[Description("Transition")]
		Transition = 0,

		/// <summary>
		/// Загрузка
		/// </summary>
		[Description("Loading")]
		Loading = 1,

		/// <summary>
		/// Загрузка(восстановление)
		/// </summary>
		[Description("Loading Rectification")]
		LoadingRectification = 11,

		/// <summary>
		/// Запуск
		/// </summary>
		[Description("Starting")]
		Starting = 12,

		/// <summary>
		/// Запущен
		/// </summary>
		[Description("Started")]
		Started = 13,

		/// <summary>
		/// Штатное функционирование
		/// </summary>
		[Description("Normal processing")]
		NormalProcessing = 2,

		/// <summary>
		/// Завершение обработка
		/// </summary>
		[Description("Finishing")]
		FinishingProcessing = 3,

		/// <summary>
		/// Ленивое завершение
		/// </summary>
		[Description("Lazy terminating")]
		LazyTerminating = 40,

		/// <summary>
		/// Немедленное завершение
		/// </summary>
		[Description("Immediately terminating")]
		ImmediatelyTerminating = 41,

		/// <summary>
		/// Принудительное завершение
		/// </summary>
		[Description("Forced terminating")]
		ForceTerminating = 42,

		/// <summary>
		/// Призагрузочная подготовка (переход в отключенную сессию)
		/// </summary>
		[Description("Maintenance processing")]
		MaintenanceProcessing = 6,

		/// <summary>
		/// Остановка
		/// </summary>
		[Description("Stopping")]
		Stopping = 5,

		/// <summary>
		/// Останов
		/// </summary>
		[Description("Stopped")]
		Stopped = 7,

		/// <summary>
		/// Выгрузка
		/// </summary>
		[Description("Unloading")]
		Unloading = 8,

		/// <summary>
		/// Выгрузка (восстановление)
		/// </summary>
		[Description("Unloading Rectification")]
		UnloadingRectification = 9,

		/// <summary>
		/// Восстановление
		/// </summary>
		[Description("Rectification")]
		Rectification = 99,

		/// <summary>
		/// Выгружен
		/// </summary>
		[Description("Unloaded")]
		Unloaded = 100,
	}
}
