/*
 * Routes legacy service-address calls between sandbox environments and the services in the role
 * catalog. OnPrepareTemporaryEnvironment registers an ILegacyCommunicationService in each
 * temporary environment, and its Create methods call CreateClientProxy. CreateClientProxy stores
 * the address in the InvokeContext and picks an intercepted, sandboxed or remote proxy. When the
 * proxy is used or built, ServiceHandler and CreateServiceHandler read that stored address back
 * and forward the call to the sandbox plugin for it. On the plugin side, MethodHandler and
 * ConstructHandler resolve the catalog type from the environment's public services. Every handler
 * depends on the address having been written into the InvokeContext first.
 */
using System;
using System.Diagnostics;

using LorreNor.Catalog;
using LorreNor.Communication;
using LorreNor.GenericHost;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform.Communication
{
	/// <summary>
	/// The controller name in this attribute is the same string literal as ContextName below.
	/// </summary>
	[CommunicationServiceController("LegacyServiceCommunicationServiceController")]
	public sealed class LegacyServiceCommunicationServiceController : ICommunicationServiceController
	{
		/// <summary>
		/// Serves as the controller's name and as the key namespace under which values are stored
		/// in an InvokeContext. It is also the name given to each InvokeContext that
		/// LegacyCommunicationService creates.
		/// </summary>
		public const string ContextName = "LegacyServiceCommunicationServiceController";

		/// <summary>
		/// Key of the service address within the ContextName namespace of an InvokeContext.
		/// </summary>
		const string ServiceAddressHeader = "sa";

		readonly IInternalCatalogService internalCatalogService;
		readonly IInstrumentationService instrumentationService;
		/// <summary>
		/// Resolved once, at construction. ServiceHandler and CreateServiceHandler reject any
		/// address whose catalog does not match its CatalogName, ignoring case.
		/// </summary>
		readonly ICatalogItemFactory roleCatalog;
		/// <summary>
		/// Takes both services from the private collection and looks up the "RoleCatalog" catalog
		/// through the catalog metadata. The catalog must therefore be resolvable when the
		/// controller is built.
		/// </summary>
		public LegacyServiceCommunicationServiceController(IReadOnlyServiceCollection privateServiceCollection)
		{
			instrumentationService = privateServiceCollection.Get<IInstrumentationService>();

			internalCatalogService = privateServiceCollection.Get<IInternalCatalogService>();
			ICatalogMetadataService metadataService = internalCatalogService.Metadata;
			roleCatalog = metadataService.GetCatalog("RoleCatalog");
		}

		static void SetServiceAddress(InvokeContext context, string value)
		{
			context.SetStringValue(ContextName, ServiceAddressHeader, value);
		}

		/// <summary>
		/// Returns null when no address has been stored under ContextName/ServiceAddressHeader.
		/// </summary>
		static string GetServiceAddress(InvokeContext context)
		{
			return context.GetValue<string>(ContextName, ServiceAddressHeader, null);
		}

		/// <summary>
		/// Chooses the proxy kind from two facts: whether the address domain equals the
		/// environment's domain name, and whether the catalog holds exactly one factory for it.
		/// Same domain with one factory gives an intercepted proxy, another domain with one factory
		/// gives a sandboxed proxy, and no unique factory gives a remote proxy in either case.
		/// Example: address domain "Sales" against environment domain "sales" with two matching
		/// factories gives a remote proxy.
		/// </summary>
		object CreateClientProxy(SandboxTemporaryEnvironment temporaryEnvironment, InvokeContext invokeContext, Type contractType, string serviceAddress, System.Collections.Generic.KeyValuePair<string, string>[] markers)
		{
			ServiceConstructInfo serviceConstructInfo = new ServiceConstructInfo(false, contractType, ServiceParameters.Empty);

			// The address is written into the context before it is parsed, so the handlers on the
			// other side can read it back with GetServiceAddress.
			SetServiceAddress(invokeContext, serviceAddress);
			// An address that cannot be parsed stops proxy creation with a
			// GenericCommunicationException that wraps the parse error. Its message says a full
			// service path is required.
			if (!CatalogAddress.TryParse(serviceAddress, out CatalogAddress serviceCatalogAddress, out Exception invalidAddressError))
			{
				throw new GenericCommunicationException("Для запуска сервиса необходимо указывать полный путь сервиса. Переданный путь [" + serviceAddress + "], не признан корректным.", invalidAddressError);
			}

			// The domain match ignores case, so "Sales" and "SALES" count as the same domain.
			if (string.Equals(serviceCatalogAddress.Domain, temporaryEnvironment.DomainConfig.DomainSettings.DomainName, StringComparison.OrdinalIgnoreCase))
			{
				if (TryLookupDescriptor(serviceAddress, out IItemFactory factory))
				{
					return ServiceProxyFactory.CreateInterceptedProxy(temporaryEnvironment, serviceConstructInfo, invokeContext, markers);
				}
				else
				{
					return ServiceProxyFactory.CreateRemoteProxy(temporaryEnvironment, serviceConstructInfo, invokeContext, markers);
				}
			}
			else
			{
				if (TryLookupDescriptor(serviceAddress, out IItemFactory factory))
				{
					return ServiceProxyFactory.CreateSandboxedProxy(temporaryEnvironment, serviceConstructInfo, invokeContext, markers);
				}
				else
				{
					return ServiceProxyFactory.CreateRemoteProxy(temporaryEnvironment, serviceConstructInfo, invokeContext, markers);
				}
			}
		}

		/// <summary>
		/// Returns true only when the catalog search succeeds and yields exactly one factory. In
		/// every other case factory is set to null and it returns false.
		/// </summary>
		bool TryLookupDescriptor(string serviceAddress, out IItemFactory factory)
		{
			if (!internalCatalogService.TrySearchFactories(CatalogAddress.Parse(serviceAddress, false), out System.Collections.Generic.IEnumerable<IItemFactory> searchResult))
			{
				factory = null;
				return false;
			}
			using (System.Collections.Generic.IEnumerator<IItemFactory> enumerator = searchResult.GetEnumerator())
			{
				// An empty search result counts as not found.
				if (!enumerator.MoveNext())
				{
					factory = null;
					return false;
				}
				factory = enumerator.Current;
				// A second element means the address is ambiguous, so it is treated as not found.
				// The check stops after two elements instead of enumerating the whole result.
				if (enumerator.MoveNext())
				{
					factory = null;
					return false;
				}
			}
			return true;
		}


		/// <summary>
		/// Serves both the local and the published invoke paths. It rebuilds the catalog address
		/// from the string stored in the context, validates it, requires the role catalog, and
		/// hands the call to the unified communications plugin that the sandbox service returns for
		/// that address.
		/// </summary>
		ServiceMethodInvokeResultInfo ServiceHandler(ScenarioContext scenario, ISandboxService sandboxService, ServiceProxyInfo serviceProxyInfo, ServiceMethodInvokeInfo serviceMethodInvokeInfo, InvokeContext invokeContext)
		{
			try
			{
				string serviceAddress = GetServiceAddress(invokeContext);

				CatalogAddress serviceCatalogAddress = CatalogAddress.Create(CatalogAddressAccessories.Parse(serviceAddress, CatalogAddressSegmentType.All), false, false);
				if (!serviceCatalogAddress.Validate(out Exception invalidAddressError))
				{
					throw new GenericCommunicationException(string.Format("Для запуска сервиса необходимо указывать полный путь сервиса. Переданный путь [{0}], не признан корректным.", serviceCatalogAddress), invalidAddressError);
				}

				// Catalog names are compared ignoring case. Any other catalog is rejected with a
				// GenericCommunicationException.
				if (string.Compare(serviceCatalogAddress.Catalog, roleCatalog.CatalogName, StringComparison.OrdinalIgnoreCase) != 0)
				{
					throw new GenericCommunicationException(string.Format("Поддерживается запуск сервисов только из ролевого каталога. Переданный путь [{0}], не признан корректным.", serviceCatalogAddress));
				}

				// Replaces the catalog segment with the role catalog's own spelling. Example: an
				// address written with "rolecatalog" then carries exactly roleCatalog.CatalogName
				// when the plugin is looked up.
				serviceCatalogAddress.Catalog = roleCatalog.CatalogName;

				// The plugin is chosen per address, so two addresses can reach different plugins.
				IUnifiedCommunicationsSandboxPluginService unifiedCommunicationsService = sandboxService.GetSandboxPlugin<IUnifiedCommunicationsSandboxPluginService>(serviceCatalogAddress);
				return unifiedCommunicationsService.InvokeService(scenario, serviceProxyInfo, serviceMethodInvokeInfo, invokeContext);
			}
			catch (Exception cause)
			{
				// Any failure, from the checks above or from the plugin, is recorded as an error
				// profiling entry. The entry carries a global id, the invoke context, the
				// exception and a fixed message about a failed remote call.
				IProfilingEntry profilingEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Error, 2, Profiling.MadeMessageType("Core-GenericPlatform", ContextName, "Failed"), 100);
				ProfilingEntryHelper.SetMessage(ProfilingEntryHelper.AddMonitoringItem(ProfilingEntryHelper.AddMonitoringItem(ProfilingEntryHelper.AssignGlobalUId(profilingEntry), "ContractInvokeContext", invokeContext), "Exception", cause), "Сбой удалённого прикладного вызова в контексте обобщенной платформы");
				// Rethrows the original exception with its stack intact, so logging does not
				// change what the caller receives.
				throw;
			}
		}

		/// <summary>
		/// Applies the same address checks and catalog normalisation as ServiceHandler and then
		/// asks the plugin to create the service. A change to the checks in one of the two methods
		/// must also be made in the other.
		/// </summary>
		ServiceProxyInfo CreateServiceHandler(ScenarioContext scenario, ISandboxService sandboxService, ServiceConstructInfo serviceConstructInfo, InvokeContext invokeContext)
		{
			try
			{
				string serviceAddress = GetServiceAddress(invokeContext);

				CatalogAddress serviceCatalogAddress = CatalogAddress.Create(CatalogAddressAccessories.Parse(serviceAddress, CatalogAddressSegmentType.All), false, false);
				if (!serviceCatalogAddress.Validate(out Exception invalidAddressError))
				{
					throw new GenericCommunicationException(string.Format("Для запуска сервиса необходимо указывать полный путь сервиса. Переданный путь [{0}], не признан корректным.", serviceCatalogAddress), invalidAddressError);
				}

				if (string.Compare(serviceCatalogAddress.Catalog, roleCatalog.CatalogName, StringComparison.OrdinalIgnoreCase) != 0)
				{
					throw new GenericCommunicationException(string.Format("Поддерживается запуск сервисов только из ролевого каталога. Переданный путь [{0}], не признан корректным.", serviceCatalogAddress));
				}

				serviceCatalogAddress.Catalog = roleCatalog.CatalogName;

				IUnifiedCommunicationsSandboxPluginService unifiedCommunicationsService = sandboxService.GetSandboxPlugin<IUnifiedCommunicationsSandboxPluginService>(serviceCatalogAddress);

				return unifiedCommunicationsService.CreateService(scenario, serviceConstructInfo, invokeContext);
			}
			catch (Exception cause)
			{
				IProfilingEntry profilingEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Error, 2, Profiling.MadeMessageType("Core-GenericPlatform", ContextName, "Failed"), 100);
				ProfilingEntryHelper.SetMessage(ProfilingEntryHelper.AddMonitoringItem(ProfilingEntryHelper.AddMonitoringItem(ProfilingEntryHelper.AssignGlobalUId(profilingEntry), "ContractInvokeContext", invokeContext), "Exception", cause), "Сбой удалённого прикладного вызова в контексте обобщенной платформы");
				throw;
			}
		}

		/// <summary>
		/// Runs on the plugin side. It turns the stored address into the Type registered in the
		/// catalog, checks that the type implements the requested contract, resolves an instance
		/// from the environment's public services and calls the contract method on it.
		/// </summary>
		ServiceMethodInvokeResultInfo MethodHandler(ServiceMethodInvokeInfo serviceMethodInvokeInfo, ServiceProxyInfo serviceProxyInfo, InvokeContext invokeContext, SandboxTemporaryEnvironment environment)
		{
			IReadOnlyServiceCollection publicServiceCollection = environment.GetReadOnlyPublicServices();
			{
				string serviceAddress = GetServiceAddress(invokeContext);

				CatalogAddress serviceCatalogAddress = CatalogAddress.Create(CatalogAddressAccessories.Parse(serviceAddress, CatalogAddressSegmentType.All), false, false);
				Type svcType = internalCatalogService.CreateInstance<Type>(serviceCatalogAddress);

				Type contractType = serviceMethodInvokeInfo.GetContractType();

				// Example: a contract IReport with a catalog type ReportService that implements
				// IReport passes. An unrelated type throws InvalidCastException, naming both
				// types.
				if (!contractType.IsAssignableFrom(svcType))
				{
					throw new InvalidCastException("Ошибка вызова сервиса по адресу [" + (string)serviceCatalogAddress + "]. Тип [" + svcType.FullName + "] не реализует контракт [" + contractType.FullName + "].");
				}

				object instance;
				try
				{
					instance = publicServiceCollection.Resolve(svcType);
				}
				catch (Exception cause)
				{
					// Wraps a resolution failure so the message names the address, the type and
					// the contract, and keeps the original error as the inner exception.
					throw new GenericCommunicationException("Ошибка построения сервиса по адресу [" + (string)serviceCatalogAddress + "]. Тип [" + svcType.FullName + "] не удалось сконструировать объект [" + contractType.FullName + "].", cause);
				}

				System.Reflection.MethodInfo methodInfo = serviceMethodInvokeInfo.GetContractMethod();
				object[] methodParams = serviceMethodInvokeInfo.GetMethodParams();

				// Builds a new invoke description from the incoming contract type, method and
				// arguments for the call on the resolved instance.
				ServiceMethodInvokeInfo methodInvoker = new ServiceMethodInvokeInfo(false, contractType, methodInfo, methodParams);

				ServiceMethodInvokeResultInfo result = ServiceInvoker.SafeInvokeContractMethod(methodInvoker, instance, instrumentationService);

				// The incoming EarlySerialize flag is carried over, the return value and out
				// arguments come from the invocation, and the disposable list is always empty.
				return new ServiceMethodInvokeResultInfo(
					serviceMethodInvokeInfo.EarlySerialize,
					result.GetReturnValue(),
					result.GetOutArgumentList(),
					Array.Empty<IDisposable>());
			}
		}

		/// <summary>
		/// Plugin-side counterpart of MethodHandler for construction. It applies the same type
		/// lookup and contract check, then returns a ServiceProxyInfo that wraps the resolved
		/// instance with empty parameters.
		/// </summary>
		ServiceProxyInfo ConstructHandler(SandboxTemporaryEnvironment environment, ServiceConstructInfo serviceConstructInfo, InvokeContext invokeContext)
		{
			IReadOnlyServiceCollection publicServiceCollection = environment.GetReadOnlyPublicServices();
			{
				string serviceAddress = GetServiceAddress(invokeContext);

				CatalogAddress serviceCatalogAddress = CatalogAddress.Create(CatalogAddressAccessories.Parse(serviceAddress, CatalogAddressSegmentType.All), false, false);
				Type svcType = internalCatalogService.CreateInstance<Type>(serviceCatalogAddress);

				Type contractType = serviceConstructInfo.GetContractType();

				if (!contractType.IsAssignableFrom(svcType))
				{
					throw new InvalidCastException("Ошибка вызова сервиса по адресу [" + (string)serviceCatalogAddress + "]. Тип [" + svcType.FullName + "] не реализует контракт [" + contractType.FullName + "].");
				}
				try
				{
					// Failures from resolving the instance or from building the ServiceProxyInfo
					// are both wrapped in a GenericCommunicationException.
					object instance = publicServiceCollection.Resolve(svcType);
					return new ServiceProxyInfo(false, instance, ServiceParameters.Empty);
				}
				catch (Exception cause)
				{
					throw new GenericCommunicationException("Ошибка построения сервиса по адресу [" + (string)serviceCatalogAddress + "]. Тип [" + svcType.FullName + "] не удалось сконструировать объект [" + contractType.FullName + "].", cause);
				}
			}
		}

		#region ICommunicationServiceController members
		string ICommunicationServiceController.ContextName
		{
			get { return ContextName; }
		}

		/// <summary>
		/// The local and published invoke entry points share ServiceHandler, so both go through the
		/// same address checks.
		/// </summary>
		ServiceMethodInvokeResultInfo ICommunicationServiceController.InvokeFromLocal(ScenarioContext scenario, ISandboxService sandboxService, ServiceProxyInfo serviceProxyInfo, ServiceMethodInvokeInfo serviceMethodInvokeInfo, InvokeContext invokeContext)
		{
			return ServiceHandler(scenario, sandboxService, serviceProxyInfo, serviceMethodInvokeInfo, invokeContext);
		}

		ServiceMethodInvokeResultInfo ICommunicationServiceController.InvokeFromPublished(ScenarioContext scenario, ISandboxService sandboxService, ServiceProxyInfo serviceProxyInfo, ServiceMethodInvokeInfo serviceMethodInvokeInfo, InvokeContext invokeContext)
		{
			return ServiceHandler(scenario, sandboxService, serviceProxyInfo, serviceMethodInvokeInfo, invokeContext);
		}

		/// <summary>
		/// Plugin-side calls skip the role-catalog check and go straight to MethodHandler.
		/// </summary>
		ServiceMethodInvokeResultInfo ICommunicationServiceController.InvokeFromPlugin(SandboxTemporaryEnvironment environment, ServiceProxyInfo serviceProxyInfo, ServiceMethodInvokeInfo serviceMethodInvokeInfo, InvokeContext invokeContext)
		{
			return MethodHandler(serviceMethodInvokeInfo, serviceProxyInfo, invokeContext, environment);
		}

		/// <summary>
		/// Gives each temporary environment its own ILegacyCommunicationService bound to this
		/// controller. This is the only route shown into CreateClientProxy.
		/// </summary>
		void ICommunicationServiceController.OnPrepareTemporaryEnvironment(SandboxTemporaryEnvironment temporaryEnvironment)
		{
			LegacyCommunicationService legacyProxy = new LegacyCommunicationService(temporaryEnvironment, this);
			temporaryEnvironment.AddPublicService<ILegacyCommunicationService>(legacyProxy);
		}

		/// <summary>
		/// The local and published construction entry points share CreateServiceHandler.
		/// </summary>
		ServiceProxyInfo ICommunicationServiceController.CreateProxyFromLocal(ScenarioContext scenario, ISandboxService sandboxService, ServiceConstructInfo serviceConstructInfo, InvokeContext invokeContext)
		{
			return CreateServiceHandler(scenario, sandboxService, serviceConstructInfo, invokeContext);
		}

		ServiceProxyInfo ICommunicationServiceController.CreateProxyFromPublished(ScenarioContext scenario, ISandboxService sandboxService, ServiceConstructInfo serviceConstructInfo, InvokeContext invokeContext)
		{
			return CreateServiceHandler(scenario, sandboxService, serviceConstructInfo, invokeContext);
		}

		ServiceProxyInfo ICommunicationServiceController.CreateProxyFromPlugin(SandboxTemporaryEnvironment environment, ServiceConstructInfo serviceConstructInfo, InvokeContext invokeContext)
		{
			return ConstructHandler(environment, serviceConstructInfo, invokeContext);
		}
		#endregion ICommunicationServiceController members

		/// <summary>
		/// Public face of the controller inside one temporary environment. It turns a contract type
		/// and an address into a client proxy.
		/// </summary>
		internal class LegacyCommunicationService : ILegacyCommunicationService
		{
			readonly SandboxTemporaryEnvironment temporaryEnvironment;
			readonly LegacyServiceCommunicationServiceController communicationServiceCommunicationController;

			public LegacyCommunicationService(SandboxTemporaryEnvironment temporaryEnvironment, LegacyServiceCommunicationServiceController communicationServiceCommunicationController)
			{
				this.temporaryEnvironment = temporaryEnvironment ?? throw new ArgumentNullException(nameof(temporaryEnvironment));

				this.communicationServiceCommunicationController = communicationServiceCommunicationController ?? throw new ArgumentNullException(nameof(communicationServiceCommunicationController));
			}

			/// <summary>
			/// This constructor checks communicationFactories for null but does not keep it, and it
			/// leaves the controller reference unset.
			/// </summary>
			public LegacyCommunicationService(SandboxTemporaryEnvironment temporaryEnvironment, System.Collections.Generic.Dictionary<string, ICommunicationServiceController> communicationFactories)
			{
				if (communicationFactories == null) throw new ArgumentNullException(nameof(communicationFactories));

				this.temporaryEnvironment = temporaryEnvironment ?? throw new ArgumentNullException(nameof(temporaryEnvironment));
			}

			/// <summary>
			/// Creates a fresh InvokeContext named ContextName for each proxy and copies in the
			/// caller address from the environment's current call-stack item. The markers come from
			/// the contract type.
			/// </summary>
			object CreateLegacyServiceProxy(Type contractType, string serviceAddress)
			{
				InvokeContext invokeContext = new InvokeContext(ContextName);
				MediatorInvokeContext.SetCallerAddress(invokeContext, temporaryEnvironment.CallStackItem.CallerAddress);

				return communicationServiceCommunicationController.CreateClientProxy(temporaryEnvironment, invokeContext, contractType, serviceAddress, CommunicationMarkers.GetMarkers(contractType));
			}

			#region ILegacyCommunicationService members
			TService ILegacyCommunicationService.Create<TService>(string serviceAddress)
			{
				// Both null and empty addresses throw ArgumentNullException.
				if (string.IsNullOrEmpty(serviceAddress)) throw new ArgumentNullException(nameof(serviceAddress));

				Type contractType = typeof(TService);
				// The cast throws InvalidCastException if the proxy returned does not implement
				// TService.
				return (TService)CreateLegacyServiceProxy(contractType, serviceAddress);
			}

			/// <summary>
			/// Non-generic form with the same checks, plus a null check on contractType.
			/// </summary>
			object ILegacyCommunicationService.Create(Type contractType, string serviceAddress)
			{
				if (contractType == null) throw new ArgumentNullException(nameof(contractType));
				if (string.IsNullOrEmpty(serviceAddress)) throw new ArgumentNullException(nameof(serviceAddress));

				return CreateLegacyServiceProxy(contractType, serviceAddress);
			}
			#endregion ILegacyCommunicationService members
		}
	}
}
