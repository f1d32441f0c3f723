/*
 * Service endpoint of the generic host whose binding, address and name come from its
 * GenericWebServiceServerEndpointConfig. It lazily creates one GenericWebServiceServerInvoker per
 * contract, which the operation selector obtains when it is built. It also supplies WCF with an
 * instance provider that asks the channel factory for channel instances. A channel instance
 * receives the request's dispatcher when the message carries one under
 * GenericWebServiceServerDispatcher.Name.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Точка соединения обобщенного хоста: привязка и адрес из конфигурации точки, один инвокер
	/// на контракт и экземпляры канала от фабрики каналов.
	/// </summary>
	internal sealed class GenericWebServiceServerServiceEndpoint : ServiceEndpoint
	{
		private readonly GenericServicesHub servicesHub;
		private readonly GenericWebServiceHostContainer hostContainer;
		private readonly IGenericWebServiceServerChannelFactory channelFactory;
		/// <summary>
		/// Guarded by locking on itself. Entries are never removed, so each contract keeps the
		/// invoker first created for it.
		/// </summary>
		private readonly Dictionary<ContractDescription, GenericWebServiceServerInvoker> invokers = new Dictionary<ContractDescription, GenericWebServiceServerInvoker>();

		public GenericWebServiceServerServiceEndpoint(GenericServicesHub servicesHub, GenericWebServiceHostContainer hostContainer, ContractDescription contract,
			GenericWebServiceServerEndpointConfig configuration, IGenericWebServiceServerChannelFactory channelFactory)
			: base(contract, configuration.WebHttpBinding, configuration.EndpointAddress)
		{
			this.servicesHub = servicesHub ?? throw new ArgumentNullException(nameof(servicesHub));
			this.hostContainer = hostContainer ?? throw new ArgumentNullException(nameof(hostContainer));
			this.channelFactory = channelFactory ?? throw new ArgumentNullException(nameof(channelFactory));
			Configuration = configuration;
			Name = configuration.Name;
		}

		public GenericWebServiceServerEndpointConfig Configuration { get; }

		public GenericWebServiceServerInvoker GetServiceInvoker(ContractDescription contractDescription)
		{
			lock (invokers)
			{
				// Holding the lock, two threads asking for the same contract get one shared
				// invoker rather than two.
				if (!invokers.TryGetValue(contractDescription, out var invoker))
				{
					invoker = new GenericWebServiceServerInvoker(servicesHub, hostContainer, channelFactory, this, Configuration);
					invokers.Add(contractDescription, invoker);
				}
				return invoker;
			}
		}

		public IInstanceProvider GetInstanceProvider()
		{
			return new ChannelInstanceProvider(this);
		}

		private sealed class ChannelInstanceProvider : IInstanceProvider
		{
			private readonly GenericWebServiceServerServiceEndpoint endpoint;

			public ChannelInstanceProvider(GenericWebServiceServerServiceEndpoint endpoint)
			{
				this.endpoint = endpoint;
			}

			public object GetInstance(InstanceContext instanceContext)
			{
				// Without a message there is no dispatcher to pass, so the factory receives null.
				return GetInstance(instanceContext, null);
			}

			public object GetInstance(InstanceContext instanceContext, Message message)
			{
				object dispatcher = null;
				// A null message skips the lookup and leaves dispatcher null.
				message?.Properties.TryGetValue(GenericWebServiceServerDispatcher.Name, out dispatcher);
				// The as-cast turns a missing property, or a value of another type, into null.
				return endpoint.channelFactory.GetChannelInstance(endpoint.Contract.ContractType, endpoint.Configuration, dispatcher as GenericWebServiceServerDispatcher);
			}

			public void ReleaseInstance(InstanceContext instanceContext, object instance)
			{
				endpoint.channelFactory.ReleaseInstance(instance);
			}
		}
	}
}
