/*
 * A profiling record named "CSI" that writes a batch of counter samples as XML. With metadata on,
 * a CMI element describing each counter comes first. A CSI element follows with the host id and
 * version, a Stopwatch timestamp and frequency, and one C element per sample holding its value as
 * text. When any base properties are set, their details are written inside the element being
 * closed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;
using LorreNor.GenericHost;
using UniversalPlatform.LogFormatter;

namespace LorreNor.RealtimeMonitoring
{
	internal class RealtimeMonitoringCountersInfo : RealtimeMonitoringProperties, UniversalPlatform.LogFormatter.IInternalProfilingRecord
	{
		private readonly List<MonitorablePerformanceCounterSample> counterSamples;
		private readonly bool withMetadata;
		private readonly Guid hid;
		private readonly long hiv;

		public RealtimeMonitoringCountersInfo(HostInfo hostInfo, List<MonitorablePerformanceCounterSample> counterSamples, bool withMetadata)
			: base("CSI", 0)
		{
			if (counterSamples == null) throw new ArgumentNullException("counterSamples");

			this.counterSamples = counterSamples;
			this.withMetadata = withMetadata;
			// Host id and version are copied here; hostInfo must not be null, since only
			// counterSamples is checked.
			this.hid = hostInfo.Id;
			this.hiv = hostInfo.InfoVersion;
		}

		public int SnapshotedCount { get { return counterSamples.Count; } }

		/// <summary>
		/// Returns the list passed in, so changes made through it show up in later writes.
		/// </summary>
		public List<MonitorablePerformanceCounterSample> Snapshot { get { return counterSamples; } }

		protected void WriteMetadataXmlInternal(System.Xml.XmlWriter writer)
		{
			writer.WriteStartElement("CMI");

			// Host attributes are left out when the host id is empty.
			if (hid != Guid.Empty)
			{
				writer.WriteAttributeString("hi-id", hid.ToString());
				writer.WriteAttributeString("hi-v", hiv.ToString());
			}

			foreach (var sample in counterSamples)
			{
				writer.WriteStartElement("C");

				writer.WriteAttributeString("id", sample.Counter.Id);

				writer.WriteAttributeString("c", sample.Counter.CategoryName);
				writer.WriteAttributeString("n", sample.Counter.CounterName);
				if (!string.IsNullOrEmpty(sample.Counter.InstanceName))
					writer.WriteAttributeString("i", sample.Counter.InstanceName);
				writer.WriteAttributeString("t", sample.Counter.CounterType.ToString());
				if (sample.Counter.HasBaseCounter)
					writer.WriteAttributeString("bt", sample.Counter.BaseCounter.CounterType.ToString());
				writer.WriteAttributeString("h", sample.Counter.CounterHelp);

				writer.WriteEndElement();
			}

			if (Values.Count > 0)
				base.WriteXmlDetails(writer);

			writer.WriteEndElement();
		}

		protected override void WriteXmlInternal(System.Xml.XmlWriter writer)
		{
			// CMI is written before CSI as a sibling element, not inside it.
			if (withMetadata)
				WriteMetadataXmlInternal(writer);

			writer.WriteStartElement("CSI");

			if (hid != Guid.Empty)
			{
				writer.WriteAttributeString("hi-id", hid.ToString());
				writer.WriteAttributeString("hi-v", hiv.ToString());
			}

			// Raw Stopwatch ticks read at write time, plus ticks per second; seconds = ts / f,
			// e.g. 30,000,000 ticks at 10,000,000 per second is 3 s.
			writer.WriteAttributeString("ts", Stopwatch.GetTimestamp().ToString());
			writer.WriteAttributeString("f", Stopwatch.Frequency.ToString());

			foreach (var item in counterSamples)
			{
				writer.WriteStartElement("C");
				writer.WriteAttributeString("id", item.Counter.Id);
				writer.WriteAttributeString("n", item.Counter.FullName);
				writer.WriteAttributeString("t", item.Counter.CounterType.ToString());
				if (item.Counter.HasBaseCounter)
				{
					writer.WriteAttributeString("b", item.BaseValueSnapshot.ToString());
				}
				// The raw value is the element text, not an attribute.
				writer.WriteString(item.RawValueSnapshot.ToString());
				writer.WriteEndElement();
			}

			// Base property details come last inside CSI, and only when any are set.
			if (Values.Count > 0)
				base.WriteXmlDetails(writer);

			writer.WriteEndElement();
		}

		protected override void WriteXmlInternal(System.Xml.XmlWriter writer, params KeyValuePair<string, string>[] pAttributes)
		{
			if (withMetadata)
				WriteMetadataXmlInternal(writer);

			writer.WriteStartElement("CSI");
			// Caller attributes come first, and entries with a null or empty key are skipped.
			foreach (var keyValuePair in pAttributes)
			{
				if (!string.IsNullOrEmpty(keyValuePair.Key))
					writer.WriteAttributeString(keyValuePair.Key, keyValuePair.Value);
			}

			if (hid != Guid.Empty)
			{
				writer.WriteAttributeString("hi-id", hid.ToString());
				writer.WriteAttributeString("hi-v", hiv.ToString());
			}

			writer.WriteAttributeString("ts", Stopwatch.GetTimestamp().ToString());
			writer.WriteAttributeString("f", Stopwatch.Frequency.ToString());

			foreach (var item in counterSamples)
			{
				writer.WriteStartElement("C");
				writer.WriteAttributeString("id", item.Counter.Id);
				writer.WriteAttributeString("n", item.Counter.FullName);
				writer.WriteAttributeString("t", item.Counter.CounterType.ToString());
				if (item.Counter.HasBaseCounter)
				{
					writer.WriteAttributeString("b", item.BaseValueSnapshot.ToString());
				}
				writer.WriteString(item.RawValueSnapshot.ToString());
				writer.WriteEndElement();
			}

			if (Values.Count > 0)
				base.WriteXmlDetails(writer);

			writer.WriteEndElement();
		}
	}
}
