using LorreNor.Instrumentation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace LorreNor.RealtimeMonitoring
{
	/// <summary>
	/// Represents a collection of objects, where each object is a key-value pair, with metadata information.
	/// </summary>
	[Serializable]
	internal sealed class RealtimeMonitoringDictionaryWithMetadata : RealtimeMonitoringDictionary, IRealtimeMonitoringMetadataContainerItem, IProfilingCounterWriter
	{
		/// <summary>
		/// Dictionary record whose counters come only from the value side of each entry; keys never
		/// produce counters.
		/// </summary>
		private readonly RealtimeMonitoringMetadataContainer metadataContainer;

		/// <summary>
		/// Creates a new instance of <see cref="RealtimeMonitoringDictionaryWithMetadata"/>.
		/// </summary>
		/// <param name="name">The name of the element.</param>
		/// <param name="metadataContainer">The metadata container.</param>
		public RealtimeMonitoringDictionaryWithMetadata(string name, RealtimeMonitoringMetadataContainer metadataContainer)
			: base(name)
		{
			this.metadataContainer = metadataContainer;
		}

		/// <summary>
		/// Gets the metadata container that contains the metadata for this object.
		/// </summary>
		public IRealtimeMonitoringMetadataContainer MetadataContainer => metadataContainer;

		/// <summary>
		/// Left empty so that an enclosing property group gets no labels from a dictionary.
		/// </summary>
		public void CollectLabels(Dictionary<string, string> labels)
		{
		}

		public IEnumerable<MetricValue> GetCounters()
		{
			// Each entry's value is checked on its own, and entries whose value cannot produce
			// counters are skipped.
			foreach (IRealtimeMonitoringKeyValuePair keyValuePair in Values.Values)
			{
				IRealtimeMonitoringNamedItem iteminfo = keyValuePair.Value;
				if (iteminfo is IProfilingCounterWriter counterWriter)
				{
					foreach (MetricValue counter in counterWriter.GetCounters())
						yield return counter;
				}
			}
		}

		protected override void WriteXmlDetails(XmlWriter writer)
		{
			// Attributes must be written before the child elements, or the XML writer will fail.
			metadataContainer.WriteXmlAttributes(writer);
			base.WriteXmlDetails(writer);
		}
	}
}
