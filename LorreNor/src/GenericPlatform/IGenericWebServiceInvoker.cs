namespace LorreNor.GenericPlatform {
	using System;
	using System.IO;

	/// <summary>
	/// Represents an interface for proxies to call a remote web service.
	/// </summary>
	internal interface IGenericWebServiceInvoker {
		#region Methods

		/// <summary>
		/// Invokes a remote web service method with the specified remote method call object. The method name is the same as the message URI.
		/// </summary>
		/// <param name="methodName">The remote method name.</param>
		/// <param name="requestBody">A request body containing all parameters to be passed.</param>
		/// <param name="useAuthentification">True if remote call must support sending server credentials, otherwise - false.</param>
		/// <returns>The representation of the object returned from the remote method call.</returns>
		Stream Invoke(String methodName, Stream requestBody, Boolean useAuthentification);

		/// <summary>
		/// Invokes a remote web service method with the specified remote method call object. The method name is the same as the message URI.
		/// </summary>
		/// <param name="methodName">The remote method name.</param>
		/// <param name="requestBody">A request body containing all parameters to be passed.</param>
		/// <param name="useAuthentification">True if remote call must support sending server credentials, otherwise - false.</param>
		/// <returns>The representation of the object returned from the remote method call.</returns>
		String Invoke(String methodName, String requestBody, Boolean useAuthentification);

		/// <summary>
		/// Executes typed remote method request.
		/// </summary>
		/// <typeparam name="TRequest">Request type.</typeparam>
		/// <typeparam name="TResponse">Response type.</typeparam>
		/// <param name="methodName">The remote method name.</param>
		/// <param name="body">The strongly typed request.</param>
		/// <param name="useAuthentication">True if remote call must support sending server credentials, otherwise - false</param>
		/// <returns>The strongly typed response or null if mapping failed or the response is not supposed to be returned.</returns>
		TResponse Invoke<TRequest, TResponse>(String methodName, TRequest body, Boolean useAuthentication);

		/// <summary>
		/// Returns ClientChannel instance using the service contract specified.
		/// </summary>
		/// <param name="serviceContract">The type of service contract to use to create ClientChannel.</param>
		/// <returns>Cast instance of target service contract instance to invoker.</returns>
		Object GetService(Type serviceContract);

		#endregion Methods

		#region Properties

		/// <summary>
		/// Identity of the remote endpoint and of the host that owns this invoker.
		/// </summary>
		Uri Uri { get; }
		String Version { get; }
		String Name { get; }
		String DomainName { get; }
		String Site { get; }
		String Network { get; }
		string HostId { get; }
		string HostRole { get; }
		string HostVersion { get; }

		#endregion Properties
	}
}
