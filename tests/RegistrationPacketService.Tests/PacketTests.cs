/*
 * Builds registration packets and checks the results from outside. The checks cover the zip
 * entries, CMS signatures verified against their content files, and the inventory text. They also
 * cover CheckPacket's messages and whether the online-registration inventory readers accept what
 * is written. Packets follow one call order: set properties and PacketInfo, Init, assign Sha1 and
 * regULIPKey, AddDoc, AddSign with the returned index, then Save. Each step returns false with an
 * error message on failure. Tests that write files use their own temp folder, deleted in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.Pkcs;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using Ixrivo.Csr;
using Ixrivo.Lorrara.Csr.SharedTypes.BLL.OnLineRegistration;
using RegistrationPacketService;
using SfoRegULIPLib;
using Xunit;

public class PacketTests
{
    /// <summary>
    /// Reads an entry fully into memory; both the SignedCms parts and the inventory decoding need
    /// plain bytes.
    /// </summary>
    private static byte[] Read(ZipFile zip, ZipEntry entry)
    {
        using (var stream = zip.GetInputStream(entry))
        using (var copy = new MemoryStream()) { stream.CopyTo(copy); return copy.ToArray(); }
    }

    [Fact]
    public void IpPacketIsBuiltSignedAndSaved()
    {
        var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        try
        {
            var cert = TestCertificate.Person();
            var application = Path.Combine(dir, "zayav.xml");
            File.WriteAllText(application, "<Заявление/>", Encoding.GetEncoding(1251));
            // PacketPath is empty and PacketName is a full path, and the zip is then opened at
            // exactly PacketName.
            var packet = new PacketIP { VerPrg = "tests", ReceiverIdentifier = "7746", PacketPath = "", PacketName = Path.Combine(dir, "packet.zip") };
            packet.PacketInfo = new RegistrationPacket { KodDok = "Р21001", VidIssue = VidIssueType.Personally };
            packet.PacketInfo.Declarants.Add(new DeclarantType { Fam = "Иванов", Nam = "Иван", INN = "771234567890" });
            // CrossUrl already points at a loopback address before Init.
            Assert.StartsWith("http://127.0.0.1:", packet.CrossUrl);
            Assert.True(packet.Init(out var error), error);
            // The key is chosen as SetKey leaves it; finding it in the certificate store needs a store that keeps private keys.
            packet.Sha1 = cert.Thumbprint;
            packet.regULIPKey = new RegULIPKey(cert) { SignRole = SIGN_ROLE_TYPES.SIGN_ROLE_TYPE_APPLICANT };

            var index = packet.AddDoc(application, RegDocumentType.ЗаявлениеИП, "011011");
            Assert.True(packet.AddSign(index, cert.Thumbprint, true, out error), error);
            // A second signature with the same certificate on the same document is refused with an
            // "already exists" message naming the signer.
            Assert.False(packet.AddSign(index, cert.Thumbprint, true, out error));
            Assert.Equal("Подпись [Иванов Иван Иванович] уже существует", error);
            Assert.True(packet.Save(out error), error);

            using (var zip = new ZipFile(packet.PacketName))
            {
                var entries = zip.Cast<ZipEntry>().ToList();
                // Five entries: the application and the inventory, a .p7s for each, and the
                // transport description.
                Assert.Equal(5, entries.Count);
                foreach (var signature in entries.Where(e => e.Name.EndsWith(".p7s")))
                {
                    // A signature is named after its content file plus a further extension. So the
                    // content is the entry whose name followed by a dot prefixes the signature's
                    // name.
                    var content = entries.Single(e => signature.Name.StartsWith(e.Name + "."));
                    // Detached form: the content is supplied separately, and true says the
                    // signature does not embed it.
                    var cms = new SignedCms(new ContentInfo(Read(zip, content)), true);
                    cms.Decode(Read(zip, signature));
                    // true checks only the signature value and skips certificate chain validation,
                    // so a test certificate is enough.
                    cms.CheckSignature(true);
                }
                // The inventory is the .xml entry whose name starts with 07_, stored in
                // windows-1251.
                var inventory = Encoding.GetEncoding(1251).GetString(Read(zip, entries.Single(e => e.Name.StartsWith("07_") && e.Name.EndsWith(".xml"))));
                Assert.Contains("КодСФРД=\"Р21001\"", inventory);
                // The registration code passed to AddDoc appears as КодСВДРЕГ.
                Assert.Contains("КодСВДРЕГ=\"011011\"", inventory);
            }
        }
        finally { Directory.Delete(dir, true); }
    }

    [Fact]
    public void UlPacketNeedsDeclarantsAndTheCharter()
    {
        // CheckPacket needs no Init or key; it looks at PacketInfo alone and reports one problem
        // at a time, declarants before the charter.
        var packet = new PacketUL { PacketInfo = new RegistrationPacket { AppType = RegAppType.CreateUL } };
        packet.PacketInfo.Documents.Add(new RegistrationDocument { DocumentType = RegDocumentType.ЗаявлениеЮЛ });
        Assert.False(packet.CheckPacket(out var error));
        Assert.Equal("Не указано ни одного заявителя", error);

        packet.PacketInfo.Declarants.Add(new DeclarantType { Fam = "Иванов", Nam = "Иван" });
        Assert.False(packet.CheckPacket(out error));
        Assert.Equal("Не приложен устав ЮЛ", error);
        // The same contents pass once the application is a ChangeUL, where no charter is demanded.
        packet.PacketInfo.AppType = RegAppType.ChangeUL;
        Assert.True(packet.CheckPacket(out error), error);
    }

    [Fact]
    public void PacketInventoriesAreReadByTheOnlineRegistration()
    {
        var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        try
        {
            var cert = TestCertificate.Person();
            var application = Path.Combine(dir, "zayav.xml");
            File.WriteAllText(application, "<Заявление/>", Encoding.GetEncoding(1251));
            // A packet made and saved as RegistrationPacketService's callers do; its inventory as the zip holds it.
            string Inventory(PacketBase packet, string kodDok, string docRegCode, string email)
            {
                packet.VerPrg = "tests"; packet.ReceiverIdentifier = "7746"; packet.PacketPath = ""; packet.PacketName = Path.Combine(dir, Guid.NewGuid() + ".zip");
                // Both packet types get the same PacketInfo shape; only KodDok, the registration
                // code and the e-mail differ between calls.
                packet.PacketInfo = new RegistrationPacket { KodDok = kodDok, NaimP = "ООО Ромашка", AppType = RegAppType.ChangeUL, VidIssue = VidIssueType.Personally };
                packet.PacketInfo.Declarants.Add(new DeclarantType { Fam = "Иванов", Nam = "Иван", INN = "771234567890", Email = email });
                Assert.True(packet.Init(out var error), error);
                packet.Sha1 = cert.Thumbprint;
                packet.regULIPKey = new RegULIPKey(cert) { SignRole = SIGN_ROLE_TYPES.SIGN_ROLE_TYPE_APPLICANT };
                Assert.True(packet.AddSign(packet.AddDoc(application, RegDocumentType.ЗаявлениеИП, docRegCode), cert.Thumbprint, true, out error), error);
                Assert.True(packet.Save(out error), error);
                using (var zip = new ZipFile(packet.PacketName))
                    return Encoding.GetEncoding(1251).GetString(Read(zip, zip.Cast<ZipEntry>().Single(e => e.Name.StartsWith("07_") && e.Name.EndsWith(".xml"))));
            }

            var ip = new InventoryIp();
            var xml = Inventory(new PacketIP(), "Р21001", "011011", "ip@mail.ru");
            // Validate runs before Load; Load then maps the declarant's e-mail to
            // SoleProprietor.Email.
            ip.Validate(xml);
            ip.Load(xml);
            Assert.Equal("ip@mail.ru", ip.SoleProprietor.Email);
            var ul = new InventoryUl();
            xml = Inventory(new PacketUL(), "Р14001", "010040", "ul@mail.ru");
            ul.Validate(xml);
            ul.Load(xml);
            Assert.Equal("ul@mail.ru", ul.ApplicantsInfo.Single().Email);
            // The UL inventory is expected to hold exactly one applicant and one document.
            Assert.Equal("Иванов", ul.DocumentsInfo.Single().SignatureUlInfo.Fio.LastName);
            // A declarant without an e-mail: the attribute is left out, not written empty.
            Assert.DoesNotContain("E-mail", Inventory(new PacketIP(), "Р21001", "011011", ""));
        }
        finally { Directory.Delete(dir, true); }
    }
}
