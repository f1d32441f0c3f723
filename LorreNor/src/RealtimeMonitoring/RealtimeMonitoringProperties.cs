/*
 * Base container for named items. It keeps a list of child items, from which its constructors and
 * Add drop nulls. It estimates its size as its own overhead plus every child's Len, and writes
 * itself as a "P" element with optional n, t and a attributes followed by each child's XML.
 * Subclasses override WriteXmlDetails to add attributes ahead of the children, or WriteXmlInternal
 * to change the element.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using LorreNor.Instrumentation;
using UniversalPlatform.LogFormatter;

namespace LorreNor.RealtimeMonitoring
{
	[Serializable]
	internal class RealtimeMonitoringProperties : RealtimeMonitoringNamedItem, IRealtimeMonitoringPropertiesItem, IEnumerable<IRealtimeMonitoringNamedItem>, IInternalProfilingRecord
	{
		/// <summary>
		/// The public getter exposes the list itself, so items added to it directly bypass the null
		/// check in Add.
		/// </summary>
		public List<IRealtimeMonitoringNamedItem> Values { get; private set; }

		public RealtimeMonitoringProperties(string name, IEnumerable<RealtimeMonitoringNamedItem> collection)
			: base(name)
		{
			if (collection == null)
			{
				Values = new List<IRealtimeMonitoringNamedItem>();
			}
			else
			{
				Values = new List<IRealtimeMonitoringNamedItem>(collection.Where(x => x != null));
			}
		}

		public RealtimeMonitoringProperties(string name, int capacity = 1)
			: base(name)
		{
			Values = new List<IRealtimeMonitoringNamedItem>(capacity);
		}

		public RealtimeMonitoringProperties(string name, IEnumerable<IRealtimeMonitoringNamedItem> collection)
			: base(name)
		{
			if (collection == null)
			{
				Values = new List<IRealtimeMonitoringNamedItem>();
			}
			else
			{
				Values = new List<IRealtimeMonitoringNamedItem>(collection.Where(x => x != null));
			}
		}

		public override long Len
		{
			get
			{
				// Null entries count as 0. With children of Len 10 and 15, the result is base.Len
				// + 2 + 25.
				return base.Len + "P".Length + "n".Length + Values.Sum(i => i?.Len ?? 0);
			}
		}

		public void Add(IRealtimeMonitoringNamedItem snapshot)
		{
			if (snapshot == null)
				return;

			Values.Add(snapshot);
		}

		public IEnumerator<IRealtimeMonitoringNamedItem> GetEnumerator()
		{
			return Values.GetEnumerator();
		}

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

		/// <summary>
		/// Attributes with a null or empty key are skipped. All attributes precede WriteXmlDetails,
		/// because XmlWriter cannot add attributes once child elements are written.
		/// </summary>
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

		protected virtual void WriteXmlDetails(XmlWriter writer)
		{
			// Iterates a copy, so a child's WriteXml that adds to Values does not invalidate the
			// enumeration.
			foreach (IRealtimeMonitoringNamedItem iteminfo in Values.ToArray())
			{
				iteminfo.WriteXml(writer);
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// Passes the live list, not a copy, to the record writer.
		/// </summary>
		void IInternalProfilingRecord.Write(IProfilingRecordWriter writer, int parentIndex)
		{
			writer.WriteProperties(parentIndex, Name, ItemType, Values);
		}
	}
}
