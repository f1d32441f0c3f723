/*
 * Holds one configured endpoint as read-only values: name, URI and SPN templates, host, contract,
 * binding, extra options and a development flag, all set once by the constructor.
 */
using System.Collections.Generic;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	internal sealed class GenericWebServiceEndpointDescriptor
	{
		public GenericWebServiceEndpointDescriptor(string name, string uriTemplate, string spn, string serviceHost, string contract, string binding,
			Dictionary<string, string> advancedOptions, bool developmentMode)
		{
			Name = name;
			UriTemplate = uriTemplate;
			Spn = spn;
			ServiceHost = serviceHost;
			Contract = contract;
			Binding = binding;
			AdvancedOptions = advancedOptions;
			DevelopmentMode = developmentMode;
		}

		public string Name { get; }
		public string UriTemplate { get; }
		public string Spn { get; }
		public string ServiceHost { get; }
		/// <summary>
		/// The dictionary is stored by reference and not copied; CreateEndpoint writes its
		/// placeholder-substituted values into a new dictionary.
		/// </summary>
		public Dictionary<string, string> AdvancedOptions { get; }
		public string Contract { get; }
		public string Binding { get; }
		public bool DevelopmentMode { get; }
	}
}
