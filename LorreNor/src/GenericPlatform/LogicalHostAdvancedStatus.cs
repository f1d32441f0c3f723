using System;
using System.ComponentModel;

namespace LorreNor.GenericPlatform
{
	/// <summary>
	/// Расширенный статус управляемого логического хоста
	/// </summary>
	public enum LogicalHostAdvancedStatus
	{
		/// <summary>
		/// Неопределен
		/// </summary>
		[Description("Undefined")]
		Undefined = 0,

		/// <summary>
		/// Предварительная загрузка
		/// </summary>
		[Description("Preloading")]
		PreLoading = 100,

		/// <summary>
		/// Поствключение
		/// </summary>
		[Description("Postloading")]
		PostLoading = 104,

		/// <summary>
		/// Запускается
		/// </summary>
		[Description("Starting")]
		Starting = 200,

		/// <summary>
		/// Запущен
		/// </summary>
		[Description("Started")]
		Started = 201,

		/// <summary>
		/// Штатное функционирование
		/// </summary>
		[Description("Normal processing")]
		NormalProcessing = 500,

		/// <summary>
		/// Завершение
		/// </summary>
		[Description("Finishing")]
		FinishingProcessing = 502,

		/// <summary>
		/// Ленивое завершение
		/// </summary>
		[Description("Lazy terminating")]
		LazyTerminating = 600,

		/// <summary>
		/// Немедленное завершение
		/// </summary>
		[Description("Immediately terminating")]
		ImmediatelyTerminating = 601,

		/// <summary>
		/// Принудительное завершение
		/// </summary>
		[Description("Forced terminating")]
		ForceTerminating = 602,

		/// <summary>
		/// Останавливается
		/// </summary>
		[Description("Stopping")]
		Stopping = 700,

		/// <summary>
		/// Остановлен
		/// </summary>
		[Description("Stopped")]
		Stopped = 701,

		/// <summary>
		/// Призагрузочная подготовка
		/// </summary>
		[Description("Preunloading")]
		PreUnloading = 800,

		/// <summary>
		/// Постзагрузочная подготовка
		/// </summary>
		[Description("Postunloading")]
		PostUnloading = 804,

		/// <summary>
		/// Выключен
		/// </summary>
		[Description("Unloaded")]
		Unloaded = 1000,
	}
}
