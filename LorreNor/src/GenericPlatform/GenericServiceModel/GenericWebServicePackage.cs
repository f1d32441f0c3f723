/*
 * Builds the web services hub when the host initializes the package, and hands it discovery
 * publication settings read from the package configuration. Initialize is the only place the hub
 * is created, so the field stays null until it is called. GetDiscoveryConfiguration returns null
 * when no server list is given. Otherwise it returns the split server addresses together with a
 * refresh interval.
 */
using System;
using System.Linq;
using LorreNor.GenericHost;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Пакет обобщенных веб-сервисов: строит хаб веб-сервисов, который регистрирует контейнер хостов
	/// (для стратегий точек соединения) и его рабочие сервисы. Публикация в каталоге обнаружения включается
	/// параметром пакета discoveryServers (адреса через ';'), период — discoveryRefreshInterval.
	/// </summary>
	internal sealed class GenericWebServicePackage : GenericPlatformPackageUnit
	{
		private const string DiscoveryServersAttribute = "discoveryServers";
		private const string DiscoveryRefreshIntervalAttribute = "discoveryRefreshInterval";
		/// <summary>
		/// Used when discoveryRefreshInterval is absent or does not parse as a TimeSpan.
		/// </summary>
		private static readonly TimeSpan DefaultRefreshInterval = TimeSpan.FromMinutes(5);

		private readonly GenericPlatformPackageDescriptor packageDescriptor = new GenericPlatformPackageDescriptor("GenericWebServices", "GenericWebServices",
			GenericPlatformPluginMode.Disabled, EnvironmentShell.EmptyEnviAddress, EnvironmentShell.EmptyEnviAddress);
		private GenericWebServicesServicesHub servicesHub;

		public override string RegisterName => packageDescriptor.PackageName;

		public override GenericPlatformPackageDescriptor PackageDescriptor => packageDescriptor;

		internal override void Initialize(GenericServicesHub genericServicesHub, RegisterPackageParameters initializeParameters)
		{
			// A null discovery configuration is passed when discoveryServers is missing or blank.
			servicesHub = new GenericWebServicesServicesHub(genericServicesHub, GetDiscoveryConfiguration(initializeParameters.Configuration));
		}

		private static DiscoveryCatalogConfiguration GetDiscoveryConfiguration(IGenericPlatformPackageConfiguration configuration)
		{
			if (configuration == null || !configuration.TryGetValue(DiscoveryServersAttribute, out var servers) || string.IsNullOrWhiteSpace(servers))
				return null;
			// TimeSpan.TryParse reads "00:10:00" as ten minutes, while a bare "10" parses as ten
			// days.
			if (!configuration.TryGetValue(DiscoveryRefreshIntervalAttribute, out var interval) || !TimeSpan.TryParse(interval, out var refreshInterval))
				refreshInterval = DefaultRefreshInterval;
			// Empty entries are dropped before trimming, so "a;b; c;" gives the three addresses a,
			// b and c.
			return new DiscoveryCatalogConfiguration(servers.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToArray(), refreshInterval);
		}
	}
}
