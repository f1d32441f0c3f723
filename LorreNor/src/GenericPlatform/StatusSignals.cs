using System;

namespace LorreNor.GenericPlatform
{
	/// <summary>
	/// Битовая маска сигналов управляемого логического хоста
	/// </summary>
	[Flags]
	public enum StatusSignals
	{
		/// <summary>
		/// Нет сигналов
		/// </summary>
		None = 0,

		/// <summary>
		/// запуск ленивого выключения
		/// </summary>
		Lazy = 1,

		/// <summary>
		/// запуск принудительного выключения
		/// </summary>
		Force = 2,

		/// <summary>
		/// Признак запуска по расписанию
		/// </summary>
		OnTime = 4,

		/// <summary>
		/// Признак работы по повтору запуска самим сервисом ( как при рестолинге обычно)
		/// </summary>
		ReRun = 8,

		/// <summary>
		/// Признак внешнего выключения невыгружением, без связи с главным ядром управляющим
		/// </summary>
		External = 16,

		/// <summary>
		/// Activation by an explicit command; part of both Activate and Event.
		/// </summary>
		Command = 32,

		/// <summary>
		/// НЕ ИСПОЛЬЗУЕТСЯ В ТЕКУЩЕЙ РЕАЛИЗАЦИИ!
		/// </summary>
		Suspend = 64,

		/// <summary>
		/// Команда на выключение.
		/// </summary>
		Terminating = 128,

		/// <summary>
		/// Битовая маска сочетания сигналов, которые  сигнализируют о прерывании выполнения текущих операций по обработке - 384
		/// </summary>
		Broken = 384,

		/// <summary>
		/// Сигнал таймаута
		/// </summary>
		Timeout = 512,

		/// <summary>
		/// Сигнал о необходимости экстренного сворачивания работы
		/// </summary>
		Abort = 1024,

		/// <summary>
		/// Сигнал отказа в обработке
		/// </summary>
		OutOfService = 2048,

		/// <summary>
		/// Битовая маска, определяющая совокупность сигналов, которые демонстрируют ожидание выключения.
		/// </summary>
		WaitTerminate =
			Terminating | Broken | Timeout | Abort | OutOfService,

		/// <summary>
		/// Сочетание сигналов активирующих логический хост
		/// </summary>
		Activate = OnTime | ReRun | External | Command,

		/// <summary>
		/// Сочетание сигналов активации по событию ( номер сигнала не имеет значения)
		/// </summary>
		Event = External | Command,

		/// <summary>
		/// Битовая маска объединяющая критические сигналы сервису на останов при его активном состоянии 
		/// и недопущении его к активации при не активном (проверка через WaitCompleted )
		/// </summary>
		CriticalSignals = Abort | OutOfService,
	}
}
