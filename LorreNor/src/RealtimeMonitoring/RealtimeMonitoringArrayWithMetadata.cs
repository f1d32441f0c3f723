using LorreNor.Instrumentation;
using UniversalPlatform.LogFormatter;
using System;
using System.Collections.Generic;
using System.Xml;

namespace LorreNor.RealtimeMonitoring
{
	/// <summary>
	/// Represents an array containing collections of objects, with metadata information.
	/// </summary>
	[Serializable]
	internal sealed class RealtimeMonitoringArrayWithMetadata : RealtimeMonitoringArray, IRealtimeMonitoringMetadataContainerItem, IInternalProfilingRecord, IProfilingCounterWriter
	{
		/// <summary>
		/// Array record whose counters are only those produced by its elements; it adds no labels
		/// of its own.
		/// </summary>
		private readonly RealtimeMonitoringMetadataContainer metadataContainer;

		/// <summary>
		/// Creates a new instance of <see cref="RealtimeMonitoringArrayWithMetadata"/>.
		/// </summary>
		/// <param name="name">The name of the element.</param>
		/// <param name="array">The array.</param>
		/// <param name="elementType">The type of array elements.</param>
		/// <param name="metadataContainer">The metadata container.</param>
		public RealtimeMonitoringArrayWithMetadata(string name, Array array, Type elementType, RealtimeMonitoringMetadataContainer metadataContainer) : base(name, array, elementType)
		{
			this.metadataContainer = metadataContainer;
		}

		/// <summary>
		/// Gets the metadata container that contains the metadata for this object.
		/// </summary>
		public IRealtimeMonitoringMetadataContainer MetadataContainer => metadataContainer;

		/// <summary>
		/// Left empty so that an enclosing property group gets no labels from an array.
		/// </summary>
		public void CollectLabels(Dictionary<string, string> labels)
		{
		}

		public IEnumerable<MetricValue> GetCounters()
		{
			// Elements that cannot produce counters are skipped; counters are yielded lazily in
			// element order.
			foreach (object item in Values)
			{
				if (item is IProfilingCounterWriter counterWriter)
				{
					foreach (MetricValue counter in counterWriter.GetCounters())
						yield return counter;
				}
			}
		}

		protected override void WriteXmlDetails(XmlWriter writer)
		{
			// Metadata attributes are written before the base content so they land on the open
			// element ahead of any child element.
			metadataContainer.WriteXmlAttributes(writer);
			base.WriteXmlDetails(writer);
		}
	}
}
