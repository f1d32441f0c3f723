/*
 * Holds one attached file with its bytes, name, type, dates and signature list; both constructors
 * leave that list empty, not null.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
	public class CsrAttachDocument
	{
		public CsrAttachDocument()
		{
			Signatures = new List<CsrSignature>();
		}

		/// <summary>
		/// Chains to the parameterless constructor so that Signatures is created before the name
		/// and content are set.
		/// </summary>
		public CsrAttachDocument(string fileName, byte[] content)
			: this()
		{
			FileName = fileName;
			Content = content;
		}

		public DateTime FileCreateDateUtc { get; set; }

		public DateTime FileModifyDateUtc { get; set; }

		public byte[] Content { get; set; }

		public string FileName { get; set; }

		public string FormatTypeName { get; set; }

		public string MimeType { get; set; }

		public long RecordId { get; set; }

		public IList<CsrSignature> Signatures { get; set; }
	}
}
