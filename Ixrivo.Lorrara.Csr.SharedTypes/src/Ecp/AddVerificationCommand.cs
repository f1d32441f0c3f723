/*
 * Serializable holder of a subject, a certificate request string and a callback URI, with no
 * logic.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes.Ecp
{
    [Serializable]
    public class AddVerificationCommand
    {
        public Subject Subject { get; set; }
        public string CertificateRequest { get; set; }
        public string CallbackUri { get; set; }
    }
}
