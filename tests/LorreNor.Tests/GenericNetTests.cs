/*
 * Starts the GenericNet package against a hub of null-object services, with the fixture itself
 * acting as the sandbox service for the "Orders" domain, then lets that domain's plugin factory
 * fill a private environment. Tests use that environment to publish IGreeter, call it over net.tcp
 * through a client proxy, and check faults, unpublishing and lookups of unpublished services. They
 * also check what call and construct infos accept after binary serialization. xUnit shares one
 * fixture across the class, so each test that publishes uses its own service name and unpublishes
 * it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using LorreNor.Catalog;
using LorreNor.CompositeEnvironment;
using LorreNor.ExceptionHandling;
using LorreNor.GenericHost;
using LorreNor.GenericPlatform;
using LorreNor.GenericPlatform.Communication;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using SharedConfig;
using Xunit;
using Zenmeza.Net;

namespace LorreNor.Tests
{
	/// <summary>
	/// Greet repeats its greeting; Fail always throws, so the tests can see how server faults are
	/// reported.
	/// </summary>
	public interface IGreeter
	{
		string Greet(string name, int times);
		int Fail();
	}

	/// <summary>Net service of the tests: it answers with its caller, whom the call context names.</summary>
	public sealed class Greeter : IGreeter
	{
		private readonly INetCallContext call;
		public Greeter(INetCallContext call) { this.call = call; }
		/// <summary>
		/// For ("Bob", 2) this builds "hello Bob hello Bob from " plus the X-RGB-Caller header; the
		/// test expects that header to hold the parsed Orders domain address.
		/// </summary>
		public string Greet(string name, int times) => string.Concat(Enumerable.Repeat("hello " + name + " ", times)) + "from " + call.Headers["X-RGB-Caller"];
		public int Fail() => throw new ArgumentException("no greeting today");
	}

	/// <summary>
	/// The GenericNet package as the platform starts it (Initialize, then the plugin factory of a domain "Orders" fills the
	/// domain's private services), on a free port of this machine (the GenericNet.config.json profile of the application's
	/// configuration storage sets Port 0). The sandbox hands each call a temporary environment of its own.
	/// </summary>
	public sealed class GenericNetFixture : IDisposable, ISandboxService, ISandboxReference
	{
		/// <summary>
		/// The same address fills every address field of the domain config.
		/// </summary>
		internal const string Domain = "logicalCatalog://Main/Orders";
		private readonly GenericNetPackage package = new GenericNetPackage();
		private readonly string profiles;
		private readonly SandboxDomainConfig domainConfig = new SandboxDomainConfig("sb", Domain, Domain, Domain, new DomainSettings(1, "Orders", new List<DomainSettingItem>()), new string[0]);

		public GenericNetFixture()
		{
			// AppDomain data is process-wide, so the host arguments are set only if another test
			// has not already set them.
			if (AppDomain.CurrentDomain.GetData("LorreNor.Hosting.TorrilioApplicationHosting.Arguments") == null)
				AppDomain.CurrentDomain.SetData("LorreNor.Hosting.TorrilioApplicationHosting.Arguments", new[] { "host.exe", "/role=tests" });
			profiles = Path.Combine(Path.GetTempPath(), "lorrenor-net-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(profiles);
			File.WriteAllText(Path.Combine(profiles, "GenericNet.config.json"), "{ \"Port\": 0 }");
			// The profile file is written before ConfigStorage is initialized on this folder and
			// before the package is initialized.
			ConfigStorage.InitializeIsolatedMode(TorrilioApplication.ApplicationInfo.AppName, TorrilioApplication.ApplicationInfo.AppVersion, profiles, new string[0]);

			var services = EnvironmentFactory.CreateEnvironmentCore("net-" + Guid.NewGuid());
			// Every listed hub service is a proxy that returns default values, so the package can
			// start without real implementations.
			foreach (var type in new[] { typeof(ICatalogService), typeof(IInternalCatalogService), typeof(IExceptionHandlingService), typeof(IInstrumentationService),
				typeof(IStrategyChainService), typeof(IPerformanceCountersService), typeof(TimeService.ITimeService), typeof(ILogicalHostService) })
				services.Add(type, NullService.Create(type));
			// Registering the fixture as the sandbox service routes domain lookups to the members
			// below.
			services.Add<ISandboxService>(this);
			package.Initialize(GenericServicesHub.Create(services), null);

			Services = EnvironmentFactory.CreateEnvironmentCore("orders-" + Guid.NewGuid());
			// Exactly one sandbox plugin controller is expected; its factory fills Services, from
			// which the tests get the host and the communication service.
			Assert.True(package.GetSandboxPluginControllers().Single().TryGetOrCreatePluginFactory(null, domainConfig, out var factory));
			factory.PreInitializeSandboxPrivateEnvironment(domainConfig, Services);
		}

		internal IServiceCollection Services { get; }

		public void Dispose()
		{
			package.PostDeactivate(null);
			Directory.Delete(profiles, true);
		}

		/// <summary>
		/// Any other domain gets null, meaning it has no sandbox.
		/// </summary>
		ISandboxReference ISandboxService.GetSandboxForDomain(CatalogAddress address) => address.Domain == "Orders" ? this : null;

		/// <summary>
		/// Each call builds a new environment named by the scenario key; one collection serves as
		/// both public-service arguments. CompletePrepare runs before the environment is returned.
		/// </summary>
		SandboxTemporaryEnvironment ISandboxReference.CreateTemporaryEnvironment(ScenarioContext scenario, SandboxCallStackItem callStackItem)
		{
			var publicServices = EnvironmentFactory.CreateEnvironmentCore(scenario.Key);
			var environment = new SandboxTemporaryEnvironment(scenario, domainConfig, callStackItem, publicServices, publicServices);
			environment.CompletePrepare();
			return environment;
		}

		/// <summary>
		/// The remaining members return this fixture, null or default values.
		/// </summary>
		IList<ISandboxReference> ISandboxService.Sandboxes => new ISandboxReference[] { this };
		ISandboxEventsHub ISandboxService.EventsHub => null;
		ISandboxReference ISandboxService.GetSandbox(string domainAddress) => this;
		TPlugin ISandboxService.GetSandboxPlugin<TPlugin>(CatalogAddress address) => default(TPlugin);
		string ISandboxReference.Key => domainConfig.SandboxKey;
		ServiceCallStatistics ISandboxReference.GetServiceCallStatistics() => null;
		object ISandboxReference.GetPlugin(Type pluginType) => null;
		TPlugin ISandboxReference.GetPlugin<TPlugin>() => default(TPlugin);

		/// <summary>Null object for the hub's services the net package does not use.</summary>
		private sealed class NullService : RealProxy
		{
			private NullService(Type type) : base(type) { }
			public static object Create(Type type) => new NullService(type).GetTransparentProxy();

			public override IMessage Invoke(IMessage msg)
			{
				var call = (IMethodCallMessage)msg;
				var type = ((MethodInfo)call.MethodBase).ReturnType;
				// Value types get a default instance and everything else null: a method returning
				// int gives 0, a bool false, and void or reference types null. No out arguments
				// are returned.
				return new ReturnMessage(type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null, null, 0, call.LogicalCallContext, call);
			}
		}
	}

	public class GenericNetTests : IClassFixture<GenericNetFixture>
	{
		private readonly GenericNetFixture net;

		public GenericNetTests(GenericNetFixture net)
		{
			this.net = net;
		}

		[Fact]
		public void Published_service_is_called_through_the_proxy_over_tcp_and_sees_its_caller()
		{
			// The host is read through its concrete type, which exposes service infos and the
			// address, and is published to through its interface.
			var host = net.Services.Get<GenericNetHost>();
			net.Services.Get<IGenericNetHost>().Publish<IGreeter, Greeter>("greeter");
			try
			{
				Assert.True(host.TryGetServiceInfos(out var infos, out _));
				// An unversioned publication is listed under version "0".
				Assert.Contains(infos, i => i.Domain == "Orders" && i.Name == "greeter" && i.Version == "0");
				Assert.StartsWith("net.tcp://", host.Address);

				var greeter = net.Services.Get<IGenericNetCommunicationService>().Get<IGreeter>("greeter", domain: "Orders");
				Assert.Equal("hello Bob hello Bob from " + CatalogAddress.Parse(GenericNetFixture.Domain, false), greeter.Greet("Bob", 2));
			}
			finally
			{
				// In a finally block, so a failed assertion still unpublishes and leaves the
				// shared fixture clean.
				net.Services.Get<IGenericNetHost>().Unpublish<IGreeter>("greeter");
			}
		}

		[Fact]
		public void Fault_of_the_service_method_comes_back_as_the_error_header()
		{
			net.Services.Get<IGenericNetHost>().Publish<IGreeter, Greeter>("failing");
			var greeter = net.Services.Get<IGenericNetCommunicationService>().Get<IGreeter>("failing", domain: "Orders");
			// The server's ArgumentException reaches the client as an InvalidOperationException
			// whose message names "MethodException" and carries the original text.
			var error = Assert.Throws<InvalidOperationException>(() => greeter.Fail());
			Assert.Contains("MethodException", error.Message);
			Assert.Contains("no greeting today", error.Message);

			// a proxy outlives the publication: the host answers that the service is gone
			net.Services.Get<IGenericNetHost>().Unpublish<IGreeter>("failing");
			// The proxy is obtained before unpublishing and still works as a client; the host
			// answers "ServiceNotFound".
			error = Assert.Throws<InvalidOperationException>(() => greeter.Greet("Bob", 1));
			Assert.Contains("ServiceNotFound", error.Message);
		}

		[Fact]
		public void Service_that_no_host_publishes_has_no_address()
		{
			// The lookup itself throws; the message names the missing service as
			// domain/name/version.
			var error = Assert.Throws<InvalidOperationException>(() => net.Services.Get<IGenericNetCommunicationService>().Get<IGreeter>("nobody", domain: "Orders"));
			Assert.Contains("Orders/nobody/0", error.Message);
		}

		[Fact]
		public void Call_and_construct_infos_carry_their_contract_between_hosts_and_no_other_type()
		{
			var method = typeof(IGreeter).GetMethod("Greet");
			// After the round trip, the infos resolve back to the same MethodInfo and contract
			// Type.
			var call = BinaryWire.Wire(new ServiceMethodInvokeInfo(true, typeof(IGreeter), method, new object[] { "Bob", 2 }));
			Assert.Equal(method, call.GetContractMethod());
			var construct = BinaryWire.Wire(new ServiceConstructInfo(true, typeof(IGreeter), ServiceParameters.Empty));
			Assert.Equal(typeof(IGreeter), construct.GetContractType());
			Assert.NotNull(construct.GetServiceParameters());

			var stream = new MemoryStream();
			new BinaryFormatter().Serialize(stream, new Version(1, 0));
			// A hand-built SerializationInfo fills the "T" and "P" entries with a serialized
			// Version instead of contract data.
			var info = new SerializationInfo(typeof(ServiceConstructInfo), new FormatterConverter());
			info.AddValue("T", stream.ToArray());
			info.AddValue("P", stream.ToArray());
			var other = new ServiceConstructInfo(info, new StreamingContext());
			// Construction succeeds, but resolving either value throws, so only the expected
			// contract data is accepted.
			Assert.Throws<SerializationException>(() => other.GetContractType());
			Assert.Throws<SerializationException>(() => other.GetServiceParameters());
		}
	}
}
