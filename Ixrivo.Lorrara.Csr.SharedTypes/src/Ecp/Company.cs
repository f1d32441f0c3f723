/*
 * Company details nested in Subject. Identifiers, register date and address are plain strings, so
 * no format or length is enforced here.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes.Ecp
{
    [Serializable]
    public class Company
    {
        public string Inn { get; set; }

        public string Name { get; set; }

        public string Ogrn { get; set; }

        public string Kpp { get; set; }

        public string RegisterDate { get; set; }

        public string Address { get; set; }

        public string FullOrgName { get; set; }
    }
}
