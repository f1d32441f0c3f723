using System.ComponentModel;

namespace LorreNor.LogicalHost
{
	/// <summary>
	/// Определяет список команд, которые можно подать на логический хост
	/// </summary>
	public enum LogicalHostCommand
	{
		/// <summary> Включить обслуживание
		/// </summary>
		[Description("Перевод в обслуживание")]
		SetMaintenance = 100,

		/// <summary> Закончить работу
		/// </summary>
		[Description("Закончить")]
		Finish = 103,

		/// <summary> Завершить
		/// </summary>
		[Description("Завершить")]
		TerminateLazy = 104,

		/// <summary> Немедленно завершить
		/// </summary>
		[Description("Немедленно завершить")]
		TerminateImmediately = 105,

		/// <summary> Форсированно закончить работу
		/// </summary>
		[Description("Форсированно закончить")]
		ForceTerminate = 106,

		/// <summary> Запустить
		/// </summary>
		[Description("Запуск")]
		Start = 107,

		/// <summary> Перезапустить
		/// </summary>
		[Description("Перезапуск")]
		Restart = 108,

		/// <summary> Остановить
		/// </summary>
		[Description("Остановка")]
		Stop = 109,

		/// <summary> Выключить
		/// </summary>
		[Description("Выключение")]
		Shutdown = 110,
	}
}
