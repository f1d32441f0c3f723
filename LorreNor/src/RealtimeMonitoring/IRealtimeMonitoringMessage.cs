using System;
using System.Diagnostics;
using LorreNor.Instrumentation;

namespace LorreNor.RealtimeMonitoring
{
	/// <summary>
	/// Интерфейс сообщения о событии инструментирования для "живого" мониторинга
	/// </summary>
	interface IRealtimeMonitoringMessage: IRealtimeMonitoringPropertiesItem, IProfilingEntry
	{
		/// <summary>
		/// Признак того, что сообщение включено (имеет ненулевой уровень)
		/// </summary>
		bool IsEnabled { get; }
		/// <summary>
		/// Уровень важности сообщения, определяется природой сообщения
		/// </summary>
		Int32 MessageLevel { get; set; }
		/// <summary>
		/// Итоговый уровень мониторинга, определяется настройками
		/// </summary>
		Int32 MonitoringLevel { get; }
		/// <summary>
		/// Приоритет сообщения, определяется логикой вызова
		/// </summary>
		Int32 MessagePriority { get; set; }
		/// <summary>
		/// Идентификатор группы (сквозной идентификатор, указанный пользователем)
		/// </summary>
		Int64 GroupId { get; set; }
		/// <summary>
		/// Идентификатор корреляции (сквозной идентификатор, указанный пользователем)
		/// </summary>
		Int64 CorrelationId { get; set; }

		/// <summary>
		/// Глобальный идентификатор группы (сквозной идентификатор, формируемый инификатором сеанса в Космосе)
		/// </summary>
		Guid GlobalGroupUId { get; set; }
		/// <summary>
		/// Глобальный идентификатор корреляции (сквозной идентификатор, формируемый инификатором сеанса в Космосе/id сеанса в Приложении) 
		/// </summary>
		Guid GlobalCorrelationUId { get; set; }

		/// <summary>
		/// Уникальный номер сообщения в текущем сеансе
		/// </summary>
		Int64 OrderId { get; }
		/// <summary>
		/// Тип сообщения (например, TraceError)
		/// </summary>
		TraceEventType EventType { get; set; }
		/// <summary>
		/// Тип (категория) сообщения (например Operation, Auth, Transport ...)
		/// </summary>
		String MessageType { get; set; }
		/// <summary>
		/// Глобальный метка времени формирования сообщения
		/// </summary>
		DateTime EventTime { get; set; }
		/// <summary>
		/// Занятое время исполнения
		/// </summary>
		TimeSpan Duration { get; }
		/// <summary>
		/// Текст сообщения
		/// </summary>
		String MessageText { get; set; }
		/// <summary>
		/// Признак того, что сообщение содержит полезную информацию (не Checkpoint)
		/// </summary>
		bool IsRealMessage { get; }
		/// <summary>
		/// True once the message is in the send queue.
		/// </summary>
		bool IsEnqueued { get; }
		/// <summary>
		/// Глобальный идентификатор сообщения (GlobalEventId)
		/// CreationTime+HostId+OrderId
		/// </summary>
		Guid GlobalUId { get; set; }
		/// <summary>
		/// Глобальный, уникальный в системе, идентификатор сообщения (GlobalOrderId)
		/// </summary>
		Int64 GlobalId { get; set; }
		/// <summary>
		/// Локальные настройки сообщения
		/// </summary>
		IInstrumentationSettings LocalSettings { get; }
		/// <summary>
		/// Создает новый проперти-контейнер, связанный с текущим сообщением
		/// </summary>
		/// <param name="name">Имя проперти контейнера</param>
		/// <param name="description">Описание проперти контейнера</param>
		/// <returns></returns>
		IRealtimeMonitoringPropertiesItem CreateCheckpoint(String name, String description);
		/// <summary>
		/// Создает новый проперти-контейнер, связанный с текущим сообщением
		/// </summary>
		/// <param name="name">Имя проперти контейнера</param>
		/// <param name="eventType">Важность отправки: трассировка, информация, ошибка...</param>
		/// <param name="description">Описание проперти контейнера</param>
		/// <returns></returns>
		IRealtimeMonitoringPropertiesItem CreateCheckpoint(String name, TraceEventType eventType, String description);
		/// <summary>
		/// Создает новый контейнер контроля операций, связанный с текущим сообщением
		/// </summary>
		/// <param name="name">Имя контейнера контроля операций</param>
		/// <param name="description">Описание контейнера контроля операций</param>
		/// <returns></returns>
		IRealtimeMonitoringCompareContainer CreateCompareContainer(String name, String description);

		/// <summary>
		/// Определяет наличие свойств текущего сообщения
		/// </summary>
		/// <returns>true/false</returns>
		bool HasSettings();
		/// <summary>
		/// Определяет наличие переменной сообщения, связанной с указанным именем
		/// </summary>
		/// <param name="name">Имя переменной</param>
		/// <returns>true/false</returns>
		bool HasConfiguredParameter(String name);
		/// <summary>
		/// Возвращает значение переменной сообщения, связанной с указанным именем
		/// </summary>
		/// <typeparam name="TType">Тип значения</typeparam>
		/// <param name="name">Имя переменной</param>
		/// <returns>Значение</returns>
		TType GetConfiguredParameterOrDefault<TType>(String name);
		/// <summary>
		/// Возвращает значение переменной сообщения, связанной с указанным именем
		/// </summary>
		/// <typeparam name="TType">Тип значения</typeparam>
		/// <param name="name">Имя переменной</param>
		/// <param name="value">Значение</param>
		/// <returns>true/false</returns>
		Boolean TryGetConfiguredParameter<TType>(String name, out TType value);

		/// <summary>
		/// Определяет наличие свойств текущего сообщения
		/// </summary>
		/// <param name="settingsName">Имя группы свойств</param>
		/// <returns>true/false</returns>
		bool HasSettings(String settingsName);
		/// <summary>
		/// Определяет наличие переменной сообщения, связанной с указанным именем
		/// </summary>
		/// <param name="settingsName">Имя группы свойств</param>
		/// <param name="name">Имя переменной</param>
		/// <returns>true/false</returns>
		bool HasConfiguredParameter(String settingsName, String name);
		/// <summary>
		/// Возвращает значение переменной сообщения, связанной с указанным именем
		/// </summary>
		/// <typeparam name="TType">Тип значения</typeparam>
		/// <param name="settingsName">Имя группы свойств</param>
		/// <param name="name">Имя переменной</param>
		/// <returns>Значение</returns>
		TType GetConfiguredParameterOrDefault<TType>(String settingsName, String name);
		/// <summary>
		/// Возвращает значение переменной сообщения, связанной с указанным именем
		/// </summary>
		/// <typeparam name="TType">Тип значения</typeparam>
		/// <param name="settingsName">Имя группы свойств</param>
		/// <param name="name">Имя переменной</param>
		/// <param name="value">Значение</param>
		/// <returns>true/false</returns>
		Boolean TryGetConfiguredParameter<TType>(String settingsName, String name, out TType value);

		new void Add(IRealtimeMonitoringNamedItem snapshot);

		/// <summary>
		/// Выполняет пересылку группы по HostInfoVersion 
		/// </summary>
		/// <param name="hostId"></param>
		/// <param name="hostInfoVersion"></param>
		void UpdateHostInfo(Guid hostId, long hostInfoVersion);
	}
}
