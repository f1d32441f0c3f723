/*
 * Mutable option record identified by role, host name, resource name, base threshold, base timeout
 * and options, with value equality. The four strings match ignoring case and the two integers
 * match exactly, and hashing follows the same rule so equal records hash alike.
 */
using System;

namespace LorreNor.GenericPlatform
{
	public class ResourceManagerBaseOption : IEquatable<ResourceManagerBaseOption>
	{
		/// <summary>
		/// Static object.Equals returns true for two nulls and false for one null, so neither
		/// operator throws on null operands.
		/// </summary>
		public static bool operator ==(ResourceManagerBaseOption left, ResourceManagerBaseOption right)
		{
			return Equals(left, right);
		}

		public static bool operator !=(ResourceManagerBaseOption left, ResourceManagerBaseOption right)
		{
			return !Equals(left, right);
		}

		public string Role { get; set; }
		public string Hostname { get; set; }
		public string ResourceName { get; set; }
		public int BaseThreshold { get; set; }
		public int BaseTimeout { get; set; }
		public string Options { get; set; }

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// An exact runtime type match is required, so an instance of a derived type never
			// equals a base instance.
			if (obj.GetType() != this.GetType()) return false;
			return Equals((ResourceManagerBaseOption)obj);
		}

		public override int GetHashCode()
		{
			// Each step multiplies by 397 and xors in the next field, and unchecked lets the
			// product wrap instead of throwing. Changing a property after the record is stored as
			// a hash key changes its hash.
			unchecked
			{
				var hashCode = (Role != null ? StringComparer.OrdinalIgnoreCase.GetHashCode(Role) : 0);
				hashCode = (hashCode * 397) ^ (Hostname != null ? StringComparer.OrdinalIgnoreCase.GetHashCode(Hostname) : 0);
				hashCode = (hashCode * 397) ^ (ResourceName != null ? StringComparer.OrdinalIgnoreCase.GetHashCode(ResourceName) : 0);
				hashCode = (hashCode * 397) ^ (BaseThreshold);
				hashCode = (hashCode * 397) ^ (BaseTimeout);
				hashCode = (hashCode * 397) ^ (Options != null ? StringComparer.OrdinalIgnoreCase.GetHashCode(Options) : 0);
				return hashCode;
			}
		}

		public bool Equals(ResourceManagerBaseOption other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			return string.Equals(Role, other.Role, StringComparison.OrdinalIgnoreCase)
				&& string.Equals(Hostname, other.Hostname, StringComparison.OrdinalIgnoreCase)
				&& string.Equals(ResourceName, other.ResourceName, StringComparison.OrdinalIgnoreCase)
				&& BaseThreshold == other.BaseThreshold
				&& BaseTimeout == other.BaseTimeout
				&& string.Equals(Options, other.Options, StringComparison.OrdinalIgnoreCase);
		}
	}
}
