/*
 * Mutable option record identified by role, subsystem, resource name and color. Equality and
 * hashing compare all four strings ordinally ignoring case, so "Red" and "RED" give equal records
 * with equal hash codes.
 */
using System;

namespace LorreNor.GenericPlatform
{
	public class ResourceManagerLevelOption : IEquatable<ResourceManagerLevelOption>
	{
		/// <summary>
		/// Routes through static object.Equals, so null operands are handled without throwing.
		/// </summary>
		public static bool operator ==(ResourceManagerLevelOption left, ResourceManagerLevelOption right)
		{
			return Equals(left, right);
		}

		public static bool operator !=(ResourceManagerLevelOption left, ResourceManagerLevelOption right)
		{
			return !Equals(left, right);
		}

		public string Role { get; set; }
		public string Subsystem { get; set; }
		public string ResourceName { get; set; }
		public string Color { get; set; }

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Rejects derived types: only objects of exactly the same runtime type can be equal.
			if (obj.GetType() != this.GetType()) return false;
			return Equals((ResourceManagerLevelOption)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// A null string contributes zero before the next multiply-by-397 and xor step.
				var hashCode = (Role != null ? StringComparer.OrdinalIgnoreCase.GetHashCode(Role) : 0);
				hashCode = (hashCode * 397) ^ (Subsystem != null ? StringComparer.OrdinalIgnoreCase.GetHashCode(Subsystem) : 0);
				hashCode = (hashCode * 397) ^ (ResourceName != null ? StringComparer.OrdinalIgnoreCase.GetHashCode(ResourceName) : 0);
				hashCode = (hashCode * 397) ^ (Color != null ? StringComparer.OrdinalIgnoreCase.GetHashCode(Color) : 0);
				return hashCode;
			}
		}

		public bool Equals(ResourceManagerLevelOption other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			// string.Equals treats two nulls as equal, so records with the same null fields
			// compare equal.
			return string.Equals(Role, other.Role, StringComparison.OrdinalIgnoreCase) 
				&& string.Equals(Subsystem, other.Subsystem, StringComparison.OrdinalIgnoreCase)
				&& string.Equals(ResourceName, other.ResourceName, StringComparison.OrdinalIgnoreCase)
				&& string.Equals(Color, other.Color, StringComparison.OrdinalIgnoreCase);
		}
	}
}
