/*
 * Records a named checkpoint with its own duration, the running total, a trace event type and an
 * optional description, and writes it as a "Ch" XML element whose children come from the inherited
 * item list. Its size estimate combines a part fixed at construction with the description length
 * read on each call.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;
using LorreNor.Instrumentation;
using UniversalPlatform.LogFormatter;

namespace LorreNor.RealtimeMonitoring
{
	using System;

	[Serializable]
	internal class RealtimeMonitoringCheckpoint : RealtimeMonitoringProperties, IInternalProfilingRecord
	{
		private readonly long appendLen;

		public RealtimeMonitoringCheckpoint(TimeSpan durationTotal, TimeSpan duration, string name, TraceEventType eventType, string description)
			: base(name)
		{
			Duration = duration;
			EventType = eventType;
			DurationTotal = durationTotal;
			Description = description;
			// Computed once because the name cannot change afterwards. It sums the tag and
			// attribute-name lengths, a flat 43 for the formatted values whatever their actual
			// text, and the name length. For name "step1": 2+2+2+2+3+1+43+5 = 60.
			appendLen = "Ch".Length
						+ "ds".Length
						+ "dt".Length
						+ "et".Length
						+ "dsc".Length
						+ "n".Length
						+ 16 + 16 + 11 // timespan len
						+ (name?.Length ?? 0);
		}

		/// <summary>
		/// Description is settable, so its length is added here on every read instead of being
		/// folded into appendLen.
		/// </summary>
		public override long Len => (base.Len + appendLen) + (Description?.Length ?? 0);

		public TimeSpan DurationTotal { get; private set; }

		public TimeSpan Duration { get; private set; }

		public TraceEventType EventType { get; private set; }

		public string Description { get; set; }

		protected override void WriteXmlInternal(XmlWriter writer)
		{
			writer.WriteStartElement("Ch");
			if (!string.IsNullOrEmpty(Name))
			{
				writer.WriteAttributeString("n", Name);
			}
			writer.WriteAttributeString("ds", Duration.ToString());
			writer.WriteAttributeString("dt", DurationTotal.ToString());
			writer.WriteAttributeString("et", EventType.ToString());
			if (!string.IsNullOrEmpty(Description))
			{
				writer.WriteAttributeString("dsc", Description);
			}
			WriteXmlDetails(writer);
			writer.WriteEndElement();
		}

		protected override void WriteXmlInternal(XmlWriter writer, params KeyValuePair<string, string>[] attributes)
		{
			writer.WriteStartElement("Ch");
			if (!string.IsNullOrEmpty(Name))
			{
				writer.WriteAttributeString("n", Name);
			}
			writer.WriteAttributeString("ds", Duration.ToString());
			writer.WriteAttributeString("dt", DurationTotal.ToString());
			writer.WriteAttributeString("et", EventType.ToString());
			if (!string.IsNullOrEmpty(Description))
			{
				writer.WriteAttributeString("dsc", Description);
			}
			foreach (KeyValuePair<string, string> keyValuePair in attributes)
			{
				if (!string.IsNullOrEmpty(keyValuePair.Key))
				{
					writer.WriteAttributeString(keyValuePair.Key, keyValuePair.Value);
				}
			}
			WriteXmlDetails(writer);
			writer.WriteEndElement();
		}
	}
}
