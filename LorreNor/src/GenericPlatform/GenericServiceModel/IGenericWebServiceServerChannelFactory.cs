/*
 * Builds a server channel instance for a contract type and endpoint config with a dispatcher. It
 * lists the contract types it serves, releases instances, and receives the server provider map
 * keyed by name.
 */
using System;
using System.Collections.Generic;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	interface IGenericWebServiceServerChannelFactory
	{
		void OnUpdateServerProviderList(Dictionary<string, IGenericWebServiceServerProvider> providers);
		Type[] GetChannelContractTypes();
		object GetChannelInstance(Type contractType, GenericWebServiceServerEndpointConfig genericEndpointEndpointConfig, GenericWebServiceServerDispatcher dispatcher);
		void ReleaseInstance(object instance);
	}
}
