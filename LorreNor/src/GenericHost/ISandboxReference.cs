using System;
using LorreNor.Catalog;
using LorreNor.Shared;

namespace LorreNor.GenericHost
{
	using Instrumentation;

	// Sandbox reference class that is passed to third parties.
	// This class is responsible for communication with the sandbox instance object.
	internal interface ISandboxReference
	{
		#region Properties

		/// <summary>
		/// Same key as the sandbox it points to.
		/// </summary>
		String Key { get; }

		#endregion Properties

		#region Methods

		/// <summary>
		/// Statistics gathered from calls reported to the sandbox.
		/// </summary>
		ServiceCallStatistics GetServiceCallStatistics();
		object GetPlugin(Type pluginType);
		TPlugin GetPlugin<TPlugin>();
		/// <summary>
		/// Builds a temporary environment for one scenario call within this sandbox.
		/// </summary>
		SandboxTemporaryEnvironment CreateTemporaryEnvironment(ScenarioContext scenario, SandboxCallStackItem callStackItem);

		#endregion Methods
	}
}
