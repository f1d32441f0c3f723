/*
 * Personal data used by Subject and Ip: name parts, Inn, Snils, birth data, gender, position and
 * acting reasons, all held as strings.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes.Ecp
{
    [Serializable]
    public class Person
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string MiddleName { get; set; }

        public string Inn { get; set; }

        public string Snils { get; set; }

        public string Birthdate { get; set; }

        /// <summary>
        /// Passport is a nested reference, so it stays null unless it is set.
        /// </summary>
        public Passport Passport { get; set; }

        public string Gender { get; set; }

        public string Position { get; set; }

        public string Birthplace { get; set; }

        public string ActingReasons { get; set; }
    }
}
