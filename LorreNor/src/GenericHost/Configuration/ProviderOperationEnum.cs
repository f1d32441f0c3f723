namespace LorreNor.GenericHost.Configuration
{
	/// <summary>
	/// Specifies the operation executed on the sandbox configuration object.
	/// </summary>
	public enum ProviderOperationEnum
	{
		/// <summary>
		/// Subscribes to sandbox addition operation events.
		/// </summary>
		AddProvider,
		/// <summary>
		/// Subscribes to sandbox removal operation events.
		/// </summary>
		RemoveProvider,
		/// <summary>
		/// Subscribes to sandbox setting as default operation events.
		/// </summary>
		SetDefaultKey,

		/// <summary>
		/// Subscribes to sandbox removal from default operation events.
		/// </summary>
		ClearDefaultKey,

		/// <summary>
		/// Subscribes to clear of every sandbox operation events.
		/// </summary>
		ClearProviders,
	}
}
