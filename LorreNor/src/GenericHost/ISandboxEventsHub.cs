using System;
using LorreNor.Shared;

namespace LorreNor.GenericHost
{
	using Catalog;
	// Contains sandbox event interface logic via event bus.
	internal interface ISandboxEventsHub
	{
		/// <summary>
		/// Returns false if the subscription could not be made.
		/// </summary>
		Boolean TrySubscribe(SandboxEvent sandboxEvent);
	}
}
