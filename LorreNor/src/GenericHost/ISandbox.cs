/*
 * Sandbox with a key, a sink for service call elapsed milliseconds and success, and plugin lookup
 * by contract type.
 */
using System;

namespace LorreNor.GenericHost
{
	using Catalog;
	using Shared;

	// An application domain interface (application proper code).
	internal interface ISandbox
	{
		#region Properties

		String Key { get; }

		#endregion Properties

		#region Methods

		void InformAboutServiceCall(Int64 elapsedMilliseconds, Boolean success);
		Object GetPluginService(Type serviceContractType);

		#endregion Methods
	}
}
