using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using LorreNor.Hosting;
using LorreNor.UserAgent;
using Xunit;
using Zenmeza.Communication;
using Zenmeza.Communication.EzCom.NamedPipe;

namespace Zenmeza.Tests
{
    /// <summary>
    /// Sets Skip only when the Mono.Runtime type can be loaded, so these facts still run on the
    /// .NET Framework.
    /// </summary>
    public sealed class NotOnMonoFactAttribute : FactAttribute
    {
        public NotOnMonoFactAttribute()
        {
            if (Type.GetType("Mono.Runtime") != null) Skip = "Mono lacks System.DirectoryServices.AccountManagement and WindowsIdentity.User.";
        }
    }

    /// <summary>The start-up helpers against a config service on 127.0.0.1 and a user agent on a named pipe.</summary>
    public sealed class HostingTests : IDisposable
    {
        /// <summary>
        /// A per-instance temp folder; xUnit builds a new instance for each test, so tests never
        /// share server or data folders.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "zenmeza-" + Guid.NewGuid().ToString("N"));
        readonly HttpListener http = new HttpListener();
        readonly ConcurrentQueue<string> requests = new ConcurrentQueue<string>();
        readonly string pipe = "zenmeza-agent-" + Guid.NewGuid().ToString("N");
        readonly FakeUserAgent agent = new FakeUserAgent();
        readonly IServerEzComService agentServer;
        /// <summary>
        /// Must be assigned before the code under test sends its first request, because Serve calls
        /// it for every request.
        /// </summary>
        Func<HttpListenerRequest, byte[]> respond;
        readonly string url;

        public HostingTests()
        {
            Directory.CreateDirectory(dir);
            // Binding to port 0 lets the OS choose a free port; the listener is stopped right away
            // so HttpListener can take that port.
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            url = "http://127.0.0.1:" + ((IPEndPoint)tcp.LocalEndpoint).Port + "/";
            tcp.Stop();
            http.Prefixes.Add(url);
            http.Start();
            // A background thread, so a test run can end even if GetContext is still blocking.
            new Thread(Serve) { IsBackground = true }.Start();
            agentServer = new ServerEzComClassicService(new NamedPipeServerClassicProvider(pipe, 2, 4));
            agentServer.RegisterService<IUserAgentService>(agent);
            agentServer.Start();
        }

