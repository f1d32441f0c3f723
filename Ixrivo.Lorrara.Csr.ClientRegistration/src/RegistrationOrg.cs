/*
 * Holds three string properties (a code, a name and a display name) and has no logic.
 */
namespace Ixrivo.Lorrara.Csr.ClientRegistration
{
	public class RegistrationOrg
	{
		public string Code { get; set; }
		public string Name { get; set; }
		public string DisplayName { get; set; }
	}
}
