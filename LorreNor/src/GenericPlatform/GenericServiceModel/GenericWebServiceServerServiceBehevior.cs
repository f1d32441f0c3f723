/*
 * Service behavior that changes only the dispatch side and leaves validation and binding
 * parameters untouched.
 */
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Поведение службы обобщенного хоста: у хоста нет типа службы с ServiceBehaviorAttribute,
	/// поэтому запросы всех точек здесь допускаются к исполнению параллельно.
	/// </summary>
	internal sealed class GenericWebServiceServerServiceBehevior : IServiceBehavior
	{
		public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
		{
		}

		public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
		{
		}

		/// <summary>
		/// Every endpoint dispatcher of every ChannelDispatcher gets ConcurrencyMode.Multiple.
		/// Calls sharing an instance context are therefore not serialized, and channel instances
		/// must tolerate concurrent calls. Other kinds of channel dispatcher are skipped.
		/// </summary>
		public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
		{
			foreach (var channelDispatcherBase in serviceHostBase.ChannelDispatchers)
			{
				if (!(channelDispatcherBase is ChannelDispatcher channelDispatcher))
					continue;
				foreach (var endpointDispatcher in channelDispatcher.Endpoints)
					endpointDispatcher.DispatchRuntime.ConcurrencyMode = ConcurrencyMode.Multiple;
			}
		}
	}
}
