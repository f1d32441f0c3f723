// Stand-in for the RegULIP COM server: a packet is a list of files kept in memory, each file can be signed
// (detached CMS with the certificate of a key), Save writes the files and their signatures into a zip archive
// with the transport description (packageDescription.xml: flow, transaction, sender, receiver, each file's type,
// content type and signatures). Only the registration transactions (UL/IP) are written, the ones RegistrationPacketService creates.
// Keys are certificates with a private key from the Windows/Mono certificate store; CertChecker checks a key
// against a trusted list (a PKCS#7 .p7b file).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;

namespace SfoRegULIPLib
{
    /// <summary>Транспортный пакет.</summary>
    public class RegULIP
    {
        private readonly List<RegULIPFile> _files = new List<RegULIPFile>();
        private string _flowId;
        public TRANSACTION_TYPES TransactionType { get; private set; }
        public SIGN_ROLE_TYPES SenderType { get; set; }
        public string SenderIdentifier { get; set; }
        public SIGN_ROLE_TYPES ReceiverType { get; set; }
        public string ReceiverIdentifier { get; set; }

        public void New(TRANSACTION_TYPES transactionType)
        {
            _files.Clear();
            TransactionType = transactionType;
            _flowId = Guid.NewGuid().ToString("N");
        }

        public void Close() { _files.Clear(); }

        /// <summary>Добавить файл (содержимое — текст в windows-1251); имя в пакете: код типа, идентификатор, расширение.</summary>
        public IRegULIPFile AddFile(string docType, string docTypeCode, string contentType, string originalFilename, string content)
        {
            var file = new RegULIPFile(docType, docTypeCode, contentType, originalFilename, Encoding.GetEncoding(1251).GetBytes(content));
            _files.Add(file);
            return file;
        }

        public IRegULIPFile GetFile(int index) { return _files[index]; }
        public int GetFileCount() { return _files.Count; }
        public void DeleteFile(int index) { _files.RemoveAt(index); }
        public int GetFileSignatureCount(int index) { return _files[index].Signatures.Count; }
        public IRegULIPSignature GetFileSignature(int index, int signIndex) { return _files[index].Signatures[signIndex]; }

        public bool DeleteFileSignatures(int index)
        {
            _files[index].Signatures.Clear();
            return true;
        }

        /// <summary>Записать пакет: описание транспортной информации, файлы и их подписи в zip-архив.</summary>
        public void Save(string fileName)
        {
            var description = Description();
            using (var zip = new ZipOutputStream(File.Create(fileName)))
            {
                Put(zip, "packageDescription.xml", description);
                foreach (var file in _files)
                {
                    Put(zip, file.Filename, file.Content);
                    foreach (var signature in file.Signatures) Put(zip, signature.Filename, signature.Data);
                }
            }
        }

        // Flow and transaction of the registration transactions: codes and names of the transport description.
        private static readonly Dictionary<TRANSACTION_TYPES, string[]> Transactions = new Dictionary<TRANSACTION_TYPES, string[]>
        {
            { TRANSACTION_TYPES.TRANSACTION_TYPE_UL_REG_UL, new[] { "ЮЛ", "РегистрацияЮЛ", "01", "ДокумРегистрацияЮЛ" } },
            { TRANSACTION_TYPES.TRANSACTION_TYPE_IP_REG_IP, new[] { "ИП", "РегистрацияИП", "01", "ДокумРегистрацияИП" } },
        };

        // Sender, receiver and signer roles by name.
        private static readonly Dictionary<SIGN_ROLE_TYPES, string> Roles = new Dictionary<SIGN_ROLE_TYPES, string>
        {
            { SIGN_ROLE_TYPES.SIGN_ROLE_TYPE_APPLICANT, "заявитель" },
            { SIGN_ROLE_TYPES.SIGN_ROLE_TYPE_NOTARY, "нотариус" },
            { SIGN_ROLE_TYPES.SIGN_ROLE_TYPE_FNS, "налоговыйОрган" },
        };

        private static string Role(SIGN_ROLE_TYPES role)
        {
            string name;
            if (!Roles.TryGetValue(role, out name)) throw new ArgumentException("Роль " + role + " не записывается в описание пакета");
            return name;
        }

