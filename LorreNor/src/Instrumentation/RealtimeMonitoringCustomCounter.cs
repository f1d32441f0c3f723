using System;
using System.Collections.Generic;

namespace LorreNor.Instrumentation
{
	/// <summary>
	/// Базовый класс, содержащий информацию о пользовательском счетчике.
	/// </summary>
	/// <remarks>
	/// Класс, наследующий шаблон <see cref="RealtimeMonitoringCustomCounter"/> должен быть атрибутирован атрибутом <see cref="RealtimeMonitoringCustomCounterAttribute"/>.<br />
	/// Может наследоваться классами счетчиков пользовательских данных для поддержки метаданных. В этом случае метаданные читаются из базового класса.
	/// </remarks>
	[RealtimeMonitoringCustomCounter]
	public abstract class RealtimeMonitoringCustomCounter : IEquatable<RealtimeMonitoringCustomCounter>
	{
		/// <summary>
		/// Computed once from the immutable parts. Labels and the value, which can change, are
		/// folded in per call.
		/// </summary>
		private readonly Int32 baseHashCode;

		/// <summary>
		/// Возвращает значение счетчика.
		/// </summary>
		[RealtimeMonitoringCustomCounterValue]
		public abstract Object CounterValue { get; }

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="RealtimeMonitoringCustomCounter"/> с указанным именем счетчика, типом счетчика и используемыми метками.
		/// </summary>
		/// <param name="counterName">Отображаемое имя счетчика.</param>
		/// <param name="counterKind">Тип счетчика.</param>
		/// <param name="utcTime">Временная метка измерения в формате UTC.</param>
		protected RealtimeMonitoringCustomCounter(String counterName, RealtimeMonitoringCounterKind counterKind, DateTime utcTime)
			: this(counterName, counterKind, new HashSet<RealtimeMonitoringCustomCounterLabel>(), utcTime)
		{
		}

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="RealtimeMonitoringCustomCounter"/> с указанным именем счетчика, типом счетчика и используемыми метками.
		/// </summary>
		/// <param name="counterName">Отображаемое имя счетчика.</param>
		/// <param name="counterKind">Тип счетчика.</param>
		/// <param name="labels">Метки, идентифицирующие значение счетчика.</param>
		/// <param name="utcTime">Временная метка измерения в формате UTC.</param>
		protected RealtimeMonitoringCustomCounter(String counterName, RealtimeMonitoringCounterKind counterKind, IEnumerable<RealtimeMonitoringCustomCounterLabel> labels, DateTime utcTime)
			: this(counterName, counterKind, new HashSet<RealtimeMonitoringCustomCounterLabel>(labels), utcTime)
		{
		}

		/// <summary>
		/// Every public path funnels here. Counter names must be non-null, since the hash below
		/// dereferences the name.
		/// </summary>
		private RealtimeMonitoringCustomCounter(String counterName, RealtimeMonitoringCounterKind counterKind, HashSet<RealtimeMonitoringCustomCounterLabel> labels, DateTime utcTime)
		{
			CounterName = counterName;
			CounterKind = counterKind;
			Labels = labels;
			UtcTime = utcTime;

			baseHashCode = CounterName.GetHashCode();
			// Example of the mixing step h*33 ^ x: h=1, x=2 gives 33^2=35. Operator precedence
			// makes it (h<<5)+h first, then XOR.
			baseHashCode = (baseHashCode << 5) + baseHashCode ^ (Int32)CounterKind;
			baseHashCode = (baseHashCode << 5) + baseHashCode ^ UtcTime.GetHashCode();
		}

		/// <summary>
		/// Возвращает строковое представление отображаемого имени счетчика.
		/// </summary>
		[RealtimeMonitoringCustomCounterName]
		public String CounterName { get; private set; }

		/// <summary>
		/// Возвращает <see cref="RealtimeMonitoringCounterKind"/> для данного счетчика.
		/// </summary>
		[RealtimeMonitoringCustomCounterKind]
		public RealtimeMonitoringCounterKind CounterKind { get; private set; }


		/// <summary>
		/// Возвращает список меток, идентифицирующих значение счетчика.
		/// </summary>
		[RealtimeMonitoringCustomCounterLabels]
		public HashSet<RealtimeMonitoringCustomCounterLabel> Labels { get; private set; }

		/// <summary>
		/// Возвращает временную метку измерения в формате UTC.
		/// </summary>
		[RealtimeMonitoringCustomCounterTimestamp]
		public DateTime UtcTime { get; private set; }

