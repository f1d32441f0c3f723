/*
 * Serializable parameter bag for one mailing entry: tax authority and process codes, a Guid record
 * number, taxpayer and document details, the ten recipient address fields shared with
 * PostAddressObj, and print options.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
	[Serializable]
	public class PostalListPar
	{
		public String NAMEREESTR { get; set; }
		public string TaxAuthorityCode { get; set; }
		public string BusinessProcessCode { get; set; }
		public string KNDCode { get; set; }
		/// <summary>
		/// A non-nullable Guid, so an unset value is Guid.Empty rather than null.
		/// </summary>
		public Guid RecordNumber { get; set; }
		public string TaxPayerFid { get; set; }
		public string TaxPayerObjectData { get; set; }
		public string VpNumber { get; set; }
		public DateTime? VpDocDate { get; set; }
		public string DocTitle { get; set; }
		public string TaxPayerShortName { get; set; }
		public string RecipientName { get; set; }
		public string Index { get; set; }
		public string Region { get; set; }
		public string Area { get; set; }
		public string City { get; set; }
		public string Place { get; set; }
		public string Street { get; set; }
		public string House { get; set; }
		public string Building { get; set; }
		public string Apartment { get; set; }
		/// <summary>
		/// The print options are nullable, so an unset choice stays null rather than false or 0.
		/// </summary>
		public bool? TwoSidedPrinting { get; set; }
		public int? DocPageCount { get; set; }
		public int? DocSheetCount { get; set; }
		/// <summary>
		/// IDDL and EmployeeId are decimal? rather than integer types.
		/// </summary>
		public decimal? IDDL { get; set; }
		public decimal? EmployeeId { get; set; }
		public string AdditionalData { get; set; }
	}
}
