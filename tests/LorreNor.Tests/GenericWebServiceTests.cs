/*
 * The fixture starts one real generic web host that all tests of GenericWebServiceTests share. It
 * writes a config file with an endpoint template and fills the hub with proxy services that do
 * nothing. It then registers a server endpoint with EchoProvider and a client endpoint for the
 * "WebHost" host, built from the same template and parameters, and starts the hosts. The tests
 * call the echo service through the client dispatcher, send raw HTTP requests to Address, and
 * build a server endpoint with a missing template variable. Dispose stops the hosts and deletes
 * the config file.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using LorreNor.Catalog;
using LorreNor.CompositeEnvironment;
using LorreNor.ExceptionHandling;
using LorreNor.GenericHost;
using LorreNor.GenericPlatform;
using LorreNor.GenericPlatform.GenericServiceModel;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using LorreNor.TimeService;
using Newtonsoft.Json;
using Xunit;

namespace LorreNor.Tests
{
	/// <summary>
	/// One generic web host on 127.0.0.1 (a free port): the endpoint template of a config file, a server provider
	/// publishing "echo", and a client endpoint of the "WebHost" client host pointing at it.
	/// </summary>
	public sealed class GenericWebServiceHostFixture : IDisposable
	{
		/// <summary>
		/// Shared by the server endpoint, the provider list and the endpoint-template test, which
		/// must all name the same provider.
		/// </summary>
		internal const string ProviderName = "Test-ServiceProvider";
		/// <summary>
		/// GetTempFileName creates the file at once; Dispose deletes it.
		/// </summary>
		private readonly string configPath = Path.GetTempFileName();

		public GenericWebServiceHostFixture()
		{
			// Port 0 lets the OS choose a free loopback port; the listener is stopped right after
			// so the web host can bind that port.
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			var port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();

			// The uriTemplate holds {gs.host} and {gs.port}, filled from the parameters below;
			// serviceHost 'WebHost' is the name UpdateClientEndpoints uses.
			File.WriteAllText(configPath, @"<?xml version='1.0'?><configuration>
  <configSections><section name='genericWebServices' type='LorreNor.GenericPlatform.GenericServiceModel.GenericWebServiceConfigurationSection, LorreNor' /></configSections>
  <genericWebServices><endpoints>
    <add name='web' uriTemplate='http://{gs.host}:{gs.port}/gws' contract='GenericWebServiceChannelContract' serviceHost='WebHost' developmentMode='true' timeout='10' />
  </endpoints></genericWebServices>
  <system.serviceModel><bindings><webHttpBinding><binding name='plain' /></webHttpBinding></bindings></system.serviceModel>
</configuration>");
			var config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = configPath }, ConfigurationUserLevel.None);
			var parameters = new Dictionary<string, string> { { "gs.host", "127.0.0.1" }, { "gs.port", port.ToString() } };

			// A fresh name per fixture keeps this environment apart from any other created in the
			// same process.
			var services = EnvironmentFactory.CreateEnvironmentCore("gws-" + Guid.NewGuid());
			// Each listed service type gets a NullService proxy, so calls into it return defaults
			// without a real implementation.
			foreach (var type in new[] { typeof(ICatalogService), typeof(IInternalCatalogService), typeof(IExceptionHandlingService), typeof(IInstrumentationService),
				typeof(IStrategyChainService), typeof(IPerformanceCountersService), typeof(ITimeService), typeof(ILogicalHostService), typeof(ISandboxService) })
				services.Add(type, NullService.Create(type));
			ServicesHub = GenericServicesHub.Create(services);
			Container = new GenericWebServicesServicesHub(ServicesHub, null).HostContainer;

			ServerConfig = GenericWebServiceServerConfig.Create(config);
			var serverEndpoint = ServerConfig.CreateEndpoint(ProviderName, "web", "web-server", "site1", "net1", parameters,
				GenericWebServiceServerCorsOptions.CreateDefaultCorsOptions());
			// The trailing slash is trimmed so the tests can append paths such as "/si" or
			// "/version".
			Address = serverEndpoint.EndpointAddress.Uri.ToString().TrimEnd('/');
			Container.RegisterServerHost(serverEndpoint);
			// The provider list is keyed by the same name the server endpoint was created with.
			Container.OnUpdateServerProviderList(new Dictionary<string, IGenericWebServiceServerProvider> { { ProviderName, new EchoProvider() } });
			// The client endpoint uses the same endpoint descriptors and parameters as the server,
			// so its address resolves to the same host and port.
			Container.UpdateClientEndpoints("WebHost", string.Empty, GenericWebServiceClientEndpointConfig.CreateEndpoint("web", "web-client", "site1",
				GenericWebServiceConfigurationSection.GetEndpointDescriptors(config), "public", new[] { GenericWebServiceClientProvider.ProviderName }, parameters,
				new Dictionary<string, string>()));
			// Hosts are started only after the server, provider and client setup above is
			// complete.
			Container.StartHosts(NullProfilingEntry.NullEntry);
		}

		internal GenericServicesHub ServicesHub { get; }
		internal GenericWebServiceHostContainer Container { get; }
		internal GenericWebServiceServerConfig ServerConfig { get; }
		public string Address { get; }

		public void Dispose()
		{
			// Hosts are stopped before the config file is removed.
			Container.StopHosts(NullProfilingEntry.NullEntry);
			File.Delete(configPath);
		}

		/// <summary>Publishes "echo"; its operation "say" answers the JSON text it gets with "hello " before it.</summary>
		private sealed class EchoProvider : IGenericWebServiceServerProvider
		{
			/// <summary>
			/// Matches request paths under "echo/" relative to the endpoint URI; "/nosuch/say" does
			/// not match.
			/// </summary>
			private static readonly UriTemplate Template = new UriTemplate("echo/*");
			public string Name => ProviderName;
			public void Initialize(GenericWebServiceServerProviderMetadata providerMetadata) { }

			public bool TryGetPublishedServiceInfos(string site, string network, out IReadOnlyCollection<GenericPublishedWebServiceInfo> serviceInfos, out string versionHash)
			{
				// versionHash "v1" is the token the service-list test sends back in order to get
				// no list.
				serviceInfos = new[] { new GenericPublishedWebServiceInfo("echo", "1.0", "echo", "POST") };
				versionHash = "v1";
				return true;
			}

			public bool TryGetServiceInfos(out IReadOnlyCollection<GenericWebServiceInfo> serviceInfos, out string versionHash)
			{
				serviceInfos = new[] { new GenericWebServiceInfo("echo", "1.0", "echo", "echo service", null) };
				versionHash = "v1";
				return true;
			}

			public bool TryGetDispatcher(GenericWebServiceServerMessageFields genericWebMessage, out GenericWebServiceServerDispatcher dispatcher)
			{
				var match = Template.Match(genericWebMessage.EndpointUri, genericWebMessage.RequestUri);
				// A null match means no dispatcher and a false return, which the NotFound test
				// relies on.
				dispatcher = match == null ? null : new EchoDispatcher(genericWebMessage, match);
				return dispatcher != null;
			}
		}

		private sealed class EchoDispatcher : GenericWebServiceServerDispatcher
		{
			public EchoDispatcher(GenericWebServiceServerMessageFields fields, UriTemplateMatch match) : base(fields, match) { }
			public override UriTemplate UriTemplate => UriTemplateMatch.Template;

			/// <summary>
			/// Only POST gets an answer. The body is read as a JSON string and answered as a JSON
			/// string, so "\"world\"" becomes "\"hello world\"". Any other method yields null with
			/// no outputs.
			/// </summary>
			public override object Invoke(GenericWebServiceServerOperation operation, out object[] outputs)
			{
				outputs = null;
				if (operation.Method != "POST")
					return null;
				using (var reader = new StreamReader(operation.CreateRequestStream()))
					return new MemoryStream(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject("hello " + JsonConvert.DeserializeObject<string>(reader.ReadToEnd()))));
			}
		}

		/// <summary>Null object for the hub's services the web host does not use here (profiling entries are the null entry).</summary>
		private sealed class NullService : RealProxy
		{
			private NullService(Type type) : base(type) { }
			public static object Create(Type type) => new NullService(type).GetTransparentProxy();

			/// <summary>
			/// Builds a default return for any call: NullEntry when the return type is
			/// IProfilingEntry, a default instance for value types other than void, and null
			/// otherwise. No out arguments are set.
			/// </summary>
			public override IMessage Invoke(IMessage msg)
			{
				var call = (IMethodCallMessage)msg;
				var type = ((MethodInfo)call.MethodBase).ReturnType;
				var result = type == typeof(IProfilingEntry) ? NullProfilingEntry.NullEntry : type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
				return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
			}
		}
	}

	/// <summary>
	/// xUnit creates one GenericWebServiceHostFixture for the class, passes it to each test's
	/// constructor, and disposes it after the last test.
	/// </summary>
	public class GenericWebServiceTests : IClassFixture<GenericWebServiceHostFixture>
	{
		private readonly GenericWebServiceHostFixture host;

		public GenericWebServiceTests(GenericWebServiceHostFixture host)
		{
			this.host = host;
		}

		[Fact]
		public void ClientDispatcherCallsServicePublishedThroughGenericHost()
		{
			IGenericWebServiceClientDispatcherFactory factory = host.Container;
			// If the call fails, the exception text becomes the assertion message.
			Assert.True(factory.TryGetDispatcher(new Caller(host.ServicesHub), out var dispatcher, out var exception), exception?.ToString());
			using (dispatcher)
			{
				// Calls operation "say" by POST with JSON and expects a string. The Caller's
				// BuildAddress adds "/echo", so the request reaches EchoProvider's template.
				var result = dispatcher.Invoke(new GenericWebServiceRequestSettings("say", "POST", "application/json", typeof(string), null), "world", NullProfilingEntry.NullEntry);
				Assert.True(result.Succeeded, result.Error?.ToString());
				Assert.Equal("hello world", result.Response);
			}
		}

		[Fact]
		public void UnknownServiceIsNotFound()
		{
			// No provider publishes "nosuch", so the host answers 404.
			Assert.Equal(HttpStatusCode.NotFound, Send("POST", host.Address + "/nosuch/say", null, out _));
		}

		[Fact]
		public void EndpointTemplateWithUnknownVariableIsRejected()
		{
			// Only gs.host is given, so the template's {gs.port} cannot be filled, and the error
			// message names it.
			var error = Assert.Throws<InvalidOperationException>(() => host.ServerConfig.CreateEndpoint(GenericWebServiceHostFixture.ProviderName, "web", "web-server", "site1",
				"net1", new Dictionary<string, string> { { "gs.host", "127.0.0.1" } }, null));
			Assert.Contains("gs.port", error.Message);
		}

		[Fact]
		public void ServiceListIsNotResentForCurrentToken()
		{
			// Without a server token the response lists the published services, so "echo" appears.
			Assert.Equal(HttpStatusCode.OK, Send("GET", host.Address + "/si", null, out var fresh));
			Assert.Contains("\"echo\"", fresh);
			// Sending "v1", the provider's current versionHash, gives a response whose
			// ResponseInfo is 0 and that carries no service list. The -1 in the anonymous type is
			// what an absent field would leave, and that would fail the check.
			Send("GET", host.Address + "/si", "v1", out var current);
			Assert.Equal(0, JsonConvert.DeserializeAnonymousType(current, new { ResponseInfo = -1 }).ResponseInfo);
			Assert.DoesNotContain("\"echo\"", current);
		}

		[Fact]
		public void CorsHeadersOnlyForCrossOriginRequests()
		{
			// The default CORS options answer an Origin header with "*", and a request without
			// Origin gets no such header.
			var request = WebRequest.CreateHttp(host.Address + "/version");
			request.Headers["Origin"] = "http://client.test";
			using (var response = (HttpWebResponse)request.GetResponse())
				Assert.Equal("*", response.Headers["Access-Control-Allow-Origin"]);
			using (var response = (HttpWebResponse)WebRequest.CreateHttp(host.Address + "/version").GetResponse())
				Assert.Null(response.Headers["Access-Control-Allow-Origin"]);
		}

		/// <summary>
		/// Sends the server token header when one is given and, for POST, the JSON body "\"x\"". It
		/// returns the status code and puts the response text in body.
		/// </summary>
		private static HttpStatusCode Send(string method, string url, string serverToken, out string body)
		{
			var request = WebRequest.CreateHttp(url);
			request.Method = method;
			if (serverToken != null)
				request.Headers["X-GenericWebService-ServerToken"] = serverToken;
			if (method == "POST")
			{
				var json = Encoding.UTF8.GetBytes("\"x\"");
				request.ContentType = "application/json";
				using (var stream = request.GetRequestStream())
					stream.Write(json, 0, json.Length);
			}
			// SafeGetResponse stands in for GetResponse, which throws WebException on error
			// statuses, so a status such as the 404 of the NotFound test can be read from the
			// response.
			using (var httpResponse = WebResponseHelpers.SafeGetResponse(request))
			using (var reader = new StreamReader(httpResponse.GetResponseStream()))
			{
				body = reader.ReadToEnd();
				return httpResponse.StatusCode;
			}
		}

		/// <summary>
		/// Asks for the "echo" service with no required provider or site, and builds the operation
		/// address by appending "/echo" to the endpoint address.
		/// </summary>
		private sealed class Caller : IGenericWebServiceCaller
		{
			public Caller(IServiceProvider serviceProvider) { ServiceProvider = serviceProvider; }
			public string RequiredProvider => null;
			public IServiceProvider ServiceProvider { get; }
			public string Site => null;
			public string WebServiceName => "echo";
			public string WebOperationAddress => string.Empty;
			public string BuildAddress(string endpointAddress) => endpointAddress + "/echo";
		}
	}
}
