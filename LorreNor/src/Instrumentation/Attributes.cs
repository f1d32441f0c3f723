using System;
using System.Diagnostics;
using System.Reflection;
using System.Xml;

namespace LorreNor.Instrumentation
{
	/// <summary>
	/// Класс-атрибут для описания счетчика мониторинга в реальном времени.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
	[DebuggerDisplay("Counter: type={counterType}, name={counterName}, labels={labels.Length}")]
	public sealed class RealtimeMonitoringCounterAttribute : RealtimeMonitoringMetadataBaseAttribute
	{
		private readonly String counterType;
		private readonly String counterName;
		private readonly String[] labels;

		/// <summary>
		/// Конструктор класса-атрибута <see cref="RealtimeMonitoringCounterAttribute"/>.
		/// </summary>
		/// <param name="counterType">Тип счетчика.</param>
		/// <param name="counterName">Имя отображаемого счетчика.</param>
		public RealtimeMonitoringCounterAttribute(String counterType, String counterName)
			: this(counterType, counterName, new String[0])
		{
		}

		/// <summary>
		/// Конструктор класса-атрибута <see cref="RealtimeMonitoringCounterAttribute"/>.
		/// </summary>
		/// <param name="counterType">Тип счетчика.</param>
		/// <param name="counterName">Имя отображаемого счетчика.</param>
		/// <param name="labels">Количество и имена меток.</param>
		public RealtimeMonitoringCounterAttribute(String counterType, String counterName, String[] labels)
		{
			// Validation runs in the constructor, so a bad argument surfaces when the attribute is
			// read through reflection, not at compile time.
			if (String.IsNullOrWhiteSpace(counterType)) throw new ArgumentException("Value cannot be null or whitespace.", "counterType");
			if (String.IsNullOrWhiteSpace(counterName)) throw new ArgumentException("Value cannot be null or whitespace.", "counterName");
			// An empty array means no labels. Null is rejected so the Length check and debugger
			// display never see null.
			if (labels == null) throw new ArgumentNullException("labels");

			this.counterType = counterType;
			this.counterName = counterName;
			// The caller's array is kept as-is and returned by Labels, so changes to it show
			// through.
			this.labels = labels;
		}

		/// <summary>
		/// Тип счетчика.
		/// </summary>
		public String CounterType
		{
			get { return counterType; }
		}

		/// <summary>
		/// Имя счетчика.
		/// </summary>
		public String CounterName
		{
			get { return counterName; }
		}

		/// <summary>
		/// Метки.
		/// </summary>
		public String[] Labels
		{
			get { return labels; }
		}

		/// <summary>
		/// Перезагрузка базового метода.
		/// </summary>
		/// <param name="writer"></param>
		protected override void WriteXmlInternal(XmlWriter writer)
		{
			writer.WriteAttributeString("ct", counterType);
			writer.WriteAttributeString("cn", counterName);
			// Example: labels {"a","b"} are written as lb="[a],[b]". With no labels the attribute
			// is left out entirely.
			if (labels != null && labels.Length > 0)
				writer.WriteAttributeString("lb", "[" + String.Join("],[", labels) + "]");
		}
	}

	/// <summary>
	/// Атрибут, используемый для указания поля или свойства, которы будут использоваться для создания контейнера счетчиков.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
	[DebuggerDisplay("CountersContainer={containerName}")]
	public sealed class RealtimeMonitoringCountersContainerAttribute : RealtimeMonitoringMetadataBaseAttribute
	{
		/// <summary>
		/// Used when the parameterless constructor is used, so every unnamed container shares one
		/// name.
		/// </summary>
		private static readonly String defaultContainerName = "DEFAULT";
		private readonly String containerName;

		/// <summary>
		/// Конструктор атрибута.
		/// </summary>
		public RealtimeMonitoringCountersContainerAttribute()
			: this(defaultContainerName)
		{
		}

