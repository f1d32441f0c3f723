/*
 * Writes a one-document IP container, signed with a test certificate, into a nested folder below
 * the temp directory, then reopens it to compare signature file names.
 */
using System;
using System.IO;
using System.Linq;
using Ixrivo.Lorrara.Csr.RegTransportContainer;
using Xunit;

// Save into a folder that doesn't exist yet: the folder is made before the signature files are written into it.
public class SaveIntoNewFolderTests
{
    [Fact]
    public void ContainerIsSavedIntoANewFolder()
    {
        var dir = Path.Combine(Path.GetTempPath(), "rtc-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        try
        {
            var cert = TestCertificate.Person();
            var application = Path.Combine(dir, "zayav.xml");
            File.WriteAllText(application, "<Заявление/>");
            var package = new PackageIp { TransactionType = TransactionTypeIp.ДокумРегистрацияИП, SenderType = DocumentFlowMembers.заявитель, SenderIdentifier = "7701",
                ReceiverType = DocumentFlowMembers.налоговыйОрган, ReceiverIdentifier = "7746", VersionProgram = "tests 1.0" };
            package.Documents.Add(new DocumentIp { DocumentType = DocumentTypeIp.ZayavIPxml, Main = true, OriginalFileName = application, ContentType = ContentType.Xml });
            package.Documents[0].Signatures.Add(new SignDocument { Role = RoleSignature.заявитель, Data = PackageBase.SignData(cert, application) });

            // Neither "new" nor "folder" exists yet, and the recursive delete in finally removes
            // them along with the rest.
            var path = package.Save(Path.Combine(dir, "new", "folder"));

            // The file name the signature received on save must equal the one in the package
            // description, which must hold exactly one document with exactly one signature.
            using (var opened = PackageIp.Open(path))
                Assert.Equal(package.Documents[0].Signatures[0].FileName, opened.PackageDesc.документ.Single().подпись.Single().имяФайла);
        }
        finally { Directory.Delete(dir, true); }
    }
}
