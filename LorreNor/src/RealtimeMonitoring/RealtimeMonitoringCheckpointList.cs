/*
 * Groups checkpoints under a "Chs" element with no name attribute, starting with room for six
 * items and reusing the inherited size estimate and child writing.
 */
using System.Collections.Generic;
using System.Xml;
using LorreNor.Instrumentation;
using UniversalPlatform.LogFormatter;

namespace LorreNor.RealtimeMonitoring
{
	using System;

	[Serializable]
	internal class RealtimeMonitoringCheckpointList : RealtimeMonitoringProperties, IInternalProfilingRecord
	{
		public RealtimeMonitoringCheckpointList()
			: base("Chs", 6)
		{
		}

		protected override void WriteXmlInternal(XmlWriter writer)
		{
			writer.WriteStartElement("Chs");
			WriteXmlDetails(writer);
			writer.WriteEndElement();
		}

		/// <summary>
		/// Extra attributes with a null or empty key are skipped. All attributes go before
		/// WriteXmlDetails, since XmlWriter cannot add attributes once child content is written.
		/// </summary>
		protected override void WriteXmlInternal(XmlWriter writer, params KeyValuePair<string, string>[] attributes)
		{
			writer.WriteStartElement("Chs");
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
