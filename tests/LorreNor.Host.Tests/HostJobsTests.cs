using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using LorreNor.AttributeFilter;
using LorreNor.Caching;
using LorreNor.Caching.Services.Proxing;
using LorreNor.EventPubSub;
using LorreNor.GenericHost;
using LorreNor.GenericHost.Configuration;
using LorreNor.Shared;
using LorreNor.TimeService;
using Xunit;

namespace LorreNor.Host.Tests
{
    /// <summary>
    /// The platform's jobs run from the host as the program loads it: in a domain set up as the program's process (an indexed
    /// copy of the program's folder, its LorreNor.Host.exe.config), the host of the shipped configuration is loaded through
    /// HostFabric.LoadHost; each job takes its service from the host's service collection, inside the host's domain.
    /// </summary>
    public class HostJobsTests : IClassFixture<HostJobsTests.LoadedHost>
    {
        public class LoadedHost : IDisposable
        {
            readonly AppDomain program;
            readonly UdpClient sntp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            internal readonly Runner Host;
            /// <summary>The host's deployment folder.</summary>
            internal readonly string Dir;

            public LoadedHost() : this(HostStartTests.DeployIndexed()) { }

            /// <summary>Loads the host of the indexed deployment folder dir.</summary>
            protected LoadedHost(string dir)
            {
                Dir = dir;
                // the SNTP server of the host's settings: a responder on 127.0.0.1 whose clock runs two hours ahead
                new Thread(() => AnswerSntp(sntp, TimeSpan.FromHours(2))) { IsBackground = true }.Start();
                var main = Path.Combine(dir, "Main.config");
                var settings = XDocument.Load(main);
                foreach (var add in settings.Root.Element("appSettings").Elements("add"))
                {
                    if ((string)add.Attribute("key") == "SntpHost") add.SetAttributeValue("value", "127.0.0.1");
                    if ((string)add.Attribute("key") == "SntpHostPort") add.SetAttributeValue("value", ((IPEndPoint)sntp.Client.LocalEndPoint).Port);
                    // a loaded machine may take longer than the shipped 5 s for the first lookup, and a failed sync is retried only after the interval
                    if ((string)add.Attribute("key") == "SntpTimeout") add.SetAttributeValue("value", "00:00:30");
                }
                settings.Save(main);
                // the jobs' probe (Runner) is loaded by the program's and the host's domains from the program's folder, beside the
                // LorreNor assembly they use (copied after the indexation, which takes the folder's assemblies)
                File.Copy(typeof(Runner).Assembly.Location, Path.Combine(dir, Path.GetFileName(typeof(Runner).Assembly.Location)), true);
                var config = Path.Combine(dir, "LorreNor.Host.exe.config");
                program = AppDomain.CreateDomain("LorreNor.Host", null, new AppDomainSetup { ApplicationBase = dir, ConfigurationFile = config });
                // the program's command line, as TorrilioApplicationHosting reads it and hands it on to the hosts' domains
                program.SetData("LorreNor.Hosting.TorrilioApplicationHosting.Arguments", new[] { Path.Combine(dir, "LorreNor.Host.exe"), "/config=" + config, "/noWait" });
                Host = (Runner)program.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName);
                Host.Load(config);
            }

            static void AnswerSntp(UdpClient udp, TimeSpan skew)
            {
                try
                {
                    while (true)
                    {
                        var client = new IPEndPoint(IPAddress.Any, 0);
                        var request = udp.Receive(ref client);
                        var reply = new byte[48];
                        reply[0] = 0x24; // version 4, server
                        reply[1] = 1;
                        Array.Copy(request, 40, reply, 24, 8); // originate = the client's transmit time
                        var ms = (ulong)(DateTime.UtcNow + skew - new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
                        var stamp = BitConverter.GetBytes(((ms / 1000) << 32) | ((ms % 1000) * 0x100000000UL / 1000));
                        Array.Reverse(stamp);
                        Array.Copy(stamp, 0, reply, 32, 8);
                        Array.Copy(stamp, 0, reply, 40, 8);
                        udp.Send(reply, reply.Length, client);
                    }
                }
                catch (ObjectDisposedException) { }
                catch (SocketException) { }
            }

            public void Dispose()
            {
                Host.Unload();
                AppDomain.Unload(program);
                sntp.Close();
            }
        }

        readonly Runner host;
        public HostJobsTests(LoadedHost loaded) { host = loaded.Host; }

        [Fact]
        public void Published_event_reaches_the_subscriber_through_the_hosts_EventPubSub()
        {
            Assert.Equal("A-1", host.Run("EventPubSub"));
        }

        [Fact]
        public void A_repeated_call_is_served_from_the_hosts_cache()
        {
            Assert.Equal("90,90,1 calls=2", host.Run("Caching"));
        }

