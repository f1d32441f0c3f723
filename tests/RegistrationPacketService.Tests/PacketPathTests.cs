/*
 * Builds a minimal signed IP packet with PacketPath set to a folder, saves it, and reads
 * packageDescription.xml back from the zip. Setup runs Init, then sets Sha1 and regULIPKey from a
 * test certificate, then calls AddDoc, AddSign and Save. Each of these steps reports failure
 * through its error text. A unique temp folder holds the application file and the packet, and it
 * is removed in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using Ixrivo.Lorrara.Csr.RegTransportContainer;
using RegistrationPacketService;
using SfoRegULIPLib;
using Xunit;

// A packet saved into PacketPath lands in that folder, and its transport description is the one the
// transport-container library (RegTransportContainer) reads. Its Open then stops at the inventory: RegistrationPacketService writes inventories of
// format 9.03 (IP) and 9.02 (UL), RegTransportContainer reads 9.04 and 9.03.
public class PacketPathTests
{
    [Fact]
    public void PacketSavedIntoPacketPathCarriesTheTransportDescription()
    {
        var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        var outDir = Path.Combine(dir, "out");
        Directory.CreateDirectory(outDir);
        try
        {
            var cert = TestCertificate.Person();
            var application = Path.Combine(dir, "zayav.xml");
            File.WriteAllText(application, "<Заявление/>", Encoding.GetEncoding(1251));
            // PacketName is not set, so the file name is left to the packet, and FullPacketName
            // must give the path it used.
            var packet = new PacketIP { VerPrg = "tests", SenderIdentifier = "7701", ReceiverIdentifier = "7746", PacketPath = outDir };
            packet.PacketInfo = new RegistrationPacket { KodDok = "Р21001", VidIssue = VidIssueType.Personally };
            packet.PacketInfo.Declarants.Add(new DeclarantType { Fam = "Иванов", Nam = "Иван", INN = "771234567890" });
            Assert.True(packet.Init(out var error), error);
            packet.Sha1 = cert.Thumbprint;
            packet.regULIPKey = new RegULIPKey(cert) { SignRole = SIGN_ROLE_TYPES.SIGN_ROLE_TYPE_APPLICANT };
            var index = packet.AddDoc(application, RegDocumentType.ЗаявлениеИП, "011011");
            Assert.True(packet.AddSign(index, cert.Thumbprint, true, out error), error);
            Assert.True(packet.Save(out error), error);

            // outDir is empty until Save, so exactly one file in it shows the packet went there.
            var path = Assert.Single(Directory.GetFiles(outDir));
            Assert.Equal(packet.FullPacketName, path);
            var descFile = Path.Combine(dir, "packageDescription.xml");
            using (var zip = new ZipFile(path))
            {
                using (var entry = zip.GetInputStream(zip.GetEntry("packageDescription.xml")))
                using (var file = File.Create(descFile)) entry.CopyTo(file);
                // The extracted description is validated before it is deserialized.
                PackageBase.ValidatePackage(descFile);
                var desc = ТрансИнф.Deserialize(File.ReadAllText(descFile));
                Assert.Equal(DocumentFlow.Ip.Code, desc.кодТипаДокументооборота);
                Assert.Equal(TransactionTypeIp.ДокумРегистрацияИП, (TransactionTypeIp)desc.кодТипаТранзакции);
                Assert.Equal("7701", desc.отправитель.идентификаторСубъекта);
                Assert.Equal(DocumentFlowMembers.налоговыйОрган.ToString(), desc.получатель.типСубъекта);
                // The description lists the application first and a generated inventory second,
                // though only the application was added with AddDoc.
                Assert.Equal(new[] { DocumentTypeIp.ZayavIP, DocumentTypeIp.OpisDokumIP }, desc.документ.Select(d => (DocumentTypeIp)d.кодТипаДокумента));
                Assert.Equal(DocumentTypeIp.OpisDokumIP.Type, desc.документ[1].типДокумента);
                // Every listed file and its single signature must exist in the zip, each signature
                // with the applicant role set on regULIPKey.
                foreach (var document in desc.документ)
                {
                    Assert.NotNull(zip.GetEntry(document.содержимое.имяФайла));
                    var signature = Assert.Single(document.подпись);
                    Assert.NotNull(zip.GetEntry(signature.имяФайла));
                    Assert.Equal(RoleSignature.заявитель, (RoleSignature)signature.роль);
                }
            }
        }
        finally { Directory.Delete(dir, true); }
    }
}
