using System;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using LorreNor.CompositeEnvironment;
using LorreNor.GenericHost;
using LorreNor.Instrumentation;
using LorreNor.Management;
using Xunit;

namespace LorreNor.Host.Tests
{
    /// <summary>
    /// The management channel of a logical host as ManagementStrategy sets it up: ManagementService with get-logicalhost,
    /// published on the pipe "&lt;host key&gt;.ManagementService". (The engine's InstrumentationService reads the program's
    /// command line, so this test hands ManagementService a silent one.)
    /// </summary>
    public class ManagementPipeTests
    {
        sealed class HostInfoSource : IHostInfoService
        {
            public readonly HostInfo Info = new HostInfo("Main", "/roles/main");
            public HostInfo GetInfo() => Info;
            public void InitiatePerformCapacity(string performCapacity) => Info.PerformCapacity = performCapacity;
        }

        [Fact]
        public void Get_logicalhost_over_the_pipe_reports_the_host_and_an_unknown_command_fails()
        {
            var key = "LorreNor-Test-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var hostInfo = new HostInfoSource();
            hostInfo.Info.SetInterProcessInfo(key, 7);
            var environment = EnvironmentFactory.CreateEnvironmentCore("ManagementTest");
            environment.Add<IHostInfoService>(hostInfo);
            {
                var management = new ManagementService(new LorreNor.Tests.Impl.NullInstrumentation());
                management.RegisterCommand(new GetHostInfoCommand(environment));
                using (new PublishedManagementService(key, management))
                {
                    var result = HostStartTests.Send(key, "get-logicalhost");
                    Assert.Equal("true", result.Attribute("success").Value);
                    var items = result.Element("Context").Elements("Item").ToDictionary(i => i.Attribute("name").Value, i => i.Value);
                    Assert.Equal("Main", items["Name"]);
                    Assert.Equal("/roles/main", items["ConfiguredRole"]);
                    Assert.Equal(key, items["InterprocessKey"]);

                    var failed = HostStartTests.Send(key, "no-such-command");
                    Assert.Equal("false", failed.Attribute("success").Value);
                    Assert.Contains("no-such-command", failed.Element("Exception").Value);
                }
            }
        }
    }
}