        [Fact]
        public void The_hosts_time_follows_the_sntp_server_of_its_settings()
        {
            Assert.Equal("2", host.Run("Sntp"));
        }
    }

    /// <summary>In the program's domain: loads the host as Program.Run does; in the host's domain: runs a job on its services.</summary>
    public sealed class Runner : MarshalByRefObject
    {
        HostEngineSetup setup;
        IHost host;

        public void Load(string config)
        {
            var item = Program.OpenConfiguration(config).Sections.OfType<HostsConfigurationSection>().Single().HostSettings.Cast<HostItemSettings>().Single();
            setup = HostConfigToSetupConverters.ConvertHostItemSettings(item);
            var hosting = new HostingService(TorrilioApplication.DefaultSystemName, null);
            setup.ConfigureHosting(hosting, hosting, hosting.CanChangeStatus);
            host = HostFabric.LoadHost(setup);
        }

        public void Unload() => host.Dispose();

        /// <summary>Runs the job of another probe (a MarshalByRefObject with Job(object engine, string job)) in the host's domain.</summary>
        public string Run(Type probe, string job) => (string)probe.GetMethod("Job").Invoke(setup.HostDomain.CreateInstanceAndUnwrap(probe.Assembly.FullName, probe.FullName),
            new object[] { ((HostEngineFactory.HostProxy)host).HostEngineService, job });

        public string Run(string job)
        {
            var probe = (Runner)setup.HostDomain.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName);
            return probe.Job(((HostEngineFactory.HostProxy)host).HostEngineService, job);
        }

        public interface IRates { decimal GetRate(string currency); }

        sealed class Rates : IRates
        {
            public int Calls;
            public decimal GetRate(string currency) { Calls++; return currency == "USD" ? 90m : 1m; }
        }

        sealed class Subscriber : IEventSubscriber
        {
            public readonly ManualResetEventSlim Got = new ManualResetEventSlim();
            public EventMessage Received;
            public void OnNewEventPublished(EventMessage e) { Received = e; Got.Set(); }
            public void OnSubscriberRegistered(Guid subID) { }
            public void OnSubscriberUnregistered() { }
        }

        sealed class Publisher : IEventPublisher
        {
            public IPublicationChannel Channel;
            public void OnPublisherRegistered(Guid pubID, IPublicationChannel pubChannel) { Channel = pubChannel; }
            public void OnPublisherUnregistered() { Channel = null; }
        }

        public string Job(object engine, string job)
        {
            try { return Job(((HostEngineService)engine).ApplicationHostServices, job); }
            catch (Exception e) { return e.ToString(); }
        }

        static string Job(IServiceCollection services, string job)
        {
            switch (job)
            {
                case "EventPubSub":
                    var pubSub = services.Get<IEventPubSubService>();
                    IAttributeFilter filter;
                    services.Get<IAttributeFilterService>().TryParse("[Name] == 'OrderCreated'", out filter);
                    var subscriber = new Subscriber();
                    pubSub.RegisterSubscriber(subscriber, filter, EventScope.Local);
                    var publisher = new Publisher();
                    pubSub.RegisterPublisher(publisher, EventScope.Local);
                    publisher.Channel.PublishEvent("OrderCreated", DateTime.Now, new Dictionary<string, object> { { "OrderNo", "A-1" } });
                    return subscriber.Got.Wait(TimeSpan.FromSeconds(10)) ? (string)subscriber.Received["OrderNo"] : "no event";
                case "Caching":
                    var rates = new Rates();
                    var proxy = (IRates)new CachingProxy(typeof(IRates), rates, new[] { new MethodCacheSetup(typeof(IRates).GetMethod("GetRate"), "Main") },
                        services.Get<ICachingService>()).GetTransparentProxy();
                    return proxy.GetRate("USD") + "," + proxy.GetRate("USD") + "," + proxy.GetRate("EUR") + " calls=" + rates.Calls;
                case "Sntp":
                    var time = services.Get<ITimeService>();
                    for (var i = 0; i < 600 && time.GetUtcTime() - DateTime.UtcNow < TimeSpan.FromHours(1); i++) Thread.Sleep(50);
                    return Math.Round((time.GetUtcTime() - DateTime.UtcNow).TotalHours).ToString();
            }
            // a job of another test class: "<type full name>.<static method taking the services>"
            var at = job.LastIndexOf('.');
            var method = at < 0 ? null : typeof(Runner).Assembly.GetType(job.Substring(0, at))?.GetMethod(job.Substring(at + 1), BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            return method == null ? "unknown job " + job : (string)method.Invoke(null, new object[] { services });
        }
    }
}
