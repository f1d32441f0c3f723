/*
 * Holds the resolved settings of one published endpoint: fixed identity, address, binding and CORS
 * options, plus a mutable variable dictionary. Add and the IEnumerable implementation let
 * collection-initializer syntax fill those variables and let callers read them back.
 */
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	internal class GenericWebServiceServerEndpointConfig : IEnumerable<System.Collections.Generic.KeyValuePair<string, string>>
	{
		#region constructor
		public GenericWebServiceServerEndpointConfig(string serviceProviderName, string name, string contract, EndpointAddress endpointAddress, WebHttpBinding webHttpBinding, GenericWebServiceServerCorsOptions corsOptions, bool developmentMode, string network, string site)
		{
			this.ServiceProviderName = serviceProviderName;
			this.Name = name;
			this.EndpointAddress = endpointAddress;
			this.Contract = contract;
			this.CorsOptions = corsOptions;
			this.DevelopmentMode = developmentMode;
			this.Network = network;
			this.WebHttpBinding = webHttpBinding;
			// Starts empty; only Add fills it, and none of the constructor arguments are copied
			// into it.
			this.Variables = new Dictionary<string, string>();
			this.Site = site;
		}
		#endregion
		#region public
		public string Name { get; }

		public string Contract { get; }

		public string ServiceProviderName { get; }
		
		public EndpointAddress EndpointAddress { get; }

		public WebHttpBinding WebHttpBinding { get; }

		public GenericWebServiceServerCorsOptions CorsOptions { get; }

		public bool DevelopmentMode { get; }

		public string Network { get; }

		public Dictionary<string, string> Variables { get; }

		public string Site { get; }

		/// <summary>
		/// Dictionary.Add throws ArgumentException on a duplicate key, so each variable can be
		/// added only once.
		/// </summary>
		public void Add(string key, string value)
		{
			Variables.Add(key, value);
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// Enumerates only Variables, not the fixed properties.
		/// </summary>
		public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
		{
			return Variables.GetEnumerator();
		}
		#endregion
	}
}
