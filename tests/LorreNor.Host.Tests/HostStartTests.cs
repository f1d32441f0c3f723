using System;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Xunit;

namespace LorreNor.Host.Tests
{
    /// <summary>
    /// The host program as it is started by hand: it loads its host (with its logical host: GenericServicesHub ->
    /// LogicalHostManagerService, unloaded on shutdown), answers get-logicalhost on the management pipe
    /// "&lt;host key&gt;.ManagementService" and stops on shutdown-logicalhost.
    /// </summary>
    public class HostStartTests
    {
        /// <summary>
        /// The host program's own output folder (host/LorreNor.Host/bin/...), copied as a deployment folder of its own: the
        /// catalog indexation takes every assembly of the folder, and the test folder holds the test framework's too.
        /// </summary>
        internal static readonly string HostOutput = AppDomain.CurrentDomain.BaseDirectory.Replace(Path.Combine("tests", "LorreNor.Host.Tests"), Path.Combine("host", "LorreNor.Host"));
        /// <summary>One folder per checkout (the previous run's copies are removed first).</summary>
        static readonly string Root = Path.Combine(Path.GetTempPath(), "LorreNor.Host.Tests." + ((uint)HostOutput.GetHashCode()).ToString("x8"));
        static readonly string Dir = Clear() + Deploy(HostOutput);

        static string Clear()
        {
            if (Directory.Exists(Root)) Directory.Delete(Root, true);
            return string.Empty;
        }

        /// <summary>A copy of the program's files, without any catalog index built in its folder before.</summary>
        internal static string Deploy(string source)
        {
            var target = Path.Combine(Root, Guid.NewGuid().ToString("N"), "Host");
            foreach (var file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                var name = file.Substring(source.Length).TrimStart(Path.DirectorySeparatorChar);
                if (name.StartsWith("CatalogIndex", StringComparison.Ordinal)) continue;
                var copy = Path.Combine(target, name);
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            return target;
        }

        static readonly Lazy<int> Indexed = new Lazy<int>(() =>
        {
            // As README says: the catalog index is built (LorreNor.Host.exe /index) before the host starts.
            using (var index = Start("/index", new StringBuilder(), null, null)) { index.WaitForExit(120000); return index.ExitCode; }
        });

        static Process Start(StringBuilder output, ManualResetEventSlim loaded, Action<string> onKey)
        {
            Assert.Equal(0, Indexed.Value);
            return Start(ConfigArgs(Dir), output, loaded, onKey);
        }

        /// <summary>The start's arguments, as README gives them, for the deployment folder dir.</summary>
        internal static string ConfigArgs(string dir) => "/config=\"" + Path.Combine(dir, "LorreNor.Host.exe.config") + "\" /noWait";

        /// <summary>A deployment folder of its own, indexed (LorreNor.Host.exe /index) before the host starts; prepare adds to it first.</summary>
        internal static string DeployIndexed(Action<string> prepare = null)
        {
            var dir = Deploy(HostOutput);
            prepare?.Invoke(dir);
            using (var index = Start("/index", new StringBuilder(), null, null, dir)) { index.WaitForExit(120000); Assert.Equal(0, index.ExitCode); }
            return dir;
        }

        /// <summary>The host started in dir exits with 1 and names why.</summary>
        static void AssertStartFails(string dir, string message)
        {
            var output = new StringBuilder();
            using (var process = Start(ConfigArgs(dir), output, null, null, dir))
            {
                try
                {
                    Assert.True(process.WaitForExit(60000), output.ToString());
                    process.WaitForExit();
                    Assert.Equal(1, process.ExitCode);
                    Assert.Contains(message, output.ToString());
                }
                finally
                {
                    if (!process.HasExited) process.Kill();
                }
            }
        }

        internal static Process Start(string args, StringBuilder output, ManualResetEventSlim loaded, Action<string> onKey, string dir = null)
        {
            dir = dir ?? Dir;
            var exe = Path.Combine(dir, "LorreNor.Host.exe");
            var mono = Type.GetType("Mono.Runtime") != null;
            var process = new Process
            {
                StartInfo = new ProcessStartInfo(mono ? "mono" : exe, mono ? "\"" + exe + "\" " + args : args)
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = dir },
            };
            DataReceivedEventHandler log = (s, e) =>
            {
                if (e.Data == null) return;
                lock (output) output.AppendLine(e.Data);
                var key = e.Data.IndexOf("Ключ экземпляра хоста: [", StringComparison.Ordinal);
                if (key >= 0) onKey?.Invoke(e.Data.Substring(key + 24).TrimEnd(']'));
                if (e.Data.Contains("Хост [Main] загружен.")) loaded?.Set();
            };
            process.OutputDataReceived += log;
            process.ErrorDataReceived += log;
            process.Start();
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            return process;
        }

