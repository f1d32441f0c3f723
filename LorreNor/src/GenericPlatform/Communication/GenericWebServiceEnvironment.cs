using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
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
		/// The environment of one generic web service (the container hands it to the service it creates): the service's
		/// token and the text form of tokens. A token is written as its properties, "name=value" pairs joined by ';' (values
		/// escaped as URI data), e.g. "DN=dom;SN=svc;V=1.0;SVCT=web"; a composite token as its tokens, each "Name:" and its
		/// properties, joined by '|' (Name is the token's [WebServiceToken] name, else its class name).
		/// </summary>
		internal sealed class GenericWebServiceEnvironment : IGenericWebServiceEnvironment
		{
			/// <summary>Token types the catalog publishes, by name (LoadWebServiceTokens).</summary>
			private static readonly ConcurrentDictionary<string, Type> TokenTypes = new ConcurrentDictionary<string, Type>(StringComparer.Ordinal);

			private readonly ServiceToken token;

			public GenericWebServiceEnvironment(ServiceToken token) { this.token = token ?? throw new ArgumentNullException(nameof(token)); }

			public GenericWebServiceEnvironment(string token)
			{
				if (token == null) throw new ArgumentNullException(nameof(token));
				this.token = new ServiceToken();
				SetProperties(this.token, token);
			}

			public ServiceToken GetServiceToken() => token;

			AbstractToken IGenericWebServiceEnvironment.GetServiceToken() => token;

			/// <summary>Loads the type of every web service token the catalog publishes; a token type that does not load stops the start.</summary>
			public static void LoadWebServiceTokens(ICatalogService catalogService)
			{
				var address = new CatalogAddress(CatalogAddressSchemas.PluginCatalog) { QueryTypeFilter = WebServiceTokenProvider.WebServiceTokenItemTypeName };
				foreach (var descriptor in catalogService.CreateInstances<IWebServiceTokenDescriptor>(address).ToArray())
					TokenTypes[descriptor.Name] = descriptor.CreateCorrespondingType(false);
			}

			public AbstractToken Compose(AbstractToken primaryToken, params AbstractToken[] advancedTokens)
			{
				return new CompositeToken(token, primaryToken, advancedTokens ?? new AbstractToken[0]);
			}

			public bool TryDecompose(AbstractToken compositeToken, out AbstractToken[] tokens, out Exception exception)
			{
				if (!(compositeToken is CompositeToken))
				{
					tokens = null;
					exception = new ArgumentException("Токен [" + compositeToken + "] не является композитным.", nameof(compositeToken));
					return false;
				}
				tokens = compositeToken.Tokens.Where(t => t.Key != typeof(ServiceToken)).Select(t => t.Value).ToArray();
				exception = null;
				return true;
			}

			public string ConvertToString(AbstractToken serviceToken)
			{
				if (!(serviceToken is CompositeToken))
					return PropertiesToString(serviceToken);
				return string.Join("|", serviceToken.Tokens.Values.Select(t => GetTokenName(t.GetType()) + ":" + PropertiesToString(t)));
			}

			public bool TryParse(string tokenString, out AbstractToken parsedToken)
			{
				parsedToken = null;
				if (string.IsNullOrEmpty(tokenString))
					return false;
				if (tokenString.IndexOf(':') < 0)
				{
					var plain = new ServiceToken();
					if (!TrySetProperties(plain, tokenString)) return false;
					parsedToken = plain;
					return true;
				}
				var composite = new CompositeToken();
				foreach (var part in SplitComposite(tokenString))
				{
					Type type;
					if (part.Key == GetTokenName(typeof(ServiceToken))) type = typeof(ServiceToken);
					else if (!TokenTypes.TryGetValue(part.Key, out type)) return false;
					var inner = (AbstractToken)Activator.CreateInstance(type, true);
					if (!TrySetProperties(inner, part.Value)) return false;
					composite.SetToken(type, inner);
				}
				parsedToken = composite;
				return true;
			}

			public bool TryGetToken<TToken>(string tokenString, out TToken parsedToken) where TToken : AbstractToken
			{
				parsedToken = null;
				if (string.IsNullOrEmpty(tokenString))
					return false;
				var name = GetTokenName(typeof(TToken));
				foreach (var part in SplitComposite(tokenString))
				{
					if (part.Key != name) continue;
					var found = (TToken)Activator.CreateInstance(typeof(TToken), true);
					if (!TrySetProperties(found, part.Value)) return false;
					parsedToken = found;
					return true;
				}
				return false;
			}

			private static string GetTokenName(Type tokenType) => WebServiceTokenAttribute.GetByType(tokenType)?.Name ?? tokenType.Name;

			/// <summary>The "Name:properties" parts of a composite token's text (a part without a name is left out).</summary>
			private static IEnumerable<KeyValuePair<string, string>> SplitComposite(string text)
			{
				foreach (var part in text.Split('|'))
				{
					var colon = part.IndexOf(':');
					if (colon > 0) yield return new KeyValuePair<string, string>(part.Substring(0, colon), part.Substring(colon + 1));
				}
			}

			private static string PropertiesToString(AbstractToken token)
			{
				var text = new StringBuilder();
				foreach (var property in token.Properties)
				{
					if (text.Length > 0) text.Append(';');
					text.Append(property.Key).Append('=').Append(Uri.EscapeDataString(property.Value ?? string.Empty));
				}
				return text.ToString();
			}

			private static void SetProperties(AbstractToken target, string text)
			{
				if (!TrySetProperties(target, text))
					throw new FormatException("Строка [" + text + "] не является описателем: ожидаются пары \"имя=значение\", разделенные ';'.");
			}

			/// <summary>Sets the token's properties named in the text; a pair without '=' fails.</summary>
			private static bool TrySetProperties(AbstractToken target, string text)
			{
				foreach (var pair in text.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
				{
					var equals = pair.IndexOf('=');
					if (equals < 1) return false;
					target.SetPropertyValue(typeof(string), pair.Substring(0, equals), Uri.UnescapeDataString(pair.Substring(equals + 1)));
				}
				return true;
			}
		}
	}
}
