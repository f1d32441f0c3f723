using LorreNor.Instrumentation;
using UniversalPlatform.LogFormatter;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;

namespace LorreNor.RealtimeMonitoring
{
	/// <summary>
	/// Represents a container class that contains another objects of arbitrary types, with metadata information.
	/// </summary>
	[Serializable]
	internal sealed class RealtimeMonitoringPropertiesWithMetadata : RealtimeMonitoringProperties, IRealtimeMonitoringMetadataContainerItem, IInternalProfilingRecord, IProfilingCounterWriter
	{
		/// <summary>
		/// Property group that gathers counters from its members and stamps every counter with the
		/// labels collected for the whole group.
		/// </summary>
		private readonly RealtimeMonitoringMetadataContainer metadataContainer;

		/// <summary>
		/// Creates a new instance of <see cref="RealtimeMonitoringPropertiesWithMetadata"/>.
		/// </summary>
		/// <param name="name">The name of the element.</param>
		/// <param name="metadataContainer">The metadata container.</param>
		/// <param name="capacity">Initial capacity.</param>
		public RealtimeMonitoringPropertiesWithMetadata(string name, RealtimeMonitoringMetadataContainer metadataContainer, int capacity = 1)
			: base(name, capacity)
		{
			this.metadataContainer = metadataContainer;
		}

		/// <summary>
		/// Creates a new instance of <see cref="RealtimeMonitoringPropertiesWithMetadata"/>.
		/// </summary>
		/// <param name="name">The name of the element.</param>
		/// <param name="collection">The collection containing the items.</param>
		/// <param name="metadataContainer">The metadata container.</param>		
		public RealtimeMonitoringPropertiesWithMetadata(string name, IEnumerable<IRealtimeMonitoringNamedItem> collection, RealtimeMonitoringMetadataContainer metadataContainer)
			: base(name, collection)
		{
			this.metadataContainer = metadataContainer;
		}

		/// <summary>
		/// Gets the metadata container that contains the metadata for this object.
		/// </summary>
		public IRealtimeMonitoringMetadataContainer MetadataContainer => metadataContainer;

		public void CollectLabels(Dictionary<string, string> labels)
		{
		}

		public IEnumerable<MetricValue> GetCounters()
		{
			List<MetricValue> counters = new List<MetricValue>();

			// Collect most container-specific reported labels.
			Dictionary<string, string> labels = new Dictionary<string, string>();

			// Labels declared on the container's own type are used only when the metadata
			// container reports no type attributes at all.
			bool hasTypedAttributes = false;
			foreach (RealtimeMonitoringMetadataBaseAttribute attr in metadataContainer.TypeAttributes)
			{
				hasTypedAttributes = true;
				// Blank label values are skipped here, unlike scalars, which would fall back to
				// their value as text.
				if (attr is RtmLabelAttribute label && !String.IsNullOrWhiteSpace(label.Value))
				{
					labels[label.Name ?? Name] = label.Value;
				}
			}

			if (!hasTypedAttributes)
			{
				foreach (RtmLabelAttribute label in metadataContainer.Type.GetCustomAttributes<RtmLabelAttribute>())
				{
					if (!String.IsNullOrWhiteSpace(label.Value))
					{
						labels[label.Name ?? Name] = label.Value;
					}
				}
			}

			// Collect values counters from sub-members.
			foreach (IRealtimeMonitoringNamedItem value in Values)
			{
				if (value is IProfilingCounterWriter counterWriter)
				{
					// Members may add labels before their counters are taken, and a later member's
					// label overwrites an earlier one with the same key.
					counterWriter.CollectLabels(labels);
					counters.AddRange(counterWriter.GetCounters());
				}
			}

			// Apply all reported labels on counters after collecting them.
			foreach (MetricValue counter in counters)
			{
				foreach (KeyValuePair<string, string> label in labels)
				{
					// The labels dictionary of each counter is changed in place, which also
					// changes the dictionary shared with the member that built it.
					counter.Labels[label.Key] = label.Value;
				}

				yield return counter;
			}
		}

		protected override void WriteXmlDetails(XmlWriter writer)
		{
			// Attributes are written first, then the member elements follow.
			metadataContainer.WriteXmlAttributes(writer);
			base.WriteXmlDetails(writer);
		}
	}
}
