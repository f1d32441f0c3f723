/*
 * Verification response carrying its id, subject, result, creation time and CertssueAt.
 */
using Newtonsoft.Json;
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes.Ecp
{
    [Serializable]
    public class VerificationOut
    {
        public Guid Id { get; set; }

        public Subject Subject { get; set; }

        /// <summary>
        /// Newtonsoft.Json reads and writes this property under the JSON key "Result", not under
        /// its C# name.
        /// </summary>
        [JsonProperty("Result")]
        public VerificationResult VerificationResult { get; set; }

        public string CreatedAt { get; set; }

        public string CertssueAt { get; set; }
    }
}
