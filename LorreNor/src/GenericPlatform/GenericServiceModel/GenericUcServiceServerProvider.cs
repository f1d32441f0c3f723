/*
 * Exposes the web request handler service found in the host container as a web-service provider.
 * Every info query and dispatch lookup is forwarded to that handler. This class only filters and
 * reshapes what the handler returns: published infos are narrowed to the caller's site and
 * network, while raw infos and dispatchers pass through unchanged.
 */
namespace LorreNor.GenericPlatform.GenericServiceModel
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using LorreNor.GenericPlatform;
	using LorreNor.Shared;
	using System.Collections.ObjectModel;

	[GenericWebServiceServerProvider(ProviderName, WebServiceServerProviderUsageScope.SingleNetwork)]
	internal sealed class GenericUcServiceServerProvider : IGenericWebServiceServerProvider
	{
		internal const String ProviderName = "UnifiedCommunications-ServiceProvider";

		private readonly IGenericWebRequestHandlerService webRequestHandlerService;

		public GenericUcServiceServerProvider(IReadOnlyServiceCollection serviceCollection, IGenericWebServiceHostContainer hostContainer)
		{
			// Resolved once from the host container's services hub, and reused by every later
			// call.
			webRequestHandlerService = hostContainer.ServicesHub.Get<IGenericWebRequestHandlerService>();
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
			IReadOnlyCollection<GenericWebServiceInfo> rawServices;
			
			if ( webRequestHandlerService.TryGetServiceInfos(out rawServices, out versionHash) )
			{
				List<GenericPublishedWebServiceInfo> publishedServices = new List<GenericPublishedWebServiceInfo>();

				foreach ( GenericWebServiceInfo service in rawServices )
				{
					// An empty Networks or Sites list means the service is open to all networks or
					// sites; otherwise the caller's value must be listed. Example: Networks {"A"}
					// with network "B" skips the service.
					if ( service.Networks.Count > 0 && !service.Networks.Contains(network) )
						continue;

					if ( service.Sites.Count > 0 && !service.Sites.Contains(site) )
						continue;

					// The published form keeps only the name, version and address part; the last
					// argument is passed as null.
					GenericPublishedWebServiceInfo publishedService = new GenericPublishedWebServiceInfo(service.ServiceName, service.Version, service.ServiceAddressPart, null);
					publishedServices.Add(publishedService);
				}

				serviceInfos = new ReadOnlyCollection<GenericPublishedWebServiceInfo>(publishedServices);
				return true;
			}
			
			// If the handler reports failure, both outputs are reset to null.
			serviceInfos = null;
			versionHash = null;
			return false;
		}

		Boolean IGenericWebServiceServerProvider.TryGetDispatcher(GenericWebServiceServerMessageFields genericWebMessage, out GenericWebServiceServerDispatcher dispatcher)
		{
			return webRequestHandlerService.TryGetServiceMethodInvoker(genericWebMessage, out dispatcher);
		}

		Boolean IGenericWebServiceServerProvider.TryGetServiceInfos(out IReadOnlyCollection<GenericWebServiceInfo> serviceInfos, out String versionHash)
		{
			IReadOnlyCollection<GenericWebServiceInfo> rawServices;

			if ( webRequestHandlerService.TryGetServiceInfos(out rawServices, out versionHash) )
			{
				// ToList copies the handler's collection, so the returned read-only wrapper is a
				// separate snapshot.
				serviceInfos = new ReadOnlyCollection<GenericWebServiceInfo>(rawServices.ToList());
				return true;
			}

			serviceInfos = null;
			return false;
		}

		void IGenericWebServiceServerProvider.Initialize(GenericWebServiceServerProviderMetadata providerMetadata)
		{
		}
	}
}
