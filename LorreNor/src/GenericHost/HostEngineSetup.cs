using System;
using System.Globalization;
using System.Security.Policy;
using System.Linq;
using LorreNor.GenericHost;
using LorreNor.GenericHost.Properties;
using LorreNor.Catalog;
using LorreNor.Shared;

namespace LorreNor.GenericHost
{
	/// <summary>
	/// Класс для создания и управления новым хостом приложения.
	/// Предназначен для создания и настройки нового хоста.
	/// </summary>
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("{this.hostName} [{this.HostDomain}], [{string.Join(\", \", this.hostArgs)}]")]
	internal sealed class HostEngineSetup : HostSetup
	{
		private readonly string defaultFactory;
		private readonly StrategyChainSettings[] chains;
		private readonly StrategyEventSettings[] events;

		private CultureInfo culture;
		private string hostType;
		private string hostTypeAssembly;
		private string hostEngine;
		private string[] hostArgs;
		private Evidence hostEvidence;
		private CatalogAddress hostRoleEnviAddress;
		private CatalogAddress roleEnviAddress;
		private CatalogAddress infraEnviAddress;
		private IHostEngineService parentHost;
		private IHostingInfoService hostingInfoService;
		private IHostingService hostingService;
		private HostEngineStatusChangeHandler statusChangeHandler;

		private AppDomainSetup appDomainSetup;
		private AppDomain appDomain;

		/// <summary>
		/// Создает экземпляр данного типа <see cref="HostEngineSetup"/> с настройками по умолчанию.
		/// </summary>
		/// <param name="defaultFactory">Тип фабрик по умолчанию.</param>
		/// <param name="chains">Настройки цепочек.</param>
		/// <param name="events">Настройки событий.</param>
		public HostEngineSetup(string defaultFactory, StrategyChainSettings[] chains, StrategyEventSettings[] events)
		{
			// All three arguments are required; a whitespace-only default factory name is rejected
			// like null, since HostFactory falls back to it.
			if (chains == null)
				throw new ArgumentNullException("chains");
			if (events == null)
				throw new ArgumentNullException("events");
			if (string.IsNullOrWhiteSpace(defaultFactory))
				throw new ArgumentNullException("defaultFactory");

			// Defaults: no arguments, and the evidence and culture of the creating domain and
			// thread, so a setup is usable before ConfigureArgs is called.
			this.hostArgs = new string[0];
			this.hostEvidence = AppDomain.CurrentDomain.Evidence;
			this.culture = CultureInfo.CurrentCulture;

			this.defaultFactory = defaultFactory;
			this.chains = chains;
			this.events = events;
		}

		/// <summary>
		/// Создает экземпляр данного типа <see cref="HostEngineSetup"/> с настройками наследуемыми от базового.
		/// </summary>
		/// <param name="baseSetup">Базовый хост.</param>
		private HostEngineSetup(HostEngineSetup baseSetup)
		{
			// Goes through the Configure methods, so copying a read-only base is fine only because
			// the new instance starts writable; the fields are then overwritten directly below.
			this.ConfigureHost(baseSetup.HostName, baseSetup.HostType, baseSetup.HostTypeAssembly);
			// ConfigureDomain(AppDomainSetup) clears appDomain; the real domain is restored from
			// the base further down, so the copy keeps whichever of the two the base had.
			this.ConfigureDomain(baseSetup.HostDomainSetup);
			this.ConfigureArgs(baseSetup.hostArgs, baseSetup.Culture, baseSetup.hostEvidence);

			this.hostRoleEnviAddress = baseSetup.hostRoleEnviAddress;

			this.defaultFactory = baseSetup.defaultFactory;
			this.chains = baseSetup.chains;
			this.events = baseSetup.events;

			this.culture = baseSetup.culture;
			this.hostType = baseSetup.hostType;
			this.hostTypeAssembly = baseSetup.hostTypeAssembly;
			this.hostEngine = baseSetup.hostEngine;
			// Assigns through the property setter, which stores base.HostFactory; reading
			// baseSetup.HostFactory may already return the default factory, so the copy holds it
			// explicitly.
			this.HostFactory = baseSetup.HostFactory;
			this.hostArgs = baseSetup.hostArgs;
			this.hostEvidence = baseSetup.hostEvidence;
			this.hostRoleEnviAddress = baseSetup.hostRoleEnviAddress;
			this.roleEnviAddress = baseSetup.roleEnviAddress;
			this.infraEnviAddress = baseSetup.infraEnviAddress;
			this.parentHost = baseSetup.parentHost;
			this.hostingInfoService = baseSetup.hostingInfoService;
			this.hostingService = baseSetup.hostingService;
			this.statusChangeHandler = baseSetup.statusChangeHandler;

			// Copied last so they win over the values set by ConfigureDomain above.
			this.appDomainSetup = baseSetup.appDomainSetup;
			this.appDomain = baseSetup.appDomain;
		}

		/// <summary>
		/// Тип хоста приложения.
		/// </summary>
		public string HostType
		{
			get { return this.hostType; }
		}

		/// <summary>
		/// Сборка типа хоста приложения.
		/// </summary>
		public string HostTypeAssembly
		{
			get { return this.hostTypeAssembly; }
		}

		public string[] HostArgs
		{
			get { return this.hostArgs; }
		}

		/// <summary>
		/// Язык и региональные параметры.
		/// </summary>
		[Instrumentation.RealtimeMonitoringIgnore]
		public CultureInfo Culture
		{
			get { return this.culture; }
		}

		/// <summary>
		/// Эвиденция хоста.
		/// </summary>
		[Instrumentation.RealtimeMonitoringIgnore]
		public Evidence HostEvidence
		{
			get { return this.hostEvidence; }
		}

		/// <summary>
		/// Получает <see cref="AppDomain"/> для хоста приложения.
		/// </summary>
		[Instrumentation.RealtimeMonitoringIgnore]
		public AppDomain HostDomain
		{
			get { return this.appDomain; }
		}

		public AppDomainSetup HostDomainSetup
		{
			get { return this.appDomainSetup; }
		}

		/// <summary>
		/// Получает адрес ролевой среды Хоста.
		/// </summary>
		public CatalogAddress HostRoleEnviAddress
		{
			get { return this.hostRoleEnviAddress; }
		}

		/// <summary>
		/// Получает адрес инфрастуктуры для хоста.
		/// </summary>
		public CatalogAddress InfraEnviAddress
		{
			get { return this.infraEnviAddress; }
		}

		/// <summary>
		/// Получает адрес ролевой среды для хоста.
		/// </summary>
		public CatalogAddress RoleEnviAddress
		{
			get { return this.roleEnviAddress; }
		}

		/// <summary>
		/// Получает тип фабрик указанный по умолчанию в настройках хостов.
		/// </summary>
		public override string HostFactory
		{
			// An empty or null factory on the base setup means "use the default given to the
			// constructor".
			get
			{
				string factory = base.HostFactory;
				return string.IsNullOrEmpty(factory) ? this.defaultFactory : factory;
			}
			internal set
			{
				base.HostFactory = value;
			}
		}

		/// <summary>
		/// Получает хост приложения, выступающий на роли родительского хоста.
		/// </summary>
		[Instrumentation.RealtimeMonitoringIgnore]
		public IHostEngineService ParentHost
		{
			get { return this.parentHost; }
		}

		/// <summary>
		/// Получает сервис для получения информации о хосте приложения.
		/// </summary>
		[Instrumentation.RealtimeMonitoringIgnore]
		public IHostingInfoService HostingInfoService
		{
			get { return this.hostingInfoService; }
		}

		/// <summary>
		/// Получает сервис управления жизненным циклом хоста приложения.
		/// </summary>
		[Instrumentation.RealtimeMonitoringIgnore]
		public IHostingService HostingService
		{
			get { return this.hostingService; }
		}

		/// <summary>
		/// Получает обработчик событий о смене состояний хоста приложения.
		/// </summary>
		[Instrumentation.RealtimeMonitoringIgnore]
		public HostEngineStatusChangeHandler HostEngineStatusChangeHandler
		{
			get { return this.statusChangeHandler; }
		}

		internal StrategyChainSettings[] Chains
		{
			get { return this.chains; }
		}

		internal StrategyEventSettings[] Events
		{
			get { return this.events; }
		}

		/// <summary>
		/// Names of the strategy chains every host has.
		/// </summary>
		public static class BuildInChains
		{
			public const string BuildUpChain = "BuildUp-TearDown";
			public const string InitializeChain = "Initialize-Deinitialize";
			public const string ActivateChain = "Activate-Deactivate";
		}

		/// <summary>
		/// All three hosting collaborators are set together and none may be null; unlike the other
		/// Configure methods this one has no read-only check.
		/// </summary>
		public void ConfigureHosting(IHostingInfoService newInfoService, IHostingService newHostingService, HostEngineStatusChangeHandler newStatusChangeHandler)
		{
			if (newInfoService == null)
				throw new ArgumentNullException("newInfoService");
			if (newHostingService == null)
				throw new ArgumentNullException("newHostingService");
			if (newStatusChangeHandler == null)
				throw new ArgumentNullException("newStatusChangeHandler");

			this.hostingInfoService = newInfoService;
			this.hostingService = newHostingService;
			this.statusChangeHandler = newStatusChangeHandler;
		}

		/// <summary>
		/// Конфигурация хоста.
		/// </summary>
		/// <param name="name">Имя хоста приложения.</param>
		/// <param name="pHostType">Тип хоста приложения. Соответствует полному имени типа в объекте приложения: в имени может содержаться путь к тому или папке, который содержит файл сборки (.exe), определяющий объект приложения для хоста.</param>
		/// <param name="pHostTypeAssembly">Сборка типа хоста приложения. Файл сборки содержит манифест сборки, метаданные типов с описанием зависимостей, внедренные ресурсы и исходный код на IL. Имя сборки, как следует из способа хранения, включает путь к этому файлу. Сборка может быть частной или общей. Частная сборка хранится в папке, содержащей приложение, или в одной из его подпапок. Общая сборка хранится в глобальном кэше сборок.</param>
		/// <seealso cref="IHostService.CreateHost(HostEngineSetup)"/>
		/// <seealso cref="HostEngineSetup.Culture"/>
		/// <seealso cref="HostEngineSetup.HostArgs"/>
		/// <seealso cref="HostEngineSetup.HostEvidence"/>
		/// <seealso cref="HostEngineSetup.HostDomain"/>
		/// <seealso cref="HostEngineSetup.HostDomainSetup"/>
		public void ConfigureHost(string name, string pHostType, string pHostTypeAssembly)
		{
			// Host identity can only change while the setup is still writable.
			if (this.IsReadOnly)
				throw new ReadOnlyException("Конфигурация доступна только на чтение");

			this.HostName = name;
			this.hostType = pHostType;
			this.hostTypeAssembly = pHostTypeAssembly;
		}

		/// <summary>
		/// Конфигурация пользовательских аргументов.
		/// </summary>
		/// <param name="pHostArgs">Массив пользовательских аргументов.</param>
		/// <param name="hostCulture"><see cref="CultureInfo"/> для идентификатора хоста.</param>
		/// <param name="pHostEvidence"><see cref="Evidence"/> для хоста приложения.</param>
		public void ConfigureArgs(string[] pHostArgs, CultureInfo hostCulture, Evidence pHostEvidence)
		{
			// No null checks or read-only check: null arguments, culture or evidence are stored as
			// given.
			this.hostArgs = pHostArgs;
			this.culture = hostCulture;
			this.hostEvidence = pHostEvidence;
		}

		/// <summary>
		/// Конфигурация <see cref="AppDomain"/> в котором должен быть создан хост приложения.
		/// </summary>
		/// <param name="hostDomain"><see cref="AppDomain"/> который должен соответствовать настройкам
		/// <see cref="HostEngineSetup"/> контейнера.
		/// </param>
		/// <exception cref="ArgumentNullException">Значение <paramref name="hostDomain"/> является <c>null</c>.</exception>
		/// <exception cref="InvalidOperationException">Установки и настройки хоста доступны только на чтение.</exception>
		public void ConfigureDomain(AppDomain hostDomain)
		{
			// The domain and the domain setup are exclusive: setting a domain clears the setup,
			// which Validate requires.
			if (hostDomain == null)
				throw new ArgumentNullException("hostDomain");

			// Throws InvalidOperationException if the setup is read-only, before anything is
			// changed.
			this.ConfigureDomainInternal(hostDomain);
			this.appDomainSetup = null;
		}

		/// <summary>
		/// Конфигурация <see cref="AppDomain"/> в котором должен быть создан хост приложения.
		/// </summary>
		/// <param name="hostDomainSetup"><see cref="AppDomainSetup"/> который должен соответствовать настройкам
		/// <see cref="HostEngineSetup"/> контейнера.
		/// </param>
		/// <exception cref="ReadOnlyException">Установки и настройки хоста доступны только на чтение.</exception>
		public void ConfigureDomain(AppDomainSetup hostDomainSetup)
		{
			if (this.IsReadOnly)
				throw new ReadOnlyException("Конфигурация доступна только на чтение");

			// Clearing the domain here keeps the domain and its setup exclusive; a null setup is
			// accepted and leaves both empty, which Validate then rejects.
			this.ConfigureDomainInternal(null);
			this.appDomainSetup = hostDomainSetup;
		}

		/// <summary>
		/// Конфигурация типа создаваемого хоста приложения.
		/// </summary>
		/// <param name="newHostEngine">Тип создаваемого хоста приложения.</param>
		public void ConfigureHostEngine(string newHostEngine)
		{
			this.hostEngine = newHostEngine;
		}

		/// <summary>
		/// Конфигурация типа фабрики создаваемого хоста приложения.
		/// </summary>
		/// <param name="newHostFactory">Тип фабрики создаваемого хоста приложения.</param>
		public void ConfigureHostFactory(string newHostFactory)
		{
			this.HostFactory = newHostFactory;
		}

		/// <summary>
		/// Конфигурация родительского хоста приложения.
		/// </summary>
		/// <param name="hostEngineService">Родительский хост приложения.</param>
		public void ConfigureParentHost(IHostEngineService hostEngineService)
		{
			this.parentHost = hostEngineService;
		}

		/// <summary>
		/// Установка настроек адресов ролевых сред.
		/// </summary>
		/// <param name="address">Корневой адрес для ролевой среды для текущего Хоста.</param>
		/// <exception cref="ArgumentException">Значение <paramref name="address"/> является <c>null</c> или пустая строка (string.Empty).</exception>
		/// <exception cref="ArgumentException"><paramref name="address"/> некорректен.</exception>
		/// <exception cref="ArgumentException"><paramref name="address"/> содержит символ ";".</exception>
		public void ConfigureHostRoleEnviAddress(string address)
		{
			// Whitespace-only counts as empty.
			if (string.IsNullOrWhiteSpace(address))
				throw new ArgumentException("Установка настроек адресов ролевых сред должна быть не нулевой и не пустой строкой", "address");

			// A ";" is refused before parsing, so such an address never reaches
			// CatalogAddress.TryParse.
			if (address.Contains(";"))
				throw new ArgumentException("Установка настроек адресов ролевых сред не должна содержать символа \";\"", "address");

			CatalogAddress settings;
			Exception e;
			// The parse error is kept as the inner exception; the stored address is unchanged on
			// failure.
			if (!CatalogAddress.TryParse(address, out settings, out e))
				throw new ArgumentException("Адрес некорректен.", "address", e);
			this.hostRoleEnviAddress = settings;
		}

		/// <summary>
		/// Установка настроек адреса инфраструктуры.
		/// </summary>
		/// <param name="address">Адрес для инфраструктуры.</param>
		/// <exception cref="ArgumentException">Значение <paramref name="address"/> является <c>null</c> или пустая строка (string.Empty).</exception>
		/// <exception cref="ArgumentException"><paramref name="address"/> некорректен.</exception>
		/// <exception cref="ArgumentException"><paramref name="address"/> содержит символ ";".</exception>
		public void ConfigureInfraEnviAddress(string address)
		{
			if (string.IsNullOrWhiteSpace(address))
				throw new ArgumentException("Установка настроек адреса должна быть не нулевой и не пустой строкой", "address");

			if (address.Contains(";"))
				throw new ArgumentException("Установка настроек адресов ролевых сред не должна содержать символа \";\"", "address");

			CatalogAddress settings;
			Exception e;
			if (!CatalogAddress.TryParse(address, out settings, out e))
				throw new ArgumentException("Адрес некорректен.", "address", e);
			this.infraEnviAddress = settings;
		}

		/// <summary>
		/// Установка настроек адреса ролевых сред.
		/// </summary>
		/// <param name="address">Адрес для ролевой среды для текущего Хоста.</param>
		/// <exception cref="ArgumentException">Значение <paramref name="address"/> является <c>null</c> или пустая строка (string.Empty).</exception>
		/// <exception cref="ArgumentException"><paramref name="address"/> некорректен.</exception>
		/// <exception cref="ArgumentException"><paramref name="address"/> содержит символ ";".</exception>
		public void ConfigureRoleEnviAddress(string address)
		{
			if (string.IsNullOrWhiteSpace(address))
				throw new ArgumentException("Установка настроек адреса должна быть не нулевой и не пустой строкой", "address");

			if (address.Contains(";"))
				throw new ArgumentException("Установка настроек адресов ролевых сред не должна содержать символа \";\"", "address");

			CatalogAddress settings;
			Exception e;
			if (!CatalogAddress.TryParse(address, out settings, out e))
				throw new ArgumentException("Адрес некорректен.", "address", e);
			this.roleEnviAddress = settings;
		}

		/// <summary>
		/// Проверяет состояние настроек <see cref="HostEngineSetup"/>.
		/// </summary>
		public override void Validate()
		{
			base.Validate();

			if (this.hostType == null)
				throw new ArgumentException("hostType");
			if (this.hostTypeAssembly == null)
				throw new ArgumentException("hostTypeAssembly");

			// Exactly one of domain setup and domain must be set: none or both fail.
			if (this.HostDomainSetup == null && this.HostDomain == null)
				throw new ArgumentException("hostDomainSetup");
			if (this.HostDomainSetup != null && this.HostDomain != null)
				throw new ArgumentException("hostDomainSetup");
		}

		/// <summary>
		/// Копирует настойки и создает новый экземпляр <see cref="HostEngineSetup"/>.
		/// </summary>
		public HostEngineSetup CopyForNewHost()
		{
			// The copy shares the base's arrays, services and domain by reference.
			var newHostEngineSetup = new HostEngineSetup(this);
			return newHostEngineSetup;
		}

		/// <summary>
		/// Internal callers may set the domain directly, including null, still honouring read-only.
		/// </summary>
		internal void ConfigureDomainInternal(AppDomain hostDomain)
		{
			if (this.IsReadOnly)
				throw new InvalidOperationException();

			this.appDomain = hostDomain;
		}
	}
}
