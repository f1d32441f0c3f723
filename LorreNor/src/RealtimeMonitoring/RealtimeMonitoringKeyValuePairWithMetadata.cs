using LorreNor.Instrumentation;
using UniversalPlatform.LogFormatter;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;

namespace LorreNor.RealtimeMonitoring
{
	/// <summary>
	/// Represents an object in the form of a key-value pair, with metadata information.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("{Name}: Key={Key}; Value={Value} ({Len})")]
	internal sealed class RealtimeMonitoringKeyValuePairWithMetadata : RealtimeMonitoringKeyValuePair, IRealtimeMonitoringMetadataContainerItem, IInternalProfilingRecord, IProfilingCounterWriter
	{
		/// <summary>
		/// Key/value pair record whose counters come only from its value item; the key is never
		/// asked for counters.
		/// </summary>
		private readonly RealtimeMonitoringMetadataContainer metadataContainer;

		/// <summary>
		/// Creates a new instance of <see cref="RealtimeMonitoringKeyValuePairWithMetadata"/>.
		/// </summary>
		/// <param name="name">The name of the element.</param>
		/// <param name="key">The key.</param>
		/// <param name="value">The value.</param>
		/// <param name="metadataContainer">The metadata container.</param>
		public RealtimeMonitoringKeyValuePairWithMetadata(string name, IRealtimeMonitoringNamedItem key, IRealtimeMonitoringNamedItem value, RealtimeMonitoringMetadataContainer metadataContainer)
			: base(name, key, value)
		{
			this.metadataContainer = metadataContainer;
		}

		/// <summary>
		/// Gets the metadata container that contains the metadata for this object.
		/// </summary>
		public IRealtimeMonitoringMetadataContainer MetadataContainer => metadataContainer;

		/// <summary>
		/// Left empty so that an enclosing property group gets no labels from a pair.
		/// </summary>
		public void CollectLabels(Dictionary<string, string> labels)
		{
		}

		public IEnumerable<MetricValue> GetCounters()
		{
			// If the value item cannot produce counters, this pair yields none.
			IRealtimeMonitoringNamedItem keyValue = Value;
			if (keyValue is IProfilingCounterWriter counterWriter)
			{
				foreach (MetricValue counter in counterWriter.GetCounters())
					yield return counter;
			}
		}

		protected override void WriteXmlDetails(XmlWriter writer)
		{
			// Metadata attributes go first, while the "P" element is still open for attributes,
			// and the key and value children follow.
			metadataContainer.WriteXmlAttributes(writer);
			base.WriteXmlDetails(writer);
		}
	}
}
