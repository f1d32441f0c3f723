/*
 * Holds a person's last, first and middle name as independent settable strings.
 */
namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    [System.Serializable]
    public class Fio
    {
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
    }  
}
