/*
 * Routes each HTTP request arriving on one endpoint to a dispatcher supplied by the service
 * provider currently registered for that endpoint, then runs it and records profiling data.
 * SelectOperation logs request details, looks up the provider in the host container, asks it for a
 * dispatcher and stores that dispatcher in the message properties. It returns the invoker's Name
 * so the request goes to the single operation named after it. Invoke expects that dispatcher as
 * its sole input, calls it, reports failures to a shared error store and writes the dispatcher's
 * profiling entry in all cases.
 */
using System;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;
using LorreNor.Instrumentation;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	internal class GenericWebServiceServerInvoker : IOperationInvoker
	{
		#region fields
		/// <summary>
		/// Appended to each trace message on the paths where SelectOperation returns null.
		/// </summary>
		private const string DefaultProfilingMessagePart = "Для обработки операции будет применен стандартный обработчик операции коммуникационного канала.";

		/// <summary>
		/// Статичное хранилище, агрегирующее события ошибок исполнения операций со всех экземпляров хоста.
		/// </summary>
		private static readonly AggregatedEventStore ErrorStore = new AggregatedEventStore();

		private readonly IInstrumentationService instrumentationService;
		private readonly IGenericWebServiceServerChannelFactory channelFactory;
		private readonly GenericWebServiceServerEndpointConfig endpointConfig;
		private readonly GenericWebServiceHostContainer hostContainer;
		private readonly Uri endpointUri;
		#endregion
		#region constructor
		public GenericWebServiceServerInvoker(GenericServicesHub servicesHub, GenericWebServiceHostContainer hostContainer, IGenericWebServiceServerChannelFactory channelFactory, ServiceEndpoint endpoint, GenericWebServiceServerEndpointConfig endpointConfig)
		{
			// A random 32-hex-digit GUID makes the operation name unique per invoker. It names the
			// DispatchOperation and is the value SelectOperation returns.
			Name = Guid.NewGuid().ToString("N");
			this.channelFactory = channelFactory;
			this.endpointConfig = endpointConfig;
			instrumentationService = servicesHub.InstrumentationService;
			this.hostContainer = hostContainer;
			// Captured once, for logging and for the dispatch context.
			endpointUri = endpoint.Address.Uri;
		}
		#endregion
		#region public
		public string Name { get; }

		public bool TryGetWebServiceServerProvider(out IGenericWebServiceServerProvider webServiceServerProvider)
		{
			// Looked up on every call rather than cached in the invoker.
			return hostContainer.TryGetServerProvider(endpointConfig.ServiceProviderName, out webServiceServerProvider);
		}

		/// <summary>
		/// Returns Name when a dispatcher is found and null otherwise. Every null path writes the
		/// trace entry first. On success the entry is not written here but handed on in the
		/// context.
		/// </summary>
		public string SelectOperation(ref Message message)
		{
			IProfilingEntry traceEntry = instrumentationService.CreateProfilingEntry(TraceEventType.Information, 3, Profiling.MadeMessageType("Core-GenericTransport", "Behavior", "WebOperation"));
			// The request address is the To header (what the web operation selector matches); Mono's Via is the listener address.
			Uri requestUri = message.Headers.To ?? message.Properties.Via;

			traceEntry.AddMonitoringItem("RequestUri", requestUri);
			traceEntry.AddMonitoringItem("EndpointUri", endpointUri);
			traceEntry.AddMonitoringItem("IsEmpty", message.IsEmpty);
			traceEntry.AddMonitoringItem("IsFault", message.IsFault);
			traceEntry.AddMonitoringItem("State", message.State);

			object messagePropertyObject;
			// Without the HTTP request property there is no method or header set to route on.
			if (!message.Properties.TryGetValue(HttpRequestMessageProperty.Name, out messagePropertyObject))
			{
				traceEntry.SetMessage("Сообщение не содержит необходимое свойство [" + HttpRequestMessageProperty.Name + "]." + DefaultProfilingMessagePart);
				instrumentationService.Write(traceEntry);
				return null;
			}

			HttpRequestMessageProperty messageProperty = messagePropertyObject as HttpRequestMessageProperty;
			if (messageProperty == null)
			{
				traceEntry.SetMessage("Сообщение содержит свойство [" + HttpRequestMessageProperty.Name + "] ненадлежащего типа." + DefaultProfilingMessagePart);
				instrumentationService.Write(traceEntry);
				return null;
			}

			var requestMethod = messageProperty.Method;
			
			traceEntry.AddMonitoringItem("REQUEST METHOD", requestMethod);
			foreach (var headerName in messageProperty.Headers.AllKeys)
			{
				traceEntry.AddMonitoringItem("REQUEST HEADER: " + headerName, messageProperty.Headers[headerName]);
			}
			traceEntry.AddMonitoringItem("REQUEST QUERY STRING", messageProperty.QueryString);
			traceEntry.AddMonitoringItem("SuppressEntityBody", messageProperty.SuppressEntityBody);

			if (!TryGetWebServiceServerProvider(out var webServiceServerProvider))
			{
				traceEntry.SetMessage("Для данной точки соединения нет зарегистрированных на данный момент сервисных провайдеров. " + DefaultProfilingMessagePart);
				instrumentationService.Write(traceEntry);
				return null;
			}
			
			// Контекст обработки веб-запроса
			 var context = new GenericWebServiceServerMessageFields
				 {
					 ChannelFactory = channelFactory,
					 EndpointUri = endpointUri,
					 RequestUri = requestUri,
					 RawMessage = message,
					 MessageProperty = messageProperty,
					 Method = requestMethod,
					 ProfilingEntry = traceEntry,
					 Network = endpointConfig.Network,
					 Site = endpointConfig.Site
				 };

			// The provider receives the method, both URIs, the raw message and the endpoint's
			// network and site through the context.
			if (!webServiceServerProvider.TryGetDispatcher(context, out var dispatcher))
			{
				traceEntry.SetMessage("Для данного сообщения не удалось найти диспетчер исполнения сервисной операции. " + DefaultProfilingMessagePart);
				instrumentationService.Write(traceEntry);
				return null;
			}

			// Stored under the dispatcher's Name key so later dispatch stages can read it from the
			// message; Invoke expects it in inputs[0].
			message.Properties[GenericWebServiceServerDispatcher.Name] = dispatcher;
			
			return Name;
		}

		/// <summary>
		/// True means WCF calls Invoke and never the Begin/End pair below.
		/// </summary>
		bool IOperationInvoker.IsSynchronous
		{
			get { return true; }
		}

		object[] IOperationInvoker.AllocateInputs()
		{
			// One slot, for the dispatcher.
			return new object[1];
		}

		object IOperationInvoker.Invoke(object instance, object[] inputs, out object[] outputs)
		{
			// The cast throws if the slot holds any other type, and a null slot fails at the next
			// line.
			GenericWebServiceServerDispatcher dispatcher = (GenericWebServiceServerDispatcher)inputs[0];

			dispatcher.TraceProfilingEntry.CreateCheckpoint("Invoking", "Начало фазы запуска сервисной операции");
			try
			{
				var result = dispatcher.Invoke(out outputs);
				dispatcher.TraceProfilingEntry.CreateCheckpoint("Invoked", "Исполнение операции завершено");
				
				return result;
			}
			catch (Exception ex)
			{
				var error = ErrorStore.Append(
					dispatcher.UriTemplateMatch.BaseUri.ToString() + dispatcher.UriTemplateMatch.Template,
					instrumentationService,
					Profiling.MadeMessageType("Core-GenericTransport", "Handler", "InvokeWebOperation"),
					TraceEventType.Error);

				error.AddMonitoringItem("Parameters", dispatcher);
				error.AddMonitoringItem("Exception", ex);
				instrumentationService.Write(error);

				dispatcher.TraceProfilingEntry.AddMonitoringItem("InvokeException", ex);
				dispatcher.TraceProfilingEntry.ChangeEventType(TraceEventType.Error);
				// The exception is rethrown unchanged, with its stack, after both trace records
				// have been updated.
				throw;
			}
			finally
			{
				// Runs on both success and failure. When there is no web operation context, only
				// the entry is written.
				WebOperationContext webOperationContext = WebOperationContext.Current;
				if (webOperationContext != null)
				{
					var webResponse = webOperationContext.OutgoingResponse;
					foreach (var headerName in webResponse.Headers.AllKeys)
					{
						dispatcher.TraceProfilingEntry.AddMonitoringItem("RESPONSE HEADER: " + headerName, webResponse.Headers[headerName]);
					}
					dispatcher.TraceProfilingEntry.AddMonitoringItem("RESPONSE HTTP STATUS", (int)webResponse.StatusCode);
				}

				// The dispatcher's profiling entry is written once per invocation, after the
				// response headers and status have been added.
				instrumentationService.Write(dispatcher.TraceProfilingEntry);
			}
		}

		IAsyncResult IOperationInvoker.InvokeBegin(object instance, object[] inputs, AsyncCallback callback, object state)
		{
			// Never called, because IsSynchronous is true.
			throw new NotSupportedException();
		}

		object IOperationInvoker.InvokeEnd(object instance, out object[] outputs, IAsyncResult result)
		{
			throw new NotSupportedException();
		}
		#endregion
	}
}