		/// <summary>
		/// Конструктор атрибута.
		/// </summary>
		/// <param name="containerName">Имя контейнера.</param>
		public RealtimeMonitoringCountersContainerAttribute(String containerName)
		{
			if (String.IsNullOrWhiteSpace(containerName)) throw new ArgumentException("Value cannot be null or whitespace.", "containerName");

			this.containerName = containerName;
		}

		/// <summary>
		/// Возвращает имя контейнера.
		/// </summary>
		public String ContainerName
		{
			get { return containerName; }
		}

		/// <summary>
		/// Перезагрузка базового метода.
		/// </summary>
		/// <param name="writer"></param>
		protected override void WriteXmlInternal(XmlWriter writer)
		{
			writer.WriteAttributeString("cn", containerName);
		}
	}

	/// <summary>
	/// Атрибут, используемый для указания поля или свойства, которы будут использоваться для создания метки.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
	[DebuggerDisplay("CountersLabel={labelName}")]
	public sealed class RealtimeMonitoringCountersLabelAttribute : RealtimeMonitoringMetadataBaseAttribute
	{
		private readonly String labelName;

		/// <summary>
		/// Конструктор атрибута.
		/// </summary>
		/// <param name="labelName">Имя метки.</param>
		public RealtimeMonitoringCountersLabelAttribute(String labelName)
		{
			if (String.IsNullOrWhiteSpace(labelName)) throw new ArgumentException("Value cannot be null or whitespace.", "labelName");

			this.labelName = labelName;
		}

		/// <summary>
		/// Возвращает имя метки.
		/// </summary>
		public String LabelName
		{
			get { return labelName; }
		}

		/// <summary>
		/// Перезагрузка базового метода.
		/// </summary>
		/// <param name="writer"></param>
		protected override void WriteXmlInternal(XmlWriter writer)
		{
			writer.WriteAttributeString("lbn", labelName);
		}
	}

	/// <summary>
	/// Атрибут, используемый для указания поля или свойства, которы будут использоваться для создания временной метки.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
	public sealed class RealtimeMonitoringCountersTimestampAttribute : RealtimeMonitoringMetadataBaseAttribute
	{
		/// <summary>
		/// Перезагрузка базового метода.
		/// </summary>
		/// <param name="writer"></param>
		protected override void WriteXmlInternal(XmlWriter writer)
		{
		}
	}

