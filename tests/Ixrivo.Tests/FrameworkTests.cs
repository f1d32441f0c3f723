/*
 * Checks helpers of the shared framework library. The XML and binary serializers round-trip a
 * Sample object. ExceptionSerializer writes an exception chain and its Data as XML. Asn1Helper
 * reads subject fields and OID kinds from an X.500 name.
 */
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Ixrivo.Lorrara.Csr.Framework.Cryptography;
using Ixrivo.Lorrara.Csr.Framework.Exceptions;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Xunit;

namespace Ixrivo.Tests
{
    /// <summary>
    /// [Serializable] is kept because the binary round trip uses this type; its public fields hold
    /// the state both serializers carry.
    /// </summary>
    [Serializable]
    public class Sample
    {
        public string Name;
        public int Count;
    }

    public class FrameworkTests
    {
        [Fact]
        public void XmlAndBinarySerializersRoundTrip()
        {
            // The name mixes Cyrillic with the XML special characters <, & and >, so the round
            // trip also checks escaping and encoding.
            var s = new Sample { Name = "Тест <&>", Count = 7 };
            string xml = Serializer.Serialize(s);
            Assert.StartsWith("<?xml", xml);
            var back = Serializer.Deserialize<Sample>(xml);
            Assert.Equal(s.Name, back.Name);
            // The non-generic overload takes the type and an encoding and returns object, so the
            // result is cast.
            Assert.Equal(7, ((Sample)Serializer.Deserialize(xml, typeof(Sample), System.Text.Encoding.UTF8)).Count);
            var bin = BinarySerializer.Deserialize<Sample>(BinarySerializer.Serialize(s));
            Assert.Equal(s.Name, bin.Name);
        }

        [Fact]
        public void ExceptionSerializerWritesInnerExceptionAndData()
        {
            Exception ex;
            try { throw new InvalidOperationException("outer", new ArgumentException("inner <x>")); }
            catch (Exception e) { ex = e; }
            ex.Data["key"] = "v";
            string xml = ExceptionSerializer.Serialize(ex);
            // The root element is named after the exception type, and the inner exception nests
            // under InnerException. Message text is escaped (< becomes &lt;), and each Data entry
            // becomes an item element with key and value attributes.
            Assert.StartsWith("<InvalidOperationException>", xml);
            Assert.Contains("<InnerException><ArgumentException>", xml);
            Assert.Contains("inner &lt;x&gt;", xml);
            Assert.Contains("<item key=\"key\" value=\"v\" />", xml);
            // PrettyPrint output carries a utf-8 declaration; ToLower makes the check ignore case.
            Assert.Contains("encoding=\"utf-8\"", ExceptionSerializer.PrettyPrint(xml).ToLower());
            // A null exception gives an empty string.
            Assert.Equal("", ExceptionSerializer.Serialize(null));
        }

        [Fact]
        public void Asn1HelperReadsCertificateSubjectFields()
        {
            var name = new X500DistinguishedName("CN=Иванов Иван, O=ООО Ромашка, C=RU, OID.1.2.643.100.1=1027700132195, OID.1.2.643.3.131.1.1=007707083893");
            // Subject name of a certificate (Mono has no CertificateRequest to issue one here).
            var fields = Asn1Helper.GetCertFieldInfo(name.RawData);
            Assert.Equal("Иванов Иван", fields.Single(f => f.OidType == OidType.CN).Value);
            Assert.Equal("ООО Ромашка", fields.Single(f => f.OidType == OidType.Organization).Value);
            Assert.Equal("RU", fields.Single(f => f.Oid == "2.5.4.6").Value);
            // The fields given in numeric OID form are reported with OidType PSRN and INN.
            Assert.Equal("1027700132195", fields.Single(f => f.OidType == OidType.PSRN).Value);
            Assert.Equal("007707083893", fields.Single(f => f.OidType == OidType.INN).Value);
            // Null raw data gives an empty result rather than an exception.
            Assert.Empty(Asn1Helper.GetCertFieldInfo(null));
        }

        [Fact]
        public void UnknownOidIsUndefined()
        {
            Assert.Equal(OidType.Undefined, Asn1Helper.GetOidType("1.2.3.4"));
            Assert.Equal(OidType.Undefined, Asn1Helper.GetOidType(null));
            Assert.Equal(OidType.SN, Asn1Helper.GetOidType("2.5.4.4"));
        }
    }
}
