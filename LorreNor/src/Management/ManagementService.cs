/*
 * Keeps a name-keyed registry of management commands and runs them on request, writing a profiling
 * entry for each registration, removal and execution. Commands that implement
 * IPreparedManagementCommand have their XML input parsed into key-value items, and their output
 * items are serialized back through ContextSerializer; other commands receive and return raw XML.
 * One lock guards the registry and is held for the whole execution, so commands run one at a time
 * and registration waits for a running command.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Linq;

using LorreNor.Instrumentation;

namespace LorreNor.Management
{
	public class ManagementService : IManagementService
	{
		public ManagementService(IInstrumentationService instrumentationService)
		{
			this.instrumentationService = instrumentationService;
		}

		#region Public methods

		public IList<Type> SupportedContextTypes
		{
			get
			{
				return Definitions.SupportedTypes;
			}
		}

		/// <summary>
		/// Each read loads a new copy of internalContext, so changes made to the returned element
		/// do not reach the stored one.
		/// </summary>
		public XElement Context
		{
			get
			{
				using (var reader = internalContext.CreateReader())
				{
					return XElement.Load(reader);
				}
			}
		}

		/// <summary>
		/// Null or empty names throw ArgumentException; whitespace-only names pass here, although
		/// registration refuses them.
		/// </summary>
		public bool ContainsCommand(string commandName)
		{
			if (string.IsNullOrEmpty(commandName))
				throw new ArgumentException("commandName is null or empty.", "commandName");

			lock (locker)
			{
				return commands.ContainsKey(commandName);
			}
		}

		/// <summary>
		/// A duplicate name does not replace the existing command. The first registration stays,
		/// the call returns false and the entry is written as a warning; finally writes the entry
		/// on every path.
		/// </summary>
		public bool TryRegisterCommand(IManagementCommand command)
		{
			if (command == null)
				throw new ArgumentNullException("command", "command is null.");

			if (string.IsNullOrWhiteSpace(command.CommandName))
				throw new ArgumentException("commandName is null or empty.", "command");

			var profilingEntry = instrumentationService
				.CreateProfilingEntry(TraceEventType.Information, (int)ManagementServiceProfilingCategories.Commands,
					Profiling.MadeMessageType("Core-Management", new[] {"TryRegisterCommand"}), 1000);
			profilingEntry.AddMonitoringItem("Command", command);

			try
			{
				lock (locker)
				{
					if (commands.ContainsKey(command.CommandName))
					{
						profilingEntry.SetMessage("Данная команда была ранее добавлена. Вызов проигнорирован.", TraceEventType.Warning);
						return false;
					}
					commands.Add(command.CommandName, command);
					profilingEntry.SetMessage("Команда успешно зарегистрирована.");
				}
			}
			finally
			{
				instrumentationService.Write(profilingEntry);
			}

			return true;
		}

		/// <summary>
		/// Unlike TryRegisterCommand, a duplicate name makes Dictionary.Add throw
		/// ArgumentException; the profiling entry is still written, but without the success
		/// message.
		/// </summary>
		public void RegisterCommand(IManagementCommand command)
		{
			if (command == null)
				throw new ArgumentNullException("command", "command is null.");

			if (string.IsNullOrWhiteSpace(command.CommandName))
				throw new ArgumentException("commandName is null or empty.", "command");

			var profilingEntry = instrumentationService
				.CreateProfilingEntry(TraceEventType.Information, (int)ManagementServiceProfilingCategories.Commands,
					Profiling.MadeMessageType("Core-Management", new[] {"RegisterCommand"}), 1000);
			try
			{
				profilingEntry.AddMonitoringItem("Command", command);
				lock (locker)
				{
					commands.Add(command.CommandName, command);
				}
				profilingEntry.SetMessage("Команда успешно зарегистрирована");
			}
			finally
			{
				instrumentationService.Write(profilingEntry);
			}
		}

		public void UnRegisterCommand(IManagementCommand command)
		{
			if (command == null)
				throw new ArgumentNullException("command", "command is null.");

			if (string.IsNullOrWhiteSpace(command.CommandName))
				throw new ArgumentException("commandName is null or empty.", "command");

			var profilingEntry = instrumentationService
				.CreateProfilingEntry(TraceEventType.Information, (int)ManagementServiceProfilingCategories.Commands,
					Profiling.MadeMessageType("Core-Management", new[] {"UnregisterCommand"}), 1000);
			try
			{
				profilingEntry.AddMonitoringItem("Command", command);
				lock (locker)
				{
					// The command is removed only when this same instance is registered under the
					// name, so a different command with that name stays. A name that was never
					// registered makes the indexer throw KeyNotFoundException.
					if (commands[command.CommandName] == command)
						commands.Remove(command.CommandName);
				}
				profilingEntry.SetMessage("Команда успешно разрегистрирована.");
			}
			finally
			{
				instrumentationService.Write(profilingEntry);
			}
		}


		public bool TryParseContext(XElement context, List<KeyValuePair<string, object>> items, out Exception error)
		{
			return ContextSerializer.TryParseContext(context, items, out error);
		}

		public bool TryMadeContext(List<KeyValuePair<string, object>> items, XElement context, out Exception error)
		{
			return ContextSerializer.TryMadeContext(items, context, out error);
		}

		/// <summary>
		/// Writes two entries: a start message under Messages right away, and a Commands entry in
		/// finally that records the outcome, the items and any exception.
		/// </summary>
		public bool TryExecuteCommand(string commandName, XElement context, out XElement outContext)
		{
			if (string.IsNullOrWhiteSpace(commandName))
				throw new ArgumentException("commandName is null or empty.", "commandName");
			if (context == null)
				throw new ArgumentNullException("context", "context is null.");

			instrumentationService.Write(instrumentationService
				.CreateProfilingEntry(TraceEventType.Information, (int)ManagementServiceProfilingCategories.Messages,
					Profiling.MadeMessageType("Core-Management", new[] {"ExecuteCommand"}), 1000)
				.SetMessage(string.Format("Запуск команды [{0}].", commandName)));

			var profilingEntry = instrumentationService
				.CreateProfilingEntry(TraceEventType.Information, (int)ManagementServiceProfilingCategories.Commands,
					Profiling.MadeMessageType("Core-Management", new[] {"ExecuteCommand"}), 1000);
			try
			{
				profilingEntry.AddMonitoringItem("Command", commandName);

				// The lock spans both lookup and execution, so a long command blocks every other
				// call into this service.
				lock (locker)
				{
					IManagementCommand command;
					// An unknown name throws KeyNotFoundException, which the catch below records
					// and rethrows.
					if (!commands.TryGetValue(commandName, out command))
						throw new KeyNotFoundException(string.Format("Команда с именем [{0}] не зарегистрирована.", commandName));
					var preparedCommand = command as IPreparedManagementCommand;
					if (preparedCommand != null)
					{
						// outContext is set before parsing, so it is an empty Context element, not
						// null, when the prepared command returns false.
						outContext = new XElement("Context");
						var inItems = new List<KeyValuePair<string, object>>();
						var outItems = new List<KeyValuePair<string, object>>();
						Exception error;
						if (!TryParseContext(context, inItems, out error))
						{
							profilingEntry.SetMessage("Ошибка разбора входных параметров.", TraceEventType.Error);
							throw error;
						}
						profilingEntry.CreateCheckpoint("ParseInContext", TraceEventType.Information, null, inItems);

						if (!preparedCommand.TryExecuteCommand(inItems, outItems))
						{
							profilingEntry.AddMonitoringItem("OutContext", outItems);
							profilingEntry.SetMessage("Ошибка исполнения команды.", TraceEventType.Error);
							return false;
						}
						profilingEntry.AddMonitoringItem("OutContext", outItems);

						if (!TryMadeContext(outItems, outContext, out error))
						{
							profilingEntry.SetMessage("Ошибка формирования выходного контекста.", TraceEventType.Error);
							throw error;
						}
						profilingEntry.SetMessage(@"Команда успешно исполнена.");
						return true;
					}
					else
					{
						// Non-prepared commands get the caller's XML unchanged and set outContext
						// themselves.
						var result = command.TryExecuteCommand(context, out outContext);
						if (result)
							profilingEntry.SetMessage(@"Команда успешно исполнена.");
						else
							profilingEntry.SetMessage(@"Ошибка исполнения команды.", TraceEventType.Error);
						return result;
					}
				}
			}
			catch (Exception ex)
			{
				// Exceptions, including the parse and serialization errors thrown above, are
				// recorded here and rethrown to the caller.
				profilingEntry.AddMonitoringItem("Exception", ex);
				profilingEntry.SetMessage(@"Возникло исключение при исполнении команды.", TraceEventType.Error);
				throw;
			}
			finally
			{
				instrumentationService.Write(profilingEntry);
			}
		}

		#endregion

		#region Private fields, properties, constructors

		/// <summary>
		/// Guards every read and write of commands.
		/// </summary>
		private readonly object locker = new object();
		private readonly XElement internalContext = new XElement(@"Context");
		/// <summary>
		/// Keys use the default string comparer, so names are matched ordinally and
		/// case-sensitively.
		/// </summary>
		private readonly Dictionary<string, IManagementCommand> commands = new Dictionary<string, IManagementCommand>();
		private readonly IInstrumentationService instrumentationService;

		#endregion
	}
}
