using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace LorreNor.Instrumentation
{
	/// <summary>
	/// Представляет построитель <see cref="T:LorreNor.Instrumentation.LogEntry"/> для сервиса ILoggerService, чтение свойств продолжается, даже если сообщение не было отправленно, это нужно учитывать.
	/// </summary>
	public sealed class LogEntryBuilder
	{
		private readonly ILoggerService loggerService;
		private readonly LogEntry logEntry;
		private readonly InstrumentationLevel currentLevel;
		private readonly bool shouldWrite;

		/// <summary>
		/// Инициализирует экземпляр класса <see cref="T:LorreNor.Instrumentation.LogEntryBuilder"/>.
		/// </summary>
		/// <param name="loggerService"></param>
		/// <param name="logEntry"></param>
		public LogEntryBuilder(ILoggerService loggerService, LogEntry logEntry)
		{
			if (loggerService == null) throw new ArgumentNullException(nameof(loggerService));
			if (logEntry == null) throw new ArgumentNullException(nameof(logEntry));
			this.loggerService = loggerService;
			this.logEntry = logEntry;
			// The level and write decision are captured once here, so changes to the service level
			// later do not affect this builder.
			currentLevel = this.loggerService.Level;
			shouldWrite = this.loggerService.ShouldLog(this.logEntry.Level);
		}

		/// <summary>
		/// Выполняет неявное преобразование  <see cref="T:LorreNor.Instrumentation.LogEntryBuilder"/> в <see cref="T:LorreNor.Instrumentation.LogEntry"/>.
		/// </summary>
		/// <param name="logEntryBuilder">Объект построителя записей об инструментировании.</param>
		/// <returns></returns>
		public static implicit operator LogEntry(LogEntryBuilder logEntryBuilder) => logEntryBuilder.logEntry;

		/// <summary>
		/// Представляет актуализированного записи логов.
		/// </summary>
		/// <value></value>
		public LogEntry LogEntry => logEntry;

		/// <summary>
		/// Добавляет информацию об имени хоста.
		/// <para>Устанавливается автоматически.</para>
		/// </summary>
		public LogEntryBuilder AddHostName() => this;

		/// <summary>
		/// Добавляет информацию о контексте.
		/// </summary>
		/// <param name="context"></param>
		public LogEntryBuilder SetContext(string context)
		{
			logEntry.Context = context;
			return this;
		}

		/// <summary>
		/// Добавляет информацию о заголовке объекта.
		/// </summary>
		/// <param name="title"></param>
		public LogEntryBuilder SetTitle(string title)
		{
			logEntry.Title = title;
			return this;
		}

		/// <summary>
		/// Добавляет информацию о текстовом сообщении, связаного с информацией об инструментировании.
		/// </summary>
		/// <param name="messageFunc"></param>
		public LogEntryBuilder AddMessage(Func<string> messageFunc)
		{
			// The message delegate runs only if the entry will be written, so costly text is never
			// built for skipped entries.
			if (shouldWrite) logEntry.Message = messageFunc.Invoke();
			return this;
		}

		/// <summary>
		/// Добавляет имя метода откуда производится отправка запроса на инструментирование.
		/// </summary>
		public LogEntryBuilder AddMethodName()
		{
			// Resolving the caller walks the stack, which is done only at Expert level and above.
			if (shouldWrite && (currentLevel >= InstrumentationLevel.Expert))
			{
				var line = 0;
				logEntry.MethodName = GetCallingMethodName(ref line);
				logEntry.Line = line;
			}
			return this;
		}

		/// <summary>
		/// Добавляет пару ключ-значение свойства.
		/// <para>Требуется обязательное указания свойства независимо от рещультата отправки сообщения на инструментирование.</para>
		/// </summary>
		/// <param name="propertyName">Имя свойства.</param>
		/// <param name="propertyValue">Значение свойства.</param>
		public LogEntryBuilder AddExtendedProperty(string propertyName, string propertyValue)
		{
			// String values are always stored, even when the entry will not be written, unlike the
			// object overload below.
			logEntry.ExtendedProperties[propertyName] = propertyValue;
			return this;
		}

		/// <summary>
		/// Добавляет пару ключ-значение свойства.
		/// <para>При этом значение свойства будет актуализированно только при успешной отправки сообщения на инструментирование.</para> 
		/// </summary>
		/// <param name="propertyName">Имя свойства.</param>
		/// <param name="propertyValue">Значение свойства.</param>
		public LogEntryBuilder AddExtendedProperty(string propertyName, object propertyValue)
		{
			if (shouldWrite)
			{
				// Object values go through the service's Format, so the stored key and text are
				// whatever it returns.
				var pair = loggerService.Format(propertyName, propertyValue);
				logEntry.ExtendedProperties[pair.Key] = pair.Value;
			}
			return this;
		}

		/// <summary>
		/// Добавляет набор ключ-значение свойств.
		/// <para>При этом значения свойств будут актуализированны только при успешной отправки сообщения на инструментирование.</para>
		/// </summary>
		/// <param name="iterator">Набор расширенных свойств.</param>
		public LogEntryBuilder AddExtendedProperties(IEnumerable<KeyValuePair<string, string>> iterator)
		{
			if (shouldWrite)
			{
				foreach (var item in iterator)
				{
					logEntry.ExtendedProperties[item.Key] = item.Value;
				}
			}
			return this;
		}

		/// <summary>
		/// Добавляет информацию исключения.
		/// </summary>
		/// <param name="exception"></param>
		/// <returns></returns>
		public LogEntryBuilder AddException(Exception exception)
		{
			// Exception info is formatted regardless of shouldWrite; the InstrumentationService
			// formatter throws on a null exception.
			var ex = loggerService.Format(exception, null, true);
			logEntry.ExceptionInfo = ex;
			return this;
		}

		/// <summary>
		/// Добавляет информацию исключения.
		/// </summary>
		/// <param name="exception"></param>
		/// <param name="handled"></param>
		public LogEntryBuilder AddException(Exception exception, bool handled)
		{
			var ex = loggerService.Format(exception, null, handled);
			logEntry.ExceptionInfo = ex;
			return this;
		}

		/// <summary>
		/// Добавляет информацию исключения.
		/// </summary>
		/// <param name="exception"></param>
		/// <param name="wrappedException"></param>
		public LogEntryBuilder AddException(Exception exception, Exception wrappedException)
		{
			var ex = loggerService.Format(exception, wrappedException, true);
			logEntry.ExceptionInfo = ex;
			return this;
		}

		/// <summary>
		/// Добавляет информацию исключения.
		/// </summary>
		/// <param name="exception"></param>
		/// <param name="wrappedException"></param>
		/// <param name="handled"></param>
		public LogEntryBuilder AddException(Exception exception, Exception wrappedException, bool handled)
		{
			var ex = loggerService.Format(exception, wrappedException, handled);
			logEntry.ExceptionInfo = ex;
			return this;
		}

		

		string GetCallingMethodName(ref int line)
		{
			// Skips this method's own frame and captures file and line info, which is 0 when no
			// symbols are available.
			var stack = new StackTrace(1, true);
			var methodIndex = Math.Min(20, stack.FrameCount);
			line = 0;

			// The first frame outside the LorreNor.Instrumentation namespace is taken as
			// the caller; an empty string is returned if none exists.
			var index = GetCallingMethodsIndexFromStack(stack);
			if (!index.HasValue)
				return string.Empty;
			var method = stack.GetFrame(index.Value);
			line = method.GetFileLineNumber();
			var type = method.GetMethod().DeclaringType;
			var tname = type != null ? type.FullName : "<noname>";
			return tname + "." + method.GetMethod().Name;
		}

		int? GetCallingMethodsIndexFromStack(StackTrace stack)
		{
			if (stack == null)
				return null;
			var i = 0;
			while (i < stack.FrameCount)
			{
				var method = stack.GetFrame(i);
				var type = method.GetMethod().DeclaringType;
				// A frame without a declaring type stops the search and is itself treated as the
				// caller.
				if (type == null)
					break;
				if(type.Namespace != null && type.Namespace.StartsWith("LorreNor.Instrumentation"))
					//пропускаем сообщения про обертку самого вызова логера
					i++;
				else
					break;
			}
			// Every frame belonged to the logging wrappers, so no caller can be named.
			if (i == stack.FrameCount)
				return null;
			return i;
		}
	}
}
