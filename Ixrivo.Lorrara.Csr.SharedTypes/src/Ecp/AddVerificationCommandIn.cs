/*
 * Input for adding a verification: the Subject, plus the certificate request, callback URI and
 * issue time as plain strings.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes.Ecp
{
    [Serializable]
    public class AddVerificationCommandIn
    {
        public Subject Subject { get; set; }

        public string CertificateRequest { get; set; }

        public string CallbackUri { get; set; }

        public string CertIssueAt { get; set; }
    }
}
