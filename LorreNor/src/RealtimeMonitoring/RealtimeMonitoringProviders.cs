/*
 * Sends batches of monitoring items either to a local named pipe or to a daily XML file. Both
 * providers serialize the batch through RealtimeMonitoringItemsXml.Write, which emits one XML
 * fragment per line. The pipe provider must connect before it can send, and it drops its stream
 * after an IO failure so that the next TryConnect opens a new one. The file provider checks only
 * that the directory exists, and appends on every send. The file also holds the machine name and
 * id that monitoring records carry, and the writer of the service's own "TE" trace records.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Xml;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using UniversalPlatform.LogFormatter;

namespace LorreNor.RealtimeMonitoring
{
	/// <summary>Sends the monitoring items as XML to a monitor listening on a local named pipe.</summary>
	internal sealed class NamedPipeRealtimeMonitoringProvider : IRealtimeMonitoringProvider
	{
		private readonly string pipeName;
		/// <summary>
		/// Null until a connection succeeds, and set back to null after a failed connect or send.
		/// </summary>
		private NamedPipeClientStream pipe;

		public NamedPipeRealtimeMonitoringProvider(string pipeName) { this.pipeName = pipeName; }

		public string Name => pipeName;
		public bool IsOnline => pipe != null && pipe.IsConnected;
		public RealtimeMonitoringConfiguration Configuration { get; private set; }

		public void UpdateConfiguration(RealtimeMonitoringConfiguration currentConfiguration) => Configuration = currentConfiguration;

		public bool TryConnect(int timeout)
		{
			// A live connection is reused; only a missing or broken pipe is replaced.
			if (IsOnline) return true;
			// A stale, disconnected stream is disposed before a new one is made.
			pipe?.Dispose();
			// "." is the local machine; the pipe is opened for writing only.
			pipe = new NamedPipeClientStream(".", pipeName, PipeDirection.Out);
			// The timeout is in milliseconds; any exception during Connect gives false and leaves
			// no pipe.
			try { pipe.Connect(timeout); return true; }
			catch (Exception) { pipe.Dispose(); pipe = null; return false; }
		}

		public bool TrySendQueue(IList<IRealtimeMonitoringNamedItem> sendQueue, int count)
		{
			// Nothing is written before a successful TryConnect.
			if (!IsOnline) return false;
			try
			{
				var bytes = Encoding.UTF8.GetBytes(RealtimeMonitoringItemsXml.Write(sendQueue, count));
				pipe.Write(bytes, 0, bytes.Length);
				// Flushed so that the whole batch reaches the listener before true is returned.
				pipe.Flush();
				return true;
			}
			catch (IOException) { pipe.Dispose(); pipe = null; return false; }
		}
	}

	/// <summary>Appends the monitoring items as XML to a daily file "&lt;name&gt;-yyyyMMdd.xml" in the process directory.</summary>
	internal sealed class FileRealtimeMonitoringProvider : IRealtimeMonitoringProvider
	{
		/// <summary>
		/// The application base directory, fixed when the provider is created.
		/// </summary>
		private readonly string directory = AppDomain.CurrentDomain.BaseDirectory;

		public FileRealtimeMonitoringProvider(string name) { Name = name; }

		public string Name { get; }
		public bool IsOnline { get; private set; }
		public RealtimeMonitoringConfiguration Configuration { get; private set; }

		public void UpdateConfiguration(RealtimeMonitoringConfiguration currentConfiguration) => Configuration = currentConfiguration;

		/// <summary>
		/// Online here means only that the directory exists; no file is opened.
		/// </summary>
		public bool TryConnect(int timeout) => IsOnline = Directory.Exists(directory);

		/// <summary>
		/// Writes even when IsOnline is false; an IO failure turns it false.
		/// </summary>
		public bool TrySendQueue(IList<IRealtimeMonitoringNamedItem> sendQueue, int count)
		{
			try
			{
				// Local time picks the file, so output moves to a new file at local midnight; each
				// call appends, and an empty batch appends nothing.
				File.AppendAllText(Path.Combine(directory, Name + "-" + DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + ".xml"),
					RealtimeMonitoringItemsXml.Write(sendQueue, count), Encoding.UTF8);
				return true;
			}
			catch (IOException) { return IsOnline = false; }
		}
	}

	internal static class RealtimeMonitoringItemsXml
	{
		/// <summary>The first count items (nulls skipped), each as its own XML fragment on a line.</summary>
		public static string Write(IList<IRealtimeMonitoringNamedItem> items, int count)
		{
			var xml = new StringBuilder();
			// Stops at the smaller of count and items.Count: count 5 with 3 items writes 3. A null
			// still uses up a slot, so [a, null, b] with count 2 writes only a.
			for (var i = 0; i < count && i < items.Count; i++)
			{
				if (items[i] == null) continue;
				// A fresh writer per item flushes that item's fragment into the builder when it is
				// disposed; Fragment conformance lets an item write more than one top-level
				// element.
				using (var writer = XmlWriter.Create(xml, new XmlWriterSettings { OmitXmlDeclaration = true, ConformanceLevel = ConformanceLevel.Fragment }))
					items[i].WriteXml(writer);
				xml.AppendLine();
			}
			return xml.ToString();
		}
	}

	/// <summary>The computer the process runs on, as the monitoring records name it.</summary>
	internal sealed class RealtimeMonitoringComputerInfo
	{
		internal static readonly RealtimeMonitoringComputerInfo Current = new RealtimeMonitoringComputerInfo();

		private RealtimeMonitoringComputerInfo()
		{
			ComputerName = Environment.MachineName;
			// Upper-casing first gives the same id however the machine name is cased; the hash is
			// written as an invariant-culture decimal string.
			ComputerId = PearsonHash.CalculateLong(ComputerName.ToUpperInvariant()).ToString(CultureInfo.InvariantCulture);
		}

		public string ComputerName { get; }
		public string ComputerId { get; }

		public void WriteXml(XmlWriter writer)
		{
			writer.WriteStartElement("CI");
			writer.WriteAttributeString("cid", ComputerId);
			writer.WriteAttributeString("cn", ComputerName);
			writer.WriteEndElement();
		}
	}

	/// <summary>A trace line of the monitoring service itself, written to the profiling log.</summary>
	internal sealed class ProfilingTraceEvent
	{
		public static readonly IProfilingEventController EventController = new Controller();

		public ProfilingTraceEvent(string id, string kind, DateTime timeUtc, string message) { Id = id; Kind = kind; TimeUtc = timeUtc; Message = message; }

		public string Id { get; }
		public string Kind { get; }
		public DateTime TimeUtc { get; }
		public string Message { get; }

		private sealed class Controller : ProfilingEventController<ProfilingTraceEvent>
		{
			/// <summary>
			/// Writes one "TE" record per event, with the time in round-trip "o" format. It counts
			/// one message and always reports success.
			/// </summary>
			protected override bool WriteInternal(IProfilingLogController logController, IProfilingWriter writer, long time, long queueIndex, ProfilingTraceEvent item, ref long messageIndex)
			{
				writer.StartRecord("TE", ProfilingRecordIdMode.CurrentTime, item.Id);
				writer.AddAttribute("k", item.Kind);
				writer.AddAttribute("t", item.TimeUtc.ToString("o", CultureInfo.InvariantCulture));
				writer.AddAttribute("m", item.Message);
				writer.EndRecord();
				messageIndex++;
				return true;
			}
		}
	}
}
