/*
 * Hosts the generic web services as a WCF ServiceHostBase whose description is built in code from
 * the channel factory's contract types and the supplied endpoint settings. Initialize must run
 * before Open because it triggers CreateDescription. That method attaches a dispatch behavior to
 * each top-level contract, maps each endpoint configuration to a contract, and wraps it in a
 * generic service endpoint with an HTTP/CORS behavior. The lookup methods find endpoint settings
 * by provider or by name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using LorreNor.Instrumentation;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Класс хоста для сервисов Generic платформы.
	/// </summary>
	internal sealed class GenericWebServiceServerHost : ServiceHostBase
	{
		#region private fields
		// отличающиеся имена сделаны нарочно, чтобы исключить ошибочность в случае, если они окажутся перепутаны местами.
		private static readonly string ServiceDescriptionName = "GenericWebServiceServerChannelImplementation";
		private static readonly string ServiceDescriptionConfigurationName = typeof(GenericWebServiceServerChannelImplementation).FullName;

		private readonly GenericServicesHub servicesHub;
		private readonly GenericWebServiceHostContainer hostContainer;
		private readonly IGenericWebServiceServerChannelFactory channelFactory;
		private readonly GenericWebServiceServerEndpointConfig[] endpoints;
		#endregion
		#region constructor
		public GenericWebServiceServerHost(GenericServicesHub servicesHub, GenericWebServiceHostContainer hostContainer, IGenericWebServiceServerChannelFactory channelFactory, GenericWebServiceServerEndpointConfig[] endpoints)
		{
			this.servicesHub = servicesHub ?? throw new ArgumentNullException(nameof(servicesHub));
			this.hostContainer = hostContainer ?? throw new ArgumentNullException(nameof(hostContainer));
			this.channelFactory = channelFactory ?? throw new ArgumentNullException(nameof(channelFactory));
			this.endpoints = endpoints;
		}
		#endregion
		#region public
		/// <summary>
		/// Provider names are compared ordinally and case-sensitively, unlike in GetEndpoint.
		/// Returns an empty array when nothing matches.
		/// </summary>
		public GenericWebServiceServerEndpointConfig[] GetEndpoints(string providerName)
		{
			return endpoints.Where(x => string.Equals(x.ServiceProviderName, providerName)).ToArray();
		}


		/// <summary>
		/// Endpoint names are compared ignoring case; the first match wins, and null is returned
		/// when none exists.
		/// </summary>
		public GenericWebServiceServerEndpointConfig GetEndpoint(string name)
		{
			return endpoints.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>
		/// Фаза подготовки объекта
		/// </summary>
		public void Initialize()
		{
			// InitializeDescription calls CreateDescription below and applies the resulting
			// description. No base addresses are supplied, so each endpoint relies on its own
			// address.
			InitializeDescription(new UriSchemeKeyedCollection());
		}

		/// <summary>
		/// Фаза открытия службы для работы
		/// </summary>
		public void Open(IProfilingEntry traceEntry)
		{
			// The profiling entry is not used; this only opens the host through the base class.
			Open();
		}

		/// <summary>
		/// Фаза запуска физического процесса активации сервиса
		/// </summary>
		public void SafeHostProcessing(IProfilingEntry traceEntry)
		{
		}

		/// <summary>
		/// Фаза закрытия службы
		/// </summary>
		public void Close(IProfilingEntry traceEntry)
		{
			// The profiling entry is not used here either.
			Close();
		}
		#endregion
		#region private
		protected override ServiceDescription CreateDescription(out IDictionary<string, ContractDescription> implementedContracts)
		{
			// Keys are contract ConfigurationName values, which are the first thing each
			// endpoint's Contract string is matched against.
			implementedContracts = new Dictionary<string, ContractDescription>();

			Type[] serviceInterfaces = channelFactory.GetChannelContractTypes();

			Dictionary<Type, ContractDescription> typeToServiceInterface = new Dictionary<Type, ContractDescription>();
			// Only types that carry ServiceContractAttribute directly (inherit: false) become
			// contracts; other types from the factory are ignored.
			List<Type> types = serviceInterfaces.Where(t => t.IsDefined(typeof(ServiceContractAttribute), false)).ToList();

			for (var i = 0; i < types.Count; i++)
			{
				var serviceType = types[i];
				// A type that is already registered, including as an inherited contract of an
				// earlier type, is skipped and so receives no dispatch behavior of its own.
				if (typeToServiceInterface.ContainsKey(serviceType))
				{
					continue;
				}

				ContractDescription contractDescription = ContractDescription.GetContract(serviceType);
				// Each top-level contract gets its own behavior and therefore its own formatter
				// instance; the inherited contracts added below get none.
				var dispatchBehavior = new GenericWebServiceServerBehavior(servicesHub);
				contractDescription.Behaviors.Add(dispatchBehavior);
				typeToServiceInterface.Add(serviceType, contractDescription);

				Collection<ContractDescription> inheritedContracts = contractDescription.GetInheritedContracts();
				for (var j = 0; j < inheritedContracts.Count; j++)
				{
					ContractDescription inheritedContract = inheritedContracts[j];
					if (!typeToServiceInterface.ContainsKey(inheritedContract.ContractType))
						typeToServiceInterface.Add(inheritedContract.ContractType, inheritedContract);
				}
			}

			// Dictionary.Add throws if two contracts share a ConfigurationName.
			foreach (var contractDescription in typeToServiceInterface.Values)
				implementedContracts.Add(contractDescription.ConfigurationName, contractDescription);

			var serviceEndpointList = new List<ServiceEndpoint>();
			for (var i = 0; i < endpoints.Length; i++)
			{
				var configuration = endpoints[i];
				ContractDescription contractDescription;
				var configurationContract = configuration.Contract;
				if (configurationContract != null)
				{
					if (!implementedContracts.TryGetValue(configurationContract, out contractDescription))
					{
						// An unmatched configuration name falls back to a contract with the same
						// short name or channel name; the error below is raised when no such contract exists.
						contractDescription = implementedContracts.Values.FirstOrDefault(c => !String.IsNullOrEmpty(c.Name) && (String.Equals(c.Name, configurationContract)
							|| String.Equals((Attribute.GetCustomAttribute(c.ContractType, typeof(GenericWebServiceChannelContractAttribute)) as GenericWebServiceChannelContractAttribute)?.Name, configurationContract)));
					}
					if (contractDescription == null)
					{
						throw new InvalidOperationException(
							"Точка публикации с именем: [" + configuration.Name +
							"] содержит некорректное значение атрибута contract: [" + configurationContract +
							"]. Контракт с данным именем не представлен в списке данного сервисного хоста.");
					}
				}
				else
				{
					// With no contract configured, the first registered contract is used. First
					// throws when the factory yielded no service contracts.
					contractDescription = implementedContracts.Values.First();
				}

                // Bare body style passes request and reply bodies unwrapped; CORS options are set
                // per endpoint.
                var endpointBehavior = new GenericWebServiceServerHttpBehavior
                {
                    DefaultBodyStyle = WebMessageBodyStyle.Bare,
					Options = configuration.CorsOptions
				};

				var endpoint = new GenericWebServiceServerServiceEndpoint(servicesHub, hostContainer, contractDescription, configuration, channelFactory);
				endpoint.EndpointBehaviors.Add(endpointBehavior);
				
				serviceEndpointList.Add(endpoint);
			}

			var serviceDescription = new ServiceDescription(serviceEndpointList) 
			{ 
				Name = ServiceDescriptionName,
				ConfigurationName = ServiceDescriptionConfigurationName,
				Namespace = @"http://tempuri.org/"
			};

			// Inserted at index 0 so that it precedes every other service behavior in the
			// collection.
			serviceDescription.Behaviors.Insert(0, new GenericWebServiceServerServiceBehevior());

			return serviceDescription;
		}
		#endregion
	}
}
