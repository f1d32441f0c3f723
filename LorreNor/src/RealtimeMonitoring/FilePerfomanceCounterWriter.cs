/*
 * Stores performance counter samples in three ways: a fixed-layout binary file with one slot per
 * sample, an XML text log per host that is appended to and rotated past 50 MiB, and records sent
 * to the shared counter event service. The binary path pairs with
 * MonitorablePerformanceCounter.GetMonitorableSample: a changed value arrives with FileInfoVersion
 * 0 and is stamped here with this pass's version, which is also stored on the counter so later
 * unchanged samples keep it. The event path groups samples by metric name and sends one metric
 * record plus value records in batches of at most EventRecordLimit.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using LorreNor.GenericHost;
using LorreNor.Instrumentation;

namespace LorreNor.RealtimeMonitoring
{
	internal class FilePerfomanceCounterWriter : FilePerfomanceCounterStorage
	{
		/// <summary>
		/// Most values per CounterEventRecord; larger sets are split into batches of this size.
		/// </summary>
		private const int EventRecordLimit = 100;

		public FilePerfomanceCounterWriter(DirectoryInfo storage) : base(storage) { }

		public void WriteInBinaryFile(int fileNumber, List<MonitorablePerformanceCounterSample> counterSamples, HostInfo host)
		{
			// Null or empty input leaves the file untouched, header included.
			if (counterSamples == null || counterSamples.Count == 0)
				return;

			var hostInfo = new RealtimeMonitoringHostInfo(host);

			FileStream stream = null;
			try
			{
				// OpenOrCreate keeps existing bytes, so anything not rewritten in this pass keeps
				// its old content; FileShare.Read lets readers open the file during the write.
				stream = new FileStream(MakeFileName(fileNumber), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read, 2048);
				using (var bw = new BinaryWriter(stream, Encoding.Unicode))
				{
					// The BinaryWriter now owns the stream and disposes it; clearing the local
					// leaves the finally to dispose it only when the BinaryWriter constructor
					// fails.
					stream = null;
					RealtimeMonitoringProcessInfo.Current.WriteBinary(bw);
					hostInfo.WriteBinary(bw);
					bw.Flush();

					var versionFileBytes = new byte[8];
					// Reads the int at offset 4 after process and host info are written; this
					// pass's version is that value plus one, and it goes back to the same offset
					// at the end. Only the first four of the eight bytes read are used.
					bw.BaseStream.Seek(4, SeekOrigin.Begin);
					bw.BaseStream.Read(versionFileBytes, 0, 8);

					int fileInfoVersion = BitConverter.ToInt32(versionFileBytes, 0) + 1;
					var counterPosition = 0;
					// Every sample has its own slot, so the slots match the count in the header. A
					// skipped sample writes only false into its slot.
					foreach (var counterSample in counterSamples)
					{
						bw.Seek(RealtimeMonitoringBinaryFormat.GetCounterStartPosition(counterPosition), SeekOrigin.Begin);
						bw.Write(counterSample.NeedCaptureCounter);

						bw.Flush();
						if (counterSample.NeedCaptureCounter)
						{
							// Zero means the value changed since a version was last assigned,
							// because GetMonitorableSample resets it. The sample and its counter
							// both get this pass's version, while unchanged samples keep their
							// earlier one.
							if (counterSample.FileInfoVersion == 0)
							{
								counterSample.Counter.FileInfoVersion = fileInfoVersion;
								counterSample.FileInfoVersion = fileInfoVersion;
							}
							bw.Seek(RealtimeMonitoringBinaryFormat.GetCounterVersionInfoPosition(counterPosition), SeekOrigin.Begin);
							bw.Write(counterSample.FileInfoVersion);

							bw.Seek(RealtimeMonitoringBinaryFormat.GetCounterNamePosition(counterPosition), SeekOrigin.Begin);
							bw.Write(counterSample.CounterName);

							bw.Seek(RealtimeMonitoringBinaryFormat.GetCounterInstanceNamePosition(counterPosition), SeekOrigin.Begin);
							bw.Write(RealtimeMonitoringBinaryFormat.GetBigString(counterSample.InstanceName));

							bw.Seek(RealtimeMonitoringBinaryFormat.GetCounterCategoryNamePosition(counterPosition), SeekOrigin.Begin);
							bw.Write(counterSample.CategoryName);

							bw.Seek(RealtimeMonitoringBinaryFormat.GetCounterTypePosition(counterPosition), SeekOrigin.Begin);
							bw.Write((int)counterSample.Counter.CounterType);

							bw.Seek(RealtimeMonitoringBinaryFormat.GetCounterTimestampPosition(counterPosition), SeekOrigin.Begin);
							bw.Write(counterSample.Timestamp.ToBinary());

							bw.Seek(RealtimeMonitoringBinaryFormat.GetCounterRawValuePosition(counterPosition), SeekOrigin.Begin);
							bw.Write(counterSample.RawValueSnapshot);

							// The base flag and the base value follow the raw value directly,
							// without a seek, so their place depends on the raw value slot.
							bw.Write(counterSample.Counter.HasBaseCounter);
							if (counterSample.Counter.HasBaseCounter)
								bw.Write(counterSample.BaseValueSnapshot);

							bw.Seek(RealtimeMonitoringBinaryFormat.GetCounterAggregateTypePosition(counterPosition), SeekOrigin.Begin);
							bw.Write((int)counterSample.Counter.CounterAggregateType);

							// Names and both values concatenated, e.g. category "Web", counter
							// "Hits", empty instance, raw 5 and base 0 give "WebHits50", which is
							// hashed as UTF-16 bytes.
							string hash = counterSample.CategoryName + counterSample.CounterName + counterSample.Counter.InstanceName + counterSample.RawValueSnapshot + counterSample.BaseValueSnapshot;
							var captureHash = RealtimeMonitoringBinaryFormat.GetHashCode(Encoding.Unicode.GetBytes(hash));

							bw.Seek(RealtimeMonitoringBinaryFormat.GetCounterHashPosition(counterPosition), SeekOrigin.Begin);
							bw.Write(captureHash);
							bw.Flush();
						}
						counterPosition++;
					}

					// Header goes in last: sample count at offset 0, new version at offset 4.
					bw.Seek(0, SeekOrigin.Begin);
					bw.Write(counterSamples.Count);
					bw.Seek(4, SeekOrigin.Begin);
					bw.Write(fileInfoVersion);
					bw.Flush();
				}
			}
			finally
			{
				if (stream != null)
					stream.Dispose();
			}
		}

		internal void WriteInEventService(IEnumerable<MonitorablePerformanceCounterSample> counterSamples, HostInfo latestHostInfo)
		{
			if (counterSamples == null) throw new ArgumentNullException("counterSamples");
			if (latestHostInfo == null) throw new ArgumentNullException("latestHostInfo");

			// Keys are compared ordinally, so names that differ only in case form separate
			// metrics. The first sample seen for a name supplies the context used for all of that
			// name's records.
			var metrics = new Dictionary<string, Metric>(StringComparer.Ordinal);
			foreach (var sample in counterSamples)
			{
				var eventContext = sample.Counter.EventContext;
				var eventValue = new CounterEventValue(eventContext, sample.RawValueSnapshot, sample.Timestamp);

				Metric metric;
				if (!metrics.TryGetValue(eventContext.MetricName, out metric))
				{
					metric = new Metric(eventContext);
					metrics.Add(eventContext.MetricName, metric);
				}

				metric.Values.Add(eventValue);
			}

			foreach (var metric in metrics.Values)
			{
				// Write counter metrics
				var counterMetricRecord = new CounterMetricRecord(metric.EventContext);
				// One metric record is offered per metric per call, and ShouldWrite decides
				// whether it is written.
				if (CounterEventService.Instance.ShouldWrite(counterMetricRecord))
				{
					CounterEventService.Instance.Write(counterMetricRecord);
				}

				// Write counter events
				var values = metric.Values.ToArray();
				// Up to 100 values go out as one record without copying.
				if (values.Length <= EventRecordLimit)
				{
					var counterEvent = new CounterEventRecord(metric.EventContext, values);
					if (CounterEventService.Instance.ShouldWrite(counterEvent))
					{
						CounterEventService.Instance.Write(counterEvent);
					}
					continue;
				}

				// Otherwise values go out in batches of 100 with a shorter last batch: 250 values
				// give index ranges 0 to 99, 100 to 199 and 200 to 249.
				for (int index = 0; index < values.Length; index += EventRecordLimit)
				{
					int lastIndex = index + EventRecordLimit;
					if (lastIndex > values.Length)
					{
						lastIndex = values.Length;
					}

					int length = lastIndex - index;
					var singleValueSet = new CounterEventValue[length];
					Array.Copy(values, index, singleValueSet, 0, length);

					var counterEvent = new CounterEventRecord(metric.EventContext, singleValueSet);
					if (CounterEventService.Instance.ShouldWrite(counterEvent))
					{
						CounterEventService.Instance.Write(counterEvent);
					}
				}
			}
		}

		/// <summary>
		/// All values for one metric name in arrival order, with the context of the first sample.
		/// </summary>
		private sealed class Metric
		{
			public Metric(CounterEventContext eventContext)
			{
				EventContext = eventContext;
				Values = new List<CounterEventValue>();
			}

			public CounterEventContext EventContext { get; private set; }
			public List<CounterEventValue> Values { get; private set; }
		}

		public void WriteInTextFile(List<MonitorablePerformanceCounterSample> counterSamples, HostInfo host)
		{
			if (counterSamples == null || counterSamples.Count == 0)
				return;

			var hostInfo = new RealtimeMonitoringHostInfo(host);
			StringBuilder xmlBuffer = CreateBuffer(counterSamples, hostInfo);

			// One log file per host, named from the host id.
			string fileName = GetFullNameLogFile(host.Id.ToString());

			SaveFile(xmlBuffer, fileName);
		}

		private void SaveFile(StringBuilder buffer, string fileName)
		{
			// The size check counts the buffer as UTF-16 bytes, while StreamWriter writes UTF-8 by
			// default.
			long bufferLenghtBytes = Encoding.Unicode.GetBytes(buffer.ToString()).Length;
			FileMode filemode  = FileMode.Append;

			if (File.Exists(fileName))
			{
				var jsonInfo = new FileInfo(fileName);
				// Rotates when the file would pass 50 MiB (52,428,800 bytes). For example, a 49
				// MiB file plus a 2 MiB entry calls CreateBackupFile, and Create then starts the
				// file empty instead of appending.
				if (jsonInfo.Length + bufferLenghtBytes > 50 * 1024 * 1024)
				{ 
					CreateBackupFile(fileName);
					filemode  = FileMode.Create;
				}
			}

			using (var stream = new StreamWriter(new FileStream(fileName, filemode, FileAccess.Write, FileShare.None)))
			{
				stream.Write(buffer);
				stream.Flush();
			}
		}

		private static StringBuilder CreateBuffer(
			ICollection<MonitorablePerformanceCounterSample> counterSamples, 
			IRealtimeMonitoringNamedItem hostInfo)
		{
			var buffer = new StringBuilder();
			// With the declaration omitted, each appended entry is a bare CP element, and two
			// newlines follow it.
			using (var writer = new StringWriter(buffer))
			using (var xmlWriter = XmlWriter.Create(writer, new XmlWriterSettings {Encoding = Encoding.UTF8, Indent = true, CloseOutput = false, OmitXmlDeclaration = true}))
			{
				xmlWriter.WriteStartElement("CP");
				xmlWriter.WriteAttributeString("tc", counterSamples.Count.ToString());
				// "ts" is local time in round-trip "O" format, and "tc" counts every sample passed
				// in.
				xmlWriter.WriteAttributeString("ts", DateTime.Now.ToString("O"));

				RealtimeMonitoringComputerInfo.Current.WriteXml(xmlWriter);
				RealtimeMonitoringProcessInfo.Current.WriteXml(xmlWriter);
				hostInfo.WriteXml(xmlWriter);

				foreach (var sample in counterSamples)
					WriteCounterElement(xmlWriter, sample);

				xmlWriter.WriteEndElement();
				xmlWriter.Flush();
			}
			buffer.Append(Environment.NewLine);
			buffer.Append(Environment.NewLine);
			return buffer;
		}

		private static void WriteCounterElement(XmlWriter writer, MonitorablePerformanceCounterSample sample)
		{
			writer.WriteStartElement("C");
			writer.WriteAttributeString("n", sample.Counter.CounterName);
			writer.WriteAttributeString("i", sample.Counter.InstanceName);
			writer.WriteAttributeString("c", sample.Counter.CategoryName);
			writer.WriteAttributeString("t", sample.Counter.CounterType.ToString());
			writer.WriteAttributeString("r", sample.RawValueSnapshot.ToString());
			// "b" is written only for counters that have a base counter.
			if (sample.Counter.HasBaseCounter)
				writer.WriteAttributeString("b", sample.BaseValueSnapshot.ToString());
			writer.WriteEndElement();
		}
	}
}
