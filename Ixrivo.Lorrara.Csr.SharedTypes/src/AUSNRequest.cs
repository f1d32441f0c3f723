/*
 * Carries one request's contact, identity, tax and registration fields as plain settable
 * properties, with no validation or behaviour beyond storage.
 */
namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    public class AUSNRequest
    {
        public string inn { get; set; }

        public string phone { get; set; }

        public string email { get; set; }

        public int taxObject { get; set; }

        /// <summary>
        /// Both dates are kept as strings, so no format is checked here.
        /// </summary>
        public string dateRegistration { get; set; }

        public string registrationRequestDate { get; set; }

        public string opCode { get; set; }

        public string partnerCode { get; set; }

        /// <summary>
        /// Stays null unless assigned.
        /// </summary>
        public string[] grantGroups { get; set; }

        public string firstName { get; set; }

        public string lastName { get; set; }

        public string patronymic { get; set; }

        public string ogrn { get; set; }

        public long fid { get; set; }
    }
}
