using System;
using System.Collections.Generic;
using LorreNor.Shared;

namespace LorreNor.GenericHost
{
	using Catalog;
	using Configuration;

	/// <summary>
	/// Keeps the sandbox references and the events hub; sandboxes are looked up by domain address,
	/// either as a string or as a CatalogAddress.
	/// </summary>
	internal interface ISandboxService
	{
		#region Properties

		IList<ISandboxReference> Sandboxes { get; }

		ISandboxEventsHub EventsHub { get; }

		#endregion Properties

		#region Methods

		/// <summary>
		/// Looks up a sandbox by the domain address given as a string.
		/// </summary>
		ISandboxReference GetSandbox(String domainAddress);

		/// <summary>
		/// Gets a sandbox for the domain which is specifed.
		/// </summary>
		/// <param name="address">A sandbox domain address.</param>
		/// <returns>A sandbox instance for the specified domain.</returns>
		ISandboxReference GetSandboxForDomain(CatalogAddress address);

		/// <summary>
		/// Gets a sandbox plugin for the domain which is specifed.
		/// </summary>
		/// <typeparam name="TPlugin">The type of plugin to retrieve.</typeparam>
		/// <param name="address">A sandbox domain address.</param>
		/// <returns>A requested plugin instance or null if any sandbox instance has no such plugin</returns>
		TPlugin GetSandboxPlugin<TPlugin>(CatalogAddress address);
		#endregion Methods
	}
}
