/*
 * Builds a signed UL transport container, saves it to a temp folder, reopens it and reads its
 * inventory back through ULInventory. That inventory then becomes an electronic-archive
 * registration case with one paper document. A second test checks how SaveResult flattens its
 * errors into text.
 */
using System;
using System.IO;
using System.Linq;
using IT.LORRARA.ElectronicArchive.Contract;
using Ixrivo.Lorrara.Csr.ElectronicArchive;
using Ixrivo.Lorrara.Csr.ElectronicArchive.DigitalDocuments;
using Ixrivo.Lorrara.Csr.RegTransportContainer;
using Xunit;

public class ElectronicArchiveTests
{
    [Fact]
    public void InventoryOfAContainerBecomesAnArchiveDocument()
    {
        var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        try
        {
            var file = Path.Combine(dir, "zayav.xml");
            File.WriteAllText(file, "<Заявление/>");
            var cert = TestCertificate.Person();
            var package = new PackageUl
            {
                TransactionType = TransactionTypeUl.ДокумРегистрацияЮЛ, SenderType = DocumentFlowMembers.заявитель, SenderIdentifier = "7701",
                ReceiverType = DocumentFlowMembers.налоговыйОрган, ReceiverIdentifier = "7746", VersionProgram = "tests",
                Inventory = new Ixrivo.Lorrara.Csr.RegTransportContainer.InventoryUl.Файл { СвЮЛ = { ОГРН = "1027700000001", НаимЮЛПолн = "ООО \"Ромашка\"" } }
            };
            var document = new DocumentUl { DocumentType = DocumentTypeUl.ZayavULxml, CodeSvdreg = "010011", Main = true, OriginalFileName = file, ContentType = ContentType.Xml };
            // Signature data is computed from the file on disk, so the file has to be written
            // before this line.
            document.Signatures.Add(new SignDocument { Role = RoleSignature.заявитель, Fio = new Fio { LastName = "Иванов", FirstName = "Иван" }, Data = PackageBase.SignData(cert, file) });
            package.Documents.Add(document);
            package.SignInventory(cert, RoleSignature.заявитель);
            // Save returns the path of the written container, which Open then reads.
            var path = package.Save(dir);

            using (var opened = PackageUl.Open(path))
            {
                // The inventory is found by its document type code, and exactly one such entry
                // must exist.
                var entry = opened.PackageDesc.документ.Single(d => d.кодТипаДокумента == DocumentTypeUl.OpisDokumUL.Code);
                var inventory = ULInventory.CreateFrom(opened.ReadAllText(entry.содержимое.имяФайла));
                Assert.Equal("1027700000001", inventory.Ogrn);
                Assert.Equal("ООО \"Ромашка\"", inventory.FullName);

                var regCase = EARegistrationCase.Create("1", DateTime.Today, EADocument.ApplicantTypeByVidreestr(1), inventory.FullName);
                regCase.Documents.Add(EADocument.Create("1", "Опись", "12-34", null, Ixrivo.Lorrara.Csr.SharedTypes.EARepresentationType.НаБумажномНосителеПоПочте,
                    DateTime.Today, 2, default(Ixrivo.Lorrara.Csr.SharedTypes.EADocReceiptType), "7746", "ИФНС", Ixrivo.Lorrara.Csr.SharedTypes.EATaskDescription.SCAN));
                Assert.Equal("EA_REGDELO", regCase.DocKind);
                Assert.Equal("UL", regCase.ApplicantType);
                // The code 020002 is filled in by EADocument.Create itself, and the inventory
                // number loses its hyphen: "12-34" becomes "1234".
                Assert.Equal("020002", regCase.Documents[0].DocCodeFromDirectory);
                Assert.Equal("1234", regCase.Documents[0].InventoryNumber);
            }
        }
        finally { Directory.Delete(dir, true); }
    }

    [Fact]
    public void SaveErrorsAreListedOnePerLine()
    {
        var result = new SaveResult();
        // No errors give an empty string. Each error adds one "Key: …, Value: …" line ending in a
        // newline, the last one included.
        Assert.Equal(string.Empty, result.ErrorMessage());
        result.errors.Add(new ValuePair<string, string>("ogrn", "пусто"));
        result.errors.Add(new ValuePair<string, string>("inn", "неверный"));
        Assert.Equal("Key: ogrn, Value: пусто\nKey: inn, Value: неверный\n", result.ErrorMessage());
    }
}
