using System.ComponentModel;

namespace LorreNor.GenericPlatform
{
	/// <summary>
	/// Статус обработки
	/// </summary>
	public enum LogicalHostProcessingStatus
	{
		/// <summary>
		/// Остановлен
		/// </summary>
		[Description("Остановлен")]
		Stopped = 0,

		/// <summary>
		/// Штатное функционирование
		/// </summary>
		[Description("Штатное функционирование")]
		NormalProcessing = 1,

		/// <summary>
		/// Обслуживание
		/// </summary>
		[Description("Обслуживание")]
		MaintenanceProcessing = 2,

		/// <summary>
		/// Завершение обработки
		/// </summary>
		[Description("Завершение обработки")]
		Finishing = 3,

		/// <summary>
		/// Ленивое завершение
		/// </summary>
		[Description("Ленивое завершение")]
		LazyTerminating = 4,

		/// <summary>
		/// Немедленное завершение
		/// </summary>
		[Description("Немедленное завершение")]
		ImmediatelyTerminating = 5,

		/// <summary>
		/// Принудительное завершение
		/// </summary>
		[Description("Принудительное завершение")]
		ForceTerminating = 6,
	}
}
