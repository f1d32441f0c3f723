/*
 * Round-trip tests for the registration transport container. Each test builds a package for one
 * flow (UL, IP or RO). Fill sets the sender and receiver and signs the inventory, and Signed adds
 * documents signed with the one shared certificate. The package is saved into the test's own
 * temporary folder, and the path that Save returns is what Check and Open take. Tampering works on
 * a copy of the saved zip through SharpZipLib, so the saved container stays unchanged for later
 * steps in the same test.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using ICSharpCode.SharpZipLib.Zip;
using Ixrivo.Lorrara.Csr.RegTransportContainer;
using Ixrivo.Lorrara.Csr.RegTransportContainer.Exceptions;
using Xunit;

public class PackageTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for every test, so each test gets its own folder under the temp
    /// path.
    /// </summary>
    private readonly string _dir = Path.Combine(Path.GetTempPath(), "rtc-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// One certificate serves all tests and signs both the documents and the inventory.
    /// </summary>
    private static readonly X509Certificate2 Cert = TestCertificate.Person();

    /// <summary>
    /// The out subfolder exists before any test saves into it.
    /// </summary>
    public PackageTests() { Directory.CreateDirectory(Path.Combine(_dir, "out")); }
    public void Dispose()
    {
        // The recursive delete takes the document texts, the saved containers and the tampered
        // copy with it.
        Directory.Delete(_dir, true);
        // Open makes its extraction folder before it finds the empty container has no description.
        var left = Path.Combine(Path.GetTempPath(), "Ixrivo.Lorrara.Csr.RegTransportContainer", "empty");
        if (Directory.Exists(left)) Directory.Delete(left, true);
    }

    /// <summary>
    /// The returned full path becomes the document's original file name in Signed.
    /// </summary>
    private string NewFile(string name, string text)
    {
        var path = Path.Combine(_dir, name);
        File.WriteAllText(path, text);
        return path;
    }

    /// <summary>
    /// The content type comes from the extension, so zayav.xml gives ".xml" through an explicit
    /// conversion. The method adds one applicant signature computed over the written file and
    /// returns the same document so it can be used inline.
    /// </summary>
    private T Signed<T>(T doc, string fileName, string text) where T : DocumentBase
    {
        doc.OriginalFileName = NewFile(fileName, text);
        doc.ContentType = (ContentType)Path.GetExtension(fileName);
        doc.Signatures.Add(new SignDocument
        {
            Role = RoleSignature.заявитель,
            Fio = new Fio { LastName = "Иванов", FirstName = "Иван", MiddleName = "Иванович" },
            Data = PackageBase.SignData(Cert, doc.OriginalFileName)
        });
        return doc;
    }

    /// <summary>
    /// Every package in these tests gets the same sender, receiver and program version, and its
    /// inventory is signed as the applicant.
    /// </summary>
    private static void Fill(PackageBase package)
    {
        package.SenderType = DocumentFlowMembers.заявитель;
        package.SenderIdentifier = "7701";
        package.ReceiverType = DocumentFlowMembers.налоговыйОрган;
        package.ReceiverIdentifier = "7746";
        package.VersionProgram = "tests 1.0";
        package.SignInventory(Cert, RoleSignature.заявитель);
    }

    /// <summary>
    /// The package holds two signed documents, and only the first is marked main. Passing
    /// withInventory as false leaves Inventory unset. Extra documents go after the two, so their
    /// indexes start at 2.
    /// </summary>
    private string SaveUl(bool withInventory = true, params DocumentUl[] extra)
    {
        var package = new PackageUl { TransactionType = TransactionTypeUl.ДокумРегистрацияЮЛ };
        Fill(package);
        if (withInventory)
            package.Inventory = new Ixrivo.Lorrara.Csr.RegTransportContainer.InventoryUl.Файл { КодСФРД = "Р11001", СвЮЛ = { ОГРН = "1027700000001", НаимЮЛПолн = "ООО \"Ромашка\"" } };
        package.Documents.Add(Signed(new DocumentUl { DocumentType = DocumentTypeUl.ZayavULxml, CodeSvdreg = "010011", Main = true }, "zayav.xml", "<Заявление/>"));
        package.Documents.Add(Signed(new DocumentUl { DocumentType = DocumentTypeUl.UchDokum, CodeSvdreg = "021001" }, "ustav.pdf", "устав"));
        package.Documents.AddRange(extra);
        return package.Save(Path.Combine(_dir, "out"));
    }

    [Fact]
    public void UlContainerIsSavedOpenedAndChecked()
    {
        var path = SaveUl();

        // Check works on the saved zip without opening a package, and it passes by not throwing.
        PackageBase.Check(path, DocumentFlow.Ul);
        using (var package = PackageUl.Open(path))
        {
            Assert.Equal("Р11001", package.Inventory.КодСФРД);
            Assert.Equal(TransactionTypeUl.ДокумРегистрацияЮЛ, package.TransactionType);
            // Documents come back in the order they were added, and the codes follow that order.
            Assert.Equal(new[] { "010011", "021001" }, package.Documents.Select(d => d.CodeSvdreg));
            var signature = package.Documents[0].Signatures.Single();
            Assert.Equal("Иванович", signature.Fio.MiddleName);

            // ExtractFileName of the document and of its signature is read only after this call.
            var files = package.ExtractAllFiles();
            Assert.Contains("Иванов", signature.SN);
            // The signature is detached: the content is the extracted document and the signature
            // is a separate file. CheckSignature(true) verifies only the signature, not the
            // certificate chain.
            var cms = new SignedCms(new ContentInfo(File.ReadAllBytes(package.Documents[0].ExtractFileName)), true);
            cms.Decode(File.ReadAllBytes(signature.ExtractFileName));
            cms.CheckSignature(true);
            // The description lists the inventory as a document with its own signature file, and
            // that file must be among the extracted ones.
            var inventory = package.PackageDesc.документ.Single(d => d.кодТипаДокумента == DocumentTypeUl.OpisDokumUL.Code);
            Assert.Contains(files, f => Path.GetFileName(f) == inventory.подпись.Single().имяФайла);
        }
    }

    [Fact]
    public void IpContainerIsSavedOpenedAndChecked()
    {
        // The document type is made from the code "02" by an explicit conversion.
        var package = new PackageIp { TransactionType = TransactionTypeIp.ДокумРегистрацияИП };
        Fill(package);
        package.Inventory = new Ixrivo.Lorrara.Csr.RegTransportContainer.InventoryIp.Файл { КодСФРД = "Р21001", СвИП = new Ixrivo.Lorrara.Csr.RegTransportContainer.InventoryIp.ФайлСвИП { ИННФЛ = "771234567890" } };
        package.Documents.Add(Signed(new DocumentIp { DocumentType = (DocumentTypeIp)"02", CodeSvdreg = "011011", Main = true }, "zayav.xml", "<Заявление/>"));
        var path = package.Save(Path.Combine(_dir, "out"));

        PackageBase.Check(path, DocumentFlow.Ip);
        using (var opened = PackageIp.Open(path))
        {
            Assert.Equal("771234567890", opened.Inventory.СвИП.ИННФЛ);
            Assert.Equal(RoleSignature.заявитель, opened.Documents.Single().Signatures.Single().Role);
        }
        // The same valid IP container fails the inventory check when it is checked as a UL
        // container.
        Assert.Throws<IncorrectInventoryException>(() => PackageBase.Check(path, DocumentFlow.Ul));
    }

    [Fact]
    public void RoContainerOpensAsRoPackage()
    {
        // Without an inventory: the RM inventory schema is not shipped.
        var package = new PackageRO { TransactionType = TransactionTypeRO.ДокумВнесениеРОМИ };
        Fill(package);
        package.Documents.Add(Signed(new DocumentRO { DocumentType = DocumentTypeRO.ZayavROMIxml, Main = true }, "zayav.xml", "<Заявление/>"));
        // A container saved without an inventory still opens, and its flow is read back as RO.
        using (var opened = PackageRO.Open(package.Save(Path.Combine(_dir, "out"))))
            Assert.Equal(DocumentFlow.RO, opened.DocumentFlowType);
    }

    /// <summary>
    /// Each call overwrites the same tampered.zip copy and applies the change in one update. The
    /// returned path is the copy, never the original.
    /// </summary>
    private string Rewrite(string path, Action<ZipFile> change)
    {
        var copy = Path.Combine(_dir, "tampered.zip");
        File.Copy(path, copy, true);
        using (var zip = new ZipFile(copy))
        {
            zip.BeginUpdate();
            change(zip);
            zip.CommitUpdate();
        }
        return copy;
    }

    [Fact]
    public void TamperedOrEmptyContainersAreRefused()
    {
        var path = SaveUl();
        string document;
        // The second document's name inside the zip is the entry that is later removed or
        // replaced.
        using (var package = PackageUl.Open(path)) document = package.Documents[1].FileName;

        var missing = Rewrite(path, zip => zip.Delete(document));
        Assert.Throws<InventoryFilesNotFoundException>(() => PackageBase.Check(missing, DocumentFlow.Ul));

        // Same entry name with zero-length content, so the file is present but empty.
        var emptied = Rewrite(path, zip => zip.Add(new EmptySource(), document));
        Assert.Throws<ContainerContainsEmptyFilesException>(() => PackageBase.Check(emptied, DocumentFlow.Ul));

        var empty = Path.Combine(_dir, "empty.zip");
        // A zip with no entries has no description at all, which ends in FileNotFoundException
        // rather than an inventory error.
        using (var zip = ZipFile.Create(empty)) { zip.BeginUpdate(); zip.CommitUpdate(); }
        Assert.Throws<FileNotFoundException>(() => PackageBase.Check(empty, DocumentFlow.Ul));
    }

    private class EmptySource : IStaticDataSource
    {
        public Stream GetSource() { return new MemoryStream(); }
    }

    [Fact]
    public void NationalDutyIsExtracted()
    {
        // A state duty file with one Документ record that carries a КБК and an amount, signed like
        // the other documents.
        var duty = Signed(new DocumentUl { DocumentType = DocumentTypeUl.GosPoshlina, CodeSvdreg = "050001" }, "duty.xml",
            "<?xml version=\"1.0\" encoding=\"utf-8\"?><Файл ИдФайл=\"GP_1\" ВерсФорм=\"4.03\"><Документ ИдДок=\"1\" КБК=\"18210807010011000110\" СуммаУпл=\"4000\"/></Файл>");
        using (var package = PackageUl.Open(SaveUl(true, duty)))
        {
            var info = package.ExtractNationalDutyV2();
            Assert.Equal("18210807010011000110", info.Документ.Single().КБК);
            Assert.True(package.CheckNationalDutyV2());
            Assert.True(package.XmlFileExistNationalDuty());
        }
        // Without a duty document, the try variant gives null, the check gives false and the
        // strict extraction throws.
        using (var package = PackageUl.Open(SaveUl()))
        {
            Assert.Null(package.ExtractNationalDutyTry());
            Assert.False(package.CheckNationalDutyV2());
            Assert.Throws<NationalDutyInfoNotFound>(() => package.ExtractNationalDuty());
        }
    }

    [Fact]
    public void SaveRefusesDocumentsTheInventoryCannotDescribe()
    {
        // A document without CodeSvdreg is refused at Save with ArgumentException.
        var noCode = Signed(new DocumentUl { DocumentType = DocumentTypeUl.PrilozhDokum }, "other.pdf", "x");
        Assert.Throws<ArgumentException>(() => SaveUl(true, noCode));
        var secondMain = Signed(new DocumentUl { DocumentType = DocumentTypeUl.PrilozhDokum, CodeSvdreg = "030001", Main = true }, "other2.pdf", "x");
        // Assert.Throws matches the exact type, so this second main document in a package without
        // an inventory must raise a plain Exception.
        Assert.Throws<Exception>(() => SaveUl(false, secondMain));
    }
}