        /// <summary>Описание транспортной информации (packageDescription.xml).</summary>
        private byte[] Description()
        {
            string[] transaction;
            if (!Transactions.TryGetValue(TransactionType, out transaction)) throw new InvalidOperationException("Тип транзакции " + TransactionType + " не записывается в описание пакета");
            var stream = new MemoryStream();
            using (var xml = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                xml.WriteStartElement("ТрансИнф");
                xml.WriteAttributeString("версияФормата", "ФНС:1.0");
                xml.WriteAttributeString("кодТипаДокументооборота", transaction[0]);
                xml.WriteAttributeString("типДокументооборота", transaction[1]);
                xml.WriteAttributeString("кодТипаТранзакции", transaction[2]);
                xml.WriteAttributeString("типТранзакции", transaction[3]);
                xml.WriteAttributeString("идентификаторДокументооборота", _flowId);
                Subject(xml, "отправитель", SenderIdentifier, SenderType);
                Subject(xml, "получатель", ReceiverIdentifier, ReceiverType);
                foreach (var file in _files)
                {
                    xml.WriteStartElement("документ");
                    xml.WriteAttributeString("кодТипаДокумента", file.DocTypeCode);
                    xml.WriteAttributeString("типДокумента", file.DocType);
                    xml.WriteAttributeString("идентификаторДокумента", file.DocumentCode);
                    xml.WriteAttributeString("типСодержимого", file.ContentType);
                    xml.WriteAttributeString("сжат", "false");
                    xml.WriteAttributeString("зашифрован", "false");
                    xml.WriteAttributeString("исходноеИмяФайла", file.OriginalFilename);
                    xml.WriteStartElement("содержимое");
                    xml.WriteAttributeString("имяФайла", file.Filename);
                    xml.WriteEndElement();
                    foreach (var signature in file.Signatures)
                    {
                        xml.WriteStartElement("подпись");
                        xml.WriteAttributeString("имяФайла", signature.Filename);
                        xml.WriteAttributeString("роль", Role(signature.SignKey.SignRole));
                        xml.WriteEndElement();
                    }
                    xml.WriteEndElement();
                }
                xml.WriteEndElement();
            }
            return stream.ToArray();
        }

        private static void Subject(XmlWriter xml, string element, string identifier, SIGN_ROLE_TYPES type)
        {
            xml.WriteStartElement(element);
            xml.WriteAttributeString("идентификаторСубъекта", identifier);
            xml.WriteAttributeString("типСубъекта", Role(type));
            xml.WriteEndElement();
        }

        private static void Put(ZipOutputStream zip, string name, byte[] data)
        {
            zip.PutNextEntry(new ZipEntry(name) { IsUnicodeText = true });
            zip.Write(data, 0, data.Length);
            zip.CloseEntry();
        }
    }

    internal class RegULIPFile : IRegULIPFile
    {
        internal readonly byte[] Content;
        internal readonly List<RegULIPSignature> Signatures = new List<RegULIPSignature>();

        internal readonly string DocType;
        internal readonly string ContentType;

        public RegULIPFile(string docType, string docTypeCode, string contentType, string originalFilename, byte[] content)
        {
            DocType = docType;
            DocTypeCode = docTypeCode;
            ContentType = contentType;
            OriginalFilename = originalFilename;
            DocumentCode = Guid.NewGuid().ToString("N").ToUpper();
            Filename = docTypeCode + "_" + DocumentCode + Path.GetExtension(originalFilename);
            Content = content;
        }

        public string DocTypeCode { get; set; }
        public string DocumentCode { get; set; }
        public string OriginalFilename { get; set; }
        public string Filename { get; set; }

        /// <summary>Подписать содержимое ключом (отсоединённая подпись CMS).</summary>
        public bool Sign(IRegULIPKey pKey)
        {
            var key = (RegULIPKey)pKey;
            var cms = new SignedCms(new ContentInfo(Content), true);
            cms.ComputeSignature(new CmsSigner(key.Certificate));
            Signatures.Add(new RegULIPSignature(Filename + "." + (Signatures.Count + 1) + ".p7s", key, cms.Encode()));
            return true;
        }
    }

    internal class RegULIPSignature : IRegULIPSignature
    {
        internal readonly byte[] Data;

        public RegULIPSignature(string filename, IRegULIPKey key, byte[] data)
        {
            Filename = filename;
            SignKey = key;
            Data = data;
        }

        public string Filename { get; set; }
        public IRegULIPKey SignKey { get; private set; }
    }

    /// <summary>Ключ подписи: сертификат с закрытым ключом и поля его владельца.</summary>
    public class RegULIPKey : IRegULIPKey
    {
        public RegULIPKey(X509Certificate2 certificate)
        {
            Certificate = certificate;
            Sha1 = certificate.Thumbprint;
            Subject = certificate.Subject;
            Issuer = certificate.Issuer;
            SubjectCN = certificate.GetNameInfo(X509NameType.SimpleName, false);
            SubjectSN = Field(certificate.SubjectName, "2.5.4.4");
            SubjectG = Field(certificate.SubjectName, "2.5.4.42");
        }

