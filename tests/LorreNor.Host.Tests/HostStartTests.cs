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
    /// The host program as it is started by hand: it loads its host, answers get-logicalhost on the management pipe
    /// "&lt;host key&gt;.ManagementService" and stops on shutdown-logicalhost.
    /// </summary>
    public class HostStartTests
    {
        static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;

        static Process Start(StringBuilder output, ManualResetEventSlim loaded, Action<string> onKey)
        {
            var exe = Path.Combine(Dir, "LorreNor.Host.exe");
            var args = "/config=\"" + Path.Combine(Dir, "LorreNor.Host.exe.config") + "\" /noWait";
            var mono = Type.GetType("Mono.Runtime") != null;
            var process = new Process
            {
                StartInfo = new ProcessStartInfo(mono ? "mono" : exe, mono ? "\"" + exe + "\" " + args : args)
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = Dir },
            };
            DataReceivedEventHandler log = (s, e) =>
            {
                if (e.Data == null) return;
                lock (output) output.AppendLine(e.Data);
                var key = e.Data.IndexOf("Ключ экземпляра хоста: [", StringComparison.Ordinal);
                if (key >= 0) onKey(e.Data.Substring(key + 24).TrimEnd(']'));
                if (e.Data.Contains("Хост [Main] загружен.")) loaded.Set();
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

        static XElement Send(string hostKey, string command)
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

        [Fact]
        public void An_unknown_management_command_is_answered_with_an_error_and_the_host_keeps_running()
        {
            var output = new StringBuilder();
            string hostKey = null;
            using (var loaded = new ManualResetEventSlim())
            using (var process = Start(output, loaded, k => hostKey = k))
            {
                try
                {
                    Assert.True(WaitLoaded(process, loaded), output.ToString());
                    var result = Send(hostKey, "no-such-command");
                    Assert.Equal("false", result.Attribute("success").Value);
                    Assert.Contains("no-such-command", result.Element("Exception").Value);
                    Assert.Equal("true", Send(hostKey, "get-logicalhost").Attribute("success").Value);
                    Send(hostKey, "shutdown-logicalhost");
                    Assert.True(process.WaitForExit(60000), output.ToString());
                }
                finally
                {
                    if (!process.HasExited) process.Kill();
                }
            }
        }
    }
}
