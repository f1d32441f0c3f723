using System;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.Catalog
{
	/// <summary>
	/// What a catalog is for (its config's <c>purpose</c>): one bit each, so a provider mask holds several. Catalogs are
	/// indexed in value order, the full catalog and the model after the catalogs whose marker attributes they reuse;
	/// dynamic catalogs are indexed by the running host. Read, Index and Search are groups of purposes for provider masks.
	/// </summary>
	[Flags]
	public enum CatalogPurpose : long
	{
		Unspecified = 0,
		Role = 1L << 0,
		Reference = 1L << 1,
		Dictionary = 1L << 2,
		Registry = 1L << 3,
		FullCatalog = 1L << 4,
		Model = 1L << 5,
		Dynamic = 1L << 6,
		/// <summary>The catalogs a running host creates items from.</summary>
		Read = Role | Reference | Registry | Dynamic,
		/// <summary>The catalogs the static indexation builds by the plain and role algorithms.</summary>
		Index = Role | Reference | Dictionary | Registry,
		/// <summary>The catalogs searched for descriptors only: the design model and the full catalog.</summary>
		Search = Model | FullCatalog
	}

	public static class CatalogPurposeExtensions
	{
		/// <summary>The single-purpose masks, one per catalog purpose (the one-bit values, not the groups).</summary>
		public static readonly IList<CatalogPurposeMask> AtomicPurposes =
			Enum.GetValues(typeof(CatalogPurpose)).Cast<CatalogPurpose>().Select(p => (long)p).Where(p => p != 0 && (p & (p - 1)) == 0)
				.Select(p => (CatalogPurposeMask)p).ToList().AsReadOnly();

		public static bool HasPurpose(this CatalogPurposeMask mask, CatalogPurpose purpose)
		{
			return ((long)mask & (long)purpose) != 0;
		}
	}
}
