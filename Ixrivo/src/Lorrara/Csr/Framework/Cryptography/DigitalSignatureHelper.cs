/*
 * Signs data with an X509 certificate as detached CMS, so the signature is written apart from the
 * content. It also reads a signature back into a one-line description of its signer. Certificates
 * are found either by listing a store or by thumbprint across the user and machine personal
 * stores. GetSubjectFields splits a distinguished-name string into key-value pairs, honouring
 * quoted values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Ixrivo.Lorrara.Csr.Framework.Cryptography
{
    /// <summary>Электронная подпись (CMS/PKCS#7, отсоединённая) сертификатом X509 и разбор имени владельца.</summary>
    public static class DigitalSignatureHelper
    {
        /// <summary>Сертификаты хранилища.</summary>
        public static List<X509Certificate2> GetCertInStore(StoreName storeName, StoreLocation storeLocation)
        {
            var store = new X509Store(storeName, storeLocation);
            store.Open(OpenFlags.ReadOnly);
            // The certificates are copied into a list before finally closes the store.
            try { return store.Certificates.Cast<X509Certificate2>().ToList(); }
            finally { store.Close(); }
        }

        /// <summary>Сертификат по отпечатку SHA1 из личного хранилища пользователя, затем компьютера.</summary>
        public static X509Certificate2 GetCertificateBySha1(string sha1)
        {
            // CurrentUser is searched before LocalMachine, so a thumbprint present in both returns
            // the user's certificate. A store that fails to open is skipped, and the method throws
            // only after both are searched without a match. Because validOnly is false, expired or
            // untrusted certificates are returned too.
            foreach (var location in new[] { StoreLocation.CurrentUser, StoreLocation.LocalMachine })
            {
                var store = new X509Store(StoreName.My, location);
                try
                {
                    store.Open(OpenFlags.ReadOnly);
                    var found = store.Certificates.Find(X509FindType.FindByThumbprint, sha1, false);
                    if (found.Count > 0) return found[0];
                }
                catch (CryptographicException) { }
                finally { store.Close(); }
            }
            throw new CryptographicException(string.Format("Сертификат с отпечатком {0} не найден", sha1));
        }

        /// <summary>Отсоединённая подпись данных.</summary>
        public static byte[] SignData(X509Certificate2 cert, byte[] data)
        {
            // The true flag makes the signature detached: Encode leaves the data out, so a
            // verifier needs the original bytes as well. EndCertOnly embeds just the signer's
            // certificate, not its chain.
            var cms = new SignedCms(new ContentInfo(data), true);
            var signer = new CmsSigner(cert) { IncludeOption = X509IncludeOption.EndCertOnly };
            // This signing time is the value GetSnFromSign later reads back as DATESIGN.
            signer.SignedAttributes.Add(new Pkcs9SigningTime(DateTime.Now));
            cms.ComputeSignature(signer);
            return cms.Encode();
        }

        /// <summary>Подписать файл, подпись записать в файл; возвращает путь к файлу подписи.</summary>
        public static string SignData(X509Certificate2 cert, string fileNameContent, string fileNameSignature)
        {
            // The whole content file is read into memory, and an existing signature file at that
            // path is overwritten.
            File.WriteAllBytes(fileNameSignature, SignData(cert, File.ReadAllBytes(fileNameContent)));
            return fileNameSignature;
        }

        /// <summary>Имя владельца подписи с издателем (ISSUER), сроком (DTFROM, DTTO) и временем подписания (DATESIGN).</summary>
        public static string GetSnFromSign(byte[] sign)
        {
            var cms = new SignedCms();
            cms.Decode(sign);
            // Only the first signer is described.
            var info = cms.SignerInfos[0];
            var cert = info.Certificate;
            var sb = new StringBuilder(cert.Subject);
            // The true argument makes GetNameInfo return the issuer's simple name, not the
            // subject's. Validity dates are formatted as dd.MM.yyyy.
            sb.AppendFormat(", ISSUER={0}, DTFROM={1:dd.MM.yyyy}, DTTO={2:dd.MM.yyyy}",
                cert.GetNameInfo(X509NameType.SimpleName, true), cert.NotBefore, cert.NotAfter);
            // The signing time is searched for among the values of every signed attribute and
            // converted to local time. When none is found, DATESIGN is omitted.
            var time = info.SignedAttributes.Cast<CryptographicAttributeObject>()
                .SelectMany(a => a.Values.Cast<AsnEncodedData>()).OfType<Pkcs9SigningTime>().FirstOrDefault();
            if (time != null) sb.AppendFormat(", DATESIGN={0:dd.MM.yyyy HH:mm:ss}", time.SigningTime.ToLocalTime());
            return sb.ToString();
        }

        public static Dictionary<string, string> GetSubjectFields(X509Certificate2 cert)
        {
            return GetSubjectFields(cert.Subject);
        }

        /// <summary>Поля различающегося имени "K=V, K2=""V,2""" → словарь (кавычки снимаются).</summary>
        public static Dictionary<string, string> GetSubjectFields(string sn)
        {
            var result = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(sn)) return result;
            var parts = new List<string>();
            var current = new StringBuilder();
            var quoted = false;
            // A quote toggles the quoted state, so commas and plus signs inside quotes stay in the
            // value, while '+' outside quotes splits multi-valued parts. A doubled quote toggles
            // twice, which leaves the state unchanged. For example, O="A, B", C=RU gives O → A, B
            // and C → RU.
            foreach (var c in sn)
            {
                if (c == '"') quoted = !quoted;
                if ((c == ',' || c == '+') && !quoted) { parts.Add(current.ToString()); current.Clear(); }
                else current.Append(c);
            }
            parts.Add(current.ToString());
            foreach (var part in parts)
            {
                var i = part.IndexOf('=');
                // A part with no '=' or with '=' first (an empty key) is skipped.
                if (i <= 0) continue;
                var value = part.Substring(i + 1).Trim();
                if (value.Length > 1 && value[0] == '"' && value[value.Length - 1] == '"')
                    value = value.Substring(1, value.Length - 2).Replace("\"\"", "\"");
                // A repeated key keeps its last value, since the indexer overwrites earlier ones.
                result[part.Substring(0, i).Trim()] = value;
            }
            return result;
        }
    }
}
