using System;
using System.Configuration;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.Area
{
    /// <summary>
    /// Предоставляет описатель текущего региона данных и командного каталога.
    /// </summary>
	public class AreaService
	{
        /// <summary>
        /// Создаёт новый экземпляр <see cref="AreaService"/>.
        /// </summary>
        /// <param name="provider">Провайдер идентификаторов регионов данных.</param>
        /// <param name="areaName">Выражение, определяющее имя или литерал региона данных и командного каталога.</param>
		protected internal AreaService(IAreaProvider provider, string areaName)
		{
			this.provider = provider;
			// The expression is parsed here, so a missing or bad area name fails host start-up
			// instead of the first read of AreaId.
			AreaName = VerifyAndGetArea(areaName);
		}

        /// <summary>
        /// Получает текущее имя региона данных и командного каталога.
        /// </summary>
        public string AreaName { get; private set; }

        /// <summary>
        /// Получает уникальный идентификатор текущего региона данных.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">
        /// Хост приложения ещё не инициализирован.
        /// </exception>
        /// <exception cref="LorreNor.Area.AreaNotFoundException">
        /// Заданное имя региона данных, обслуживаемых хостом, не обнаружено в справочнике регионов данных.
        /// </exception>
        public virtual long AreaId
        {
            get
            {
                // Zero means the id has not been fetched yet, so a provider that returns zero is
                // asked again on every read.
                if (areaId == 0)
                    InitializeOnDemand();
                return areaId;
            }
        }

        /// <summary>
        /// Called only from the AreaId getter; the provider is not called until the first read.
        /// </summary>
        private void InitializeOnDemand()
        {
            if (areaId == 0)
            {
                // Checked once outside the lock so reads after initialization take no lock, and
                // once inside so that only one thread calls the provider.
                lock (areaIdLock)
                {
                    if (areaId == 0)
                        areaId = provider.GetAreaId(AreaName);
                }
            }
        }

        private static string VerifyAndGetArea(string areaNameExpression)
        {
            if (string.IsNullOrWhiteSpace(areaNameExpression))
            {
                throw new InvalidOperationException(
                    "Не задано имя региона данных, обслуживаемых хостом или макроопределение для него.");
            }

            bool isMacro;
            string areaName;
            // A failed parse here means a recognized macro resolved to an empty value, or an
            // unknown macro resolved to null; plain literals always parse.
            if (false == AreaNameParser.TryParseAreaName(
                    areaNameExpression,
                    out areaName,
                    out isMacro,
                    AreaMacroToValue))
            {
                throw new InvalidOperationException(
                    "Задано неверное имя региона данных, обслуживаемых хостом или макроопределение для него.");
            }

            // Prints the resolved name rather than the expression, so a macro run shows the actual
            // GUID, machine name or SID in use.
            WriteLineToConsole(
                (isMacro
                    ? "Задано макроопределение для имени региона данных, обслуживаемых хостом.\nDevelopmentMode AreaName = ["
                    : "Имя региона данных, обслуживаемых хостом: [") + areaName + "]",
                ConsoleColor.Cyan);

            return areaName;
        }

        /// <summary>
        /// Resolver passed to the parser; it receives the text between the brackets, e.g.
        /// "MachineName" from "[MachineName]". Names compare case-insensitively, and an unknown
        /// name yields null, which makes parsing fail.
        /// </summary>
        private static string AreaMacroToValue(string macroName)
        {
            if (string.IsNullOrWhiteSpace(macroName))
                throw new ArgumentNullException("macroName");

            macroName = macroName.Trim();

            if (StringComparer.OrdinalIgnoreCase.Equals(macroName, "NewGuid"))
            {
                // A new value on every start, so each run is given a separate area.
                return Guid.NewGuid().ToString();
            }

            if (StringComparer.OrdinalIgnoreCase.Equals(macroName, "MachineName"))
            {
                return Environment.MachineName;
            }

            if (StringComparer.OrdinalIgnoreCase.Equals(macroName, "UserSID"))
            {
                // When there is no identity or it has no SID, the user name is used instead, so
                // the macro still yields a value.
                System.Security.Principal.WindowsIdentity identity = System.Security.Principal.WindowsIdentity.GetCurrent();
                if (identity == null)
                    return Environment.UserName;
                var sid = identity.User;
                if (sid == null)
                    return Environment.UserName;
                return sid.ToString();
            }

            return null;
        }

        private static void WriteLineToConsole(string output, ConsoleColor color)
        {
            if (string.IsNullOrWhiteSpace(output))
            {
                Console.WriteLine();
                return;
            }

            // The previous colour is restored after the line so that later console output keeps
            // its own colour.
            ConsoleColor foregroundColor = Console.ForegroundColor;
            Console.ForegroundColor = color;
            Console.WriteLine(output);
            Console.ForegroundColor = foregroundColor;
        }

        private readonly IAreaProvider provider;
        private long areaId;
        private readonly object areaIdLock = new object();
	}


    /// <summary>
    /// Область инициализации и настройки репозитория регионов данных
    /// в пределах стратегии инициализации хоста.
    /// </summary>
	public sealed class AreaStrategy
	{
        private const string AreaNameAttributeName = "areaName";
        private const string ProviderTypeAttributeName = "providerType";

		/// <summary>
		/// Уникальное имя, которым регистрируется инициализируемый объект.
		/// </summary>
		public string InstanceType { get { return GetType().FullName; }}


		/// <summary>
		/// Инициализация 
		/// </summary>
		/// <param name="context">Контекст стратегии инициализации обработчиков данных и сервисов для них.</param>
        /// <remarks>
        /// <para>
        /// Стратегия создаёт экземпляр провайдера идентификаторов регионов данных, описанный
        /// в секции конфигурации стратегии создания провайдера. Созданный экземпляр провайдера
        /// помещается в контейнер сервисов в памяти для доступа из размещённых в ОС обработчиков
        /// данных.
        /// </para>
        /// <para>
        /// Стратегия создаёт описатель текущего региона данных и командного каталога, сохраняя
        /// его в контейнер сервисов. Стратегия обязана получить доступ к атрибуту areaName, задающему
        /// имя или макроопределение региона и командного каталога для описателя текущего региона. Возможно
        /// задание следующих макроопределений:
        /// <list type="bullet">
        /// <item>
        /// <term>[NewGuid]</term>
        /// <description>
        /// Запуск создания уникального имени. При задании этого макроопределения стратегия создаёт
        /// новое уникальное имя и использует его для последующего создания описателя области данных.
        /// </description>
        /// </item>
        /// <item>
        /// <term>[MachineName]</term>
        /// <description>
        /// Использование макроопределения имени машины. При задании этого макроопределения стратегия
        /// получает имя машины, на которой работает процесс.
        /// </description>
        /// </item>
        /// <item>
        /// <term>[UserSID]</term>
        /// <description>
        /// Использование макроопределения SID-идентификатора текущего пользователя.
        /// </description>
        /// </item>
        /// </list>
        /// </para>
        /// </remarks>
		[PreHandler("ApplicationHost.Initialize")]
		public void InitializePreHandler(IStrategyContext context)
		{
			// Recorded in the profiling entry before each configuration error, so a failed
			// start-up names the strategy.
			string strategyName = GetType().FullName;

			//резолвим коллекцию сервисов для последующей регистрации в ней нового репозитория

			IServiceCollection serviceCollection = (IServiceCollection)
				context.Policies.Get<ILifetimePolicy>()
				.Get(typeof (IServiceCollection)).GetValue();

			//get strategy attributes
			var node = context.CurrentStrategy as ConfiguredStrategy;
			if (node == null)
			{
				context.ProfilingEntry.AddMonitoringItem("StrategyName", strategyName);
				context.ProfilingEntry.AddMonitoringItem("ErrorMessage", "Объявленная стратегия не является конфигурируемой стратегией");
				throw new ConfigurationErrorsException("Объявленная стратегия не является конфигурируемой стратегией");
			}

            //получаем имя региона
            string areaName;
            // Both areaName and providerType are required; a missing one stops host initialization
            // with a configuration error.
            if (false == node.TryGetValue(AreaNameAttributeName, out areaName))
			{
				context.ProfilingEntry.AddMonitoringItem("StrategyName", strategyName);
                context.ProfilingEntry.AddMonitoringItem("ErrorMessage", "Стратегия не нашла в строке своего определения атрибут с именем areaName");
                throw new ConfigurationErrorsException("Стратегия не нашла в строке своего определения атрибут с именем areaName");
			}

            //получаем имя провайдера
            string providerTypeAttributeValue;
            if (false == node.TryGetValue(ProviderTypeAttributeName, out providerTypeAttributeValue))
			{
				context.ProfilingEntry.AddMonitoringItem("StrategyName", strategyName);
                context.ProfilingEntry.AddMonitoringItem("ErrorMessage", "Стратегия не нашла в строке своего определения атрибут с именем providerType");
                throw new ConfigurationErrorsException("Стратегия не нашла в строке своего определения атрибут с именем providerType");
			}

            //резолв типа провайдера
            Type providerType = Type.GetType(providerTypeAttributeValue, false);
            if (providerType == null)
			{
				context.ProfilingEntry.AddMonitoringItem("StrategyName", strategyName);
                context.ProfilingEntry.AddMonitoringItem("ErrorMessage", "Не найден тип провайдера, указанный в атрибуте providerType стратегии");
                throw new ConfigurationErrorsException("Не найден тип провайдера, указанный в атрибуте providerType стратегии");
			}

            //создаём объект из типа
            object providerObject = serviceCollection.AddNew(providerType);
            // The instance has already been created through the service collection before the
            // interface check, so a wrong type is rejected only after AddNew.
            if (providerObject is IAreaProvider == false)
			{
				context.ProfilingEntry.AddMonitoringItem("StrategyName", strategyName);
                context.ProfilingEntry.AddMonitoringItem("ErrorMessage", "Тип провайдера, указанный в атрибуте providerType стратегии, не реализует интерфейс IAreaProvider");
                throw new ConfigurationErrorsException("Тип провайдера, указанный в атрибуте providerType стратегии, не реализует интерфейс IAreaProvider");
			}

            //регистрируем провайдера в контейнере
            var provider = (IAreaProvider)providerObject;
            // The constructor validates and resolves the area name, so a bad areaName throws here
            // before anything is added to the collection.
            var areaService = new AreaService(provider, areaName);

            //create exemplar of AreaService that will become visible to all handlers in server enviroment
            serviceCollection.Add(areaService);
		}
	}
}
