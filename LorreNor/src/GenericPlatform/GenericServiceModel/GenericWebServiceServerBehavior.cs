/*
 * Attaches a single catch-all dispatch operation to a contract when it is served through the
 * generic endpoint type. The host adds one instance to each top-level contract it describes. On
 * dispatch the behavior asks the endpoint for its invoker and pairs that invoker with a formatter
 * built from the services hub.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Класс, обрабатывающий поведение коммуникационного канала
	/// </summary>
	internal class GenericWebServiceServerBehavior : IContractBehavior
	{
		#region Fields
		/// <summary>
		/// Created once in the constructor and shared by every operation this behavior adds.
		/// </summary>
		private readonly GenericWebServiceServerDispatchMessageFormatter genericDispatchMessageFormatter;
		#endregion
		#region Constructor
		public GenericWebServiceServerBehavior(GenericServicesHub servicesHub)
		{
			if (servicesHub == null)
				throw new ArgumentNullException(nameof(servicesHub));

			genericDispatchMessageFormatter = new GenericWebServiceServerDispatchMessageFormatter(servicesHub);
		}
		#endregion
		#region IContractBehavior Members
		public void AddBindingParameters(ContractDescription contractDescription, ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
		{
		}

		public void ApplyDispatchBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, DispatchRuntime dispatchRuntime)
		{
			GenericWebServiceServerServiceEndpoint serviceEndpoint = endpoint as GenericWebServiceServerServiceEndpoint;
			// Endpoints of any other type keep their default dispatch setup.
			if (serviceEndpoint == null)
			{
				return;
			}

			GenericWebServiceServerInvoker invoker = serviceEndpoint.GetServiceInvoker(contractDescription);

			// The operation is named after the invoker's Name, so operation selection can route to
			// it by that string. AutoDisposeParameters lets WCF dispose disposable parameters
			// after the call.
			DispatchOperation dispatch = new DispatchOperation(dispatchRuntime, invoker.Name, null, null)
			{
				Formatter = genericDispatchMessageFormatter,
				Invoker = invoker,
				AutoDisposeParameters = true
			};
			
			dispatchRuntime.Operations.Add(dispatch);
		}

	    public void ApplyClientBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, ClientRuntime clientRuntime)
		{
            throw new NotSupportedException();
		}

		public void Validate(ContractDescription contractDescription, ServiceEndpoint endpoint) { }
		#endregion
    }
}
