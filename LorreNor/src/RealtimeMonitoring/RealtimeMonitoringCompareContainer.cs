/*
 * Holds a named comparison group with an optional description and writes it as a "Cmp" element,
 * with the name and description attributes first and the inherited children after.
 */
using System.Collections.Generic;
using System.Xml;
using LorreNor.Instrumentation;
using UniversalPlatform.LogFormatter;

namespace LorreNor.RealtimeMonitoring
{
	using System;

	[Serializable]
	internal class RealtimeMonitoringCompareContainer : RealtimeMonitoringProperties, IRealtimeMonitoringCompareContainer, IInternalProfilingRecord
	{
		private readonly long appendLen;

		public RealtimeMonitoringCompareContainer(string name, string description)
			: base(name, 1)
		{
			Description = description;
			// Fixed part of the size estimate, made of tag and attribute-name lengths plus the
			// name. For name "cmpA" that is 3+3+1+4 = 11. Description is added in Len at read time
			// because it can change.
			appendLen = "Cmp".Length
						+ "dsc".Length
						+ "n".Length
						+ (name?.Length ?? 0);
		}

		public string Description { get; set; }

		public override long Len => (base.Len + appendLen) + (Description?.Length ?? 0);

		protected override void WriteXmlInternal(XmlWriter writer)
		{
			writer.WriteStartElement("Cmp");
			if (!string.IsNullOrEmpty(Name))
			{
				writer.WriteAttributeString("n", Name);
			}
			if (!string.IsNullOrEmpty(Description))
			{
				writer.WriteAttributeString("dsc", Description);
			}
			WriteXmlDetails(writer);
			writer.WriteEndElement();
		}

		/// <summary>
		/// Same as the other overload, except that extra attributes with a non-empty key follow
		/// dsc.
		/// </summary>
		protected override void WriteXmlInternal(XmlWriter writer, params KeyValuePair<string, string>[] attributes)
		{
			writer.WriteStartElement("Cmp");
			if (!string.IsNullOrEmpty(Name))
			{
				writer.WriteAttributeString("n", Name);
			}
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
