/*
 * Verification outcome with its per-checkpoint statuses. Unlike the string dates in the other
 * types, CheckExpiresAt is a DateTime.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes.Ecp
{
    [Serializable]
    public class VerificationResult
    {
        public Guid Id { get; set; }

        public CheckPointVerificationResultStatus[] CheckPointResult { get; set; }

        public string Result { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// It is a non-nullable DateTime, so it holds DateTime.MinValue when it is never set.
        /// </summary>
        public DateTime CheckExpiresAt { get; set; }
    }
}
