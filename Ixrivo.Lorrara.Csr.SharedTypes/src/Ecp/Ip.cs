/*
 * Holds Inn, Name, Ogrnip, register date and address as strings, together with a nested Person.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes.Ecp
{
    [Serializable]
    public class Ip
    {
        public string Inn { get; set; }

        public string Name { get; set; }

        public string Ogrnip { get; set; }

        public string RegisterDate { get; set; }

        public string Address { get; set; }

        /// <summary>
        /// Person is a separate object, so nothing here makes its Inn match the Inn above.
        /// </summary>
        public Person Person { get; set; }
    }
}
