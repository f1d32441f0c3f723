using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using LorreNor.Catalog;
using LorreNor.Catalog.Providers;
using LorreNor.GenericHost;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform.GenericServiceModel
{

	using ServiceControllerMetadata = GenericWebServiceServerProvider.ServiceControllerMetadata;

	/// <summary>
	/// Провайдер Web-сервисов для веб-браузера.
	/// </summary>
	[GenericWebServiceServerProvider("WebBrowser-ServiceProvider", WebServiceServerProviderUsageScope.Local)]
	sealed class GenericWebServiceServerProvider : IGenericWebServiceServerProvider
	{
		/// <summary>
		/// Same string as the attribute argument; Name returns it.
		/// </summary>
		const string ProviderName = "WebBrowser-ServiceProvider";

		/// <summary>
		/// One entry per catalog factory, in search-result order; TryGetDispatcher scans in this
		/// order, so when two templates fit a request the earlier entry wins.
		/// </summary>
		private readonly ServiceControllerMetadata[] allMetadatas;
		/// <summary>
		/// Parallel to allMetadatas: element i is allMetadatas[i].ServiceInfo.
		/// </summary>
		private readonly GenericWebServiceInfo[] allServices;
		/// <summary>
		/// Built once: names sorted case-insensitively, joined with ";", UTF-8 encoded and written
		/// as uppercase hex with the dashes removed, so services "b" and "A" give "A;b" and then
		/// "413B62". It changes only when the set of names changes, and its length grows with the
		/// names' total length.
		/// </summary>
		private readonly string servicesToken;




		/// <summary>
		/// Catalog search, descriptor creation and web service creation all run here, so a failure
		/// in any of them surfaces as a constructor exception and no provider exists.
		/// </summary>
		public GenericWebServiceServerProvider(IReadOnlyServiceCollection serviceCollection)
		{
			var catalogService = serviceCollection.Get<IInternalCatalogService>();
			var sandboxService = serviceCollection.Get<ISandboxService>();
			allMetadatas = GetMetadatas(catalogService, sandboxService);
			allServices = allMetadatas.Select(m => m.ServiceInfo).ToArray();
			servicesToken = BitConverter.ToString(Encoding.UTF8.GetBytes(String.Join(";",
				allServices.Select(x => x.ServiceName).OrderBy(x => x, StringComparer.OrdinalIgnoreCase)))).Replace("-","");
		}


		private static ServiceControllerMetadata[] GetMetadatas(IInternalCatalogService catalogService, ISandboxService sandboxService)
		{
			var genericWebProxitem = catalogService.Metadata.GetItemType("GenericWebProxyType");
            // Only the item type filters the search; the other criteria are null or an empty
            // key-value list.
            var request = new CatalogRequest(null, null, null, null, genericWebProxitem, new KeyValuePair<string, string>[] { }, true);
			var metadataResult = catalogService.Search(request);
			// An unsuccessful search aborts construction; a successful search with zero factories
			// gives a provider that lists nothing and matches no request.
			if (metadataResult.Success == false)
				throw new InvalidOperationException("В каталоге отсутствуют Web-контроллеры");

			var serviceMetadatas = metadataResult.FoundFactories.ToArray();
			var cnt = serviceMetadatas.Length;
			var resultMetadatas = new ServiceControllerMetadata[cnt];
			for (var i = 0; i < cnt; i++)
			{
				var serviceMetadata = serviceMetadatas[i];
				// For each factory, its descriptor and catalog address select the sandbox plugin,
				// and the metadata constructor then uses that plugin to create the controller's
				// service.
				var genericWebProxyDescriptor = serviceMetadata.Create<IGenericWebProxyDescriptor>();
				var unitAddress = serviceMetadata.GetAddress();
                var pluginService = sandboxService.GetSandboxPlugin<IGenericWebServiceSandboxPluginService>(unitAddress);

				resultMetadatas[i] = new ServiceControllerMetadata(genericWebProxyDescriptor, unitAddress, pluginService);
			}

			return resultMetadatas;
		}

		/// <summary>
		/// Гарантируется уникальность имени.
		/// </summary>
		public string Name => ProviderName;

		/// <summary>
		/// Список опубликованных сервисов, доступных для указанных сайта и сети.
		/// </summary>
		/// <param name="site">Сайт, для которого запрашиваются сервисы.</param>
		/// <param name="network">Сеть, для которой запрашиваются сервисы.</param>
		/// <param name="serviceInfos">Набор доступных сервисов.</param>
		/// <param name="versionHash">Токен версии списка сервисов.</param>
		/// <returns>
		/// Всегда истина.
		/// </returns>
		public bool TryGetPublishedServiceInfos(string site, string network, out IReadOnlyCollection<GenericPublishedWebServiceInfo> serviceInfos, out string versionHash)
		{
			// Все сервисы отдают информацию только о себе, поэтому список сервисов предполагается хэшируемым в простом виде.
			var tmpList = new List<GenericPublishedWebServiceInfo>();
			// An empty Networks or Sites list places no restriction; a non-empty one must contain
			// the requested value. For example, Networks=[] and Sites=["s1"] keeps the service for
			// site "s1" on any network and drops it for "s2".
			foreach (var serviceInfo in allServices)
			{
                if (serviceInfo.Networks.Count>0 && !serviceInfo.Networks.Contains(network))
                {
                    continue;
                }
                if (serviceInfo.Sites.Count > 0 && !serviceInfo.Sites.Contains(site))
                {
                    continue;
                }
                // Only name, version and address part are carried into the published info; the
                // fourth argument is null.
                var filteredInfo = new GenericPublishedWebServiceInfo(
					serviceInfo.ServiceName, 
					serviceInfo.Version,
					serviceInfo.ServiceAddressPart,
					null);
				tmpList.Add(filteredInfo);
			}
			serviceInfos = new ReadOnlyCollection<GenericPublishedWebServiceInfo>(tmpList);
			// The token covers every service, not just the filtered ones, so it is the same for
			// any site and network.
			versionHash = servicesToken;
			return true;
		}

		bool IGenericWebServiceServerProvider.TryGetDispatcher(
			GenericWebServiceServerMessageFields genericWebMessage, out GenericWebServiceServerDispatcher dispatcher)
		{
			// Applies the same site and network filter as TryGetPublishedServiceInfos before
			// trying the URI template.
			foreach (var candidateMetadata in allMetadatas)
			{
                if (candidateMetadata.ServiceInfo.Sites.Count > 0 && !candidateMetadata.ServiceInfo.Sites.Contains(genericWebMessage.Site))
                {
                    continue;
                }
                if (candidateMetadata.ServiceInfo.Networks.Count > 0 && !candidateMetadata.ServiceInfo.Networks.Contains(genericWebMessage.Network))
                {
                    continue;
                }
                // Returns at the first template match; later controllers are not examined.
                if (DispatcherImplementation.Match(candidateMetadata, genericWebMessage, out dispatcher))
				return true;
			}
			
			dispatcher = null;
			return false;
		}

		bool IGenericWebServiceServerProvider.TryGetServiceInfos(out IReadOnlyCollection<GenericWebServiceInfo> serviceInfos, out string versionHash)
		{
			serviceInfos = new ReadOnlyCollection<GenericWebServiceInfo>(allServices);
			// Computed on each call from the same sorted, joined names as servicesToken, but
			// passed through string.GetHashCode and returned as decimal text instead of hex.
			versionHash = String.Join(";",
				serviceInfos.Select(x => x.ServiceName).OrderBy(x => x, StringComparer.OrdinalIgnoreCase)).GetHashCode().ToString();
			return true;
		}

		/// <summary>
		/// Provider metadata is ignored; the state is fully built in the constructor.
		/// </summary>
		void IGenericWebServiceServerProvider.Initialize(GenericWebServiceServerProviderMetadata providerMetadata)
		{
		}

		/// <summary>
		/// Class implements identify operation for available WCF-controllers and creates corresponding operations of
		/// webSerever protocol.
		/// </summary>
		class DispatcherImplementation : GenericWebServiceServerDispatcher
		{
			private readonly IGenericWebServiceServerContract service;
			/// <summary>
			/// Builds a new UriTemplate from the metadata's template string, separate from the
			/// instance ServiceControllerMetadata keeps for matching.
			/// </summary>
			private DispatcherImplementation(GenericWebServiceServerMessageFields genericWebMessage, UriTemplateMatch uriTemplateMatch, GenericWebServiceServerControllerMetadata serviceMetadata, IGenericWebServiceServerContract service)
				: base(genericWebMessage, uriTemplateMatch)
			{
                this.service = service;
				UriTemplate = new UriTemplate(serviceMetadata.UriTemplate);
			}

			public static bool Match(ServiceControllerMetadata metadata, GenericWebServiceServerMessageFields genericWebMessage, out GenericWebServiceServerDispatcher dispatcher)
			{
				// A null result means the request URI does not fit this controller's template
				// under the endpoint.
				var templateMatch = metadata.Match(genericWebMessage.EndpointUri, genericWebMessage.RequestUri);
				if (templateMatch == null)
				{
					dispatcher = null;
					return false;
				}

				// Every dispatcher created for a controller shares that controller's single
				// service instance.
				dispatcher = new DispatcherImplementation(genericWebMessage, templateMatch, metadata, metadata.SingletonService);
				return true;
			}
			public override UriTemplate UriTemplate { get; }
			/// <summary>
			/// Dispatch method for service generation purpose.
			/// </summary>
			public override object Invoke(GenericWebServiceServerOperation webServiceServerOperation,out object[] outputs)
			{
				var aresult=service.Invoke(webServiceServerOperation,out outputs);
                return aresult;
			}

		}

		/// <summary>
		/// Fixed after construction; the only per-request operation is Match.
		/// </summary>
		internal class ServiceControllerMetadata : GenericWebServiceServerControllerMetadata
		{
			private readonly UriTemplate uriTemplateInstance;

			public ServiceControllerMetadata(
				IGenericWebProxyDescriptor genericWebProxyDescriptor,
				CatalogAddress unitAddress,
				IGenericWebServiceSandboxPluginService pluginService)
			{
				this.PluginService = pluginService;
				string catalogName;
				string domain;
				// The domain returned here is also passed into ServiceInfo.
				genericWebProxyDescriptor.GetCatalogDomainName(out catalogName, out domain);
				CatalogName = catalogName;
				DomainName = domain;
				UnitAddress = unitAddress;

				var name = genericWebProxyDescriptor.Name;
				var uriTemplateStr = name + "/*";

				Name = name;
				FullTypeName = genericWebProxyDescriptor.AssemblyQualifiedTypeName;
				ServiceName = name;
				UriTemplate = uriTemplateStr;
				Description = genericWebProxyDescriptor.Description;
				Version = genericWebProxyDescriptor.Version;
				Site = genericWebProxyDescriptor.Site;
				Network = genericWebProxyDescriptor.Network;
				uriTemplateInstance = new UriTemplate(uriTemplateStr);
				// The name serves both as service name and as address part, which is why published
				// infos expose the name as the address.
				ServiceInfo = new GenericWebServiceInfo(name, genericWebProxyDescriptor.Version, name, genericWebProxyDescriptor.Description, String.Empty, domain, false, genericWebProxyDescriptor.Site, genericWebProxyDescriptor.Network); 

			    // Created once per controller during provider construction; every later request
			    // reuses it.
			    var webService = pluginService.CreateWebService(genericWebProxyDescriptor);
			    SingletonService = webService;
			}

			public GenericWebServiceInfo ServiceInfo { get; }

			public override string Version { get; }

		    public override string Site { get; }
            public override string Network { get; }

            public override string Name { get; }
			public override string CatalogName { get; }
			public override string DomainName { get; }
			public override string FullTypeName { get; }
			public override string ServiceName { get; }
			public override string UriTemplate { get; }
			public override string Description { get; }
			public override CatalogAddress UnitAddress { get; }
		    public IGenericWebServiceServerContract SingletonService
		    {
		        get;
		    }
		    public IGenericWebServiceSandboxPluginService PluginService
		    {
                get;
            }
            public UriTemplateMatch Match(Uri endpointUri, Uri requestUri)
			{
				return uriTemplateInstance.Match(endpointUri, requestUri);
			}
		}
	}
}
