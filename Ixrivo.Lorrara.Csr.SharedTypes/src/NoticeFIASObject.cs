/*
 * Declares an empty serializable NoticeFIASObject and NAddresses, which wraps a list of
 * S_AddressItem.
 */
using System;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
	[Serializable]
	public class NoticeFIASObject
	{
	}

	[Serializable]
	public class NAddresses
	{
		/// <summary>
		/// No initializer, so the list is null until assigned.
		/// </summary>
		public List<S_AddressItem> Addresses { get; set; }
	}

}
