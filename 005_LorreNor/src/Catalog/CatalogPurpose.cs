using System;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.Catalog
{
	/// <summary>What a catalog is for; each value is one bit so a provider can serve several.</summary>
	[Flags]
	public enum CatalogPurpose : long
	{
		Unspecified = 0,
		Read = 1L << 0,
		Index = 1L << 1,
		Search = 1L << 2,
		Model = 1L << 3,
		FullCatalog = 1L << 4,
		Dynamic = 1L << 5,
		Dictionary = 1L << 6,
		Reference = 1L << 7,
		Registry = 1L << 8,
		Role = 1L << 9
	}

	public static class CatalogPurposeExtensions
	{
		/// <summary>The single-purpose masks, one per catalog purpose.</summary>
		public static readonly IList<CatalogPurposeMask> AtomicPurposes =
			Enum.GetValues(typeof(CatalogPurpose)).Cast<CatalogPurpose>().Where(p => p != CatalogPurpose.Unspecified)
				.Select(p => (CatalogPurposeMask)p).ToList().AsReadOnly();

		public static bool HasPurpose(this CatalogPurposeMask mask, CatalogPurpose purpose)
		{
			return ((long)mask & (long)purpose) != 0;
		}
	}
}
