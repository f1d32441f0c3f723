/*
 * Reads the "genericWebServices" configuration section, whose endpoints collection is keyed by
 * name, and turns each endpoint element into a GenericWebServiceEndpointDescriptor. Attributes the
 * element does not declare are kept as advanced options and passed on with the descriptor.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Секция шаблонов точек соединения обобщенных веб-сервисов:
	/// &lt;genericWebServices&gt;&lt;endpoints&gt;&lt;add name uriTemplate spn serviceHost contract binding developmentMode ... /&gt;.
	/// Прочие атрибуты точки становятся ее дополнительными параметрами.
	/// </summary>
	public sealed class GenericWebServiceConfigurationSection : ConfigurationSection
	{
		public const string SectionName = "genericWebServices";

		[ConfigurationProperty("endpoints")]
		[ConfigurationCollection(typeof(EndpointElementCollection))]
		public EndpointElementCollection Endpoints => (EndpointElementCollection)base["endpoints"];

		internal static GenericWebServiceEndpointDescriptor[] GetEndpointDescriptors(System.Configuration.Configuration configuration)
		{
			if (!(configuration.GetSection(SectionName) is GenericWebServiceConfigurationSection section))
				throw new ConfigurationErrorsException("Секция [" + SectionName + "] не найдена в конфигурации [" + configuration.FilePath + "].", configuration.FilePath, 0);

			// Descriptors follow the configuration order, and each one gets its own copy of the
			// advanced options.
			return section.Endpoints.Cast<EndpointElement>()
				.Select(e => new GenericWebServiceEndpointDescriptor(e.Name, e.UriTemplate, e.Spn, e.ServiceHost, e.Contract, e.Binding,
					new Dictionary<string, string>(e.AdvancedOptions), e.DevelopmentMode))
				.ToArray();
		}

		public sealed class EndpointElementCollection : ConfigurationElementCollection
		{
			protected override ConfigurationElement CreateNewElement() => new EndpointElement();

			/// <summary>
			/// Name is the element key, so elements are told apart by name within the collection.
			/// </summary>
			protected override object GetElementKey(ConfigurationElement element) => ((EndpointElement)element).Name;
		}

		public sealed class EndpointElement : ConfigurationElement
		{
			/// <summary>
			/// Filled while the element is deserialized; an attribute name seen again overwrites
			/// the earlier value.
			/// </summary>
			internal readonly Dictionary<string, string> AdvancedOptions = new Dictionary<string, string>();

			[ConfigurationProperty("name", IsRequired = true, IsKey = true)]
			public string Name => (string)base["name"];

			[ConfigurationProperty("uriTemplate", IsRequired = true)]
			public string UriTemplate => (string)base["uriTemplate"];

			[ConfigurationProperty("spn")]
			public string Spn => (string)base["spn"];

			[ConfigurationProperty("serviceHost")]
			public string ServiceHost => (string)base["serviceHost"];

			[ConfigurationProperty("contract")]
			public string Contract => (string)base["contract"];

			[ConfigurationProperty("binding")]
			public string Binding => (string)base["binding"];

			/// <summary>
			/// Defaults to false when the attribute is absent.
			/// </summary>
			[ConfigurationProperty("developmentMode", DefaultValue = false)]
			public bool DevelopmentMode => (bool)base["developmentMode"];

			protected override bool OnDeserializeUnrecognizedAttribute(string name, string value)
			{
				// Returning true accepts any unknown attribute instead of failing the load:
				// timeout="30" is stored as "timeout" → "30".
				AdvancedOptions[name] = value;
				return true;
			}
		}
	}
}
