/*
 * Builds per-endpoint hosting settings from the application configuration. Create reads the WCF
 * serviceModel section, keeps its webHttpBinding collection and loads endpoint descriptors through
 * GenericWebServiceConfigurationSection. CreateEndpoint then picks a descriptor by template name
 * and expands {variable} macros in its contract and address with the caller's parameters. It pairs
 * the result with a WebHttpBinding built from the named or first binding element. The instance
 * holds only these two read-only inputs, so CreateEndpoint can be called repeatedly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.Configuration;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Конфигурация Generic Web Service Server
	/// </summary>
	internal class GenericWebServiceServerConfig
	{
		#region private fields
		private readonly GenericWebServiceEndpointDescriptor[] endpointDescriptors;
		private readonly WebHttpBindingCollectionElement bindings;
		#endregion
		#region public

		/// <summary>
		/// Arguments are stored as given, without null checks; Create is the path that validates
		/// the configuration they come from.
		/// </summary>
		public GenericWebServiceServerConfig(GenericWebServiceEndpointDescriptor[] endpointDescriptors, WebHttpBindingCollectionElement bindings)
		{
			this.endpointDescriptors = endpointDescriptors;
			this.bindings = bindings;
		}

		private static string ReplaceVariables(string originAddress, Dictionary<string, string> urlVariables)
		{
			// -1 means outside a macro; otherwise it is the index where the current name starts.
			int variableStartPosition = -1;

			StringBuilder resultStringBuilder = new StringBuilder(originAddress.Length + 100);
			// Holds the values and delimiters seen inside the current braces. Only their Value
			// parts are appended, and only at the closing brace.
			List<KeyValuePair<string, string>> cachedDelimiters = new List<KeyValuePair<string, string>>();
			for (var i = 0; i < originAddress.Length; i++)
			{
				var currentChar = originAddress[i];
				if (variableStartPosition < 0)
				{
					switch (currentChar)
					{
						case '{':
							variableStartPosition = i + 1;
							break;
						case '}':
							throw new InvalidOperationException($"Некорректная строка адреса: [{originAddress}]. Позиция: [{i}]. Встречен символ '}}' - закрывающаяся скобка до '{{' - открывающейся скобки.");
						default:
							resultStringBuilder.Append(currentChar);
							break;
					}
				}
				else
				{
					switch (currentChar)
					{
						case '{':
							throw new InvalidOperationException($"Некорректная строка адреса: [{originAddress}]. Позиция: [{i}]. Повторно открывающаяся скобка определения переменной: '{{'");
						case '+':
						case '/':
						case ':':
							{
								string variableName = originAddress.Substring(variableStartPosition, i - variableStartPosition);
								string variableValue;
								if (variableName.Length > 0)
								{
									if (!urlVariables.TryGetValue(variableName, out variableValue))
									{
										throw new InvalidOperationException($"Некорректная строка адреса: [{originAddress}]. Позиция: [{variableStartPosition}]. Неизвестное имя переменной: [{variableName}]");
									}
								}
								else
								{
									variableValue = string.Empty;
								}
								cachedDelimiters.Add(new KeyValuePair<string, string>(variableName, variableValue));
								if (currentChar != '+')
								{
									cachedDelimiters.Add(new KeyValuePair<string, string>(currentChar.ToString(), currentChar.ToString()));
								}
								variableStartPosition = i + 1;
							}
							break;
						case '}':
							var variableName2 = originAddress.Substring(variableStartPosition, i - variableStartPosition);
							string variableValue2;
							if (variableName2.Length > 0)
							{
								if (!urlVariables.TryGetValue(variableName2, out variableValue2))
								{
									throw new InvalidOperationException($"Некорректная строка адреса: [{originAddress}]. Позиция: [{variableStartPosition}]. Неизвестное имя переменной: [{variableName2}]");
								}
							}
							else
							{
								variableValue2 = string.Empty;
							}
							
							foreach (var delimiter in cachedDelimiters)
							{
								resultStringBuilder.Append(delimiter.Value);
							}
							resultStringBuilder.Append(variableValue2);
							variableStartPosition = -1;
							cachedDelimiters.Clear();
							break;
					}
				}
			}

			if (variableStartPosition >= 0)
			{
				throw new InvalidOperationException($"Некорректная строка адреса: [{originAddress}]. Позиция: [{variableStartPosition}]. Нарушен баланс скобок '{{...}}' макроподстановки переменных.");
			}

			return resultStringBuilder.ToString();
		}

		public static GenericWebServiceServerConfig Create()
		{
			// Reads the running executable's .config file at the all-users level, with no per-user
			// overrides.
			var serviceConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
			return Create(serviceConfig);
		}

		public static GenericWebServiceServerConfig Create(System.Configuration.Configuration configuration)
		{
			if (configuration == null)
				throw new ArgumentNullException(nameof(configuration));

			var serviceModelSection = ServiceModelSectionGroup.GetSectionGroup(configuration);
			if (serviceModelSection == null)
				throw new InvalidOperationException("В конфигурации [" + configuration.FilePath + "] отсутствует секция настроек сервисов WCF");

			// Only the first webHttpBinding collection is used, and it must hold at least one
			// named binding.
			WebHttpBindingCollectionElement bindingCollectionElement =
				serviceModelSection.Bindings.BindingCollections.OfType<WebHttpBindingCollectionElement>().FirstOrDefault();

			if (bindingCollectionElement == null || bindingCollectionElement.Bindings.Count == 0)
			{
				throw new System.Configuration.ConfigurationErrorsException("Секция типа [" +
																			typeof(WebHttpBindingCollectionElement).FullName +
																			"] не найдена в конфигурации [" +
																			configuration.FilePath + "].",
																			configuration.FilePath, 0);
			}

			GenericWebServiceEndpointDescriptor[] endpointDescriptors = GenericWebServiceConfigurationSection.GetEndpointDescriptors(configuration);
			return new GenericWebServiceServerConfig(endpointDescriptors, bindingCollectionElement);
		}

		/// <summary>
		/// Returns settings for the first descriptor whose Name equals endpointTemplate, ignoring
		/// case. endpointName is carried through only for naming and error text.
		/// </summary>
		public GenericWebServiceServerEndpointConfig CreateEndpoint(string serviceProviderName, string endpointTemplate, string endpointName, string site, string network, Dictionary <string, string> endpointParameters, GenericWebServiceServerCorsOptions corsOptions)
		{
			foreach (var endpointDescriptor in endpointDescriptors)
			{
				if (!string.Equals(endpointDescriptor.Name, endpointTemplate, StringComparison.OrdinalIgnoreCase))
				{
					continue;
				}

				// The copy keeps the development override below from changing the caller's
				// dictionary. It uses the default comparer, so macro names match case-sensitively
				// whatever comparer endpointParameters had.
				var parametersCopy = new Dictionary<string, string>(endpointParameters);

				if (endpointDescriptor.DevelopmentMode)
				{
					// The host name is overridden only when the parameter is already present; it
					// is never added.
					if (parametersCopy.ContainsKey("local.hostname"))
						parametersCopy["local.hostname"] = "localhost";
				}

				var contractString = ReplaceVariables(endpointDescriptor.Contract, parametersCopy);

				var endpointAddressString = ReplaceVariables(endpointDescriptor.UriTemplate, parametersCopy);
				var endpointAddress = new EndpointAddress(endpointAddressString);

				string bindingConfiguration;
				// A "gs.binding" parameter selects a binding element by exact, case-sensitive
				// name; without it the first configured element is used.
				WebHttpBindingElement bindingElement = parametersCopy.TryGetValue("gs.binding", out bindingConfiguration)
					? bindings.ConfiguredBindings.OfType<WebHttpBindingElement>().FirstOrDefault(e => string.Equals(e.Name, bindingConfiguration, StringComparison.Ordinal))
					: bindings.ConfiguredBindings.OfType<WebHttpBindingElement>().FirstOrDefault();

				// Reached when "gs.binding" names an element that the collection does not contain.
				if (bindingElement == null)
				{
					throw new InvalidOperationException(
						"Точка публикации с именем: [" + endpointName +
						"] содержит некорректное значение атрибута bindingConfiguration: [" + bindingConfiguration +
						"]. Контракт с данным именем не представлен в списке данного сервисного хоста.");
				}

				WebHttpBinding bindingInstance = new WebHttpBinding();
				bindingElement.ApplyConfiguration(bindingInstance);

				// Every incoming content type is treated as raw, so request bodies arrive as an
				// unparsed stream instead of being read as XML or JSON.
				bindingInstance.ContentTypeMapper = new RawMapper();

				var result = new GenericWebServiceServerEndpointConfig(serviceProviderName, endpointName, contractString, endpointAddress, bindingInstance, corsOptions, endpointDescriptor.DevelopmentMode, network, site);

				return result;
			}

			// Reached when no descriptor name matches endpointTemplate.
			throw new InvalidOperationException("Точка соединения с именем [" + endpointName + "] не задана в конфигурации");
		}

		private class RawMapper : WebContentTypeMapper
		{
			public override WebContentFormat GetMessageFormatForContentType(string contentType) => WebContentFormat.Raw;
		}
		#endregion
	}
}
