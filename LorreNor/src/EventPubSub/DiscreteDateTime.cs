/*
 * Holds a DateTime snapped down onto a grid of fixed-size steps counted from 1970-01-01, together
 * with the step size. FromDateTime does the snapping, and Now and the factory go through it, while
 * MinValue and MaxValue store the extreme DateTimes unsnapped. Comparing two instances or testing
 * them for equality throws when their levels differ.
 */
using System;

namespace LorreNor.EventPubSub
{
	/// <summary>
	/// Date time value which can be discretized by a given level
	/// </summary>
	[Serializable]
	public struct DiscreteDateTime
		: IComparable<DateTime>, IComparable<DiscreteDateTime>, IEquatable<DiscreteDateTime>
	{
		public int DiscretizationLevel { get; private set; }
		public DateTime Value { get; private set; }

		/// <summary>
		/// Chains to the default constructor so the struct's auto-property backing fields are
		/// assigned before the private setters run.
		/// </summary>
		private DiscreteDateTime(DateTime value, int discretizationLevel)
			:this()
		{
			DiscretizationLevel = discretizationLevel;
			Value = value;
		}

		/// <summary>
		/// Drops the level and returns the stored DateTime, which is already snapped.
		/// </summary>
		public static implicit operator DateTime (DiscreteDateTime discreteDateTime)
		{
			return discreteDateTime.Value;
		}

		/// <summary>
		/// Compares the raw value only, so no level check applies here.
		/// </summary>
		public int CompareTo(DateTime other)
		{
			return Value.CompareTo(other);
		}

		public int CompareTo(DiscreteDateTime other)
		{
			if (other.DiscretizationLevel != DiscretizationLevel)
				throw new ArgumentException("DiscreteDateTime structs compared have different DiscretizationLevel!", "other");
			return Value.CompareTo(other.Value);
		}

		public static DiscreteDateTime Now(int discretizationLevel)
		{
			return FromDateTime(DateTime.Now, discretizationLevel);
		}

		public static DiscreteDateTime MinValue(int discretizationLevel)
		{
			return new DiscreteDateTime(DateTime.MinValue, discretizationLevel);
		}

		public static DiscreteDateTime MaxValue(int discretizationLevel)
		{
			return new DiscreteDateTime(DateTime.MaxValue, discretizationLevel);
		}

		public static DiscreteDateTime FromDateTime(DateTime value, int discretizationLevel)
		{
			if (discretizationLevel <= 0)
				throw new ArgumentException("DiscretizationLevel must be greater than zero!", "discretizationLevel");
			// The level counts milliseconds, since 10,000 ticks make one millisecond, so level
			// 5000 is 50,000,000 ticks, a 5-second step.
			var discretizationInTicks = discretizationLevel * 10000L;
			var ticksSinceEpoch = value.Ticks - new DateTime(1970, 1, 1).Ticks;
			// With level 5000, a time 7.3 s after the epoch leaves a remainder of 23,000,000
			// ticks, and subtracting it lands on 5.0 s. Before 1970 the remainder is negative, so
			// those values move up toward the epoch instead.
			var tickmodulo = ticksSinceEpoch % discretizationInTicks;

			return new DiscreteDateTime(new DateTime(value.Ticks - tickmodulo), discretizationLevel);
		}

        public static DiscreteDateTime Max(DiscreteDateTime dt1, DiscreteDateTime dt2)
        {
            // On a tie dt1 is returned, and differing levels throw through CompareTo.
            return dt1.CompareTo(dt2) < 0 ? dt2 : dt1;
        }

		public bool Equals(DiscreteDateTime other)
		{
			if (other.DiscretizationLevel != DiscretizationLevel)
				throw new ArgumentException("DiscreteDateTime structs compared have different DiscretizationLevel!", "other");
			return DiscretizationLevel.Equals(other.DiscretizationLevel) && Value.Equals(other.Value);
		}
	}

	internal class DiscreteDateTimeFactory
	{
		private readonly int discretizationLevel;

		public readonly DiscreteDateTime MinValue;
		public readonly DiscreteDateTime MaxValue;

		public DiscreteDateTimeFactory(int discretizationLevel)
		{
			if (discretizationLevel <= 0)
				throw new ArgumentException("DiscretizationLevel must be greater than zero!", "discretizationLevel");
			this.discretizationLevel = discretizationLevel;
			MinValue = DiscreteDateTime.MinValue(discretizationLevel);
			MaxValue = DiscreteDateTime.MaxValue(discretizationLevel);
		}

		public DiscreteDateTime Now
		{
			get { return DiscreteDateTime.Now(discretizationLevel);}
		}
	}
}
