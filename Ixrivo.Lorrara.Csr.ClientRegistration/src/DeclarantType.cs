/*
 * Holds one declarant's name parts, tax id and email; a new instance starts with IsOwner set to
 * true.
 */
using Ixrivo.Lorrara.Csr.ClientRegistration.REG_TRANS_DOC_DESC_02;
namespace Ixrivo.Lorrara.Csr.ClientRegistration
{
	public class DeclarantType
	{
		public string LastName;
		public string FirstName;
		public string Otch;
		public string TaxId;
		public string Email;
		public bool IsOwner;

		public DeclarantType()
		{
			IsOwner = true;
		}
	}
}
