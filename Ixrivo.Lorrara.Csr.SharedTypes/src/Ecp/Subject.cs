/*
 * Verification subject: a Type string alongside Company, Ip and Person. This class does not tie
 * Type to which of them is filled.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes.Ecp
{
    [Serializable]
    public class Subject
    {
        public string Type { get; set; }

        public Company Company { get; set; }

        public Ip Ip { get; set; }

        public Person Person { get; set; }
    }
}
