namespace LorreNor.GenericHost
{
	/// <summary>
	/// Specifies the sandbox requirements.
	/// </summary>
	public enum SandboxPolicy
	{
		/// <summary>
		/// Sandboxes are not supported. The only unsandboxed application domain (the default one) will be created.
		/// </summary>
		NotSupported,

		/// <summary>
		/// Sanboxes are optional. If no sanbox configuration exists, the default general purpose sandbox (application domain) will be created.
		/// </summary>
		RequireDefault,

		/// <summary>
		/// Specific sanboxes are requested. If not a single one sandbox will be matched with catalog entries - error occurs.
		/// </summary>
		RequireCustom,
	}
}
