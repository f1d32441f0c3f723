using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using LorreNor.GenericHost;
using LorreNor.GenericPlatform.Automation;
using Xunit;

namespace LorreNor.Host.Tests
{
    /// <summary>
    /// The logical host's services of the shipped configuration, reached as a user reaches them, in the host loaded as the program
    /// loads it (HostJobsTests' fixture): LorreNor.DocumentFlow's attach web service over HTTP on the address of the catalog's server template
    /// (127.0.0.1:9420/gws), a script sent to the script engine's REST transport (127.0.0.1:9421/script) that calls a module
    /// command in its domain's sandbox, and the visitor triggers the index holds for the logical host.
    /// </summary>
    public class HostServicesTests : IClassFixture<HostJobsTests.LoadedHost>
    {
        const string AttachToken = "{\"rn\":\"00000000-0000-0000-0400-000000000000\",\"dn\":{\"rn\":\"00000000-0000-0000-0000-000000000000\",\"dk\":0},"
            + "\"ak\":{\"dk\":1,\"pk\":5,\"p\":\"Unstructured\",\"k\":null,\"pp\":1},\"ot\":\"obj-42\",\"ix\":3,\"fn\":\"scan.pdf\",\"ft\":\"pdf\","
            + "\"mt\":\"application/pdf\",\"cd\":\"2026-01-01T00:00:00Z\",\"md\":\"2026-01-01T00:00:00Z\",\"ri\":{\"l0\":0,\"l1\":0,\"l2\":0},\"sg\":[]}";

        readonly Runner host;
        public HostServicesTests(HostJobsTests.LoadedHost loaded) { host = loaded.Host; }

        [Fact]
        public void The_attach_web_service_answers_CreateDiscoveryToken_over_http()
        {
            var answer = Post("http://127.0.0.1:9420/gws/DocumentFlowAttach/discovery-token", Encoding.UTF8.GetBytes(AttachToken), "application/json");
            // the service token names the service by the catalog; the composite one adds the attach's storage object and index
            Assert.Equal("{\"CompositeToken\":\"ST:DN=DocumentFlow;SN=DocumentFlowAttach;V=1.0;SVCT=web|AttachItemToken:OT=obj-42;I=3\","
                + "\"ServiceToken\":\"DN=DocumentFlow;SN=DocumentFlowAttach;V=1.0;SVCT=web\"}", Encoding.UTF8.GetString(answer));
            // DownloadAttach takes that composite token back and answers as the service has it: no download (a fault, HTTP 500)
            var fault = Assert.Throws<WebException>(() => WebRequest.CreateHttp("http://127.0.0.1:9420/gws/DocumentFlowAttach/attach?token="
                + Uri.EscapeDataString("ST:DN=DocumentFlow;SN=DocumentFlowAttach;V=1.0;SVCT=web|AttachItemToken:OT=obj-42;I=3")).GetResponse());
            Assert.Equal("NotSupportedException", ((HttpWebResponse)fault.Response).StatusDescription);
        }

        [Fact]
        public void A_script_sent_to_the_host_runs_a_module_command_in_its_domains_sandbox()
        {
            var request = Encoding.UTF8.GetBytes("{\"d\":\"logicalcatalog://Main/Core\",\"l\":\"MScript\",\"t\":\"function main() { return test.Test(\\\"abc\\\", 2); }\",\"np\":[],\"es\":[]}");
            var answer = Post("http://127.0.0.1:9421/script/e", BitConverter.GetBytes(request.Length).Concat(request).ToArray(), "application/octet-stream");
            Assert.Contains("\"v\":\"Result: abc====2\"", Encoding.UTF8.GetString(answer, 4, answer.Length - 4));
        }

        [Fact]
        public void The_index_gives_the_logical_host_the_preview_batch_triggers()
        {
            Assert.Equal("AbstractPublishingValueTypeTrigger,EventInfoTrigger,PropertyTrigger", host.Run(typeof(Probe), "Triggers"));
        }

        /// <summary>The answer of a POST, once the logical host's engines have opened the listener (they start after the load).</summary>
        static byte[] Post(string url, byte[] body, string contentType)
        {
            for (var attempt = 0; ; attempt++)
            {
                try
                {
                    var request = WebRequest.CreateHttp(url);
                    request.Method = "POST";
                    request.ContentType = contentType;
                    using (var stream = request.GetRequestStream()) stream.Write(body, 0, body.Length);
                    using (var response = request.GetResponse())
                    using (var buffer = new MemoryStream())
                    {
                        response.GetResponseStream().CopyTo(buffer);
                        return buffer.ToArray();
                    }
                }
                catch (WebException e) when (e.Status == WebExceptionStatus.ConnectFailure && attempt < 100)
                {
                    Thread.Sleep(200);
                }
            }
        }
    }

    /// <summary>Runs in the host's domain on the host's services.</summary>
    public sealed class Probe : MarshalByRefObject
    {
        public string Job(object engine, string job)
        {
            var services = ((HostEngineService)engine).ApplicationHostServices;
            switch (job)
            {
                case "Triggers":
                    return string.Join(",", services.Get<GenericPlatformVisitorTriggerService>().TriggerBatches["PreviewProcessingBatchName"]
                        .Select(t => t.TriggerType.Name).OrderBy(n => n));
            }
            return "unknown job " + job;
        }
    }
}
