/*
 * Error payload made of a message and a description, both plain strings.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes.Ecp
{
    [Serializable]
    public class Error
    {
        public string Message { get; set; }

        public string Description { get; set; }
    }
}
