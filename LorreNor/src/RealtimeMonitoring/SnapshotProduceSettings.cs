using System;
using System.Collections.Generic;
using LorreNor.Instrumentation;

namespace LorreNor.RealtimeMonitoring
{
	/// <summary>
	/// Defines settings to produce snapshot.
	/// </summary>
	internal class SnapshotProduceSettings
	{
		#region Fields.

		/// <summary>
		/// Immutable settings passed down a tree walk; each step builds a new instance, while
		/// ItemsCache is one dictionary shared by all of them.
		/// </summary>
		public readonly bool ApplyAttributes;
		public readonly int PrimaryDepths;
		public readonly int Depths;
		public readonly Dictionary<object, IRealtimeMonitoringNamedItem> ItemsCache;

		#endregion // Fields.
		#region Constructors.

		/// <summary>
		/// Initializes a new instance of the SnapshotProduceSettings class.
		/// </summary>
		/// <param name="depths">Depths.</param>
		/// <param name="applyAttributes">Apply attributes.</param>
		public SnapshotProduceSettings(int depths, bool applyAttributes)
		{
			// The starting depth is remembered in PrimaryDepths so Initial can restore it after
			// descending.
			this.PrimaryDepths = this.Depths = depths;
			this.ApplyAttributes = applyAttributes;
			// The cache is created lazily by Initial or InitialForException, so settings from the
			// public constructor hold none until then.
			this.ItemsCache = null;
		}

		/// <summary>
		/// Initializes a new instance of the SnapshotProduceSettings class.
		/// </summary>
		/// <param name="depths">Depths.</param>
		/// <param name="applyAttributes">Apply attributes.</param>
		/// <param name="primaryDepths">Primary depths.</param>
		/// <param name="exceptionsSet">Already processed exceptions.</param>
		private SnapshotProduceSettings(int depths, bool applyAttributes, int primaryDepths, 
			Dictionary<object, IRealtimeMonitoringNamedItem> exceptionsSet)
		{
			this.Depths = depths;
			this.PrimaryDepths = primaryDepths;
			this.ApplyAttributes = applyAttributes;
			this.ItemsCache = exceptionsSet;
		}

		#endregion // Constructors.
		#region Public methods.

		/// <summary>
		/// Go down by tree.
		/// </summary>
		/// <returns>New produce settings.</returns>
		public SnapshotProduceSettings Down()
		{
			// Depth is not clamped and can go below zero; stopping at a limit is left to the
			// caller.
			return new SnapshotProduceSettings(this.Depths - 1, this.ApplyAttributes, this.PrimaryDepths, this.ItemsCache);
		}

		/// <summary>
		/// Go by tree while expand details.
		/// </summary>
		/// <returns>New produce settings.</returns>
		public SnapshotProduceSettings DownWithExpandDetails()
		{
			// Raises a depth of zero to one so one more level of details is expanded; any other
			// depth, including a negative one, is kept as is.
			return new SnapshotProduceSettings(this.Depths == 0 ? 1 : this.Depths, this.ApplyAttributes, this.PrimaryDepths, this.ItemsCache);
		}

		/// <summary>
		/// Initializes settings for snapshot.
		/// </summary>
		/// <returns>Settings for initial produce process.</returns>
		public SnapshotProduceSettings Initial()
		{
			// Resets depth to the starting value but keeps an existing cache, so items already
			// collected are shared across restarts.
			return new SnapshotProduceSettings(this.PrimaryDepths, this.ApplyAttributes, this.PrimaryDepths,
				this.ItemsCache ?? new Dictionary<object, IRealtimeMonitoringNamedItem>(Comparer));
		}

		/// <summary>
		/// Initializes settings for snapshot.
		/// </summary>
		/// <returns>Settings for initial produce process.</returns>
		public SnapshotProduceSettings InitialForException()
		{
			// Exceptions get two extra levels, e.g. a starting depth of 3 yields 5, while
			// PrimaryDepths stays at 3.
			return new SnapshotProduceSettings(this.PrimaryDepths + 2, this.ApplyAttributes, this.PrimaryDepths,
				this.ItemsCache ?? new Dictionary<object, IRealtimeMonitoringNamedItem>(Comparer));
		}

		#endregion // Public methods.
		
		#region Private nested type.

		/// <summary>
		/// Non-exception keys compare only by reference. Exceptions also match when type, message,
		/// source and the same inner exception instance all agree, so repeated equivalent
		/// exceptions share one cache entry.
		/// </summary>
		private sealed class ReferenceComparer : IEqualityComparer<object>
		{
			#region IEqualityComparer<object> members.

			bool IEqualityComparer<object>.Equals(object x, object y)
			{
				if (ReferenceEquals(x, y) ||
					ReferenceEquals(x, null) && ReferenceEquals(y, null))
				{
					return true;
				}

				var left = x as Exception;
				var right = y as Exception;
				if (left == null || right == null)
					return false;

				return ReferenceEquals(left, right) ||
					left.GetType() == right.GetType() &&
					left.Message == right.Message &&
					ReferenceEquals(left.InnerException, right.InnerException) &&
					left.Source == right.Source;
			}

			/// <summary>
			/// Exceptions hash by type alone to stay consistent with the looser equality; any two
			/// equal exceptions share a type. Other objects use their own GetHashCode, which may
			/// differ from reference identity.
			/// </summary>
			int IEqualityComparer<object>.GetHashCode(object obj)
			{
				var exception = obj as Exception;
				if (exception != null)
					return exception.GetType().GetHashCode();

				return obj == null ? 0 : obj.GetHashCode();
			}

			#endregion // IEqualityComparer<object> members.
		}

		#endregion // Private nested type.
		#region Static fields.

		private static readonly ReferenceComparer Comparer = new ReferenceComparer();

		#endregion // Static fields.
	}
}
