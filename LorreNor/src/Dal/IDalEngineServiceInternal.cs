/*
 * Extends the DAL engine service with creating internal engine instances for a service provider.
 */
using System;

namespace LorreNor.Dal
{
	using Instrumentation;
	using Shared;

	public interface IDalEngineServiceInternal : IDalEngineService
	{
		#region Methods

		IDalEngineInstanceInternal CreateInstance(IServiceProvider serviceProvider);

		#endregion Methods
	}
}