		/// <summary>
		/// Определяет равность объектов.
		/// </summary>
		/// <param name="other">Другой объект.</param>
		/// <returns>True, если объекты равны, иначе False.</returns>
		public bool Equals(RealtimeMonitoringCustomCounter other)
		{
			if (other == null) return false;
			if (ReferenceEquals(this, other)) return true;

			var counterValue = CounterValue;
			var otherCounterValue = other.CounterValue;
			// The value comes from a derived class, so equality can change over time if that value
			// changes.
			var areEqual = counterValue != null ? counterValue.Equals(otherCounterValue) : otherCounterValue == null;
			return
				CounterName == other.CounterName &&
					CounterKind == other.CounterKind &&
						Labels.SetEquals(other.Labels) &&
							UtcTime.Equals(other.UtcTime) &&
								areEqual;
		}

		/// <summary>
		/// Определяет равность объектов.
		/// </summary>
		/// <param name="obj">Другой объект.</param>
		/// <returns>True, если объекты равны, иначе False.</returns>
		public override bool Equals(Object obj)
		{
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != GetType()) return false;

			return Equals((RealtimeMonitoringCustomCounter)obj);
		}

		/// <summary>
		/// Возвращает хэш-код объекта.
		/// </summary>
		/// <returns>Хэш-код объекта.</returns>
		public override Int32 GetHashCode()
		{
			var result = baseHashCode;
			// Labels is a HashSet, so the order of iteration is not fixed. Label hashes are
			// combined in an order-independent way. Do not mutate Labels while the
			// counter is used as a key.
			var labelsHash = 0;
			foreach (var label in Labels)
			{
				labelsHash ^= label.GetHashCode();
			}
			result = (result << 5) + result ^ labelsHash;

			var counterValue = CounterValue;
			if (counterValue != null)
			{
				result = (result << 5) + result ^ counterValue.GetHashCode();
			}

			return result;
		}
	}

	/// <summary>
	/// Класс, содержащий информацию о пользовательской метке.
	/// </summary>
	[RealtimeMonitoringCustomCounterLabel]
	public abstract class RealtimeMonitoringCustomCounterLabel : IEquatable<RealtimeMonitoringCustomCounterLabel>
	{
		private readonly Int32 hashCode;
		/// <summary>
		/// The only concrete subclass, and private, so labels can be created only through Create.
		/// </summary>
		private sealed class TypedLabel<T> : RealtimeMonitoringCustomCounterLabel
		{
			public TypedLabel(string name, T value) : base(name, value) { }
		}

		/// <summary>
		/// Создает новый экземпляр класса <see cref="RealtimeMonitoringCustomCounterLabel"/>.
		/// </summary>
		/// <param name="name">Имя пользовательской метки.</param>
		/// <param name="value">Значение пользовательской метки.</param>
		public static RealtimeMonitoringCustomCounterLabel Create<T>(String name, T value)
		{
			if (String.IsNullOrWhiteSpace(name)) throw new ArgumentException("Value cannot be null or whitespace.", "name");
			// Value must not be null because the constructor hashes it.
			if (value == null) throw new ArgumentNullException("value");

			return new TypedLabel<T>(name, value);
		}

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="RealtimeMonitoringCustomCounterLabel"/> с указанным именем и значением метки.
		/// </summary>
		/// <param name="name">Имя пользовательской метки.</param>
		/// <param name="value">Значение пользовательской метки.</param>
		private RealtimeMonitoringCustomCounterLabel(String name, Object value)
		{
			Name = name;
			Value = value;

			hashCode = name.GetHashCode();
			// The hash is fixed at creation, so Value must not change in ways that affect its own
			// hash or equality.
			hashCode = (hashCode << 5) + hashCode ^ value.GetHashCode();
		}

		/// <summary>
		/// Возвращает имя пользовательской метки.
		/// </summary>
		[RealtimeMonitoringCustomCounterLabelName]
		public String Name { get; private set; }

		/// <summary>
		/// Возвращает значение пользовательской метки.
		/// </summary>
		[RealtimeMonitoringCustomCounterLabelValue]
		public Object Value { get; private set; }

		/// <summary>
		/// Определяет равность объектов.
		/// </summary>
		/// <param name="other">Другой объект.</param>
		/// <returns>True, если объекты равны, иначе False.</returns>
		public Boolean Equals(RealtimeMonitoringCustomCounterLabel other)
		{
			if (other == null) return false;
			if (ReferenceEquals(this, other)) return true;

			return String.Equals(Name, other.Name) && Object.Equals(Value, other.Value);
		}

		/// <summary>
		/// Определяет равность объектов.
		/// </summary>
		/// <param name="obj">Другой объект.</param>
		/// <returns>True, если объекты равны, иначе False.</returns>
		public override Boolean Equals(Object obj)
		{
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			// The exact runtime type must match, so TypedLabel<int> and TypedLabel<long> with
			// equal-looking values are never equal through this overload.
			if (obj.GetType() != GetType()) return false;

			return Equals((RealtimeMonitoringCustomCounterLabel)obj);
		}

		/// <summary>
		/// Возвращает хэш-код объекта.
		/// </summary>
		/// <returns>Хэш-код объекта.</returns>
		public override Int32 GetHashCode()
		{
			return hashCode;
		}
	}
}
