/*
 * Runs a stress emulator that slows down or breaks named methods on demand, driven by an XML
 * configuration file that it rereads in the background. Start loads the file once on the caller's
 * thread, then queues a thread-pool loop that checks the file about once a second until the
 * cancellation token fires or Stop replaces it. LoadConfig turns the file into a case-insensitive
 * map from method name to a MethodMapExecution, which pairs a shared call counter with a chain
 * selection algorithm built from strategy types found by attribute. Emulate looks up that map on
 * every call and either runs the configured chains or only counts the call.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace LorreNor.StressEmulator
{
	/// <summary>
	/// Класс сервиса эмулятора нагрузки
	/// </summary>
	public sealed class StressEmulatorService
	{
		#region Fields

		/// <summary>
		/// Values stored in workingStatus through Interlocked.Exchange.
		/// </summary>
		private const Int32 Stopped = 0;
		private const Int32 Started = 1;

		///<summary>путь файла конфигурации эмулятора</summary>
		private String configPath;

		///<summary>Коллбэк для записи сообщений</summary>
		private LogMessageHandler logAction;

		/// <summary>токен для остановки работы</summary>
		private CancellationToken cancellationToken = new CancellationToken(true);

		/// <summary>Конфигурации для методов</summary>
		private Dictionary<String, MethodMapExecution> configurations = new Dictionary<String, MethodMapExecution>(StringComparer.OrdinalIgnoreCase);

		/// <summary>Счетчики вызовов методов</summary>
		private readonly ConcurrentDictionary<String, CallMethodHistory> callMethodHistories = new ConcurrentDictionary<String, CallMethodHistory>(StringComparer.OrdinalIgnoreCase);

		///<summary>Дата и время модификации файла конфигурации</summary>
		private DateTime fileModifiedDateTime;

		/// <summary>Текущий каталог приложения</summary>
		private readonly string appRoot;

		///<summary>Статус работы</summary>
		private Int32 workingStatus;

		#endregion  Fields

		#region Constructors

		/// <summary>
		/// Private, so the only instance is the one the static constructor creates; logging goes to
		/// the debug writer until Start supplies a callback.
		/// </summary>
		private StressEmulatorService()
		{
            appRoot = AppDomain.CurrentDomain.BaseDirectory;
            logAction = DefaultWriteLogMessage;
		}

        /// <summary>
        /// The static constructor creates the single instance once, before Instance is first read.
        /// </summary>
        static StressEmulatorService()
        {
            Instance = new StressEmulatorService();
        }

        /// <summary>
        /// The category is ignored; a call with Information and "text" writes "[Information] text"
        /// through Debug.WriteLine, which writes only in builds where DEBUG is defined.
        /// </summary>
        private static void DefaultWriteLogMessage(TraceEventType eventType, string category, string message)
        {
            Debug.WriteLine(String.Format("[{0}] {1}", eventType, message));
        }

		#endregion  Constructors

		#region Static initializers

		/// <summary>
		/// Экземпляр signleton класса
		/// </summary>
		public static StressEmulatorService Instance { get; }

		#endregion  Static initializers

		#region Property

		///<summary>
		/// Состояние работы эмулятора - работает/не работает
		///</summary>
		public Boolean IsEnabled => configurations.Count > 0;

		#endregion  Property

		#region Public methods

		/// <summary>
		///  Метод запуска эмулятора
		/// </summary>
		/// <param name="newConfigPath"> путь файла конфигурации</param>
		/// <param name="newCancellationToken">токен для остановки работы эмулятора</param>
		/// <param name="newLogAction">Коллбэк для записи событий</param>
		public void Start(String newConfigPath, CancellationToken newCancellationToken, LogMessageHandler newLogAction = null)
		{
			//–––––– Проверка аргументов ––––––
			if (String.IsNullOrEmpty(newConfigPath))
			{
				throw new ArgumentException(@"Не передан путь размещения файла конфигурации", "newConfigPath");
			}

			//–––––– Инициализация ––––––
			configPath = newConfigPath;
			// Replacing the field also swaps the token the background loop in ReadConfigFile
			// watches, because that loop rereads the field on every pass.
			cancellationToken = newCancellationToken;
			// A null callback falls back to the debug writer, so LogMessage never calls a null
			// delegate.
			logAction = newLogAction ?? DefaultWriteLogMessage;
			// Resetting the stored file time makes the next LoadConfig treat the current file as
			// changed and parse it even if it was loaded before a previous Stop.
			fileModifiedDateTime = DateTime.MinValue;

			// The first load runs synchronously, so a file that fails to parse or load throws
			// straight to the caller of Start and no background loop is queued.
			LoadConfig(true);

			Interlocked.Exchange(ref workingStatus, Started);

			// Queued only after the first load succeeded; the pool thread then reloads the file
			// until the token is cancelled.
			ThreadPool.QueueUserWorkItem(ReadConfigFile);
		}

		/// <summary>Метод остановки работы эмулятора</summary>
		public void Stop()
		{
			// Stop does not wait for the background loop; that loop ends when its next check sees
			// the token set below.
			Interlocked.Exchange(ref workingStatus, Stopped);

			// A token created as already cancelled has a signalled wait handle, so the background
			// loop's WaitOne returns true and the loop exits.
			cancellationToken = new CancellationToken(true);
			// An empty map makes IsEnabled false and turns every later Emulate call into plain
			// counting.
			configurations = new Dictionary<String, MethodMapExecution>();
		}

		/// <summary>
		/// Метод для обработки вызова метода, включенного в эмуляцию
		/// </summary>
		/// <param name="methodName">метод с которым срабатывает эмулятор</param>
		/// <param name="activityKey">ключ активности</param>
		public void Emulate(String methodName, String activityKey)
		{
			// Если триггер определен - используем его
			if (configurations.TryGetValue(methodName, out MethodMapExecution entry))
			{
				// This is the same counter object that callMethodHistories holds for the name, so
				// counts made before and after configuration add up.
				var counter = entry.CallMethodHistory;
				// RegisterCall gives the iteration number passed to Execute, which the selection
				// algorithm can use; for example, with the "iteration" trigger the algorithm
				// receives 1, 2, 3 on successive calls, if RegisterCall counts from one.
				int iteration = counter.RegisterCall();
				entry.Execute(methodName, activityKey, iteration);
			}
			// Если триггер не определен - просто сохраняем счетчик
			else
			{
				// The counter is created on demand, so when the method is configured later
				// GetConfigurations finds it and keeps its count.
				var counter = callMethodHistories.GetOrAdd(methodName, name => new CallMethodHistory(name));
				counter.RegisterCall();
			}
		}

		#endregion  Public methods

		#region Private methods

		#region LogMessage

		/// <summary>
		/// Delegate form of the current callback, passed to strategies so their TryInitialize can
		/// report problems through the same channel.
		/// </summary>
		private void LogMessage(TraceEventType eventType, string category, string message)
		{
			logAction(eventType, category, message);
		}

		#endregion LogMessage

		/// <summary>
		/// Метод фонового чтения файла конфигурации
		/// </summary>
		/// <param name="state">объект состояния</param>
		private void ReadConfigFile(Object state)
		{
			try
			{
				DateTime lastReadDateTime = DateTime.MinValue;
				// WaitOne(1000) both paces the loop to about one pass per second and stops it as
				// soon as the token is cancelled; it returns true on cancellation and ends the
				// loop.
				while (!cancellationToken.WaitHandle.WaitOne(1000))
				{
					LoadConfigSafe(ref lastReadDateTime);
				}
			}
			catch (Exception)
			{
				// Ничего не делаем
			}
			finally
			{
				// Runs on any exit, including an exception escaping the wait, so the status drops
				// back to Stopped once the loop ends.
				Interlocked.Exchange(ref workingStatus, Stopped);
			}
		}

		private void LoadConfigSafe(ref DateTime lastReadTime)
		{
			// On the first pass lastReadTime is still MinValue, so isForced is true and that pass
			// logs its start, end and a missing file.
			var isForced = DateTime.Equals(lastReadTime, DateTime.MinValue) || (lastReadTime - DateTime.Now).TotalSeconds > 60;
			lastReadTime = DateTime.Now;
			try
			{
				if (isForced) LogMessage(TraceEventType.Information, "Start-ReadConfigFile", "Начало загрузки конфигурации");

				// LoadConfig itself returns early when the file's write time has not advanced, so
				// most passes cost only a FileInfo check.
				LoadConfig(isForced);
			}
			catch (Exception ex)
			{
				// Any failure, such as malformed XML or a duplicate method name, is logged by
				// message only and the loop keeps going with the previous configurations.
				LogMessage(TraceEventType.Information, "ReadConfigFile", ex.Message);
			}
			finally
			{
				if (isForced) LogMessage(TraceEventType.Information, "End-ReadConfigFile", "Конец загрузки конфигурации");
			}
		}

		private void LoadConfig(Boolean isWriteToLog)
		{
			// configPath may be relative; FileInfo resolves it against the process working
			// directory, not against appRoot.
			var fileInfo = new FileInfo(configPath);
			if (!fileInfo.Exists)
			{
				// Если файла конфига не существует - то при изменении файла будет пустая коллекция конфигурации

                if (isWriteToLog) logAction(TraceEventType.Information, "ReadConfigFile", "Файл конфигурации " + configPath + " не существует");
				// A missing file clears the configuration on every pass, but the missing-file
				// message is logged only when isWriteToLog is true.
				configurations = new Dictionary<String, MethodMapExecution>();
				return;
			}

			// не изменился 
			if (fileInfo.LastWriteTimeUtc <= fileModifiedDateTime)
			{
				// Unchanged file: keep the current map. Because the write time is recorded before
				// parsing, a file that fails to parse is not retried until it is written again.
				return;
			}

			// фиксируем дату изменения конфигурационного файла
			fileModifiedDateTime = fileInfo.LastWriteTimeUtc;

			//–––––– Считываем конфигурацию ––––––
			var doc = XDocument.Load(fileInfo.FullName, LoadOptions.SetLineInfo);
			// The document is loaded with line info so that GetXElementLineNumber and
			// GetXElementLinePosition can point log messages at the offending element.
			var root = doc.Root;
			// корневой элемент
			if (root == null)
			{
				LogMessage(TraceEventType.Information, "ReadConfigFile", "Файл конфигурации " + configPath + " пустой");
				configurations = new Dictionary<String, MethodMapExecution>();
				return;
			}

			// Descendants searches at any depth; the first "chains" and the first "methods"
			// element found in document order are used and later ones are ignored.
			var rootNodes = root.Descendants();
			XElement chainsNode = null;
			XElement methodsNode = null;

			foreach (var node in rootNodes)
			{
				if (String.Equals(node.Name.LocalName, "chains"))
				{
					chainsNode = node;
					if (methodsNode != null) break;
				}
				else if (String.Equals(node.Name.LocalName, "methods"))
				{
					methodsNode = node;
					if (chainsNode != null) break;
				}
			}

			// Starts empty so that a file with methods but no chains section still gives
			// GetConfigurations a map to look up, in which every name reference misses.
			var chainDefinitions = new Dictionary<string, ChainDefinition>();
			if (methodsNode == null)
			{
				LogMessage(TraceEventType.Information, "ReadConfigFile", "Файл конфигурации " + configPath + " не содержит методов");
				configurations = new Dictionary<String, MethodMapExecution>();
				return;
			}

			var methodMapDefinitions = new Dictionary<String, Type>();
			// The two built-in strategies are registered first, so an assembly strategy with the
			// same attribute name replaces them.
			FillStrategyTypes(methodMapDefinitions, typeof(SleepStressStrategy), typeof(ThrowExceptionStrategy));

			var attrib = root.Attribute("assemblyModules");
			if (attrib != null && !String.IsNullOrEmpty(attrib.Value)) // # загружаем стратегии из указанных сборок
            {
				// A value such as "A.dll, B.dll" yields "A.dll" and " B.dll"; each is trimmed and
				// combined with appRoot below.
				var assemplyModules = attrib.Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
				foreach (var assemblyModule in assemplyModules)
				{
                    var attributeLocationValue = assemblyModule;
					try
					{
                        // The path is relative to the application base directory;
                        // attributeLocationValue keeps the raw entry until this line so the error
                        // log shows the best path known.
                        attributeLocationValue = Path.Combine(appRoot, assemblyModule.Trim());
						var additionalModulesBinFileInfo = new FileInfo(attributeLocationValue);
						if (!additionalModulesBinFileInfo.Exists)
						{
							LogMessage(TraceEventType.Information, "ReadConfigFile", "Сборка " + assemblyModule + " с стратегиями не существует");
							continue;
						}

						// GetTypes can throw when some types cannot be loaded; that case lands in
						// the catch below and skips the whole assembly.
						var types = Assembly.LoadFrom(additionalModulesBinFileInfo.FullName).GetTypes();
						FillStrategyTypes(methodMapDefinitions, types);
					}
					catch (Exception e)
					{
                        LogMessage(TraceEventType.Information, "ReadConfigFile", String.Format("Ошибка {0} загрузки сборки: [{1}].", e, attributeLocationValue));
					}
				}
			}

			// Загружаем описатели цепочек переключения
			if (chainsNode != null)
			{
				// Chain definitions are read after all strategy types are known, because each
				// definition resolves its strategy names right away.
				chainDefinitions = DeterminateChainDefinitions(methodMapDefinitions, chainsNode);
			}

			// The whole map is replaced in one assignment, so Emulate on another thread sees
			// either the old or the new map, never a half-built one.
			configurations = GetConfigurations(methodMapDefinitions, methodsNode, chainDefinitions);
		}

		/// <summary>
		/// Метод определения типов стратегий
		/// </summary>
		/// <param name="strategyTypes">ссылка на словарь описаний стратегий</param>
		/// <param name="types">массив типов для анализа</param>
		private static void FillStrategyTypes(Dictionary<String, Type> strategyTypes, params Type[] types)
		{
			// Called with either the two built-in types or every type of a loaded assembly; types
			// failing any check below are silently skipped.
			foreach (var type in types)
			{
				// Only concrete types implementing IStressStrategy can be instantiated later with
				// Activator.CreateInstance.
				if (type.IsAbstract || type.IsInterface || !typeof(IStressStrategy).IsAssignableFrom(type))
				{
					continue;
				}

				// Ищем атрибут стратегии
				var attribute = type.GetCustomAttributes(typeof(StressStrategyAttribute), true);
				if (attribute.Length == 0)
				{
					continue;
				}

				// используем атрибут для того, чтобы определить имя стратегии
				var strategyName = ((StressStrategyAttribute)attribute[0]).Name;
				// Indexer assignment lets a later type with the same attribute name replace an
				// earlier one instead of throwing.
				strategyTypes[strategyName] = type;
			}
		}

		private Dictionary<String, ChainDefinition> DeterminateChainDefinitions(Dictionary<String, Type> strategyTypes, XElement rootNode)
		{
			var result = new Dictionary<String, ChainDefinition>();

			// Only direct chainDefinition children of the chains element are read.
			var chainDefinitions = rootNode.Elements("chainDefinition");
			foreach (var node in chainDefinitions)
			{
				//–––––– Определяем имя описателя цепочки ––––––
				var attrName = node.Attribute("name");
				if (attrName == null)
				{
					LogMessage(TraceEventType.Information, "ReadConfigFile",
						String.Format("У элемента {0} отсутствует атрибут {1}. Строка номер {2} позиция {3} в файле конфигурации",
							node.Name, "name", GetXElementLineNumber(node), GetXElementLinePosition(node)));
					continue;
				}

				var chainDefinitionName = attrName.Value;
				if (String.IsNullOrEmpty(chainDefinitionName))
				{
					LogMessage(TraceEventType.Information, "ReadConfigFile",
						String.Format("У элемента {0} значение атрибута {1} не задано. Строка номер {2} позиция {3} в файле конфигурации",
							node.Name, "name", GetXElementLineNumber(node), GetXElementLinePosition(node)));
					continue;
				}

				//–––––– Определяем стратегии для включения в описатель цепочки ––––––

				var strategiesList = new List<StrategyDefinition>();
				// A strategy with no name or an unknown name is dropped, but its chain definition
				// is still added with the remaining strategies, possibly none.
				var chainNodes = node.Elements("strategy");
				foreach (var chainNode in chainNodes)
				{
					// ищем имя стратегии
					var chainNodeAttr = chainNode.Attribute("name");
					if (chainNodeAttr == null)
					{

						LogMessage(TraceEventType.Information, "ReadConfigFile",
							String.Format("У элемента {0} отсутствует атрибут {1}. Строка номер {2} позиция {3} в файле конфигурации",
								chainNode.Name, "name", GetXElementLineNumber(chainNode), GetXElementLinePosition(chainNode)));
						continue;
					}

					var chainStrategyName = chainNodeAttr.Value;
					if (String.IsNullOrEmpty(chainStrategyName))
					{

						LogMessage(TraceEventType.Information, "ReadConfigFile",
							String.Format("У элемента {0} значение атрибута {1} не задано. Строка номер {2} позиция {3} в файле конфигурации",
								chainNode.Name, "name", GetXElementLineNumber(chainNode), GetXElementLinePosition(chainNode)));
						continue;
					}

					Type chainStrategyType;
					if (!strategyTypes.TryGetValue(chainStrategyName, out chainStrategyType))
					{

						LogMessage(TraceEventType.Information, "ReadConfigFile",
							String.Format("Стратегия c именем \"{0}\" не найдена. Строка номер {1} позиция {2} в файле конфигурации",
								chainStrategyName, GetXElementLineNumber(chainNode), GetXElementLinePosition(chainNode)));
						continue;
					}

					// Every attribute except name becomes a string parameter; for example strategy
					// name="sleep" delay="100" gives the parameters {delay: "100"}.
					var chainNodeAttributes = chainNode.Attributes();

					// параметры стратегии
					var chainStrategyParameters = new Dictionary<String, String>();
					foreach (var chainStrategyParam in chainNodeAttributes)
					{
						if (String.Equals(chainStrategyParam.Name.LocalName, "name")) continue;

						chainStrategyParameters.Add(chainStrategyParam.Name.LocalName, chainStrategyParam.Value);
					}

					var strategy = new StrategyDefinition(chainStrategyType, chainStrategyParameters);
					strategiesList.Add(strategy);
				}

				// Add throws on a repeated definition name, which aborts the whole load; in the
				// background loop that is logged and the old configuration stays.
				var chainDef = new ChainDefinition(chainDefinitionName, strategiesList);
				result.Add(chainDefinitionName, chainDef);
			}

			return result;
		}

		private Dictionary<String, MethodMapExecution> GetConfigurations(Dictionary<String, Type> strategyTypes, XElement rootNode, Dictionary<string, ChainDefinition> chainDefinitions)
		{
			var resultDictionary = new Dictionary<String, MethodMapExecution>(StringComparer.OrdinalIgnoreCase);

			// Only direct method children of the methods element are read.
			var methodNodes = rootNode.Elements("method");
			foreach (var methodNode in methodNodes)
			{
				// Класс/метод к которомы применяем стратегии
				var attrName = methodNode.Attribute("name");
				var nodeName = methodNode.Name;
				if (attrName == null)
				{
					// Имя обязательно задано
					LogMessage(TraceEventType.Information, "ReadConfigFile",
						String.Format("У элемента {0} отсутствует атрибут {1}. Строка номер {2} позиция {3} в файле конфигурации",
							nodeName, "name", GetXElementLineNumber(methodNode), GetXElementLinePosition(methodNode)));
					continue;
				}

				var strategyNameValue = attrName.Value;
				if (String.IsNullOrEmpty(strategyNameValue))
				{
					// И не пустое
					LogMessage(TraceEventType.Information, "ReadConfigFile",
						String.Format("У элемента {0} значение атрибута {1} не задано. Строка номер {2} позиция {3} в файле конфигурации",
							nodeName, "name", GetXElementLineNumber(methodNode), GetXElementLinePosition(methodNode)));
					continue;
				}

				// The name attribute may list several methods; "A.Do, B.Run" becomes ["A.Do",
				// "B.Run"], and all of them share the chains and selection algorithm built below.
				var methodNameList = strategyNameValue.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(i => i.Trim()).ToArray();

				// Признак триггера
				var attrTrigger = methodNode.Attribute("trigger");

				if (attrTrigger == null)
				{
					// Признак триггера обязательно задан
					LogMessage(TraceEventType.Information, "ReadConfigFile",
						String.Format("У элемента {0} отсутствует атрибут {1}. Строка номер {2} позиция {3} в файле конфигурации",
							nodeName, "trigger", GetXElementLineNumber(methodNode), GetXElementLinePosition(methodNode)));
					continue;
				}

				if (String.IsNullOrEmpty(attrTrigger.Value))
				{
					// Признак триггера обязательно задан
					LogMessage(TraceEventType.Information, "ReadConfigFile",
						String.Format("У элемента {0} значение атрибута {1} не задано. Строка номер {2} позиция {3} в файле конфигурации",
							nodeName, "trigger", GetXElementLineNumber(methodNode), GetXElementLinePosition(methodNode)));
					continue;
				}

				// Узлы с цепочками. Для метода может быть несколько цепочек
				var chainNodes = methodNode.Elements("chain");

				// Цепочки, которые будут выполнятся с определенной периодичностью
				var chains = new List<Chain>();

				foreach (var chainNode in chainNodes)
				{
					#region Obtain Chain info

					// ищем свойство определяющее вероятность срабатывания цепочки
					var chainNodeAttrRate = chainNode.Attribute("rate");
					if (chainNodeAttrRate == null)
					{
						// Вероятность срабатывания обязательно задана
						LogMessage(TraceEventType.Information, "ReadConfigFile",
							String.Format("У элемента {0} отсутствует атрибут {1}. Строка номер {2} позиция {3} в файле конфигурации",
								chainNode.Name, "rate", GetXElementLineNumber(chainNode), GetXElementLinePosition(chainNode)));
						continue;
					}

					var rateString = chainNodeAttrRate.Value;

					int rate;
					// A rate that is not an integer drops only this chain; the method element
					// continues with its other chains.
					if (!Int32.TryParse(rateString, out rate))
					{
						// Вероятность срабатывания обязательно задана
						LogMessage(TraceEventType.Information, "ReadConfigFile",
							String.Format("У элемента {0} значение атрибут {1} не является числом. Строка номер {2} позиция {3} в файле конфигурации",
								chainNode.Name, "rate", GetXElementLineNumber(chainNode), GetXElementLinePosition(chainNode)));
						continue;
					}

					// The rate is kept on the chain for the selection algorithm; its meaning
					// depends on whether the trigger is weight or iteration.
					var chain = new Chain(rate);

					var chainDefinitionRef = chainNode.Attribute("name");
					if (chainDefinitionRef != null)
					{
						var chainDefinitionRefValue = chainDefinitionRef.Value;
						if (String.IsNullOrEmpty(chainDefinitionRefValue))
						{
							// Имя описателя цепочки обязательно задано
							LogMessage(TraceEventType.Information, "ReadConfigFile",
								String.Format("У элемента {0} значение атрибута {1} не задано. Строка номер {2} позиция {3} в файле конфигурации",
									chainNode.Name, "name", GetXElementLineNumber(chainNode), GetXElementLinePosition(chainNode)));
							continue;
						}

						ChainDefinition chainDefinition;
						// An unknown definition name is not logged and leaves the chain with no
						// strategies, yet the chain is still added below and can be selected.
						if (chainDefinitions.TryGetValue(chainDefinitionRefValue, out chainDefinition))
						{
							var availibleMethods = chainDefinition.StrategiesDefinition;
							for (int index = 0; index < availibleMethods.Count; index++)
							{
								var strategyDefinition = availibleMethods[index];
								try
								{
									// Each method element creates its own strategy instances from
									// the shared definition, but passes the definition's parameter
									// dictionary itself, without the System:: entries that inline
									// strategies get.
									var strategy = (IStressStrategy)Activator.CreateInstance(strategyDefinition.Type);
									if (strategy.TryInitialize(methodNameList, strategyDefinition.ParamsConfiguration, LogMessage))
									{
										chain.Strategies.Add(strategy);
									}
								}
								catch (Exception e)
								{
									LogMessage(TraceEventType.Information, "ReadConfigFile",
										String.Format("При создании стратегии {0} возникло исключение {1}. Строка номер {2} позиция {3} в файле конфигурации",
											strategyDefinition.Type.AssemblyQualifiedName, e, GetXElementLineNumber(chainNode), GetXElementLinePosition(chainNode)));
								}
							}
						}
					}
					else
					{
						// ищем стратегии для цепочки
						var strategyNodes = chainNode.Elements("strategy");
						foreach (var strategyNode in strategyNodes)
						{
							// ищем имя стратегии
							var strategyAttrName = strategyNode.Attribute("name");
							if (strategyAttrName == null)
							{

								LogMessage(TraceEventType.Information, "ReadConfigFile",
									String.Format("У элемента {0} отсутствует атрибут {1}. Строка номер {2} позиция {3} в файле конфигурации",
										strategyNode.Name, "name", GetXElementLineNumber(strategyNode), GetXElementLinePosition(strategyNode)));
								continue;
							}

							var strategyName = strategyAttrName.Value;
							if (String.IsNullOrEmpty(strategyName))
							{

								LogMessage(TraceEventType.Information, "ReadConfigFile",
									String.Format("У элемента {0} значение атрибута {1} не задано. Строка номер {2} позиция {3} в файле конфигурации",
										strategyNode.Name, "name", GetXElementLineNumber(strategyNode), GetXElementLinePosition(strategyNode)));
								continue;
							}

							Type strategyType;
							if (!strategyTypes.TryGetValue(strategyName, out strategyType))
							{

								LogMessage(TraceEventType.Information, "ReadConfigFile",
									String.Format("Стратегия c именем \"{0}\" не найдена. Строка номер {1} позиция {2} в файле конфигурации",
										strategyName, GetXElementLineNumber(strategyNode), GetXElementLinePosition(strategyNode)));
								continue;
							}

							// параметры стратегии
							var parameters = new Dictionary<String, String>
								{
									{ "System::StrategyName", strategyName },
									{ "System::LineNumber", GetXElementLineNumber(strategyNode).ToString()},
									{ "System::LinePosition", GetXElementLinePosition(strategyNode).ToString()},
									{ "System::MethodName", strategyNameValue }
								};
							// Attributes are added after the System:: entries with Add, so an
							// attribute whose local name matches one of those keys would throw
							// here, before the try block.
							var strategyAttributes = strategyNode.Attributes();
							foreach (var strategyParam in strategyAttributes)
							{
								if (String.Equals(strategyParam.Name.LocalName, "name")) continue;

								parameters.Add(strategyParam.Name.LocalName, strategyParam.Value);
							}
							try
							{
								var strategy = (IStressStrategy)Activator.CreateInstance(strategyType);
								if (strategy.TryInitialize(methodNameList, parameters, LogMessage))
								{
									chain.Strategies.Add(strategy);
								}
							}
							catch (Exception e)
							{
								// Only the message is logged here, unlike the definition path
								// above, which logs the whole exception and the element position.
								LogMessage(TraceEventType.Information, "ReadConfigFile", e.Message);
							}
						}
					}

					// A chain is added even when none of its strategies initialized, so an empty
					// chain can still be picked.
					chains.Add(chain);
					#endregion  Obtain Chain info
				}
				// определяем алгоритм запуска цепочек
				IMapChainSelection selectionAlg;
				var triggerDefinition = attrTrigger.Value;
				// Trigger values are compared ordinally and case-sensitively; only "weight" and
				// "iteration" are accepted.
				if (String.Equals(triggerDefinition, "weight"))
				{
					selectionAlg = new ProbabilityAlgorithmSelection(chains);
				}
				else if (String.Equals(triggerDefinition, "iteration"))
				{
					selectionAlg = new IterationAlgorithmSelection(chains);
				}
				else
				{

					// An unknown trigger drops the whole method element after its chains were
					// built.
					LogMessage(TraceEventType.Information, "ReadConfigFile", "Значение \"" + attrTrigger.Value + "\" атрибута trigger недопустимо");
					continue;
				}

				//  для каждого метода заводим счетчик вызовов
				foreach (var methodName in methodNameList)
				{
					// Counters outlive reloads: an existing counter is reused, so call counts keep
					// growing across configuration changes.
					var counter = callMethodHistories.GetOrAdd(methodName, new CallMethodHistory(methodName));
					var configuration = new MethodMapExecution(counter, selectionAlg);

					// Add throws on a name that is already in the map, ignoring case, for example
					// the same method listed in two method elements, and the whole load then
					// fails.
					resultDictionary.Add(counter.MethodName, configuration);
				}
			}

			return resultDictionary;
		}

		#region XML
		private static int GetXElementLineNumber(XElement element)
		{
			// Returns -1 when the element carries no line info, for example when the document was
			// loaded without LoadOptions.SetLineInfo.
			var lineNumber = ((IXmlLineInfo)element).HasLineInfo() ? ((IXmlLineInfo)element).LineNumber : -1;
			return lineNumber;
		}

		private static int GetXElementLinePosition(XElement element)
		{
			var linePosition = ((IXmlLineInfo)element).HasLineInfo() ? ((IXmlLineInfo)element).LinePosition : -1;
			return linePosition;
		}
		#endregion XML

		#endregion  Private methods
	}
}