        void Serve()
        {
            try
            {
                // Requests are handled one at a time; each is logged before its reply is built, so
                // even a request whose reply fails is still in requests.
                while (true)
                {
                    var context = http.GetContext();
                    requests.Enqueue(context.Request.Url.PathAndQuery);
                    var body = respond(context.Request);
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            }
            catch (Exception) { } // the listener was closed
        }

        /// <summary>
        /// needCheckAccess is concatenated as True or False; the trailing slash is trimmed from
        /// url, so the service URL has none.
        /// </summary>
        TorrilioApplicationHosting Host(bool needCheckAccess)
        {
            var config = Path.Combine(dir, "host.config");
            File.WriteAllText(config, "<configuration><appSettings>"
                + "<add key='ConfigServiceUrl' value='" + url.TrimEnd('/') + "'/>"
                + "<add key='ServerDirectory' value='" + Path.Combine(dir, "SRV") + "'/>"
                + "<add key='AppDataDirectory' value='" + Path.Combine(dir, "DATA") + "'/>"
                + "<add key='NeedCheckAccess' value='" + needCheckAccess + "'/>"
                + "<add key='UserAgentPipeName' value='" + pipe + "'/>"
                + "</appSettings></configuration>");
            return TorrilioApplicationHosting.Initialize(new[] { "host.exe", "/config=" + config, "/role=client" });
        }

        static byte[] Json(string text) { return Encoding.UTF8.GetBytes(text); }

        [Fact]
        public void HotfixPackIsLoadedAndUnpackedInsideItsFolder()
        {
            var hosting = Host(false);
            var zip = new MemoryStream();
            // leaveOpen is true so zip can still be read after the archive writes its central
            // directory on dispose.
            using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
                foreach (var name in new[] { "Client/app.txt", ".readme", "../evil.txt", "../Pack2/evil.txt" })
                    using (var writer = new StreamWriter(archive.CreateEntry(name).Open())) writer.Write("content of " + name);
            // HotfixPackSize is the real archive length, and /getclib returns the zip only for
            // i=7; any other path gets an empty body.
            respond = r => r.Url.AbsolutePath == "/hi" ? Json("{\"Index\":7,\"HotfixPackSize\":" + zip.Length + "}")
                : r.Url.AbsolutePath == "/getclib" && r.QueryString["i"] == "7" ? zip.ToArray() : new byte[0];
            // The pack cannot be deployed here (no installed version around the test); the user then presses "Прервать".
            agent.Press = "EXIT";

            string newStartupPath;
            Assert.Equal(CheckHotfixResult.ExitAppRequested, new HotfixPackService().CheckHotfix(out newStartupPath));

            Assert.Contains("/hi?v=" + hosting.VersionDirectoryName, requests);
            // Files land under SRV, then the version folder, then the pack index 7, with the
            // extracted entries in its Pack subfolder.
            var hotfix = Path.Combine(dir, "SRV", hosting.VersionDirectoryName, "7");
            Assert.Equal("content of Client/app.txt", File.ReadAllText(Path.Combine(hotfix, "Pack", "Client", "app.txt")));
            // "../evil.txt" would resolve to this folder and "../Pack2/evil.txt" to a sibling
            // whose name begins with "Pack", so neither may be written outside Pack.
            Assert.False(File.Exists(Path.Combine(hotfix, "evil.txt")));
            Assert.False(File.Exists(Path.Combine(hotfix, "Pack2", "evil.txt")));
            var info = hosting.GetHotfixInfo(7);
            Assert.Equal(TorrilioApplicationHosting.HotfixStatus.Loaded, info.Status);
            // The .readme entry's text becomes the description.
            Assert.Equal("content of .readme", info.Description);
            Assert.Contains(agent.Messages, m => m.StartsWith("Доступен пакет обновлений #7"));
        }

        /// <summary>
        /// Under Mono the service cannot start: System.DirectoryServices.AccountManagement is absent (its constructor's call to
        /// GetComputerDistinguishedName throws FileNotFoundException) and WindowsIdentity.User throws NotImplementedException.
        /// </summary>
        [NotOnMonoFact]
        public void AvailabilityIsAskedAgainAfterPingingTheGivenAddresses()
        {
            Host(true);
            // The first answer, ResultCode 2, lists the /ping address and cookie c1; the second,
            // ResultCode 1, ends the loop, so exactly two /ca requests are expected.
            var answers = new Queue<string>(new[]
            {
                "{\"ResultCode\":2,\"ShortMessage\":null,\"LongMessage\":null,\"PingAddressList\":[\"" + url + "ping\"],\"SpnAddressList\":[],\"Cookie\":\"c1\",\"RefreshInterval\":0}",
                "{\"ResultCode\":1,\"ShortMessage\":null,\"LongMessage\":null,\"PingAddressList\":[],\"SpnAddressList\":[],\"Cookie\":\"c2\",\"RefreshInterval\":0}"
            });
            // Every other path, /ping included, gets the reply "{}".
            respond = r => r.Url.AbsolutePath == "/ca" ? Json(answers.Dequeue()) : Json("{}");

            new AvailabilityService().CheckAvailability();

            var asked = requests.Where(q => q.StartsWith("/ca?")).ToArray();
            Assert.Equal(2, asked.Length);
            Assert.Contains("/ping", requests);
            // The query is unescaped before searching, and "\/" is turned into "/" because a JSON
            // serializer may escape slashes.
            var second = Uri.UnescapeDataString(asked[1]);
            // The second request must carry the cookie from the first answer as q.
            Assert.Contains("q=c1", second);
            Assert.Contains("\"Address\":\"" + url + "ping\"", second.Replace("\\/", "/"));
            Assert.Equal("Доступ разрешен", agent.Messages.Last());
        }

        /// <summary>A service that cannot start (under Mono, see above) lets its caller know instead of checking for ever.</summary>
        [Fact]
        public void AvailabilityCheckEndsAlsoWhenTheServiceCannotStart()
        {
            Host(true);
            respond = r => Json("{\"ResultCode\":1,\"ShortMessage\":null,\"LongMessage\":null,\"PingAddressList\":[],\"SpnAddressList\":[],\"Cookie\":\"c\",\"RefreshInterval\":0}");
            // Exceptions are swallowed, so the test checks only that the check finishes within the
            // time limit, not whether it succeeds.
            var check = new Thread(() => { try { new AvailabilityService().CheckAvailability(); } catch (Exception) { } }) { IsBackground = true };
            check.Start();
            Assert.True(check.Join(TimeSpan.FromSeconds(30)));
        }

        public void Dispose()
        {
            // Closing the listener makes GetContext throw, which ends Serve.
            http.Close();
            agentServer.Dispose();
            // Deletion is best effort; an IOException, such as from a file still held open, is
            // ignored.
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        sealed class FakeUserAgent : IUserAgentService
        {
            public readonly ConcurrentQueue<string> Messages = new ConcurrentQueue<string>();
            public string Press;
            public void Show(string userFormName) { }
            public void Hide(string userFormName) { }
            public int GetState(string userFormName) { return 0; }
            public void SetTitle(string userFormName, string icon, string header, string firstLine, string secondLine) { }
            public void SetVersion(string userFormName, string masterVersion, string hotfixVersion, string description) { }
            public string[] SendMessage(string userFormName, Guid messageId, TimeSpan aliveTime, string displayName, string description, int state, string resourceString, string[] commands)
            {
                Messages.Enqueue(description);
                // Records each description; for every command that starts with Press plus a colon
                // it returns Press plus ":1", so with Press "EXIT" one EXIT command gives
                // ["EXIT:1"].
                return (commands ?? new string[0]).Where(c => c.StartsWith(Press + ":")).Select(c => Press + ":1").ToArray();
            }
            public int ShowCommand(string userFormName, Guid messageId, Guid commandId, TimeSpan aliveTime, string displayName, string description, string resourceString) { return 0; }
            public int ShowCommand(string userFormName, Guid commandId, TimeSpan aliveTime, string displayName, string description, string resourceString) { return 0; }
            public int HideCommand(string userFormName, Guid commandId) { return 0; }
            public string GetLoadingDetails(string userFormName) { return null; }
        }

        [Fact]
        public void CorruptHotfixPackIsNotReportedAsLoaded()
        {
            var hosting = Host(false);
            // The size 9 matches the nine bytes of "not a zip", so the download completes but
            // cannot be opened as an archive.
            respond = r => r.Url.AbsolutePath == "/hi" ? Json("{\"Index\":7,\"HotfixPackSize\":9}")
                : r.Url.AbsolutePath == "/getclib" ? Json("not a zip") : new byte[0];
            // The failed load is retried; the user presses "Прервать" on the retry.
            agent.Press = "EXIT";

            string newStartupPath;
            Assert.Equal(CheckHotfixResult.ExitAppRequested, new HotfixPackService().CheckHotfix(out newStartupPath));

            Assert.DoesNotContain(agent.Messages, m => m.StartsWith("Пакет обновлений #7 загружен успешно"));
            // A pack that fails to unpack is reported as NotFound, not as Loaded.
            Assert.Equal(TorrilioApplicationHosting.HotfixStatus.NotFound, hosting.GetHotfixInfo(7).Status);
        }
    }
}
