using System;

using LorreNor.Catalog;
using LorreNor.Shared;

namespace LorreNor.GenericHost
{
	/// <summary>
	/// Handler that receives the sandbox event together with the sandbox that raised it.
	/// </summary>
	internal delegate void SandboxEventHandler(SandboxEvent sandboxEvent, Sandbox sandbox);

	/// <summary>
	/// Predefined lifetime events ordered by lifetime cycle.
	/// </summary>
	public static class SandboxLifetimeEvents
	{
		/// <summary>
		/// A sandbox application domain creation notification.
		/// </summary>
		public const String SandboxBuildUp = "SandboxBuildUp";

		/// <summary>
		/// Notifies before the sandbox application domain is going to be removed.
		/// </summary>
		public const String SandboxTearDown = "SandboxTearDown";
	}
}