	/// <summary>
	/// Атрибут, используемый для указывания типа, экземпляр которого содержит информацию о пользовательском счетчике.
	/// </summary>
	[AttributeUsage(AttributeTargets.Struct | AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class RealtimeMonitoringCustomCounterAttribute : RealtimeMonitoringMetadataBaseAttribute
	{
		/// <summary>
		/// Перезагрузка базового метода.
		/// </summary>
		/// <param name="writer"></param>
		protected override void WriteXmlInternal(XmlWriter writer)
		{
		}
	}

	/// <summary>
	/// Атрибут, используемый для указания поля или свойства, хранящего тип счетчика.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
	public sealed class RealtimeMonitoringCustomCounterKindAttribute : RealtimeMonitoringMetadataBaseAttribute
	{
		/// <summary>
		/// Перезагрузка базового метода.
		/// </summary>
		/// <param name="writer"></param>
		protected override void WriteXmlInternal(XmlWriter writer)
		{
		}
	}

	/// <summary>
	/// Атрибут, используемый для указания типа, который является меткой.
	/// </summary>
	[AttributeUsage(AttributeTargets.Struct | AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class RealtimeMonitoringCustomCounterLabelAttribute : RealtimeMonitoringMetadataBaseAttribute
	{
		/// <summary>
		/// Перезагрузка базового метода.
		/// </summary>
		/// <param name="writer"></param>
		protected override void WriteXmlInternal(XmlWriter writer)
		{
		}
	}

	/// <summary>
	/// Атрибут, используемый для указания поля или свойства, содержащего имя метки.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
	public sealed class RealtimeMonitoringCustomCounterLabelNameAttribute : RealtimeMonitoringMetadataBaseAttribute
	{
		/// <summary>
		/// Перезагрузка базового метода.
		/// </summary>
		/// <param name="writer"></param>
		protected override void WriteXmlInternal(XmlWriter writer)
		{
		}
	}

	/// <summary>
	/// Атрибут, используемый для указания поля или свойства, содержащего метки.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
	public sealed class RealtimeMonitoringCustomCounterLabelsAttribute : RealtimeMonitoringMetadataBaseAttribute
	{
		/// <summary>
		/// Перезагрузка базового метода.
		/// </summary>
		/// <param name="writer"></param>
		protected override void WriteXmlInternal(XmlWriter writer)
		{
		}
	}

	/// <summary>
	/// Атрибут, используемый для указания поля или свойства, содержащего значение метки.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
	public sealed class RealtimeMonitoringCustomCounterLabelValueAttribute : RealtimeMonitoringMetadataBaseAttribute
	{
		/// <summary>
		/// Перезагрузка базового метода.
		/// </summary>
		/// <param name="writer"></param>
		protected override void WriteXmlInternal(XmlWriter writer)
		{
		}
	}

	/// <summary>
	/// Атрибут, используемый для указания поля или свойства, содержащего имя счетчика.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
	public sealed class RealtimeMonitoringCustomCounterNameAttribute : RealtimeMonitoringMetadataBaseAttribute
	{
		/// <summary>
		/// Перезагрузка базового метода.
		/// </summary>
		/// <param name="writer"></param>
		protected override void WriteXmlInternal(XmlWriter writer)
		{
		}
	}

	/// <summary>
	/// Атрибут, используемый для указания поля или свойства, содержащего временную метку.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
	public sealed class RealtimeMonitoringCustomCounterTimestampAttribute : RealtimeMonitoringMetadataBaseAttribute
	{
		/// <summary>
		/// Перезагрузка базового метода.
		/// </summary>
		/// <param name="writer"></param>
		protected override void WriteXmlInternal(XmlWriter writer)
		{
		}
	}

	/// <summary>
	/// Атрибут, используемый для указания поля или свойства, содержащего значение счетчика.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
	public sealed class RealtimeMonitoringCustomCounterValueAttribute : RealtimeMonitoringMetadataBaseAttribute
	{
		/// <summary>
		/// Перезагрузка базового метода.
		/// </summary>
		/// <param name="writer"></param>
		protected override void WriteXmlInternal(XmlWriter writer)
		{
		}
	}

	/// <summary>
	///     Базовый класс атрибута маркировки счетчиков мониторинга
	/// </summary>
	public abstract class RtmBaseAttribute : RealtimeMonitoringMetadataBaseAttribute
	{
		/// <summary>
		/// Перезагрузка базового метода.
		/// </summary>
		/// <param name="writer"></param>
		protected override void WriteXmlInternal(XmlWriter writer)
		{
		}
	}

	/// <summary>
	///     Атрибут для описания счетчика мониторинга
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public class RtmCounterAttribute : RtmBaseAttribute
	{
		/// <summary>
		///     Имя счетчика
		/// </summary>
		public string Name { get; set; }
	}

	/// <summary>
	///     Атрибут для описания метки мониторинга
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Class | AttributeTargets.Struct)]
	public class RtmLabelAttribute : RtmBaseAttribute
	{
		/// <summary>
		/// Наименование
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		///     Значение метки
		/// </summary>
		public string Value { get; set; }
	}

	/// <summary>
	/// Класс-атрибут для добавления метаданных о получаемых объектах.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
	[DebuggerDisplay("MonitoringMetadata: name={DisplayName}, format={Format} [{Description}]")]
	public class RealtimeMonitoringMetadataAttribute : RealtimeMonitoringMetadataBaseAttribute
	{
		/// <summary>
		/// Описание.
		/// </summary>
		public String Description { get; set; }

		/// <summary>
		/// Имя для отображения.
		/// </summary>
		public String DisplayName { get; set; }

		/// <summary>
		/// Формат.
		/// </summary>
		public String Format { get; set; }

		/// <summary>
		/// Возвращает строку с параметрами атрибутов.
		/// </summary>
		/// <param name="writer"></param>
		protected override void WriteXmlInternal(XmlWriter writer)
		{
			// The keys "dpn", "des" and "frm" are read back by the consumer, so they must not be
			// renamed. The other attributes use "ct", "cn", "lb" and "lbn".
			writer.WriteAttributeString("dpn", DisplayName);
			writer.WriteAttributeString("des", Description);
			writer.WriteAttributeString("frm", Format);
		}
	}

	/// <summary>
	/// Базовый атрибут для объектов получения снэпшотов в реальном времени.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
	public abstract class RealtimeMonitoringMetadataBaseAttribute : Attribute, IRealtimeMonitoringMetadata
	{
		#region Implementation

		/// <summary>
		/// Element and attribute names of the metadata XML. Each attribute is written as &lt;P
		/// t="full type name" .../&gt; and subclasses add their own attributes.
		/// </summary>
		internal const string PropertyElement = "P";
		internal const string ItemNameAttribute = "n";
		internal const string ItemTypeAttribute = "t";

		/// <summary>
		/// Explicit implementation, so subclasses can only add content through WriteXmlInternal and
		/// cannot change the enclosing element.
		/// </summary>
		void IRealtimeMonitoringMetadata.WriteXml(XmlWriter writer)
		{
			if (writer == null) throw new ArgumentNullException("writer");
			// Checking WriteState first turns a writer failure into an ArgumentException before
			// any output is written.
			if (writer.WriteState == WriteState.Closed) throw new ArgumentException("Поток закрыт и не доступен для записи.", "writer");
			if (writer.WriteState == WriteState.Error) throw new ArgumentException("Поток сломан и не доступен для записи.", "writer");

			writer.WriteStartElement(PropertyElement);
			{
				var typeName = GetType().FullName;
				// FullName can be null for some generic type forms, so the type attribute is then
				// left out instead of written empty.
				if (!string.IsNullOrEmpty(typeName))
					writer.WriteAttributeString(ItemTypeAttribute, typeName);

				// Must run after the start element is written and before it is closed, since
				// subclasses only add attributes.
				WriteXmlInternal(writer);
			}
			writer.WriteEndElement();
		}

		/// <summary>
		/// Возвращает строку с параметрами атрибутов.
		/// </summary>
		/// <param name="writer"></param>
		protected abstract void WriteXmlInternal(XmlWriter writer);

		#endregion
	}

	/// <summary>
	/// Класс-атрибут для перечисления свойств объекта, требующих добавления к снэпшоту.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = false, Inherited = false)]
	public class RealtimeMonitoringSnapshotAttribute : Attribute
	{
		/// <summary>
		/// Флаги получения свойств по умолчанию.
		/// </summary>
		public const BindingFlags DefaultPropertyFlags = BindingFlags.Public | BindingFlags.Instance;
		/// <summary>
		/// Флаги получения полей по умолчанию.
		/// </summary>
		public const BindingFlags DefaultFieldFlags = BindingFlags.Default;

		/// <summary>
		/// Конструктор класса-атрибута <see cref="RealtimeMonitoringSnapshotAttribute"/>.
		/// </summary>
		public RealtimeMonitoringSnapshotAttribute()
		{
			PropertyFlags = DefaultPropertyFlags;
			// BindingFlags.Default is 0, so by default no fields are collected and only public
			// instance properties are.
			FieldFlags = DefaultFieldFlags;
		}

		/// <summary>
		/// Флаги для получения списка полей.
		/// </summary>
		public BindingFlags FieldFlags { get; set; }

		/// <summary>
		/// Флаги для получения списка свойств.
		/// </summary>
		public BindingFlags PropertyFlags { get; set; }
	}
}
