/*
 * Serves static web-site content described by catalog content-profile items. The constructor loads
 * each profile as a GenericWebSite and caches its service info, together with a token over the
 * sorted service names. A request goes to the first site whose site, network and URI template
 * match. The dispatcher checks Windows authorization when the site's configuration names an
 * authorization context. It then builds a relative path from the wildcard segments, falling back
 * to the start URL, picks a MIME type from the extension, and returns the site's data stream for
 * that path.
 */
namespace LorreNor.GenericPlatform.GenericServiceModel
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Security.Principal;
	using System.ServiceModel.Web;
	using System.Collections.ObjectModel;
	using System.Net;
	using System.Threading;
	using LorreNor.Catalog;
	using LorreNor.Catalog.Providers;
	using LorreNor.Security.Authorization;
	using LorreNor.Shared;
	using System.IO;

	[GenericWebServiceServerProvider(ProviderName, WebServiceServerProviderUsageScope.SingleNetwork)]
	internal sealed class GenericWebSiteServerProvider : IGenericWebServiceServerProvider
	{
		private const String ProviderName = "WebSite-ServiceProvider";

		/// <summary>
		/// Handed to each dispatcher, which resolves the authorization service from it per request.
		/// </summary>
		private readonly IReadOnlyServiceCollection serviceCollection;
		private readonly GenericWebSite[] allMetadatas;
		private readonly GenericWebServiceInfo[] allServices;
		private readonly String servicesToken;

		public GenericWebSiteServerProvider(IReadOnlyServiceCollection serviceCollection)
		{
			this.serviceCollection = serviceCollection;

			IInternalCatalogService catalogService = serviceCollection.Get<IInternalCatalogService>();

			allMetadatas = GetMetadatas(catalogService);
			allServices = allMetadatas.Select(m => m.ServiceInfo).ToArray();
			servicesToken = String.Join(";", allServices.Select(x => x.ServiceName).OrderBy(x => x, StringComparer.OrdinalIgnoreCase)).GetHashCode().ToString();
		}

		private static GenericWebSite[] GetMetadatas(IInternalCatalogService catalogService)
		{
			IItemTypeFactory itemType = catalogService.Metadata.GetItemType("GenericWebContentProfile");
			CatalogRequest request = new CatalogRequest(null, null, null, null, itemType, new KeyValuePair<String, String>[0], true);
			CatalogSearchResult searchResult = catalogService.Search(request);

			// A failed search yields no sites rather than an error. A profile that fails to load,
			// however, rethrows its exception and aborts construction.
			if (!searchResult.Success)
				return ArrayHelpers<GenericWebSite>.Empty;

			IItemFactory[] factories = searchResult.FoundFactories.ToArray();
			Int32 count = factories.Length;
			GenericWebSite[] metadatas = new GenericWebSite[count];

			for ( Int32 ii = 0; ii < count; ++ii )
			{
				IItemFactory itemFactory = factories[ii];

				GenericWebSite genericWebSite;
				Exception exception;

				if ( !itemFactory.TryCreate(out genericWebSite, out exception) )
					throw exception;

				metadatas[ii] = genericWebSite;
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
				if ( service.Networks.Count > 0 && !service.Networks.Contains(network) )
					continue;

				if ( service.Sites.Count > 0 && !service.Sites.Contains(site) )
					continue;

				GenericPublishedWebServiceInfo publishedService = new GenericPublishedWebServiceInfo(service.ServiceName, service.Version, service.ServiceAddressPart, null);
				publishedServices.Add(publishedService);
			}

			serviceInfos = new ReadOnlyCollection<GenericPublishedWebServiceInfo>(publishedServices);
			// Returns the token computed at construction, independent of the site and network
			// filter.
			versionHash = servicesToken;
			return true;
		}

		Boolean IGenericWebServiceServerProvider.TryGetDispatcher(GenericWebServiceServerMessageFields genericWebMessage, out GenericWebServiceServerDispatcher dispatcher)
		{
			// The first site in catalog order that passes the site and network filters and whose
			// template matches wins.
			foreach ( GenericWebSite metadata in allMetadatas )
			{
				GenericWebServiceInfo serviceInfo = metadata.ServiceInfo;

				if ( serviceInfo.Sites.Count > 0 && !serviceInfo.Sites.Contains(genericWebMessage.Site) )
					continue;

				if ( serviceInfo.Networks.Count > 0 && !serviceInfo.Networks.Contains(genericWebMessage.Network) )
					continue;

				if ( DispatcherImplementation.Match(serviceCollection, metadata, genericWebMessage, out dispatcher) )
					return true;
			}

			dispatcher = null;
			return false;
		}

		Boolean IGenericWebServiceServerProvider.TryGetServiceInfos(out IReadOnlyCollection<GenericWebServiceInfo> serviceInfos, out String versionHash)
		{
			serviceInfos = new ReadOnlyCollection<GenericWebServiceInfo>(allServices);
			versionHash = String.Join(";", serviceInfos.Select(x => x.ServiceName).OrderBy(x => x, StringComparer.OrdinalIgnoreCase)).GetHashCode().ToString();
			return true;
		}

		void IGenericWebServiceServerProvider.Initialize(GenericWebServiceServerProviderMetadata providerMetadata)
		{
		}

		private class DispatcherImplementation : GenericWebServiceServerDispatcher
		{
			private const String DefaultMimeType = "text/html";

			private readonly IReadOnlyServiceCollection services;
			private readonly GenericWebSite genericWebSite;

			private DispatcherImplementation(IReadOnlyServiceCollection services, GenericWebServiceServerMessageFields genericWebMessage, UriTemplateMatch uriTemplateMatch, GenericWebSite genericWebSite)
				: base(genericWebMessage, uriTemplateMatch)
			{
				this.services = services;
				this.genericWebSite =  genericWebSite;
				// The template is taken from the match itself, which is the site's own template.
				this.UriTemplate = uriTemplateMatch.Template;
			}


			public static Boolean Match(IReadOnlyServiceCollection services, GenericWebSite metadata, GenericWebServiceServerMessageFields genericWebMessage, out GenericWebServiceServerDispatcher dispatcher)
			{
				UriTemplateMatch uriTemplateMatch = metadata.UriTemplate.Match(genericWebMessage.EndpointUri, genericWebMessage.RequestUri);

				if ( uriTemplateMatch == null )
				{
					dispatcher = null;
					return false;
				}

				dispatcher = new DispatcherImplementation(services, genericWebMessage, uriTemplateMatch, metadata);
				return true;
			}

			public override UriTemplate UriTemplate
			{
				get;
			}

			public override Object Invoke(out Object[] outputs)
			{
				GenericWebServiceServerOperationImplementation webServiceServerOperation = new GenericWebServiceServerOperationImplementation(this);
				Object result = InvokeInternal(webServiceServerOperation, out outputs);
				GenericWebServiceServerOperationResult serverResult = webServiceServerOperation.CreateResult(result, outputs);
				return serverResult;
			}

			private Object InvokeInternal(GenericWebServiceServerOperation webServiceServerOperation, out Object[] outputs)
			{
				outputs = null;

				WebOperationContext webOperationContext = WebOperationContext.Current;

				// With no current operation context nothing can be written to the response, so
				// null is returned.
				if ( webOperationContext == null )
					return null;

				// Authorization applies only when a context is configured. The caller must be a
				// Windows identity with a SID, and that SID must be authorized for the context.
				// Otherwise the response is 401 with a Negotiate challenge and an empty result.
				if ( !String.IsNullOrEmpty(genericWebSite.WebConfig.AuthorizationContext) )
				{
					IAuthorizationService authService = services.Get<IAuthorizationService>();
					WindowsIdentity windowsIdentity = Thread.CurrentPrincipal.Identity as WindowsIdentity;
					
					if ( windowsIdentity == null || windowsIdentity.User == null )
					{
						webOperationContext.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
						webOperationContext.OutgoingResponse.Headers["WWW-Authenticate"] = "Negotiate";
						return null;
					}

					String securityIdentifier = windowsIdentity.User.Value;

					Boolean isAuthorized = authService.Authorize(securityIdentifier, genericWebSite.WebConfig.AuthorizationContext);

					if ( !isAuthorized )
					{
						webOperationContext.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
						webOperationContext.OutgoingResponse.Headers["WWW-Authenticate"] = "Negotiate";
						return null;
					}
				}

				String path = String.Empty;
				// Each wildcard segment must be a plain name, and one rejected segment ends the
				// request with 404. Accepted segments are joined with the platform separator; for
				// example, "css" and "site.css" give "css\site.css" on Windows.
				var wildcardPathSegments = webServiceServerOperation.UriTemplateMatch.WildcardPathSegments;

				for ( Int32 ii = 0; ii < wildcardPathSegments.Count; ii++ )
				{
					String segment = wildcardPathSegments[ii];

					if ( !IsRelativePathSegment(segment) )
					{
						webOperationContext.OutgoingResponse.StatusCode = HttpStatusCode.NotFound;
						return null;
					}

					path = System.IO.Path.Combine(path, segment);
				}

				String contentType = DefaultMimeType;

				// An empty path, such as a request for the site root, falls back to the configured
				// start URL.
				if ( path.Length == 0 )
					path = genericWebSite.WebConfig.StartUrl;

				// Scans backward for the last dot, copying each character into the same index of
				// filenameChars so the extension can be cut out. Example: "css/site.css" (length
				// 12) copies 's','s','c' into indexes 11 to 9, finds '.' at 8, and gets an
				// extension length of 11-8=3, so the MIME type for "css" is used. A path with no
				// dot, or one ending in a dot, keeps text/html.
				char[] filenameChars = new char[path.Length];
				Int32 lastIndex = filenameChars.Length - 1;

				for (Int32 ii = lastIndex; ii >= 0; ii--)
				{
					if ( path[ii] == '.' )
					{
						Int32 extensionLength = lastIndex - ii;

						if ( extensionLength > 0 )
							contentType = GenericWebServiceMimeTypes.GetMimeType(new String(filenameChars, ii + 1, extensionLength));

						break;
					}

					filenameChars[ii] = path[ii];
				}

				webOperationContext.OutgoingResponse.ContentType = contentType;

				Stream stream = genericWebSite.GetDataStream(path);
				return stream;
			}

			private static Boolean IsRelativePathSegment(String segment)
			{
				// A null or empty segment is accepted and adds nothing to the combined path.
				if ( segment == null || segment.Length == 0 )
					return true;

				// Segments made only of dots and spaces, such as "." or "..", are rejected. So are
				// segments containing a directory or volume separator, such as "a/b" or "C:".
				if ( segment.Trim(' ', '.').Length == 0 )
					return false;

				Char[] separators = { System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar, System.IO.Path.VolumeSeparatorChar };
				return segment.IndexOfAny(separators) < 0;
			}
		}
	}
}
