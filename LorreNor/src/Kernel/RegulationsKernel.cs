using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace LorreNor.Regulations
{
	/// <summary>Value types of regulation properties.</summary>
	public enum RegulationPropertyTypes
	{
		String, Bool, Char, Byte, SByte, Short, UShort, Int, UInt, Long, ULong, Single, Double, Decimal,
		DateTime, DateTimeOffset, TimeSpan, Guid, Uri, Version,
		ByteArray, SByteArray, ShortArray, UShortArray, IntArray, UIntArray, LongArray, ULongArray, SingleArray, DoubleArray, DecimalArray, GuidArray
	}

	/// <summary>What the curators of a regulation may do with a property.</summary>
	public enum CuratorAccessTypes { None, Read, ReadWrite }

	/// <summary>What program code may do with a property.</summary>
	public enum ProgrammaticAccessTypes { None, Read, ReadWrite }

	/// <summary>The regulation properties of an activity, by name.</summary>
	[Serializable]
	public sealed class RegulationPropertyMetadataCollection : KeyedCollection<string, RegulationPropertyMetadata>, ICloneable
	{
		protected override string GetKeyForItem(RegulationPropertyMetadata item) { return item.Name; }

		public IDictionary<string, RegulationPropertyMetadata> InternalDictionary
		{
			get { return new ReadOnlyDictionary<string, RegulationPropertyMetadata>(Dictionary ?? new Dictionary<string, RegulationPropertyMetadata>(0)); }
		}

		internal RegulationPropertyMetadataCollection MakeClone()
		{
			var collection = new RegulationPropertyMetadataCollection();
			foreach (var item in this) collection.Add(item.MakeClone());
			return collection;
		}
		object ICloneable.Clone() { return MakeClone(); }
	}

	/// <summary>The rule of an activity (its own element under the activity).</summary>
	[Serializable]
	public sealed class RuleElement : MetadataElement { }

	/// <summary>A task measured against its regulation.</summary>
	public interface IRegulationTask
	{
		/// <summary>Percent done (100: finished).</summary>
		int Progress { get; }
		DateTime? StartTime { get; }
		DateTime? FinishTime { get; }
	}

	/// <summary>Regulation times of a task: theoretical, planned and predicted.</summary>
	public interface IComplianceInfo
	{
		DateTime TheoreticalTaskStartTime2 { get; }
		DateTime TheoreticalTaskFinishTime2 { get; }
		DateTime? PlannedTaskFinishTime { get; }
		DateTime PredictedTaskFinishTime { get; }
		DateTime PlannedRegulationFinishTime { get; }
		DateTime PredictedRegulationFinishTime { get; }
	}
}
