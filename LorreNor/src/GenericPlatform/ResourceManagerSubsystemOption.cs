/*
 * Mutable option record for a subsystem of a resource, holding resource name, role, host name,
 * subsystem name and four settings strings. All eight strings take part in equality and hashing,
 * both ignoring case. Two records that differ only in letter case, such as "Green" against
 * "GREEN", are therefore equal and hash alike.
 */
using System;

namespace LorreNor.GenericPlatform
{
	public class ResourceManagerSubsystemOption : IEquatable<ResourceManagerSubsystemOption>
	{
		/// <summary>
		/// Both operators defer to static object.Equals, giving true for two nulls, false for one
		/// null, and otherwise calling the override below.
		/// </summary>
		public static bool operator ==(ResourceManagerSubsystemOption left, ResourceManagerSubsystemOption right)
		{
			return Equals(left, right);
		}

		public static bool operator !=(ResourceManagerSubsystemOption left, ResourceManagerSubsystemOption right)
		{
			return !Equals(left, right);
		}

		public string ResourceName { get; set; }
		public string Role { get; set; }
		public string Hostname { get; set; }
		public string Subsystem { get; set; }
		public string RedSettings { get; set; }
		public string YellowSettings { get; set; }
		public string GreenSettings { get; set; }
		public string TimeoutSettings { get; set; }

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// An exact runtime type match is required, so a derived instance never equals a base
			// one.
			if (obj.GetType() != this.GetType()) return false;
			return Equals((ResourceManagerSubsystemOption)obj);
		}

		/// <summary>
		/// Fields are folded in a different order than Equals checks them, which does not affect
		/// the result, each by multiply-by-397 and xor. unchecked lets the product wrap.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				var hashCode = (ResourceName != null ? StringComparer.OrdinalIgnoreCase.GetHashCode(ResourceName) : 0);
				hashCode = (hashCode * 397) ^ (Role != null ? StringComparer.OrdinalIgnoreCase.GetHashCode(Role) : 0);
				hashCode = (hashCode * 397) ^ (Hostname != null ? StringComparer.OrdinalIgnoreCase.GetHashCode(Hostname) : 0);
				hashCode = (hashCode * 397) ^ (Subsystem != null ? StringComparer.OrdinalIgnoreCase.GetHashCode(Subsystem) : 0);
				hashCode = (hashCode * 397) ^ (RedSettings != null ? StringComparer.OrdinalIgnoreCase.GetHashCode(RedSettings) : 0);
				hashCode = (hashCode * 397) ^ (YellowSettings != null ? StringComparer.OrdinalIgnoreCase.GetHashCode(YellowSettings) : 0);
				hashCode = (hashCode * 397) ^ (GreenSettings != null ? StringComparer.OrdinalIgnoreCase.GetHashCode(GreenSettings) : 0);
				hashCode = (hashCode * 397) ^ (TimeoutSettings != null ? StringComparer.OrdinalIgnoreCase.GetHashCode(TimeoutSettings) : 0);
				return hashCode;
			}
		}

		public bool Equals(ResourceManagerSubsystemOption other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			// Comparison stops at the first field that differs, and two null values count as a
			// match.
			return string.Equals(Role, other.Role, StringComparison.OrdinalIgnoreCase)
				&& string.Equals(Hostname, other.Hostname, StringComparison.OrdinalIgnoreCase)
				&& string.Equals(Subsystem, other.Subsystem, StringComparison.OrdinalIgnoreCase)
				&& string.Equals(ResourceName, other.ResourceName, StringComparison.OrdinalIgnoreCase)
				&& string.Equals(RedSettings, other.RedSettings, StringComparison.OrdinalIgnoreCase)
				&& string.Equals(YellowSettings, other.YellowSettings, StringComparison.OrdinalIgnoreCase)
				&& string.Equals(GreenSettings, other.GreenSettings, StringComparison.OrdinalIgnoreCase)
				&& string.Equals(TimeoutSettings, other.TimeoutSettings, StringComparison.OrdinalIgnoreCase);
		}
	}
}
