using System;
using System.ComponentModel;

namespace LorreNor.GenericPlatform
{
	/// <summary>
	/// Состояние управляемого логического хоста
	/// </summary>
	[Flags]
	public enum LogicalHostStateFlags
	{
		/// <summary>
		/// Состояние не определено
		/// </summary>
		[Description("Undefined state")]
		None = 0,

		/// <summary>
		/// Сервис активен
		/// </summary>
		[Description("Connected")]
		Connected = 1,

		/// <summary>
		/// Сервис не активен
		/// </summary>
		[Description("Disconnected")]
		Disconnected = 2,

		/// <summary>
		/// При выключении сервиса использовать ленивое выкл. сервиса
		/// </summary>
		[Description("Shutting down")]
		ShuttingDown = 16,

		/// <summary>
		/// При выключении сервиса использовать принудительное выкл. сервиса
		/// </summary>
		[Description("Force shutting down")]
		ForceShuttingDown = 48,

		/// <summary>
		/// Недостоверный статус (нет связи с сервисом)
		/// </summary>
		[Description("Unavailable")]
		StatusInvalid = 512,

		/// <summary>
		/// Работа сервиса приостановлена
		/// </summary>
		[Description("OutOfService")]
		OutOfService = 1024,
	}
}
