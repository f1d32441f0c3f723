/*
 * Publishes the web proxies found in the catalog as web services and routes matching requests to
 * them. At construction it searches the catalog for proxy descriptors. Each descriptor is wrapped
 * in a ServiceControllerMetadata, which builds a catch-all URI template and creates one proxy
 * instance through the item's sandbox plugin. The provider then caches the service infos and a
 * token over their sorted names. A request goes to the first metadata whose site, network and
 * template match. That dispatcher answers an OPTIONS request carrying the origin header itself,
 * and hands everything else to the shared proxy instance, wrapped as a proxy operation.
 */
namespace LorreNor.GenericPlatform.GenericServiceModel
{
	using System;
	using System.Net;
	using System.Collections.Generic;
	using System.Linq;
	using System.ServiceModel.Channels;
	using System.ServiceModel.Web;
	using System.Collections.ObjectModel;
	using LorreNor.Catalog;
	using LorreNor.Shared;
	using System.IO;
	using LorreNor.GenericHost;
	using LorreNor.Catalog.Providers;

	[GenericWebServiceServerProvider(ProviderName, WebServiceServerProviderUsageScope.SingleNetwork)]
	internal sealed class GenericWebProxyServerProvider : IGenericWebServiceServerProvider
	{
		private const string ProviderName = "WebBrowser-ServiceProvider";

		/// <summary>
		/// Both arrays are built once in the constructor and share the order returned by the
		/// catalog search, so index i of one describes index i of the other.
		/// </summary>
		private readonly ServiceControllerMetadata[] allMetadatas;
		private readonly GenericWebServiceInfo[] allServices;
		private readonly string servicesToken;

		public GenericWebProxyServerProvider(IReadOnlyServiceCollection serviceCollection)
		{
			IInternalCatalogService catalogService = serviceCollection.Get<IInternalCatalogService>();
			ISandboxService sandboxService = serviceCollection.Get<ISandboxService>();

			allMetadatas = GetMetadatas(catalogService, sandboxService);
			allServices = allMetadatas.Select(m => m.ServiceInfo).ToArray();
			// The names are sorted case-insensitively, joined with ';' and hashed. Example: names
			// "b" and "A" give "A;b", so the same set of names yields the same token whatever
			// order the catalog returns them in.
			servicesToken = String.Join(";", allServices.Select(x => x.ServiceName).OrderBy(x => x, StringComparer.OrdinalIgnoreCase)).GetHashCode().ToString();
		}

		private static ServiceControllerMetadata[] GetMetadatas(IInternalCatalogService catalogService, ISandboxService sandboxService)
		{
			// Looks up every item of the proxy item type. A failed search throws, so the provider
			// cannot be constructed without the proxy items.
			IItemTypeFactory itemType = catalogService.Metadata.GetItemType("GenericWebProxyType");
			CatalogRequest request = new CatalogRequest(null, null, null, null, itemType, new KeyValuePair<String, String>[0], true);
			CatalogSearchResult searchResult = catalogService.Search(request);

			if (!searchResult.Success)
				throw new InvalidOperationException("В каталоге отсутствуют Web-контроллеры");

			IItemFactory[] factories = searchResult.FoundFactories.ToArray();
			Int32 count = factories.Length;
			ServiceControllerMetadata[] metadatas = new ServiceControllerMetadata[count];

			for ( Int32 ii = 0; ii < count; ++ii )
			{
				IItemFactory itemFactory = factories[ii];
				// For each item, the descriptor is created and the sandbox plugin is looked up by
				// the item's catalog address. The metadata constructor then asks that plugin for
				// the proxy instance.
				IGenericWebProxyDescriptor genericWebProxyDescriptor = itemFactory.Create<IGenericWebProxyDescriptor>();
				CatalogAddress catalogAddress = itemFactory.GetAddress();
				IGenericWebServiceSandboxPluginService sandboxPluginService = sandboxService.GetSandboxPlugin<IGenericWebServiceSandboxPluginService>(catalogAddress);
				ServiceControllerMetadata metadata = new ServiceControllerMetadata(genericWebProxyDescriptor, catalogAddress, sandboxPluginService);
				metadatas[ii] = metadata;
			}

			return metadatas;
		}

