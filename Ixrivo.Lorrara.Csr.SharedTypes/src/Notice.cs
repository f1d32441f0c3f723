/*
 * Serializable request payload. Notice carries the header fields and one NoticeAddress, which
 * holds an address type, a structured address and codes. The initializers make a new Notice an ADD
 * from RestApi with address type FiasOnly and non-null nested objects.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
	[Serializable]
	public class Notice
	{
		public NoticeType notice_type { get; set; } = NoticeType.ADD;
		public DateTime request_date { get; set; }
		public string sender_code { get; set; }
		public string sender_name { get; set; }
		public string request_id { get; set; }
		public NoticeSourceType source_type { get; set; } = NoticeSourceType.RestApi;

		/// <summary>
		/// Created up front, along with its inner structured address, so fields can be set at once.
		/// It becomes null only if a caller assigns null.
		/// </summary>
		public NoticeAddress address { get; set; } = new NoticeAddress();
	}

	[Serializable]
	public class NoticeAddress
	{
		public AddressType address_type { get; set; } = AddressType.FiasOnly;
		public NStructuredAddress address { get; set; } = new NStructuredAddress();

		public string full_name { get; set; }

		public string oktmo { get; set; }
		public string region_code { get; set; }
		public string cadastral_number { get; set; }
	}
}
