namespace LorreNor.GenericPlatform {
	/// <summary>
	/// Typed invoker; GetService returns the contract without a Type argument.
	/// </summary>
	internal interface IGenericWebServiceInvoker<out TServiceContract> : IGenericWebServiceInvoker {
		#region Methods

		/// <summary>
		/// Returns invoker instance.
		/// </summary>
		/// <returns>Invoker instance.</returns>
		TServiceContract GetService();

		#endregion Methods
	}
}
