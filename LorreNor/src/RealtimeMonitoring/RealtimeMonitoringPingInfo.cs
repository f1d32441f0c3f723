/*
 * Writes an element named by the item's name, carrying ThisTime in round-trip ("o") format, plus
 * child items when any exist.
 */
using System;
using System.Collections.Generic;
using LorreNor.Instrumentation;
using UniversalPlatform.LogFormatter;
using System.Xml;

namespace LorreNor.RealtimeMonitoring
{
	internal class RealtimeMonitoringPingInfo : RealtimeMonitoringProperties, IInternalProfilingRecord
	{
		public DateTime ThisTime { get; set; }

		/// <summary>
		/// Shared instance with a settable ThisTime, so setting it on Current changes every later
		/// write through Current.
		/// </summary>
		internal static readonly RealtimeMonitoringPingInfo Current = new RealtimeMonitoringPingInfo();

		public RealtimeMonitoringPingInfo()
			: base("PingInfo", 0)
		{
		}

		/// <summary>
		/// Both overloads write the same element; the extra attributes passed in are not
		/// written.
		/// </summary>
		protected override void WriteXmlInternal(XmlWriter writer)
		{
			WriteXmlInternal(writer, new KeyValuePair<string, string>[0]);
		}

		protected override void WriteXmlInternal(XmlWriter writer, params KeyValuePair<string, string>[] attributes)
		{
			writer.WriteStartElement(Name);
			writer.WriteAttributeString("Time", ThisTime.ToString("o"));
			if (Values.Count > 0)
			{
				base.WriteXmlDetails(writer);
			}
			writer.WriteEndElement();
		}
	}
}
