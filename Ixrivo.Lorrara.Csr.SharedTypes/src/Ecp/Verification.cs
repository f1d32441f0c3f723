/*
 * Serializable record tying a Guid identifier to a subject and its verification result, with no
 * logic.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes.Ecp
{
    [Serializable]
    public class Verification
    {
        public Guid Id { get; set; }
        public Subject Subject { get; set; }
        public VerificationResult VerificationResult { get; set; }
    }
}
