/*
 * Runs installers found in a logical catalog as child installers of a System.Configuration.Install
 * installer. Before install, it reads the deployment directory and installer names from the
 * context parameters and writes them into savedState. Before uninstall, it reads the same values
 * back from savedState, falling back to the parameters key by key. Both paths then call
 * Initialize. Initialize builds a service environment, loads the catalog index from the deployment
 * directory, searches it for items of the installer type and adds the created installers to
 * Installers, so the base class runs them in the same call. HelpText also calls Initialize, so
 * that it can append the help of those child installers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using LorreNor.PygmyDatabase;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
namespace LorreNor.Catalog
{
/// <summary>
/// Attributed with false, so installation tools that scan the assembly for installers do not run
/// this class on their own.
/// </summary>
[RunInstaller(false)]
	public sealed class CatalogInstaller : Installer
	{
		/// <summary>
		/// Keys under which install-time values are stored in savedState, so that uninstall can
		/// target the same directory and installers.
		/// </summary>
		private static class SavedStateKeys
		{
		public const string DeploymentDirectory = "deploymentdir";
		public const string InstallerNames = "installers";
		}
		/// <summary>
		/// Names of command-line parameters read from Context.Parameters, for example
		/// /deploymentdir=C:\Role and /installers=A;B.
		/// </summary>
		public static class SupportedParameters
		{
		public const string DeploymentDirectory = "deploymentdir";
		public const string InstallerNames = "installers";
		}
		public const string InstallersGroupName = "Installers";
		/// <summary>
		/// Item type name that Initialize looks up in the catalog metadata to find installer items.
		/// </summary>
		public const string InstallerItemTypeName = "Installer";
		/// <summary>
		/// Filter key used when searching for installers by a given name.
		/// </summary>
		private const string InstallerNameFilterName = "Name";
		/// <summary>
		/// Set only when Initialize reaches the end, or returns early because there is no installer
		/// type. It makes repeated calls, such as HelpText followed by OnBeforeInstall on the same
		/// instance, do no further work.
		/// </summary>
		private bool isInitialized;
		public override string HelpText
		{
			get
			{
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			result.AppendLine("Параметры инсталлятора логического каталога:");
			result.AppendLine();
			result.AppendLine($"/{ SupportedParameters.DeploymentDirectory }=[путь_до_папки]");
			result.AppendLine(" Путь до папки развертывания роли.");
			result.AppendLine(" По-умолчанию: рабочая папка текущего приложения.");
			result.AppendLine();
			result.AppendLine($"/{ SupportedParameters.InstallerNames }=имя_инсталлятора[;[...]]");
			result.AppendLine(" Имена инсталляторов из логического каталога для запуска.");
			result.AppendLine(" По-умолчанию: все инсталляторы, обнаруженные в логическом каталоге.");
			// Child installers exist only after Initialize, so base.HelpText can list their
			// parameters only if initialization succeeds.
			try
			{
			// The new context has logtoconsole=no, so Initialize's log messages are not echoed
			// into the help output. It has no parameters, so the current working directory is used
			// as the deployment directory and all installers are searched for.
			this.Context = new System.Configuration.Install.InstallContext(null, new [] { "logtoconsole=no" });
			this.Initialize(this.GetInstallStateForInstall());
			}
			catch (System.Exception)
			{
			result.AppendLine();
			result.AppendLine("Параметры инсталляторов, расположенных в логическом каталоге: ");
			result.AppendLine(" Не удалось выполнить инициализацию инсталлятора ");
			result.AppendLine(" для проведения поиска инсталляторов в логическом каталоге ");
			result.AppendLine(" с целью получения перечня поддерживамых параметров. ");
			result.AppendLine(" Вероятные причины:  ");
			result.AppendLine(" текущая рабочая папка не является папкой развертывания роли или ");
			result.AppendLine(" не выполнена индексация каталога. ");
			return result.ToString();
			}
			// The base text gathers the help of the installers that Initialize added.
			result.Append(base.HelpText);
			return result.ToString();
			}
		}
		/// <summary>
		/// Separator for the installers parameter value, as in "A;B".
		/// </summary>
		private static readonly char[] InstallerNamesSeparators = { ';' };
		/// <summary>
		/// An empty InstallerNames array means run every installer found; a non-empty one means
		/// search only by those names.
		/// </summary>
		private sealed class CatalogInstallerState
		{
		public string DeploymentDirectory;
		public string[] InstallerNames;
		}
		/// <summary>
		/// The state is saved before Initialize runs. The base Install calls this hook before
		/// iterating Installers, so children added here are installed in the same pass.
		/// </summary>
		protected override void OnBeforeInstall(System.Collections.IDictionary savedState)
		{
		this.Context.LogMessage(
			System.Environment.NewLine
			+ "=== " + DateTime.Now + ": НАЧАЛО ИНСТАЛЛЯЦИИ ЭЛЕМЕНТОВ ЛОГИЧЕСКОГО КАТАЛОГА ==="
			+ System.Environment.NewLine);
		base.OnBeforeInstall(savedState);
		CatalogInstaller.CatalogInstallerState installerState = this.GetInstallStateForInstall();
		this.TrySaveState(savedState, installerState);
		this.Initialize(installerState);
		}
		/// <summary>
		/// The state comes from savedState rather than from the parameters, so uninstall finds the
		/// same children that install ran.
		/// </summary>
		protected override void OnBeforeUninstall(System.Collections.IDictionary savedState)
		{
		this.Context.LogMessage(
			System.Environment.NewLine
			+ "=== " + DateTime.Now + ": НАЧАЛО ДЕИНСТАЛЛЯЦИИ ЭЛЕМЕНТОВ ЛОГИЧЕСКОГО КАТАЛОГА ==="
			+ System.Environment.NewLine);
		base.OnBeforeUninstall(savedState);
		CatalogInstaller.CatalogInstallerState installerState = this.GetInstallStateForUninstall(savedState);
		this.Initialize(installerState);
		}
		protected override void OnCommitted(System.Collections.IDictionary savedState)
		{
		base.OnCommitted(savedState);
		this.Context.LogMessage(
			System.Environment.NewLine
			+ "=== " + DateTime.Now + ": ИНСТАЛЛЯЦИЯ ЭЛЕМЕНТОВ ЛОГИЧЕСКОГО КАТАЛОГА УСПЕШНО ЗАФИКСИРОВАНА ==="
			+ System.Environment.NewLine);
		}
		protected override void OnAfterRollback(System.Collections.IDictionary savedState)
		{
		base.OnAfterRollback(savedState);
		this.Context.LogMessage(
			System.Environment.NewLine
			+ "=== " + DateTime.Now + ": ИНСТАЛЛЯЦИЯ ЭЛЕМЕНТОВ ЛОГИЧЕСКОГО КАТАЛОГА ОТМЕНЕНА ==="
			+ System.Environment.NewLine);
		}
		protected override void OnAfterUninstall(System.Collections.IDictionary savedState)
		{
		base.OnAfterUninstall(savedState);
		this.Context.LogMessage(
			System.Environment.NewLine
			+ "=== " + DateTime.Now + ": ДЕИНСТАЛЛЯЦИЯ ЭЛЕМЕНТОВ ЛОГИЧЕСКОГО КАТАЛОГА ЗАВЕРШЕНА ==="
			+ System.Environment.NewLine);
		}
		/// <summary>
		/// Builds the environment, loads the index and fills Installers. On any failure it logs and
		/// throws, leaving isInitialized false.
		/// </summary>
		private void Initialize(CatalogInstaller.CatalogInstallerState installerState)
		{
		if (this.isInitialized)
		return;
		this.Context.LogMessage(System.Environment.NewLine + "Создание среды работы и сервисов логического каталога...");
		Stopwatch stopwatch = Stopwatch.StartNew();
		LorreNor.Shared.IServiceCollection environment;
		try
		{
		// The composition catalog contains only the listed types, which are the environment's base
		// services.
		var catalog = new System.ComponentModel.Composition.Hosting.AggregateCatalog(
		new System.ComponentModel.Composition.Hosting.TypeCatalog(
			typeof(LorreNor.GenericHost.Configuration.HostStandartExeConfigurationSourceService),
			typeof(LorreNor.Caching.Services.CachingConfigurationService),
			typeof(LorreNor.Caching.Services.CachingService),
			typeof(LorreNor.Validation.ValidationResult)));
		environment = LorreNor.CompositeEnvironment.EnvironmentFactory.CreateEnvironmentCore("CatalogInstallation.Envi", catalog);
		// Gives environment services the installer's context, so their diagnostics go to the
		// install log.
		environment.Add(new InstallContextDiagnosticService(this.Context));
		}
		catch (System.Exception)
		{
		this.Context.LogMessage("ERROR: Произошла ошибка при создании среды каталога.");
		throw;
		}
		// The index is expected at <deploymentdir>\CatalogIndex, for example C:\Role\CatalogIndex,
		// with the file Index.pgmdb inside it.
		string indexPartDirectory = Path.Combine(installerState.DeploymentDirectory, "CatalogIndex");
		if (!Directory.Exists(indexPartDirectory))
		{
		var message =
		$"Папка индекса статической части каталога не найдена по пути [{indexPartDirectory}]. "
		+ "Вероятная причина: не выполнена индексация статической части каталога.";
		this.Context.LogMessage("ERROR: " + message);
		throw new DirectoryNotFoundException(message);
		}
		IDatabaseManagement databaseManagement = DatabaseFactory.CreateDatabaseForLoad("CatalogIndex");
		// A load failure is rethrown with the loader's error as the inner exception.
		if (!databaseManagement.TryLoadPart(indexPartDirectory, "Index.pgmdb", out var loadError))
		{
		var message =
		$"Не удалось выполнить загрузку индекса статической части каталога по пути [{indexPartDirectory}]. "
		+ "Вероятная причина: не выполнена индексация статической части каталога.";
		this.Context.LogMessage("ERROR: " + message);
		throw new InvalidOperationException(message, loadError);
		}
		var database = databaseManagement.Database;
		var builderService = environment.Get<LorreNor.Shared.IBuilderService>();
		IInternalCatalogMetadataService metadataService = new RuntimeCatalogMetadataService(
		database,
		installerState.DeploymentDirectory,
		installerState.DeploymentDirectory);
		environment.Add<IInternalCatalogMetadataService>(metadataService);
		// Services are registered in dependency order: metadata, then the interaction bus that
		// uses it, then the catalog service, registered under both of its interfaces.
		var busService = new RuntimeCatalogInteractionBus(
		environment,
		builderService,
		metadataService,
		database,
		CatalogWorkMode.Runtime);
		environment.Add<ICatalogProviderService>(busService);
		var catalogService = new CatalogService(busService);
		environment.Add<ICatalogService>(catalogService);
		environment.Add<IInternalCatalogService>(catalogService);
		this.Context.LogMessage(
		$"Создание среды и сервисов логического каталога успешно завершено за {stopwatch.Elapsed}."
		+ System.Environment.NewLine);
		// Having no installer type is only a warning: initialization completes with no child
		// installers.
		if (!metadataService.TryGetItemType(InstallerItemTypeName, out var installerItemType))
		{
		this.Context.LogMessage(
		$"WARNING: Не удалось найти тип элемента инсталлятора [{InstallerItemTypeName}] в метаданных логического каталога. "
		+ "Вероятная причина: текущий дистрибутив не содержит инсталляторов.");
		this.isInitialized = true;
		return;
		}
		// The starting capacity is 5, and the array grows to the exact size needed. For example, 3
		// stored factories plus 4 found need 7, so it is resized to 7.
		IItemFactory[] installerFactories = new IItemFactory[5];
		int installerFactoriesCount = 0;
		// An empty names array selects the search-all branch.
		if (installerState.InstallerNames.Length < 1)
		{
		this.Context.LogMessage("Поиск всех инсталляторов во всех каталогах...");
		stopwatch.Restart();
		// No filters, so the search returns every item of the installer type.
		var searchRequest = new CatalogRequest(null, null, null, null, installerItemType, null, true);
		var searchResult = ((IInternalCatalogService)catalogService).Search(searchRequest);
		if (!searchResult.Success)
		throw new InvalidOperationException(
		$"Поиск всех инсталляторов во всех каталогах завершился неуспешно: {searchResult.GetErrorMessage()}");
		// Sorting by address string fixes the order in which children are added, and so the order
		// in which they run.
		var foundFactories = searchResult.FoundFactories
		.OrderBy(f => f.GetAddress().ToString())
		.ToArray();
		int foundCount = foundFactories.Length;
		if (foundCount < 1)
		{
		this.Context.LogMessage(
		$"Поиск инсталляторов во всех каталогах успешно завершен за {stopwatch.Elapsed}. "
		+ "Не найдено ни одного инсталлятора."
		+ System.Environment.NewLine);
		}
		else
		{
		this.Context.LogMessage(
		$"Поиск инсталляторов во всех каталогах успешно завершен за {stopwatch.Elapsed}. "
		+ $"Найдено {foundCount} инсталляторов: "
		+ System.Environment.NewLine
		+ " - " + string.Join(
		System.Environment.NewLine + " - ",
		foundFactories.Select(f => f.GetAddress()))
		+ "."
		+ System.Environment.NewLine);
		// The required size is the current count plus the new results; Array.Resize keeps the
		// existing entries.
		int requiredArrayIndex = installerFactoriesCount + foundCount;
		if (requiredArrayIndex > installerFactories.Length)
		System.Array.Resize(ref installerFactories, requiredArrayIndex);
		System.Array.Copy(foundFactories, 0, installerFactories, installerFactoriesCount, foundCount);
		installerFactoriesCount += foundCount;
		}
		}
		else
		{
		// A single filter array is reused, and its one entry is overwritten for each name.
		var searchRequestFilters = new KeyValuePair<string, string>[1];
		foreach (string installerName in installerState.InstallerNames)
		{
		this.Context.LogMessage($"Поиск инсталляторов с именем [{installerName}] во всех каталогах...");
		stopwatch.Restart();
		searchRequestFilters[0] = new KeyValuePair<string, string>(InstallerNameFilterName, installerName);
		var searchRequest = new CatalogRequest(null, null, null, null, installerItemType, searchRequestFilters, true);
		var searchResult = ((IInternalCatalogService)catalogService).Search(searchRequest);
		if (!searchResult.Success)
		throw new InvalidOperationException(
		$"Поиск инсталляторов во всех каталогах завершился неуспешно: {searchResult.GetErrorMessage()}");
		// Results for each name keep search order, and the names are processed in the order given.
		var foundFactories = searchResult.FoundFactories.ToArray();
		int foundCount = foundFactories.Length;
		if (foundCount < 1)
		{
		this.Context.LogMessage(
		$"Поиск инсталляторов с именем [{installerName}] во всех каталогах успешно завершен за {stopwatch.Elapsed}. "
		+ "Не найдено ни одного инсталлятора."
		+ System.Environment.NewLine);
		// A name with no matches is logged and skipped, not treated as an error.
		continue;
		}
		this.Context.LogMessage(
		$"Поиск инсталляторов с именем [{installerName}] во всех каталогах успешно завершен за {stopwatch.Elapsed}. "
		+ $"Найдено {foundCount} инсталляторов: "
		+ System.Environment.NewLine
		+ " - " + string.Join(
		System.Environment.NewLine + " - ",
		foundFactories.Select(f => f.GetAddress()))
		+ "."
		+ System.Environment.NewLine);
		int requiredArrayIndex = installerFactoriesCount + foundCount;
		if (requiredArrayIndex > installerFactories.Length)
		System.Array.Resize(ref installerFactories, requiredArrayIndex);
		System.Array.Copy(foundFactories, 0, installerFactories, installerFactoriesCount, foundCount);
		installerFactoriesCount += foundCount;
		}
		}
		// Не выполняем вызов, "если 0": гарантированно создается массив длиной 0.
		if (installerFactories.Length > installerFactoriesCount)
		System.Array.Resize(ref installerFactories, installerFactoriesCount);
		this.Context.LogMessage("Создание найденных инсталляторов...");
		stopwatch.Restart();
		// Each factory creates an Installer, which is added to Installers. The base class runs the
		// children in this order.
		for (int i = 0; i < installerFactoriesCount; i++)
		{
		IItemFactory installerFactory = installerFactories[i];
		Installer installer = installerFactory.Create<Installer>();
		this.Installers.Add(installer);
		}
		this.Context.LogMessage($"Создание найденных инсталляторов успешно завершено за {stopwatch.Elapsed}.");
		this.isInitialized = true;
		}
		/// <summary>
		/// A relative value is resolved against the current directory, so "..\Role" run from
		/// C:\Tools gives C:\Role.
		/// </summary>
		private string GetDeploymentDirectoryFromParametersOrDefault()
		{
		var deploymentDirectory = this.Context.Parameters[SupportedParameters.DeploymentDirectory];
		if (deploymentDirectory == null)
		{
		deploymentDirectory = Path.GetFullPath(Directory.GetCurrentDirectory());
		this.Context.LogMessage(
		$"WARNING: Параметры запуска инсталлятора не содержат параметр [{SupportedParameters.DeploymentDirectory}], "
		+ "задающий путь до папки развертывания роли. "
		+ $"Будет использован путь до рабочей папки текущего процесса [{deploymentDirectory}]. "
		+ "Данное значение параметра будет пропагандировано до вложенных инсталляторов.");
		// Only the default value is written back into the parameters, so child installers, which
		// share this Context through the base class, see the same directory. A value that was
		// given explicitly is left as typed.
		this.Context.Parameters[SupportedParameters.DeploymentDirectory] = deploymentDirectory;
		}
		else
		{
		deploymentDirectory = Path.GetFullPath(deploymentDirectory);
		this.Context.LogMessage(
		$"В параметрах запуска инсталлятора задан параметр [{SupportedParameters.DeploymentDirectory}], "
		+ "задающий путь до папки развертывания роли. "
		+ $"Будет использован заданный путь [{deploymentDirectory}].");
		}
		return deploymentDirectory;
		}
		/// <summary>
		/// Returns an empty array when the parameter is absent, meaning all installers. "A;;B"
		/// gives ["A","B"]; names are not trimmed, so "A; B" gives "A" and " B".
		/// </summary>
		private string[] GetInstallerNamesFromParametersOrDefault()
		{
		var installerNames = this.Context.Parameters[SupportedParameters.InstallerNames];
		if (installerNames == null)
		{
		this.Context.LogMessage(
		$"Параметры запуска инсталлятора не содержат параметр [{SupportedParameters.InstallerNames}], "
		+ "задающий имена инсталляторов для запуска. "
		+ "Инсталляция будет выполнена для всех обнаруженных в каталогах инсталляторов.");
		return LorreNor.Shared.ZeroLengthArrays.StringArray;
		}
		var installerNamesArray = installerNames.Split(
		InstallerNamesSeparators,
		System.StringSplitOptions.RemoveEmptyEntries);
		// A parameter that is present but yields no names, such as ";;", is rejected rather than
		// read as "all".
		if (installerNamesArray.Length < 1)
		throw new InvalidOperationException(
		$"В параметрах запуска инсталлятора задан параметр [{SupportedParameters.InstallerNames}], "
		+ "задающий имена инсталляторов для запуска, не содержащий ни одного имени инсталлятора.");
		this.Context.LogMessage(
		$"В параметрах запуска инсталлятора задан параметр [{SupportedParameters.InstallerNames}], "
		+ "задающий имена инсталляторов для запуска. "
		+ $"Инсталляция будет выполнена для заданных инсталляторов: "
		+ $"[{string.Join("], [", installerNamesArray)}].");
		return installerNamesArray;
		}
		/// <summary>
		/// Install state comes from the parameters only; nothing is read from savedState.
		/// </summary>
		private CatalogInstaller.CatalogInstallerState GetInstallStateForInstall()
		{
		return new CatalogInstaller.CatalogInstallerState
		{
		DeploymentDirectory = this.GetDeploymentDirectoryFromParametersOrDefault(),
		InstallerNames = this.GetInstallerNamesFromParametersOrDefault()
		};
		}
		/// <summary>
		/// If savedState is null, the parameters are used. Otherwise each key is restored on its
		/// own, and a key that is missing or of the wrong type falls back to its parameter.
		/// </summary>
		private CatalogInstaller.CatalogInstallerState GetInstallStateForUninstall(System.Collections.IDictionary savedState)
		{
		if (savedState == null)
		{
		this.Context.LogMessage(
		"WARNING: Инсталлятор каталога не получил состояние, сохраненное на момент установки."
		+ "Деинсталляция будет выполнена исходя из заданных параметров деинсталляции.");
		return this.GetInstallStateForInstall();
		}
		CatalogInstaller.CatalogInstallerState installerState = new CatalogInstaller.CatalogInstallerState();
		// The "as" cast gives null both for a missing key and for a value of another type.
		string deploymentDirectory = savedState[SavedStateKeys.DeploymentDirectory] as string;
		if (deploymentDirectory == null)
		{
		this.Context.LogMessage(
		$"WARNING: Переданный инсталлятору каталога контейнер сохраненного состояния не содержит ключ состояния "
		+ $"[{SavedStateKeys.DeploymentDirectory}], "
		+ "сохраненный на момент установки, или содержит значение в некорректном формате."
		+ "Деинсталляция будет выполнена исходя из заданных параметров деинсталляции.");
		deploymentDirectory = this.GetDeploymentDirectoryFromParametersOrDefault();
		}
		else
		{
		this.Context.LogMessage(
		$"Параметр [{SavedStateKeys.DeploymentDirectory}], задающий путь до папки развертывания роли, "
		+ "успешно восстановлен из сохраненного на момент инсталляции состояния "
		+ $"со значением [{deploymentDirectory}]. "
		+ "Деинсталляция будет выполнена исходя из восстановленного значения.");
		}
		installerState.DeploymentDirectory = deploymentDirectory;
		// A restored empty array keeps its meaning of all installers, as the log message below
		// reports.
		string[] installerNames = savedState[SavedStateKeys.InstallerNames] as string[];
		if (installerNames == null)
		{
		this.Context.LogMessage(
		$"WARNING: Переданный инсталлятору каталога контейнер сохраненного состояния не содержит ключ состояния "
		+ $"[{SavedStateKeys.InstallerNames}], "
		+ "сохраненный на момент установки, или содержит значение в некорректном формате."
		+ "Деинсталляция будет выполнена исходя из заданных параметров деинсталляции.");
		installerNames = this.GetInstallerNamesFromParametersOrDefault();
		}
		else
		{
		this.Context.LogMessage(
		$"Параметр [{SavedStateKeys.InstallerNames}], задающий имена инсталляторов для запуска, "
		+ "успешно восстановлен из сохраненного на момент инсталляции состояния со значением: "
		+ (installerNames.Length < 1
		? "запуск всех инсталляторов, обнаруженных в каталоге. "
		: ($"запуск инсталляторов с именами [{string.Join("], [", installerNames)}]. "))
		+ "Деинсталляция будет выполнена исходя из восстановленного значения.");
		}
		installerState.InstallerNames = installerNames;
		return installerState;
		}
		/// <summary>
		/// If there is no container, uninstall must be given the same parameters as install,
		/// because nothing is stored.
		/// </summary>
		private void TrySaveState(System.Collections.IDictionary savedState, CatalogInstaller.CatalogInstallerState installerState)
		{
		if (savedState == null)
		{
		this.Context.LogMessage(
		"WARNING: Инсталлятор каталога не получил контейнер для сохранения состояния на момент установки."
		+ "Деинсталляция должна быть выполнена с эквивалентым инсталляции набором параметров.");
		return;
		}
		// The names array is stored as is, and GetInstallStateForUninstall casts it back to
		// string[].
		savedState.Add(SavedStateKeys.DeploymentDirectory, installerState.DeploymentDirectory);
		savedState.Add(SavedStateKeys.InstallerNames, installerState.InstallerNames);
		}
	}
}
