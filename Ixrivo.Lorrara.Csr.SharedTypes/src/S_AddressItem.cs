/*
 * Serializable address item. S_AddressItem describes one object through its ids, level, type,
 * name, region, activity flag, path, details, an optional successor and a hierarchy list of
 * NAddressPart entries. ObjectRef is the id and Guid pair used for the successor.
 */
using System;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
	[Serializable]
	public class S_AddressItem
	{
		/// <summary>
		/// ID объекта ФИАС
		/// </summary>
		public long object_id { get; set; }
		public NAddressLevel object_level_id { get; set; }
		public int? operation_type_id { get; set; }
		public Guid object_guid { get; set; }
		public AddressType address_type { get; set; }

		/// <summary>
		/// Полное наименование
		/// </summary>
		public string full_name { get; set; }
		public int region_code { get; set; }
		public bool is_active { get; set; }
		public string path { get; set; }
		public NAddressDetails address_details { get; set; }
		/// <summary>
		/// Both successor_ref and hierarchy have no initializer and are null until set.
		/// </summary>
		public ObjectRef successor_ref { get; set; }
		public List<NAddressPart> hierarchy { get; set; }
	}

	[Serializable]
	public class ObjectRef
	{
		public long object_id { get; set; }
		public Guid object_guid { get; set; }
	}

	[Serializable]
	public class NAddressPart
	{
		public long object_id { get; set; }
		public NAddressLevel object_level_id { get; set; }
		public Guid object_guid { get; set; }
		/// <summary>
		/// Read-only virtual property that returns "address_part" for this class. A derived type
		/// can override it to report a different value.
		/// </summary>
		public virtual string object_type { get { return "address_part"; } }

		public string full_name { get; set; }
		public string full_name_short { get; set; }
	}
}
