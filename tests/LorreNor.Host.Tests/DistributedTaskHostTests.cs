/*
 * Checks distributed tasks and the catalog inside a host loaded from an indexed deployment that
 * holds one extra catalog assembly. The fixture compiles Tariffs.dll into the Main/Core catalog
 * folder and then copies the probe assembly in. Each test either calls a static job of
 * DistributedTaskJobs through Runner in the host's domain, or acts as an outside client through a
 * .NET Remoting proxy to the host's service host. The report test depends on call order:
 * RegisterReportFactory must run first, because it stores the factory in a static field that
 * RegisteredRequest reads later.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Xml.Linq;
using GalveBex.BlobInfrastructure;
using LorreNor.Catalog;
using LorreNor.Communication;
using LorreNor.DistributedTasks;
using LorreNor.ReportGenerator;
using LorreNor.Shared;
using Xunit;

namespace LorreNor.Host.Tests
{
    /// <summary>
    /// Distributed tasks and the catalog's assemblies in the host as the program loads it (HostJobsTests' loaded host): the
    /// deployment's catalog domain Main/Core holds an assembly of its own (Tariffs.dll) before /index.
    /// </summary>
    public class DistributedTaskHostTests : IClassFixture<DistributedTaskHostTests.CatalogHost>
    {
        /// <summary>
        /// Fixture host whose deployment callback, run on the folder dir, adds a compiled catalog
        /// assembly and the probe assembly.
        /// </summary>
        public sealed class CatalogHost : HostJobsTests.LoadedHost
        {
            public CatalogHost() : base(HostStartTests.DeployIndexed(dir =>
            {
                // References only the deployment's LorreNor.dll, which supplies GenericContract.
                // The output path places Tariffs.dll under the catalog domain Main/Core.
                var compiled = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(
                    new CompilerParameters(new[] { Path.Combine(dir, "LorreNor.dll") }, Path.Combine(dir, "Catalogs", "Main", "Core", "Tariffs.dll")),
                    "namespace Tariffs { [LorreNor.GenericPlatform.GenericContract] public interface ITariffs { } }");
                // Fails the fixture with the compiler's own output when the source does not
                // compile, so a later catalog failure always has a visible cause.
                Assert.False(compiled.Errors.HasErrors, string.Join(Environment.NewLine, compiled.Output.Cast<string>()));
                // the jobs' probe joins the folder before /index, so that the assembly cache's ids of the index stay those of the start
                File.Copy(typeof(Runner).Assembly.Location, Path.Combine(dir, Path.GetFileName(typeof(Runner).Assembly.Location)));
            }))
            { }
        }

        readonly Runner host;
        readonly string serviceHost;

        public DistributedTaskHostTests(CatalogHost loaded)
        {
            host = loaded.Host;
            // Reads the service-host port from the appSettings of Main.config. Single throws if
            // the key is missing or repeated.
            var port = XDocument.Load(Path.Combine(loaded.Dir, "Main.config")).Root.Element("appSettings").Elements("add")
                .Single(a => (string)a.Attribute("key") == ServiceHostStrategy.PortSettingName).Attribute("value").Value;
            // Builds the remoting URL of the dispatcher from the port and
            // ServiceHost.DispatcherUri.
            serviceHost = "tcp://localhost:" + port + "/" + ServiceHost.DispatcherUri;
        }

        [Fact]
        public void A_report_request_sent_to_the_hosts_service_host_runs_with_its_report_factory_and_its_state_comes_back()
        {
            // Registers the factory first. The answer is the comma-joined list of factory names,
            // so "Excel" also shows that no other factory is registered.
            Assert.Equal("Excel", host.Run(typeof(DistributedTaskJobs).FullName + "." + nameof(DistributedTaskJobs.RegisterReportFactory)));
            // a client outside the host's domain: the transport provider the server channel published in the host's service host
            var dispatcher = (ServiceHostDispatcher)Activator.GetObject(typeof(ServiceHostDispatcher), serviceHost);
            // ServiceProxy turns each call on the interface into a dispatcher invocation by
            // contract and method name.
            var provider = (IDistributedTaskTransportProvider)new ServiceProxy(typeof(IDistributedTaskTransportProvider), dispatcher).GetTransparentProxy();
            var request = new ReportRequestDistributedTaskDefinition
            {
                DistributedTaskInstanceId = Guid.NewGuid(), ReportKey = "R-1", ReportDescription = "Sales", RequestFactoryName = "Excel", PrepareReportActionXml = "<actions/>"
            };
            // Round trip: the definition is serialized, added through the remote provider, and the
            // returned data is deserialized by the same definition into a result.
            var result = ((IDistributedTaskDefinition)request).DeserializeResult(provider.Add(((IDistributedTaskDefinition)request).SerializeDefinition()));
            var task = (IReportRequestDistributedTask)result.GetResult();
            // When the result holds no task, the assertion message shows the captured exception
            // instead.
            Assert.True(task != null, result.GetException()?.ToString());
            // The status is cast to ReportStatus so that it reads as the Queued value
            // ReportFactory.RegisterRequest set.
            Assert.Equal("R-1 Queued Sales", task.Id + " " + (ReportStatus)task.Status + " " + task.Description);
            // Reads back, in the host's domain, what the factory received, showing that the
            // request reached the registered factory.
            Assert.Equal("Excel R-1 <actions/>", host.Run(typeof(DistributedTaskJobs).FullName + "." + nameof(DistributedTaskJobs.RegisteredRequest)));
        }

        [Fact]
        public void A_definition_the_catalog_does_not_know_is_refused_as_unknown()
        {
            // Expects the exact type name that UnknownDefinition returns when Add throws a
            // DistributedTaskException.
            Assert.Equal(typeof(DistributedTaskUnknownDefinitionException).FullName, host.Run(typeof(DistributedTaskJobs).FullName + "." + nameof(DistributedTaskJobs.UnknownDefinition)));
        }

        [Fact]
        public void A_type_of_an_assembly_in_a_catalog_domain_resolves_through_the_hosts_catalog()
        {
            Assert.Equal("Tariffs.ITariffs, Tariffs, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null", host.Run(typeof(DistributedTaskJobs).FullName + "." + nameof(DistributedTaskJobs.CatalogType)));
        }

        /// <summary>A client's proxy of a contract of the host's service host: each call goes to its dispatcher.</summary>
        sealed class ServiceProxy : RealProxy
        {
            readonly Type contract;
            readonly ServiceHostDispatcher dispatcher;

            public ServiceProxy(Type contract, ServiceHostDispatcher dispatcher) : base(contract) { this.contract = contract; this.dispatcher = dispatcher; }

            /// <summary>
            /// Rebuilds the call as the contract's full name plus the MethodBase text, which the
            /// dispatcher uses to find the method. A thrown exception is wrapped in a
            /// ReturnMessage, so the transparent proxy rethrows it to the caller.
            /// </summary>
            public override IMessage Invoke(IMessage message)
            {
                var call = (IMethodCallMessage)message;
                // Returns the dispatcher's value with no out arguments, keeping the call's logical
                // call context.
                try { return new ReturnMessage(dispatcher.Invoke(contract.FullName, call.MethodBase.ToString(), call.Args), null, 0, call.LogicalCallContext, call); }
                catch (Exception e) { return new ReturnMessage(e, call); }
            }
        }
    }

    /// <summary>The jobs, run by Runner in the host's domain on its services (no xunit type here: the host's domain has none).</summary>
    static class DistributedTaskJobs
    {
        /// <summary>The report factory "Excel" of the host's report generator.</summary>
        static ReportFactory excel;

        /// <summary>
        /// Stores the factory in the static field before registering it, so RegisteredRequest can
        /// read its requests later in the same domain. The test checks the registration through the
        /// returned names, not through added.
        /// </summary>
        internal static string RegisterReportFactory(IServiceCollection services)
        {
            excel = new ReportFactory("Excel");
            ReportGeneratorAddFactoryResult added;
            services.Get<IReportFactoriesIntegrationService>().TryRegisterFactory(excel, out added);
            return string.Join(",", services.Get<IReportFactoriesIntegrationService>().FactoryNames);
        }

        internal static string RegisteredRequest(IServiceCollection services)
        {
            // Single throws if the factory holds no request or more than one, and excel is null if
            // RegisterReportFactory has not run in this domain.
            var registered = excel.Requests.Single();
            return registered.FactoryName + " " + registered.RequestKey + " " + registered.PrepareReportActionXml;
        }

        internal static string UnknownDefinition(IServiceCollection services)
        {
            // Add is called with a null first argument. A DistributedTaskException is answered
            // with its type name; any other exception propagates to Runner.Job.
            try { return services.Get<IDistributedTaskService>().Add(null, new UncatalogedDefinition()).ToString(); }
            catch (DistributedTaskException e) { return e.GetType().FullName; }
        }

        internal static string CatalogType(IServiceCollection services)
        {
            // Looks up the compiled contract's full name under the catalog address
            // Main/Core/Types.
            var found = services.Get<ICatalogService>().Search(new CatalogAddress(CatalogAddressSchemas.Catalog, "Main", "Core", "Types", "Tariffs.ITariffs"));
            // On success the single found factory creates the Type. Otherwise the search's error
            // message becomes the answer, so a failure shows up in the test's assertion.
            return found.Success ? found.FoundFactories.Single().Create<Type>().AssemblyQualifiedName : found.GetErrorMessage();
        }

        /// <summary>A definition type that no catalog domain holds (the test assembly is not indexed).</summary>
        sealed class UncatalogedDefinition : DistributedTaskDefinitionBase
        {
            /// <summary>
            /// Gives each instance a fresh id; every override below throws NotSupportedException.
            /// </summary>
            public UncatalogedDefinition() : base("UncatalogedDefinition") { DistributedTaskInstanceId = Guid.NewGuid(); }
            protected override IDistributedTask MakeTask() { throw new NotSupportedException(); }
            protected override void SerializeDefinition(DistributedTaskData data) { throw new NotSupportedException(); }
            protected override void DeserializeDefinition(DistributedTaskData data) { throw new NotSupportedException(); }
            protected override void SerializeResult(DistributedTaskData data, IDistributedTask task) { throw new NotSupportedException(); }
            protected override IDistributedTask DeserializeResult(DistributedTaskData data) { throw new NotSupportedException(); }
        }

        /// <summary>
        /// A report factory of the report server (another program's part), as it registers with the host's report generator:
        /// it keeps the requests handed to it, queued.
        /// </summary>
        sealed class ReportFactory : IReportGeneratorFactory
        {
            /// <summary>
            /// Requests in registration order; RegisterRequest derives the one-based PrivateKey
            /// from this list's count.
            /// </summary>
            public readonly List<ReportRequestDataContext> Requests = new List<ReportRequestDataContext>();
            public ReportFactory(string name) { FactoryName = name; }
            public string FactoryName { get; }
            public bool IsValidFactory => true;

            public RequestPrivateToken RegisterRequest(ReportRequestDataContext request)
            {
                // The first request gets key 1 and the second gets key 2, since the count is read
                // before the request is added.
                request.PrivateKey = Requests.Count + 1;
                request.PublicId = Guid.NewGuid();
                // Marks the request Queued, the status the client test reads back from the task.
                request.RequestStatus = (int)ReportStatus.Queued;
                Requests.Add(request);
                return request.MakeRequestToken();
            }

            public bool TryGetRequest(RequestPrivateToken requestToken, out ReportRequestDataContext request)
            {
                // Matches on PublicId only. When nothing matches, request is null and the method
                // returns false.
                request = Requests.FirstOrDefault(r => r.PublicId == requestToken.PublicId);
                return request != null;
            }

            /// <summary>
            /// The members the tests do not reach throw NotSupportedException.
            /// </summary>
            public RequestPrivateToken RegisterRequest(ReportRequestSettings settings, IPrepareReportActionInternal masterAction) { throw new NotSupportedException(); }
            public ReportRequestDataContext[] GetRequests(string containerKey, out Exception exception) { throw new NotSupportedException(); }
            public Stream ReadRequest(RequestPrivateToken requestToken, string blobType) { throw new NotSupportedException(); }
            public bool TryDeleteRequest(RequestPrivateToken requestToken, out Exception exception) { throw new NotSupportedException(); }
            public CachedBlob ReadRequestBlob(RequestPrivateToken requestToken, string blobType) { throw new NotSupportedException(); }
        }
    }
}
