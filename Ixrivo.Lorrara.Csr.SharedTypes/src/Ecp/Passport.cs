/*
 * Passport data nested in Person. Every field, IssueDate included, is a string, so values keep
 * whatever format they arrive in.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes.Ecp
{
    [Serializable]
    public class Passport
    {
        public string Series { get; set; }

        public string Number { get; set; }

        public string Issuer { get; set; }

        public string IssuerCode { get; set; }

        public string IssueDate { get; set; }
    }
}
