using System;
using System.Xml.Serialization;
using System.Diagnostics;

namespace LorreNor.RealtimeMonitor.Settings
{
	/// <summary>
	/// Узел системного лога системы
	/// </summary>
	public sealed class MessageNode
	{
		/// <summary>
		/// All fields are readonly and set only by the constructor, so a MessageNode cannot change
		/// after creation.
		/// </summary>
		private readonly string action;

		private readonly string source;

		private readonly TraceEventType eventType;

		private readonly string messageText;

		private readonly string exceptionText;

		/// <summary>
		/// Создает новый экземпляр текущего типа
		/// </summary>
		/// <param name="action">Действие, связанное с сообщением</param>
		/// <param name="source">Источник сообщения</param>
		/// <param name="eventType">Тип сообщения</param>
		/// <param name="messageText">Текст сообщения</param>
		/// <param name="exceptionText">Текст исключения</param>
		public MessageNode(string action, string source, TraceEventType eventType, string messageText, string exceptionText)
		{
			// No argument is checked, so any of the texts may be null.
			this.action = action;
			this.source = source;
			this.eventType = eventType;
			this.messageText = messageText;
			this.exceptionText = exceptionText;
		}

		/// <summary>
		/// Действие, связанное с сообщением
		/// </summary>
		public string Action
		{
			get
			{
				return this.action;
			}
		}

		/// <summary>
		/// Источник сообщения
		/// </summary>
		public string Source
		{
			get
			{
				return this.source;
			}
		}

		/// <summary>
		/// Тип сообщения
		/// </summary>
		public TraceEventType EventType
		{
			get
			{
				return this.eventType;
			}
		}

		/// <summary>
		/// Текст сообщения
		/// </summary>
		public string MessageText
		{
			get
			{
				return this.messageText;
			}
		}

		/// <summary>
		/// Текст исключения, связанного со случаем записи в журнал, либо пустая строка 
		/// или <c>null</c>, если исключение отсутствует
		/// </summary>
		public string ExceptionText
		{
			get
			{
				return this.exceptionText;
			}
		}

		/// <summary>
		/// Получает значение, указывающее наличие исключения как составной части
		/// элемента журнала.
		/// </summary>
		public bool HasException
		{
			get
			{
				// Both null and an empty string count as no exception. Text consisting only of
				// whitespace still counts as one.
				return !string.IsNullOrEmpty(this.exceptionText);
			}
		}
	}
}
