/*
 * Sealed serializable set of recipient and address strings with no logic. PostalListPar carries
 * the same ten fields under the same names.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
	/// <summary>
	/// Информация для получения почтового индекса
	/// </summary>
	[Serializable]
	public sealed class PostAddressObj
	{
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
	}
}
