/*
 * Pairs a key item and a value item under a name and writes them as a "P" element whose first
 * child is the key and second is the value. No wrapper tags them, so only their order tells them
 * apart. Its size estimate and its profiling-record write both pass through to the two items.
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
	[DebuggerDisplay("{Name}: Key={Key}; Value={Value} ({Len})")]
	internal class RealtimeMonitoringKeyValuePair : RealtimeMonitoringNamedItem, IRealtimeMonitoringKeyValuePair, IInternalProfilingRecord
	{
		private readonly IRealtimeMonitoringNamedItem key;

		private readonly IRealtimeMonitoringNamedItem value;

		public RealtimeMonitoringKeyValuePair(string name, IRealtimeMonitoringNamedItem key, IRealtimeMonitoringNamedItem value)
			: base(name)
		{
			this.key = key;
			this.value = value;
		}

		public override long Len
		{
			get
			{
				// A missing key or value counts as 0. With a key Len of 10 and a value Len of 4,
				// the result is base.Len + 1 + 14.
				return base.Len + "P".Length + (key?.Len ?? 0L) + (value?.Len ?? 0L);
			}
		}

		public IRealtimeMonitoringNamedItem Key => key;

		public IRealtimeMonitoringNamedItem Value => value;

		protected override void WriteXmlInternal(XmlWriter writer)
		{
			writer.WriteStartElement("P");
			if (!string.IsNullOrEmpty(Name))
			{
				writer.WriteAttributeString("n", Name);
			}
			if (!string.IsNullOrEmpty(ItemType))
			{
				writer.WriteAttributeString("t", ItemType);
			}
			if (!string.IsNullOrEmpty(Alert))
			{
				writer.WriteAttributeString("a", Alert);
			}
			WriteXmlDetails(writer);
			writer.WriteEndElement();
		}

		protected override void WriteXmlInternal(XmlWriter writer, params KeyValuePair<string, string>[] attributes)
		{
			writer.WriteStartElement("P");
			if (!string.IsNullOrEmpty(Name))
			{
				writer.WriteAttributeString("n", Name);
			}
			if (!string.IsNullOrEmpty(ItemType))
			{
				writer.WriteAttributeString("t", ItemType);
			}
			if (!string.IsNullOrEmpty(Alert))
			{
				writer.WriteAttributeString("a", Alert);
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

		/// <summary>
		/// Virtual so subclasses can write attributes ahead of the two children. Key and value must
		/// both be non-null here, as they are called directly.
		/// </summary>
		protected virtual void WriteXmlDetails(XmlWriter writer)
		{
			key.WriteXml(writer);
			value.WriteXml(writer);
		}

		/// <summary>
		/// Hands the raw key and value objects to the record writer rather than their XML.
		/// </summary>
		void IInternalProfilingRecord.Write(IProfilingRecordWriter writer, int parentIndex)
		{
			writer.WriteKeyValue(parentIndex, Name, ItemType, key, value);
		}
	}
}