        public X509Certificate2 Certificate { get; private set; }
        public string Sha1 { get; set; }
        public string SubjectCN { get; set; }
        public SIGN_ROLE_TYPES SignRole { get; set; }
        public string Subject { get; set; }
        public string Issuer { get; set; }
        public string SubjectSN { get; set; }
        public string SubjectG { get; set; }

        /// <summary>Значение поля имени по OID, null — поля нет.</summary>
        private static string Field(X500DistinguishedName name, string oid)
        {
            foreach (var line in name.Decode(X500DistinguishedNameFlags.UseNewLines).Split('\n'))
            {
                var i = line.IndexOf('=');
                if (i > 0 && OidMatches(line.Substring(0, i).Trim(), oid)) return line.Substring(i + 1).Trim();
            }
            return null;
        }

        private static bool OidMatches(string key, string oid)
        {
            return key == oid || key == "OID." + oid || key == (oid == "2.5.4.4" ? "SN" : "G");
        }
    }

    /// <summary>Криптография: поиск ключа по отпечатку и загрузка списка доверенных УЦ.</summary>
    public class RegULIPCrypt
    {
        /// <summary>true — хранилище пользователя, false — хранилище компьютера.</summary>
        public bool FlagUsageUserStorage { get; set; }

        public void Init() { FlagUsageUserStorage = true; }

        /// <summary>Ключ по отпечатку сертификата с закрытым ключом из личного хранилища; null — не найден.</summary>
        public IRegULIPKey GetPrivateKeyBySha1(string sha1)
        {
            var store = new X509Store(StoreName.My, FlagUsageUserStorage ? StoreLocation.CurrentUser : StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadOnly);
            try
            {
                var cert = store.Certificates.Find(X509FindType.FindByThumbprint, sha1, false)
                    .Cast<X509Certificate2>().FirstOrDefault(c => c.HasPrivateKey);
                return cert == null ? null : new RegULIPKey(cert);
            }
            finally { store.Close(); }
        }

        public void DownloadFile(string url, string fileName)
        {
            using (var client = new WebClient()) client.DownloadFile(url, fileName);
        }
    }

    /// <summary>Проверка сертификата ключа по списку доверенных УЦ (.p7b).</summary>
    public class CertChecker
    {
        private X509Certificate2Collection _trusted = new X509Certificate2Collection();

        public void Init(string crossFileName)
        {
            var cms = new SignedCms();
            cms.Decode(File.ReadAllBytes(crossFileName));
            _trusted = cms.Certificates;
        }

        /// <summary>Формальные требования: срок действия и ФИО владельца; иначе исключение с причиной.</summary>
        public void CheckFormal(IRegULIPKey key)
        {
            var cert = ((RegULIPKey)key).Certificate;
            if (DateTime.Now < cert.NotBefore || DateTime.Now > cert.NotAfter) throw new Exception("срок действия сертификата истёк или не наступил");
            if (string.IsNullOrEmpty(key.SubjectSN) || string.IsNullOrEmpty(key.SubjectG)) throw new Exception("не указаны фамилия и имя владельца");
        }

        /// <summary>Сертификат выпущен доверенным УЦ (или сам есть в списке).</summary>
        public bool CheckIssuer(IRegULIPKey key)
        {
            var cert = ((RegULIPKey)key).Certificate;
            return _trusted.Cast<X509Certificate2>().Any(t => t.Thumbprint == cert.Thumbprint || t.SubjectName.Name == cert.IssuerName.Name);
        }

        /// <summary>Без списков отзыва: отозванным считается сертификат, срок которого истёк.</summary>
        public bool CheckCrl(IRegULIPKey key)
        {
            return ((RegULIPKey)key).Certificate.NotAfter > DateTime.Now;
        }
    }
}

namespace SfoRegULIPLib
{
    /// <summary>Takes the place of System.Runtime.InteropServices.TypeIdentifierAttribute for the type library declarations
    /// compiled here: with it they would be "embedded interop types" that no other assembly could use.</summary>
    [AttributeUsage(AttributeTargets.All)]
    internal sealed class TypeIdentifierAttribute : Attribute
    {
        public TypeIdentifierAttribute() { }
        /// <summary>
        /// This constructor ignores its scope and identifier, unlike
        /// System.Runtime.InteropServices.TypeIdentifierAttribute, which keeps them in its Scope
        /// and Identifier properties.
        /// </summary>
        public TypeIdentifierAttribute(string scope, string identifier) { }
    }
}
