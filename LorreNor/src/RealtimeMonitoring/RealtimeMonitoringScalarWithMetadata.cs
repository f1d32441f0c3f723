/*
 * Turns a scalar item with metadata into numeric metric values. Each counter attribute on the
 * member yields one MetricValue, named by the attribute or the item, when the value is a built-in
 * numeric type. CollectLabels lets a parent gather label attributes from its members, while
 * GetCounters applies the type's own label attributes. XML output puts the metadata attributes
 * ahead of the inherited scalar details.
 */
using LorreNor.Instrumentation;
using UniversalPlatform.LogFormatter;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Xml;

namespace LorreNor.RealtimeMonitoring
{
	public readonly struct MetricValue
	{
		public readonly string Name;
		public readonly double Value;
		/// <summary>
		/// Readonly fixes only the reference; the dictionary stays mutable and may be shared
		/// between several metrics.
		/// </summary>
		public readonly Dictionary<string, string> Labels;
		public readonly DateTimeOffset Timestamp;

		/// <summary>
		/// Timestamp comes from the clock when the value is constructed, not when it is read.
		/// </summary>
		public MetricValue(string name, double value, Dictionary<string, string> labels)
		{
			Name = name;
			Value = value;
			Labels = labels;
			Timestamp = DateTimeOffset.UtcNow;
		}
	}

	/// <summary>
	/// Represents an object in the form of a key-value pair, with metadata information.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("{Name}:  {Value} ({Len})")]
	internal sealed class RealtimeMonitoringScalarWithMetadata : RealtimeMonitoringScalar, IRealtimeMonitoringMetadataContainerItem, IInternalProfilingRecord, IProfilingCounterWriter
	{
		private readonly RealtimeMonitoringMetadataContainer metadataContainer;

		/// <summary>
		/// Creates a new instance of <see cref="RealtimeMonitoringScalarWithMetadata"/>.
		/// </summary>
		/// <param name="name">The name of the element.</param>
		/// <param name="value">The value.</param>
		/// <param name="metadataContainer">The metadata container.</param>
		public RealtimeMonitoringScalarWithMetadata(string name, object value, RealtimeMonitoringMetadataContainer metadataContainer)
			: base(name, value)
		{
			this.metadataContainer = metadataContainer;
		}

		/// <summary>
		/// Widens the boxed numeric types to double; any other type, such as a string or bool,
		/// returns false with 0. Large long and ulong values and some decimals may round: 1.5m
		/// gives exactly 1.5, while ulong.MaxValue becomes 1.8446744073709552E19.
		/// </summary>
		private static bool TryFormatValue(object value, out double formattedValue)
		{
			switch (value)
			{
				case sbyte f:
					formattedValue = f;
					return true;

				case byte f:
					formattedValue = f;
					return true;

				case short f:
					formattedValue = f;
					return true;

				case ushort f:
					formattedValue = f;
					return true;

				case int f:
					formattedValue = f;
					return true;

				case uint f:
					formattedValue = f;
					return true;

				case long f:
					formattedValue = f;
					return true;

				case ulong f:
					formattedValue = f;
					return true;

				case float f:
					formattedValue = f;
					return true;

				case double f:
					formattedValue = f;
					return true;

				case decimal d:
					formattedValue = (double)d;
					return true;

				default:
					formattedValue = 0;
					return false;
			}
		}

		/// <summary>
		/// Gets the metadata container that contains the metadata for this object.
		/// </summary>
		public IRealtimeMonitoringMetadataContainer MetadataContainer => metadataContainer;

		/// <summary>
		/// A label attribute without a name uses the item's name, and one without a value uses the
		/// current value's text. For example, item "Region" holding "west" adds Region=west. A
		/// repeated key is overwritten.
		/// </summary>
		public void CollectLabels(Dictionary<string, string> labels)
		{
			foreach (RealtimeMonitoringMetadataBaseAttribute attr in metadataContainer.MemberAttributes)
			{
				if (attr is RtmLabelAttribute label)
				{
					labels[label.Name ?? Name] = label.Value ?? Value?.ToString();
				}
			}
		}

		/// <summary>
		/// Runs lazily, so labels are built on the first MoveNext. Every metric from one call
		/// shares the same labels dictionary. A non-numeric value yields nothing, even when counter
		/// attributes are present.
		/// </summary>
		public IEnumerable<MetricValue> GetCounters()
		{
			Dictionary<string, string> labels = new Dictionary<string, string>();
			foreach (RealtimeMonitoringMetadataBaseAttribute attr in metadataContainer.TypeAttributes)
			{
				if (attr is RtmLabelAttribute label)
				{
					labels[label.Name ?? Name] = label.Value ?? Value?.ToString();
				}
			}

			foreach (RealtimeMonitoringMetadataBaseAttribute attr in metadataContainer.MemberAttributes)
			{
				if (attr is RtmCounterAttribute counter)
				{
					if (TryFormatValue(Value, out double value))
					{
						string name = counter.Name ?? Name;
						MetricValue metric = new MetricValue(name, value, labels);
						yield return metric;
					}
				}
			}
		}

		protected override void WriteXmlDetails(XmlWriter writer)
		{
			metadataContainer.WriteXmlAttributes(writer);
			base.WriteXmlDetails(writer);
		}
	}
}
