/*
 * Creates throwaway X.509 certificates with BouncyCastle. An RSA key pair signs a certificate
 * whose subject is built from alternating OID and value strings. The certificate is packed with
 * its key into an in-memory PKCS#12 blob so that the returned X509Certificate2 carries the private
 * key.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

/// <summary>Self-signed test certificates with a private key; subject given as (OID, value) pairs.</summary>
public static class TestCertificate
{
    /// <summary>
    /// CN, SN, G, T and C hold the standard X.520 OIDs for common name, surname, given name, title
    /// and country, and INN and OGRN are further attribute keys of the same kind.
    /// </summary>
    public const string CN = "2.5.4.3", SN = "2.5.4.4", G = "2.5.4.42", T = "2.5.4.12", C = "2.5.4.6",
        INN = "1.2.643.3.131.1.1", OGRN = "1.2.643.100.1";

    public static X509Certificate2 Create(params string[] oidValuePairs)
    {
        var random = new SecureRandom();
        var generator = new RsaKeyPairGenerator();
        generator.Init(new KeyGenerationParameters(random, 1024));
        var keys = generator.GenerateKeyPair();
        // Even items are OIDs and odd items are values; with an odd count the integer division
        // drops the trailing item.
        var oids = Enumerable.Range(0, oidValuePairs.Length / 2).Select(i => new DerObjectIdentifier(oidValuePairs[2 * i])).ToList();
        var values = Enumerable.Range(0, oidValuePairs.Length / 2).Select(i => oidValuePairs[2 * i + 1]).ToList();
        var name = new X509Name(oids, values);
        var builder = new X509V3CertificateGenerator();
        builder.SetSerialNumber(BigInteger.ValueOf(DateTime.Now.Ticks));
        // Issuer and subject are the same name, and the certificate is signed with its own private
        // key, so it is self-signed.
        builder.SetIssuerDN(name);
        builder.SetSubjectDN(name);
        // Validity opens a day before now and closes a year after.
        builder.SetNotBefore(DateTime.UtcNow.AddDays(-1));
        builder.SetNotAfter(DateTime.UtcNow.AddYears(1));
        builder.SetPublicKey(keys.Public);
        var cert = builder.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keys.Private));
        // The PKCS#12 round trip under password "p" is what attaches the private key to the
        // X509Certificate2, and Exportable lets callers export the key again.
        var store = new Pkcs12StoreBuilder().Build();
        store.SetKeyEntry("key", new AsymmetricKeyEntry(keys.Private), new[] { new X509CertificateEntry(cert) });
        using (var stream = new MemoryStream())
        {
            store.Save(stream, "p".ToCharArray(), random);
            return new X509Certificate2(stream.ToArray(), "p", X509KeyStorageFlags.Exportable);
        }
    }

    /// <summary>An individual (ФЛ): surname, given names, 12-digit INN.</summary>
    public static X509Certificate2 Person(string inn = "771234567890", string title = null)
    {
        // A title adds a T attribute between country and INN; otherwise both forms describe the
        // same individual.
        return title == null
            ? Create(CN, "Иванов Иван Иванович", SN, "Иванов", G, "Иван Иванович", C, "RU", INN, inn)
            : Create(CN, "Иванов Иван Иванович", SN, "Иванов", G, "Иван Иванович", C, "RU", T, title, INN, inn);
    }
}
