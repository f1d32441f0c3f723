using System;
using System.Linq;
using System.Text;
using CorLib.GenericWebServices;
using LorreNor.Catalog;
using LorreNor.Catalog.Providers;

namespace LorreNor.GenericPlatform.Communication
{
	internal sealed partial class GenericServiceCommunicationServiceController
	{
		/// <summary>
		/// The text form of a web service token: its properties as "name=value" pairs joined by ';' (values escaped
		/// as URI data), e.g. "DN=dom;SN=svc;V=1.0;SVCT=web".
		/// </summary>
		internal sealed class GenericWebServiceEnvironment
		{
			private readonly ServiceToken token;

			public GenericWebServiceEnvironment(ServiceToken token) { this.token = token ?? throw new ArgumentNullException(nameof(token)); }

			public GenericWebServiceEnvironment(string token)
			{
				if (token == null) throw new ArgumentNullException(nameof(token));
				var values = token.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
					.Select(p => p.Split(new[] { '=' }, 2))
					.ToDictionary(p => p[0], p => p.Length > 1 ? Uri.UnescapeDataString(p[1]) : string.Empty, StringComparer.Ordinal);
				string Get(string name) => values.TryGetValue(name, out var v) ? v : string.Empty;
				this.token = new ServiceToken(Get("DN"), Get("SN"), Get("V"), Get("SVCT"));
			}

			public ServiceToken GetServiceToken() => token;

			/// <summary>Loads the type of every web service token the catalog publishes; a token type that does not load stops the start.</summary>
			public static void LoadWebServiceTokens(ICatalogService catalogService)
			{
				var address = new CatalogAddress(CatalogAddressSchemas.PluginCatalog) { QueryTypeFilter = WebServiceTokenProvider.WebServiceTokenItemTypeName };
				foreach (var descriptor in catalogService.CreateInstances<IWebServiceTokenDescriptor>(address).ToArray())
					descriptor.CreateCorrespondingType(false);
			}

			public string ConvertToString(ServiceToken serviceToken)
			{
				var text = new StringBuilder();
				foreach (var property in serviceToken.Properties)
				{
					if (text.Length > 0) text.Append(';');
					text.Append(property.Key).Append('=').Append(Uri.EscapeDataString(property.Value ?? string.Empty));
				}
				return text.ToString();
			}
		}
	}
}
