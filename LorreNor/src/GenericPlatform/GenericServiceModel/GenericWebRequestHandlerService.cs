using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using CorLib.GenericWebServices;
using LorreNor.Catalog;
using LorreNor.GenericPlatform.Catalog;
using LorreNor.GenericPlatform.Communication;
using LorreNor.Instrumentation;
using Newtonsoft.Json;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Обработчик веб-запросов единых коммуникаций на хабе веб-сервисов (его читает серверный провайдер
	/// "UnifiedCommunications-ServiceProvider"): публикует каждый контракт [GenericWebServiceContract] каталога, у которого есть
	/// реализация [GenericWebService]. Экземпляр реализации создается один раз, при первом обращении, с окружением веб-сервиса
	/// (<see cref="IGenericWebServiceEnvironment"/>) его токена; операции контракта — методы с [WebOperation]: адрес
	/// "{маршрут}/{шаблон операции}", аргументы из переменных шаблона по имени, у не-GET последний аргумент — тело запроса (JSON),
	/// ответ — поток как есть или JSON результата, как их шлет и читает клиент (WebServiceContractSupplier).
	/// </summary>
	internal sealed class GenericWebRequestHandlerService : IGenericWebRequestHandlerService
	{
		private const string ContractItemType = "GenericWebContract";

		private readonly GenericWebServicesServicesHub servicesHub;
		private readonly Lazy<PublishedService[]> services;

		public GenericWebRequestHandlerService(GenericWebServicesServicesHub servicesHub)
		{
			this.servicesHub = servicesHub ?? throw new ArgumentNullException(nameof(servicesHub));
			services = new Lazy<PublishedService[]>(LoadServices);
		}

		public bool TryGetServiceInfos(out IReadOnlyCollection<GenericWebServiceInfo> serviceInfos, out string versionHash)
		{
			var all = services.Value;
			serviceInfos = new ReadOnlyCollection<GenericWebServiceInfo>(all.Select(s => s.Info).ToList());
			versionHash = string.Join(";", all.Select(s => s.Info.ServiceName + "/" + s.Info.Version).OrderBy(x => x, StringComparer.OrdinalIgnoreCase));
			return true;
		}

		public bool TryGetServiceMethodInvoker(GenericWebServiceServerMessageFields genericWebMessage, out GenericWebServiceServerDispatcher dispatcher)
		{
			foreach (var service in services.Value)
			{
				foreach (var operation in service.Operations)
				{
					if (!string.Equals(operation.Attribute.Method, genericWebMessage.Method, StringComparison.OrdinalIgnoreCase))
						continue;
					var match = operation.Template.Match(genericWebMessage.EndpointUri, genericWebMessage.RequestUri);
					if (match == null)
						continue;
					dispatcher = new OperationDispatcher(genericWebMessage, match, service.Instance, operation);
					return true;
				}
			}
			dispatcher = null;
			return false;
		}

		private PublishedService[] LoadServices()
		{
			var catalogService = servicesHub.InternalCatalogService;
			var request = new CatalogRequest(null, null, null, null, catalogService.Metadata.GetItemType(ContractItemType), new KeyValuePair<string, string>[0], true);
			var result = catalogService.Search(request);
			if (!result.Success)
				return new PublishedService[0];
			var published = new List<PublishedService>();
			foreach (var factory in result.FoundFactories)
			{
				var descriptor = factory.Create<IGenericWebContractDescriptor>();
				if (!descriptor.HasImplementation)
					continue;
				descriptor.GetCatalogDomainNames(out _, out var domainName);
				var route = string.IsNullOrEmpty(descriptor.Route) ? descriptor.Name : descriptor.Route.Trim('/');
				var environment = new GenericServiceCommunicationServiceController.GenericWebServiceEnvironment(
					new ServiceToken(domainName, descriptor.Name, descriptor.Version, "web"));
				// The service is built by its constructor from the hub's services and its own environment; one that cannot be
				// built (a service it takes is not in this host) is not published.
				var serviceCollection = servicesHub.ServiceCollection.CreateChildServiceCollection();
				serviceCollection.Add<IGenericWebServiceEnvironment>(environment);
				object instance;
				try
				{
					if (!descriptor.TryCreateImplementationType(out var implementationType))
						continue;
					instance = serviceCollection.Resolve(implementationType);
				}
				catch (Exception e)
				{
					servicesHub.InstrumentationService.Write(servicesHub.InstrumentationService.CreateProfilingEntry(System.Diagnostics.TraceEventType.Warning, 2,
						Profiling.MadeMessageType("Core-GenericTransport", "WebRequestHandler", "CreateService"), 0).AddMonitoringItem("Service", descriptor.Name).AddMonitoringItem("Exception", e));
					continue;
				}
				var operations = descriptor.CreateCorrespondingType().GetMethods()
					.Select(m => new { Method = m, Attribute = m.GetCustomAttribute<WebOperationAttribute>() })
					.Where(m => m.Attribute != null)
					.Select(m => new Operation(m.Method, m.Attribute, new UriTemplate(route + m.Attribute.UriTemplate)))
					.ToArray();
				published.Add(new PublishedService(
					new GenericWebServiceInfo(descriptor.Name, descriptor.Version, route, null, null, domainName, descriptor.IsDiscoverable, descriptor.Site, descriptor.Network),
					instance, operations));
			}
			return published.ToArray();
		}

		private sealed class PublishedService
		{
			public PublishedService(GenericWebServiceInfo info, object instance, Operation[] operations)
			{
				Info = info;
				Instance = instance;
				Operations = operations;
			}

			public GenericWebServiceInfo Info { get; }
			public object Instance { get; }
			public Operation[] Operations { get; }
		}

		private sealed class Operation
		{
			public Operation(MethodInfo method, WebOperationAttribute attribute, UriTemplate template)
			{
				Method = method;
				Attribute = attribute;
				Template = template;
				// "key={variable}" pairs of the template's query
				var query = attribute.UriTemplate.IndexOf('?');
				QueryKeys = (query < 0 ? new string[0] : attribute.UriTemplate.Substring(query + 1).Split('&'))
					.Select(p => p.Split('=')).Where(p => p.Length == 2 && p[1].StartsWith("{") && p[1].EndsWith("}"))
					.ToDictionary(p => p[1].Trim('{', '}'), p => p[0], StringComparer.OrdinalIgnoreCase);
			}

			public Dictionary<string, string> QueryKeys { get; }

			public MethodInfo Method { get; }
			public WebOperationAttribute Attribute { get; }
			public UriTemplate Template { get; }
		}

		/// <summary>Calls one operation of the service instance with the request's arguments.</summary>
		private sealed class OperationDispatcher : GenericWebServiceServerDispatcher
		{
			private readonly object instance;
			private readonly Operation operation;

			public OperationDispatcher(GenericWebServiceServerMessageFields messageFields, UriTemplateMatch match, object instance, Operation operation)
				: base(messageFields, match)
			{
				this.instance = instance;
				this.operation = operation;
			}

			public override UriTemplate UriTemplate => operation.Template;

			public override object Invoke(GenericWebServiceServerOperation webServiceServerOperation, out object[] outputs)
			{
				outputs = null;
				var response = System.ServiceModel.Web.WebOperationContext.Current?.OutgoingResponse;
				object result;
				try
				{
					result = operation.Method.Invoke(instance, GetArguments(webServiceServerOperation));
				}
				catch (Exception e)
				{
					// The operation's fault is answered as HTTP 500 with its message (JSON) through the outgoing response: a WCF fault
					// of this raw web endpoint is not written under Mono (the host's process would fall).
					var fault = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
					TraceProfilingEntry.AddMonitoringItem("InvokeException", fault);
					if (response == null)
						throw;
					response.StatusCode = System.Net.HttpStatusCode.InternalServerError;
					response.StatusDescription = fault.GetType().Name;
					response.ContentType = "application/json";
					return new MemoryStream(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(fault.Message)));
				}
				if (result == null || result is Stream)
					return result;
				if (response != null)
					response.ContentType = "application/json";
				return new MemoryStream(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(result)));
			}

			private object[] GetArguments(GenericWebServiceServerOperation webServiceServerOperation)
			{
				var parameters = operation.Method.GetParameters();
				var arguments = new object[parameters.Length];
				var bodyIndex = operation.Attribute.Method == "GET" ? -1 : parameters.Length - 1;
				for (var i = 0; i < parameters.Length; i++)
				{
					var type = parameters[i].ParameterType;
					if (i == bodyIndex)
					{
						using (var reader = new StreamReader(webServiceServerOperation.CreateRequestStream(), Encoding.UTF8))
							arguments[i] = JsonConvert.DeserializeObject(reader.ReadToEnd(), type);
						continue;
					}
					// A query variable is read from the request's query by its key (Mono's template match cuts a value at its first '=').
					var rawValue = operation.QueryKeys.TryGetValue(parameters[i].Name, out var key)
						? System.Web.HttpUtility.ParseQueryString(RequestUri.Query)[key]
						: UriTemplateMatch.BoundVariables[parameters[i].Name];
					arguments[i] = rawValue == null ? null : type == typeof(string) ? rawValue : Convert.ChangeType(rawValue, type, System.Globalization.CultureInfo.InvariantCulture);
				}
				return arguments;
			}
		}
	}
}