        /// <summary>Waits until the host reports it is loaded, or its process ends.</summary>
        static bool WaitLoaded(Process process, ManualResetEventSlim loaded)
        {
            var until = DateTime.UtcNow.AddSeconds(90);
            while (!loaded.IsSet && !process.HasExited && DateTime.UtcNow < until) loaded.Wait(200);
            return loaded.IsSet;
        }

        internal static XElement Send(string hostKey, string command)
        {
            using (var pipe = new NamedPipeClientStream(".", hostKey + ".ManagementService", PipeDirection.InOut))
            {
                pipe.Connect(10000);
                var request = Encoding.UTF8.GetBytes(new XElement("Message", new XElement("Session", Guid.Empty), new XElement("Command", command), new XElement("Context")).ToString());
                pipe.Write(request, 0, request.Length);
                pipe.Flush();
                using (var reader = new StreamReader(pipe)) return XDocument.Parse(reader.ReadToEnd()).Root.Element("Result");
            }
        }

        [Fact]
        public void Host_starts_reports_itself_over_the_management_pipe_and_stops_on_shutdown()
        {
            var output = new StringBuilder();
            string hostKey = null;
            using (var loaded = new ManualResetEventSlim())
            using (var process = Start(output, loaded, k => hostKey = k))
            {
                try
                {
                    Assert.True(WaitLoaded(process, loaded), output.ToString());

                    var info = Send(hostKey, "get-logicalhost");
                    Assert.Equal("true", info.Attribute("success").Value);
                    var items = info.Element("Context").Elements("Item").ToDictionary(i => i.Attribute("name").Value, i => i.Value);
                    Assert.Equal("Main", items["Name"]);
                    Assert.Equal(hostKey, items["InterprocessKey"]);

                    // an unknown command is answered with an error and the host keeps running
                    var unknown = Send(hostKey, "no-such-command");
                    Assert.Equal("false", unknown.Attribute("success").Value);
                    Assert.Contains("no-such-command", unknown.Element("Exception").Value);
                    Assert.Equal("true", Send(hostKey, "get-logicalhost").Attribute("success").Value);

                    Assert.Equal("true", Send(hostKey, "shutdown-logicalhost").Attribute("success").Value);
                    Assert.True(process.WaitForExit(60000), output.ToString());
                    Assert.Equal(0, process.ExitCode);
                    Assert.Contains("Хост выгружен.", output.ToString());
                }
                finally
                {
                    if (!process.HasExited) process.Kill();
                }
            }
        }

        /// <summary>A status the logical host's manager does not know, in its "logicalHost" profile, stops the start.</summary>
        [Fact]
        public void A_logical_host_status_the_manager_does_not_know_stops_the_start()
        {
            var dir = DeployIndexed();
            var config = Path.Combine(dir, "Main.config");
            File.WriteAllText(config, File.ReadAllText(config).Replace("<logicalHostManager />", "<logicalHostManager><status name='Exploding' statusUpdateAttempts='1'"
                + " statusUpdateWaitTime='00:00:01' statusUpdateTimeout='00:00:01' intervalBetweenEvents='00:00:01' statusTimeout='00:00:01' executingTimeout='00:00:00'"
                + " executingTimeoutCount='0' onTimeout='default' onBroken='default' onShutdown='default' onForceShutdown='default' /></logicalHostManager>"));
            AssertStartFails(dir, "неверное имя состояния движка (exploding)");
        }

        [Fact]
        public void Without_the_catalog_index_the_host_does_not_start_and_names_the_missing_indexation()
        {
            AssertStartFails(Deploy(HostOutput), "не выполнена индексация статической части каталога");
        }
    }
}
