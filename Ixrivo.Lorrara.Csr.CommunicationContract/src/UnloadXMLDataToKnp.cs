/*
 * Holds one record's ObjId, Ogrn, NameUl, Inn, Kpp, full XML text and Status; both IXMLDataService
 * lookups by fid return it.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    [Serializable]
    public class UnloadXMLDataToKnp
    {
        /// <summary>
        /// Nullable, so an absent value reads as null rather than zero.
        /// </summary>
        public long? ObjId { get; set; }

        public string Ogrn { get; set; }

        public string NameUl { get; set; }

        public string Inn { get; set; }

        public string Kpp { get; set; }

        public string XmlFull { get; set; }

        public int? Status { get; set; }
    }
}
