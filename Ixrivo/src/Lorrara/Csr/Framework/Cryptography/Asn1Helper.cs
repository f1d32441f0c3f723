/*
 * Flattens ASN.1-encoded bytes into OID-to-value pairs and turns them into rows for display. Read
 * walks the parser's node stream and remembers the last object identifier it saw. It gives that
 * OID the next primitive value, and any constructed node clears it. GetCertFieldInfo calls Read
 * and then GetOidType, which maps each OID to an OidType member through the Code of that member's
 * EnumItemAttribute.
 */
using Ixrivo.Lorrara.Csr.Framework.Cryptography.Asn1;
using System;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.Framework.Cryptography
{
    public class Asn1Helper
    {
        public static Dictionary<string, string> Read(byte[] data)
        {
            var result = new Dictionary<string, string>();

            using (Asn1Parser parser = new Asn1Parser(data))
            {
                string oidKey = String.Empty;

                Asn1Node node;
                // The walk ends at the first null node or at DocumentEnd, whichever comes first.
                while ((node = parser.Read(true)) != null && node.NodeType != Asn1NodeType.DocumentEnd)
                {
                    switch (node.NodeType)
                    {
                        case Asn1NodeType.Primitive:
                            if (node.Identifier.Tag == Asn1Type.ObjectIdentifier)
                            {
                                // An OID starts a pair and is added with an empty value, so an OID
                                // with no following value still appears in the result. A repeated
                                // OID keeps its existing slot, and its later value overwrites the
                                // earlier one.
                                oidKey = node.ReadContentAsObjectIdentifier();
                                if (!String.IsNullOrEmpty(oidKey))
                                    if (!result.ContainsKey(oidKey))
                                        result.Add(oidKey, "");
                            }
                            else
                            {
                                if (String.IsNullOrEmpty(oidKey)) continue;
                                // Every primitive after the OID overwrites the value. For example,
                                // SEQUENCE { OID 1.2.3, string "a", string "b" } leaves entry
                                // 1.2.3 as "b". Primitives that arrive while no OID is current are
                                // skipped.
                                result[oidKey] = node.ReadContentAsString();
                            }
                            break;
                        case Asn1NodeType.Constructed:
                        case Asn1NodeType.GroupConstructed:
                            // Entering a SEQUENCE or SET drops the current OID, so values inside a
                            // new group cannot attach to an OID from the previous group.
                            oidKey = String.Empty;
                            break;
                    }
                }
            }            
            

            return result;
        }

        public static OidType GetOidType(string oid)
        {
            if (String.IsNullOrEmpty(oid)) return OidType.Undefined;
            
            // Returns the first enum member whose attribute Code equals the OID exactly, using a
            // case-sensitive ordinal comparison. If nothing matches, the result is Undefined.
            foreach (OidType type in Enum.GetValues(typeof(OidType)))
            {
                if (Ixrivo.Framework.Attributes.EnumItemAttribute.GetEnumItemAttribute(type).Code.Equals(oid)) return type;
            }

            return OidType.Undefined;
        }

        /// <summary>
        /// Отображение в формате удобном для UI
        /// </summary>
        public static List<CertFieldInfo> GetCertFieldInfo(byte[] data)
        {
            List<CertFieldInfo> result = new List<CertFieldInfo>();
            // Null input gives an empty list rather than an exception, and rows follow the
            // dictionary's enumeration order.
            if (data == null) return result;


            Dictionary<string, string> asn1Data = Read(data);
            foreach (var item in asn1Data)
            {
                result.Add(new CertFieldInfo(){ Oid = item.Key,  Value = item.Value, OidType = GetOidType(item.Key) });
            }

            return result;
        }
    }

    /// <summary>
    /// Описание поля из IPD
    /// </summary>
    [Serializable]
    public class CertFieldInfo
    {
        public string Oid;

        public string Value;

        public OidType OidType;
    }
}
