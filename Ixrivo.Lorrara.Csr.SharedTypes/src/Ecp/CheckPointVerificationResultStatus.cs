/*
 * Outcome of one checkpoint in VerificationResult.CheckPointResult, with its checkpoint, result
 * and message all as plain strings.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes.Ecp
{
    [Serializable]
    public class CheckPointVerificationResultStatus
    {
        public string CheckPoint { get; set; }

        public string Result { get; set; }

        public string Message { get; set; }
    }
}