		public String Name
		{
			get
			{
				return ProviderName;
			}
		}

		public Boolean TryGetPublishedServiceInfos(String site, String network, out IReadOnlyCollection<GenericPublishedWebServiceInfo> serviceInfos, out String versionHash)
		{
			List<GenericPublishedWebServiceInfo> publishedServices = new List<GenericPublishedWebServiceInfo>();

			foreach ( GenericWebServiceInfo service in allServices )
			{
				// This is the same visibility rule used when dispatching: an empty Networks or
				// Sites list means unrestricted.
				if ( service.Networks.Count > 0 && !service.Networks.Contains(network) )
					continue;

				if ( service.Sites.Count > 0 && !service.Sites.Contains(site) )
					continue;

				GenericPublishedWebServiceInfo publishedService = new GenericPublishedWebServiceInfo(service.ServiceName, service.Version, service.ServiceAddressPart, null);
				publishedServices.Add(publishedService);
			}

			serviceInfos = new ReadOnlyCollection<GenericPublishedWebServiceInfo>(publishedServices);
			// Returns the token computed at construction, so the hash does not depend on the site
			// and network filter applied above.
			versionHash = servicesToken;
			return true;
		}

		Boolean IGenericWebServiceServerProvider.TryGetDispatcher(GenericWebServiceServerMessageFields genericWebMessage, out GenericWebServiceServerDispatcher dispatcher)
		{
			// Metadata are tried in catalog order. The first one that passes the site and network
			// filters and whose template matches returns at once, so later entries with
			// overlapping templates are never reached for that request.
			foreach ( ServiceControllerMetadata metadata in allMetadatas )
			{
				GenericWebServiceInfo serviceInfo = metadata.ServiceInfo;

				if ( serviceInfo.Sites.Count > 0 && !serviceInfo.Sites.Contains(genericWebMessage.Site) )
					continue;

				if ( serviceInfo.Networks.Count > 0 && !serviceInfo.Networks.Contains(genericWebMessage.Network) )
					continue;

				if ( DispatcherImplementation.Match(metadata, genericWebMessage, out dispatcher) )
					return true;
			}

			dispatcher = null;
			return false;
		}

		Boolean IGenericWebServiceServerProvider.TryGetServiceInfos(out IReadOnlyCollection<GenericWebServiceInfo> serviceInfos, out String versionHash)
		{
			// Wraps the cached array directly. The hash is computed exactly as servicesToken was,
			// so for the same names it yields the same value.
			serviceInfos = new ReadOnlyCollection<GenericWebServiceInfo>(allServices);
			versionHash = String.Join(";", serviceInfos.Select(x => x.ServiceName).OrderBy(x => x, StringComparer.OrdinalIgnoreCase)).GetHashCode().ToString();
			return true;
		}

		void IGenericWebServiceServerProvider.Initialize(GenericWebServiceServerProviderMetadata providerMetadata)
		{
		}

		private class DispatcherImplementation : GenericWebServiceServerDispatcher
		{
			private const String OptionsVerb = "OPTIONS";
			/// <summary>
			/// This header is read to get the requested origin on OPTIONS, and written back
			/// carrying the proxied origin.
			/// </summary>
			private const String OriginHeaderName = "X-GenericWebServices-Origin";

			private readonly IGenericWebProxyContract service;

			private DispatcherImplementation(GenericWebServiceServerMessageFields genericWebMessage, UriTemplateMatch uriTemplateMatch, GenericWebServiceServerControllerMetadata serviceMetadata, IGenericWebProxyContract service)
				: base(genericWebMessage, uriTemplateMatch)
			{
				this.service = service;
				this.UriTemplate = new UriTemplate(serviceMetadata.UriTemplate);
			}


