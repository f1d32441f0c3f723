using System;
using System.Diagnostics;

namespace LorreNor.Instrumentation
{
	/// <summary>A closed range of event ids reserved for one component.</summary>
	[Serializable]
	public sealed class IdInterval
	{
		public IdInterval(int min, int max)
		{
			if (max < min) throw new ArgumentOutOfRangeException("max");
			Min = min; Max = max;
		}
		public int Min { get; private set; }
		public int Max { get; private set; }

		/// <summary>The id at the given offset from the start of the range.</summary>
		public int Shift(int offset)
		{
			if (offset < 0 || Min + offset > Max) throw new ArgumentOutOfRangeException("offset", "Смещение " + offset + " выходит за интервал [" + Min + ", " + Max + "].");
			return Min + offset;
		}
		public override string ToString() { return "[" + Min + ", " + Max + "]"; }
	}

	/// <summary>Marks a class whose static fields hold log entry templates and id intervals.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class EventIdContainerAttribute : Attribute
	{
		public EventIdContainerAttribute() { }
		public EventIdContainerAttribute(string description) { Description = description; }
		public string Description { get; private set; }
	}

	/// <summary>Describes the event id of a log entry template field.</summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
	public sealed class EventIdAttribute : Attribute
	{
		public EventIdAttribute(string description) { Description = description; }
		public string Description { get; private set; }
	}

	/// <summary>Describes an id interval field.</summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
	public sealed class EventIdIntervalAttribute : Attribute
	{
		public EventIdIntervalAttribute(string description) { Description = description; }
		public string Description { get; private set; }
	}

	/// <summary>Base of the classes of logging event templates: the id intervals of the platform components.</summary>
	[EventIdContainer("Интервалы идентификаторов событий компонентов платформы.")]
	public abstract class LoggingEventsBase
	{
		[EventIdInterval("Инструментирование.")]
		public static readonly IdInterval InstrumentationIds = new IdInterval(1000, 1099);
		[EventIdInterval("Обработка ошибок.")]
		public static readonly IdInterval ExceptionHandlingIds = new IdInterval(1100, 1199);
		[EventIdInterval("Координация подписок и публикаций.")]
		public static readonly IdInterval EventPubSubIds = new IdInterval(1200, 1299);
	}

	/// <summary>Declares a performance counter on a marker class.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class PerformanceCounterAttribute : Attribute
	{
		public PerformanceCounterAttribute(InstrumentationLevel level, string categoryName, string categoryHelp, PerformanceCounterCategoryType categoryType,
			string counterName, string counterHelp, PerformanceCounterType counterType)
		{
			Level = level; CategoryName = categoryName; CategoryHelp = categoryHelp; CategoryType = categoryType;
			CounterName = counterName; CounterHelp = counterHelp; CounterType = counterType;
		}
		public InstrumentationLevel Level { get; private set; }
		public string CategoryName { get; private set; }
		public string CategoryHelp { get; private set; }
		public PerformanceCounterCategoryType CategoryType { get; private set; }
		public string CounterName { get; private set; }
		public string CounterHelp { get; private set; }
		public PerformanceCounterType CounterType { get; private set; }
		/// <summary>Marker class of the base counter, for counter types that need one.</summary>
		public Type BaseCounterType { get; set; }
		/// <summary>The base counter's own attribute (set where the catalog rebuilds the attribute from its index).</summary>
		public PerformanceCounterAttribute BaseCounterTypeAttr { get; set; }
		/// <summary>Catalog address of the counter settings.</summary>
		public string SettingsName { get; set; }
		public Contract.AggregateCounterType CounterAggregateType { get; set; }
		public string Description { get { return CounterHelp; } }
	}
}
