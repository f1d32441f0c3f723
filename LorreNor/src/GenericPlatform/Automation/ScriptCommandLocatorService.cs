/*
 * Finds script commands in the catalog on a thread-pool thread, then answers lookups by module and
 * command name. Initialize queues InternalInitialize. That method walks the usages of
 * ScriptCommandHandlerAttribute and resolves each container to a unit descriptor. It groups the
 * containers into ScriptModuleContainer entries keyed by container name and adds their command
 * metadata to a flat list. A lookup made before collection ends waits, up to its timeout, for a
 * ManualResetEvent or for cancellation. The event is set in a finally block, so waiting callers
 * are released even when collection fails or is cancelled.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using LorreNor.Catalog;
using LorreNor.Catalog.Units;
using LorreNor.Instrumentation;

namespace LorreNor.GenericPlatform.Automation
{
	internal sealed class ScriptCommandLocatorService
	{
		private readonly IInternalCatalogService catalogService;
		private readonly IInstrumentationService instrumentationService;
		/// <summary>
		/// Checked during collection so it can stop early; its wait handle is also waited on with
		/// waitEvent, so pending lookups return on cancellation.
		/// </summary>
		private readonly CancellationToken cancellationToken;
		private readonly HandlerCatalog handlerCatalog;
		/// <summary>
		/// Set once, when InternalInitialize ends by any path, and never reset.
		/// </summary>
		private readonly ManualResetEvent waitEvent;
		/// <summary>
		/// Flat list of commands from all modules; only the collection thread adds to it, and it is
		/// not locked.
		/// </summary>
		private readonly List<ScriptCommandMetadata> knownCommands;
		/// <summary>
		/// Keyed by container name; a lock on this dictionary guards it in InternalInitialize and
		/// TryGetModuleContainer.
		/// </summary>
		private readonly Dictionary<string, ScriptModuleContainer> modules;
		/// <summary>
		/// Becomes true only when the walk completes or no handler attribute descriptor exists;
		/// volatile so lookup threads see the write without a lock.
		/// </summary>
		private volatile bool isInitialized;

		public ScriptCommandLocatorService(IInternalCatalogService catalogService, IInstrumentationService instrumentationService, CancellationToken cancellationToken)
		{
			if (catalogService == null) throw new ArgumentNullException("catalogService");
			if (instrumentationService == null) throw new ArgumentNullException("instrumentationService");

			this.catalogService = catalogService;
			this.instrumentationService = instrumentationService;
			this.cancellationToken = cancellationToken;
			this.handlerCatalog = new HandlerCatalog(catalogService);
			this.knownCommands = new List<ScriptCommandMetadata>();
			this.isInitialized = false;
			this.waitEvent = new ManualResetEvent(false);
			this.modules = new Dictionary<string, ScriptModuleContainer>();
		}

		/// <summary>
		/// Searches read-only for catalog items of the named type whose Name equals name, and
		/// yields one unit descriptor per found factory; as an iterator, the search and its
		/// exception run only when enumeration starts.
		/// </summary>
		private static IEnumerable<IUnitDescriptor> LookupDescriptors(IInternalCatalogService internalCatalogService, string typeName, string name)
		{
			var catalogService = internalCatalogService;
			var typeFactory = catalogService.Metadata.GetItemType(typeName);

			var filters = new KeyValuePair<string, string>[]
			{
				new KeyValuePair<string, string>("Name", name)
			};

			var request = new CatalogRequest
			(
				null, null, null, null,
				itemType: typeFactory,
				filters: filters,
				makeReadonly: true
			);

			var searchResult = catalogService.Search(request);

			if (!searchResult.Success)
				throw new InvalidOperationException("В каталоге отсутствует провайдер контроллеров сервисов коммуникационного взаимодействия обобщенной платформы");

			foreach (IItemFactory factory in searchResult.FoundFactories)
			{
				var descriptor = factory.Create<IUnitDescriptor>();
				yield return descriptor;
			}
		}

		/// <summary>
		/// Returns at once; callers learn that collection has finished only through the waits in
		/// the lookup methods.
		/// </summary>
		public void Initialize()
		{
			ThreadPool.QueueUserWorkItem(InternalInitialize);
		}

		public void Deinitialize()
		{
		}

		/// <summary>
		/// Uses the same lock as the collection thread, and does not wait, so a module can be found
		/// while collection is still running.
		/// </summary>
		public bool TryGetModuleContainer(string moduleName, out ScriptModuleContainer moduleContainer)
		{
			ScriptModuleContainer container;
			bool found;

			lock (modules)
			{
				found = modules.TryGetValue(moduleName, out container);
			}

			if (found)
			{
				moduleContainer = container;
				return true;
			}

			moduleContainer = null;
			return false;
		}

		/// <summary>
		/// Does not wait for initialization; an unknown module name throws rather than giving an
		/// empty sequence.
		/// </summary>
		public IEnumerable<ScriptCommandInstance> GetCommands(string moduleName, string commandName, ScriptExecutionContext executionContext)
		{
			ScriptModuleContainer container;
			if (!TryGetModuleContainer(moduleName, out container))
				throw new KeyNotFoundException("Модуль с именем [" + moduleName + "] не зарегестрирован");

			return container.GetCommands(commandName, executionContext);
		}

		/// <summary>
		/// Filters the known commands of all modules by signature alone; as an iterator it starts
		/// its wait only on first enumeration, and cancellation or timeout give an empty sequence.
		/// </summary>
		public IEnumerable<ScriptCommandMetadata> GetCommands(ScriptCommandSignature signature, int timeout)
		{
			var stopWatch = new System.Diagnostics.Stopwatch();
			stopWatch.Start();

			if (!isInitialized)
			{
				// WaitAny returns 0 for the cancelled token, 1 for the set event and
				// WaitHandle.WaitTimeout on timeout; when both handles are signalled it returns
				// the lower index, 0.
				int waitResult = WaitHandle.WaitAny(new WaitHandle[] { cancellationToken.WaitHandle, waitEvent }, timeout);
				if (waitResult == 0)
					yield break;
				if (waitResult != 1)
					yield break;
			}
			foreach (ScriptCommandMetadata command in knownCommands)
			{
				// A fresh context for each candidate keeps one command's bind results out of the
				// next check.
				var bindContext = new BindContext();
				if (!command.CanExecuteWithSignature(signature, bindContext))
				{
					continue;
				}
				yield return command;
			}
		}

		/// <summary>
		/// Gives false and a null command on cancellation, timeout or an unknown module; otherwise
		/// the module container picks the overload from the concrete argument values.
		/// </summary>
		public bool TryGetCommand(string moduleName, string commandName, object[] arguments, int timeout, out ScriptCommandMetadata selectedCommand, out BindContext context)
		{
			context = null;
			ScriptModuleContainer container;
			if (!isInitialized)
			{
				int waitResult = WaitHandle.WaitAny(new WaitHandle[] { cancellationToken.WaitHandle, waitEvent }, timeout);
				if (waitResult == 0)
				{
					selectedCommand = null;
					return false;
				}
				if (waitResult != 1)
				{
					selectedCommand = null;
					return false;
				}
			}
			if (!modules.TryGetValue(moduleName, out container))
			{
				selectedCommand = null;
				return false;
			}
			return container.TryGetCommand(commandName, arguments, out selectedCommand, out context);
		}

		/// <summary>
		/// Every outcome is wrapped in a GetScriptCommandResult with a message, and the return
		/// value is that result's IsSuccess flag.
		/// </summary>
		public bool TryGetCommand(string moduleName, string commandName, ScriptCommandSignature signature, int timeout, out GetCommandResult result)
		{
			if (!isInitialized)
			{
				int waitResult = WaitHandle.WaitAny(new WaitHandle[] { cancellationToken.WaitHandle, waitEvent }, timeout);
				if (waitResult == 0)
				{
					var message = "Получение команд не возможно, т.к. инфраструктура автоматизации завершает свою работу.";
					result = new Script.GetScriptCommandResult(moduleName, commandName, null, null, message);
					return result.IsSuccess;
				}
				if (waitResult != 1)
				{
					var message = "Превышено предельно допустимое время получения искомой команды. Инфраструктура автоматизации не завершила процесс инициализации.";
					result = new Script.GetScriptCommandResult(moduleName, commandName, null, null, message);
					return result.IsSuccess;
				}
			}

			{
				if (!modules.TryGetValue(moduleName, out var container))
				{
					var message = "Нет модуля с заданным именем: [" + moduleName + "]";
					result = new Script.GetScriptCommandResult(moduleName, commandName, null, null, message);
					return result.IsSuccess;
				}

				if (!container.TryGetCommandContainer(commandName, out var commandOverloads))
				{
					var message = "В модуле: [" + moduleName + "] нет команды с заданным именем: [" + commandName + "]";
					result = new Script.GetScriptCommandResult(moduleName, commandName, null, null, message);
					return result.IsSuccess;
				}

				// ReSharper disable IdentifierTypo
				var bestContext = BindContext.Bad();
				var bestCommand = default(ScriptCommandMetadata);
				foreach (ScriptCommandMetadata overloadCommand in commandOverloads)
				{
					var bindContext = new BindContext();
					if (!overloadCommand.CanExecuteWithSignature(signature, bindContext))
					{
						continue;
					}

					if (bestContext.Rank <= bindContext.Rank)
					{
						continue;
					}

					bestContext = bindContext;
					bestCommand = overloadCommand;
				}

				// Null here means no overload accepted the signature or none ranked below the
				// BindContext.Bad() starting value.
				if (bestCommand == null)
				{
					result = new Script.GetScriptCommandResult(
						moduleName,
						commandName,
						null,
						null,
						null,
						"В модуле: [" + moduleName + "] не найдена команда с подходящим набором аргументов"
					);
					return result.IsSuccess;
				}

				result = new Script.GetScriptCommandResult(moduleName, commandName, null, bestCommand, bestContext, "Command exist");
				return result.IsSuccess;
				// ReSharper restore IdentifierTypo
			}
		}

		private void InternalInitialize(object state)
		{
			var profilingEntry = this.instrumentationService.CreateProfilingEntry(
				System.Diagnostics.TraceEventType.Information,
				4,
				Profiling.MadeMessageType("Core-Automation", "CollectCommandList"),
				100
			);

			// Keys of the form type::name, so a container reached through several attribute usages
			// is processed once; type Foo and name Bar give Foo::Bar.
			var namesHashSet = new HashSet<string>();

			try
			{
				// With no handler attribute descriptor there is nothing to collect, so the service
				// counts as initialized with no modules or commands.
				if (!this.handlerCatalog.TryGetAttributeDescriptor<ScriptCommandHandlerAttribute>(out var descriptor, out var _))
				{
					this.isInitialized = true;
					return;
				}

				{   // Collect commands
					foreach (IHandlerAttributeUsageDescriptor usageDescriptor in descriptor.GetAttributeUsageDescriptors())
					{
						// Cancelling returns without setting isInitialized; the finally block
						// still writes the profiling entry and sets the event.
						if (this.cancellationToken.IsCancellationRequested)
						{
							return;
						}

						if (this.handlerCatalog.TryGetContainerDescriptor(
							usageDescriptor.ContainerTypeId,
							out var containerDescriptor,
							out var containerDescriptorItemFactory,
							out var _) != HandlerCatalog.GetContainerDescriptorResult.Success)
						{
							continue;
						}

						HandlerContainerMetadata[] containers = containerDescriptor.CreateContainerMetadata();
						// Declared per container descriptor, not per container: once one container
						// resolves to a unit descriptor, the break at the loop head skips the
						// remaining containers of this descriptor.
						IUnitDescriptor unitDescriptor = null;
						foreach (HandlerContainerMetadata container in containers)
						{
							if (unitDescriptor != null) break;

							if (this.cancellationToken.IsCancellationRequested)
							{
								return;
							}

							string containerName = container.ContainerName;
							string containerType = container.ContainerItemType;

							// Only containers whose advanced parameters hold this key are treated
							// as command containers; the value itself is not read further here.
							if (!container.AdvancedParams.TryGetValue(nameof(IScriptCommandsContainerAttribute), out string containerTypeString))
							{
								continue;
							}

							var uniqNameCandidat = containerType + "::" + containerName;
							if (!namesHashSet.Add(uniqNameCandidat))
							{
								continue;
							}

							// Keeps only the first descriptor the catalog returns for this type
							// and name.
							foreach (IUnitDescriptor iDescriptor in LookupDescriptors(this.catalogService, containerType, containerName))
							{
								if (unitDescriptor != null) break;
								unitDescriptor = iDescriptor;
							}

							// Even when the name is blank, a found unitDescriptor is kept and ends
							// the container loop at its next pass.
							if (unitDescriptor == null || string.IsNullOrWhiteSpace(containerName))
							{
								continue;
							}

							string domainName = unitDescriptor.GetUnitAddress().Domain;
							ScriptModuleContainer module;
							lock (this.modules)
							{
								// The first container seen with a name fixes that module's domain.
								if (!this.modules.TryGetValue(containerName, out module))
								{
									this.modules.Add(containerName, module = new ScriptModuleContainer(containerName, domainName));
								}
							}

							// A container with the same name but from another domain (compared
							// ignoring case) is not merged into the module, and its commands are
							// dropped.
							if (!string.Equals(domainName, module.DomainName, StringComparison.OrdinalIgnoreCase))
							{
								continue;
							}

							var collection = ScriptCommandsContainerMetadata.CollectCommands(unitDescriptor, containerDescriptor, module, containerDescriptorItemFactory);

							this.knownCommands.AddRange(collection);
						}
					}
				}

				// Reached only when the whole walk ran without cancellation or exception.
				this.isInitialized = true;
			}
			catch (Exception exception)
			{
				// The exception is recorded and swallowed; isInitialized stays false, so later
				// lookups find the event already set and see only what was collected before the
				// failure.
				profilingEntry.AddMonitoringItem("Exception", exception);
				profilingEntry.AddMonitoringItem("IsInitialized", this.isInitialized);
				profilingEntry.SetMessage("Ошибка сбора информации о перечне команд автоматизации.");
			}
			finally
			{
				this.instrumentationService.Write(profilingEntry);
				// The event stays set, so this releases every waiting lookup and later waits
				// return at once.
				this.waitEvent.Set();
			}
		}
	}
}