			public static Boolean Match(ServiceControllerMetadata metadata, GenericWebServiceServerMessageFields genericWebMessage, out GenericWebServiceServerDispatcher dispatcher)
			{
				// A null match means the request URI does not fall under this proxy's template
				// relative to the endpoint; the caller then moves on to the next metadata.
				UriTemplateMatch uriTemplateMatch = metadata.Match(genericWebMessage.EndpointUri, genericWebMessage.RequestUri);

				if ( uriTemplateMatch == null )
				{
					dispatcher = null;
					return false;
				}

				// Every dispatcher built for this metadata uses the single proxy instance created
				// when the metadata was constructed.
				dispatcher = new DispatcherImplementation(genericWebMessage, uriTemplateMatch, metadata, metadata.SingletonService);
				return true;
			}

			public override UriTemplate UriTemplate
			{
				get;
			}

			public override Object Invoke(out Object[] outputs)
			{
				outputs = null;

				// An OPTIONS request is handled here without invoking the proxy: the first header
				// matching the origin name is mapped through the proxy, echoed in the response,
				// and answered with an empty result. An OPTIONS request without that header falls
				// through to the normal invoke below.
				if ( String.Equals(this.Method, OptionsVerb, StringComparison.OrdinalIgnoreCase) )
				{
					foreach ( String key in this.MessageProperty.Headers.AllKeys )
					{
						if ( !String.Equals(key, OriginHeaderName, StringComparison.OrdinalIgnoreCase) )
							continue;

						String origin = this.MessageProperty.Headers[key];
						String proxiedOrigin = service.GetProxiedAddress(origin);

						WebOperationContext webOperationContext = WebOperationContext.Current;

						// Without a current operation context the response header cannot be set,
						// but the empty result is still returned.
						if ( webOperationContext != null )
						{
							webOperationContext.OutgoingResponse.Headers.Add(OriginHeaderName, proxiedOrigin);
						}
						
						return new GenericWebServiceServerOperationResult(this, null, null);
					}
				}

				// The operation object exposes this dispatcher's request to the proxy. The proxy's
				// return value is then wrapped into a server result with no outputs.
				GenericWebProxyOperationImplementation webServiceServerOperation = new GenericWebProxyOperationImplementation(this);
				Object result = service.Invoke(webServiceServerOperation);
				GenericWebServiceServerOperationResult serverResult = webServiceServerOperation.CreateResult(result);
				return serverResult;
			}

			private  sealed class GenericWebProxyOperationImplementation : GenericWebProxyOperation
			{
				private readonly GenericWebServiceServerDispatcher dispatcher;

				internal GenericWebProxyOperationImplementation(GenericWebServiceServerDispatcher dispatcher)
				{
					this.dispatcher = dispatcher;
				}

				public override String GetOriginalUrl()
				{
					// WebHeaderCollection returns null here when the request has no such header.
					String originalUrl = this.dispatcher.MessageProperty.Headers["X-GenericWebService-RedirectUrl"];
					return originalUrl;
				}

				private static Stream GetStreamFromMessage(Message message, Boolean isRequest)
				{
					// The body is read only when the raw body-format property is present; any
					// other format throws. A message without the property is accepted only if it
					// is empty, and then yields an empty stream.
					Object value;
					message.Properties.TryGetValue(WebBodyFormatMessageProperty.Name, out value);
					WebBodyFormatMessageProperty property = value as WebBodyFormatMessageProperty;

					if ( property != null )
					{
						if ( property.Format != WebContentFormat.Raw )
						{
							throw new InvalidOperationException();
						}

						return GenericWebServiceServerOperationImplementation.ReadBody(message);
					}

					if ( message.IsEmpty )
						return new MemoryStream();

					throw new InvalidOperationException();
				}

				public override WebHeaderCollection Headers
				{
					get
					{
						return this.dispatcher.MessageProperty.Headers;
					}
				}

