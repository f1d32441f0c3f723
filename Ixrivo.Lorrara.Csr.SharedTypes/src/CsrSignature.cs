/*
 * Describes one signature: its bytes, format and MIME type, check date and status, and the
 * signer's name and role.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
	public class CsrSignature
	{
		/// <summary>
		/// FormatTypeName starts as "p7s" and changes only when a caller sets it.
		/// </summary>
		public CsrSignature()
		{
			FormatTypeName = "p7s";
		}

		public DateTime CheckDateUtc { get; set; }

		public string CheckStatus { get; set; }

		public byte[] Content { get; set; }

		public string FormatTypeName { get; set; }

		public string MimeType { get; set; }

		public long RecordId { get; set; }

		public string SignatoryFirstName { get; set; }

		public string SignatoryLastName { get; set; }

		public string SignatoryMiddleName { get; set; }

		public string SignatoryRole { get; set; }

		public string SignatureKind { get; set; }
	}
}