				public override Uri EndpointUri
				{
					get
					{
						return this.dispatcher.EndpointUri;
					}
				}

				public override String Method
				{
					get
					{
						return this.dispatcher.Method;
					}
				}

				public override Uri RequestUri
				{
					get
					{
						return this.dispatcher.RequestUri;
					}
				}

				public override IGenericUriTemplateMatch UriTemplateMatch
				{
					get
					{
						// A new adapter is created on every read, wrapping the dispatcher's
						// template match.
						return new GenericWebServiceServerOperationImplementation.UriTemplateMatchAdapter(this.dispatcher.UriTemplateMatch);
					}
				}


				public override Stream CreateRequestStream()
				{
					return GetStreamFromMessage(this.dispatcher.RawMessage, true);
				}


				internal GenericWebServiceServerOperationResult CreateResult(Object result)
				{
					return new GenericWebServiceServerOperationResult(this.dispatcher, result, null);
				}
			}
		}

		/// <summary>
		/// Per-proxy metadata: the names, template, site and network come from the descriptor, and
		/// the proxy instance is created once in the constructor.
		/// </summary>
		internal class ServiceControllerMetadata : GenericWebServiceServerControllerMetadata
		{
			private readonly UriTemplate uriTemplateInstance;

			public ServiceControllerMetadata(IGenericWebProxyDescriptor genericWebProxyDescriptor, CatalogAddress unitAddress, IGenericWebServiceSandboxPluginService pluginService)
			{
				this.PluginService = pluginService;

				String catalogName;
				String domainName;
				genericWebProxyDescriptor.GetCatalogDomainName(out catalogName, out domainName);

				this.CatalogName = catalogName;
				this.DomainName = domainName;
				this.UnitAddress = unitAddress;

				String name = genericWebProxyDescriptor.Name;
				String uriTemplate = name + "/*";
				this.Name = name;
				this.FullTypeName = genericWebProxyDescriptor.AssemblyQualifiedTypeName;
				this.ServiceName = name;
				this.UriTemplate = uriTemplate;

				this.Description = genericWebProxyDescriptor.Description;
				this.Version = genericWebProxyDescriptor.Version;
				this.Site = genericWebProxyDescriptor.Site;
				this.Network = genericWebProxyDescriptor.Network;

				this.uriTemplateInstance = new UriTemplate(uriTemplate);
				// The proxy name is used as both the service name and the address part, so
				// published addresses equal proxy names.
				this.ServiceInfo = new GenericWebServiceInfo(name, genericWebProxyDescriptor.Version, name, genericWebProxyDescriptor.Description, String.Empty, domainName, false, genericWebProxyDescriptor.Site, genericWebProxyDescriptor.Network);

				// Created after every other property is set; if the plugin throws, the exception
				// aborts construction of the whole provider.
				IGenericWebProxyContract singletonService = pluginService.CreateWebProxy(genericWebProxyDescriptor);

				this.SingletonService = singletonService;
			}

			public GenericWebServiceInfo ServiceInfo
			{
				get;
			}

			public override String Version
			{
				get;
			}

			public override String Site
			{
				get;
			}

			public override String Network
			{
				get;
			}

			public override String Name
			{
				get;
			}

			public override String CatalogName
			{
				get;
			}

			public override String DomainName
			{
				get;
			}

			public override String FullTypeName
			{
				get;
			}

			public override String ServiceName
			{
				get;
			}

			public override String UriTemplate
			{
				get;
			}

			public override String Description
			{
				get;
			}

			public override CatalogAddress UnitAddress
			{
				get;
			}

			public IGenericWebProxyContract SingletonService
			{
				get;
			}

			public IGenericWebServiceSandboxPluginService PluginService
			{
				get;
			}

			public UriTemplateMatch Match(Uri endpointUri, Uri requestUri)
			{
				// Returns null when the request URI does not fall under the template relative to
				// the endpoint.
				return uriTemplateInstance.Match(endpointUri, requestUri);
			}
		}
	}
}
