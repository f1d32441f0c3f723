/*
 * Exercises ClientRegHelper's registration-package checks against its own catalogue of
 * applications. App looks an application up by code, CreatePackage picks the UL or IP package
 * type, and GetDocList supplies the listed documents. The package, signature and IP-container
 * checks throw a plain Exception whose message is compared in full, while ValidateDocument and
 * ValidateFile return their message as a string that is empty when nothing is wrong. Signers come
 * from TestCertificate, so the subject fields of the certificate decide the signer type.
 */
using System;
using System.IO;
using System.Linq;
using Ixrivo.Lorrara.Csr.ClientRegistration;
using Ixrivo.Lorrara.Csr.ClientRegistration.REG_TRANS_DOC_DESC_02;
using Ixrivo.Lorrara.Csr.RegTransportContainer;
using Xunit;

public class ClientRegHelperTests
{
    /// <summary>
    /// Single throws unless exactly one catalogue entry carries the code, so a missing or
    /// duplicated code fails here rather than in the assertions.
    /// </summary>
    private static ФайлДокументооборотТранзакцияЗаявление App(string code)
    {
        return ClientRegHelper.GetAppList().Single(a => a.Код == code);
    }

    [Fact]
    public void ApplicationDocumentListsDriveThePackageChecks()
    {
        var application = App("Р11001");
        Assert.Equal(ДокумОборотТип.ЮЛ, application.ДокумОборот);
        // Filtering the catalogue to notary participants returns no applications.
        Assert.Empty(ClientRegHelper.GetAppList(new[] { УчастникДокумОборотТип.нотариус }));
        Assert.IsType<PackageIp>(ClientRegHelper.CreatePackage(App("Р21001")));

        // The cast holds because Р11001 is a UL flow, as asserted above.
        var package = (PackageUl)ClientRegHelper.CreatePackage(application);
        var docs = ClientRegHelper.GetDocList(application);
        package.Documents.Add(new DocumentUl { CodeSvdreg = docs[0].КодСВДРЕГ });
        Assert.Contains("уже существует", ClientRegHelper.ValidateDocument(package, docs[0]));
        var error = Assert.Throws<Exception>(() => ClientRegHelper.ValidatePackage(package, application));
        Assert.Equal("Не указан обязательный документ: Устав юридического лица", error.Message);

        package.Documents.Add(new DocumentUl { CodeSvdreg = "021001" });
        ClientRegHelper.ValidatePackage(package, application);
    }

    [Fact]
    public void P21001NeedsTheIdentityDocumentOnlyFromAForeignSigner()
    {
        var application = App("Р21001");
        var package = (PackageIp)ClientRegHelper.CreatePackage(application);
        var docs = ClientRegHelper.GetDocList(application);
        package.Documents.Add(new DocumentIp { CodeSvdreg = docs[0].КодСВДРЕГ });
        // With a personal certificate whose country is RU, the first listed document alone is
        // enough.
        ClientRegHelper.ValidatePackage(package, application, new Sign(TestCertificate.Person()));

        // The same check for a signer whose country is PL also demands an identity document.
        var foreign = new Sign(TestCertificate.Create(TestCertificate.CN, "Jan Kowalski", TestCertificate.C, "PL"));
        Assert.Equal("Не указан ни один из обязательных документов: Документ, удостоверяющий личность",
            Assert.Throws<Exception>(() => ClientRegHelper.ValidatePackage(package, application, foreign)).Message);
        package.Documents.Add(new DocumentIp { CodeSvdreg = "022011" });
        // Code 022011 provides that identity document, so the foreign signer now passes.
        ClientRegHelper.ValidatePackage(package, application, foreign);
    }

    [Fact]
    public void FileChecksRefuseMissingFilesAndUnfitTiff()
    {
        // Each run writes into its own temp folder, which the finally block removes even when an
        // assertion fails.
        var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        try
        {
            // An 8-bit grayscale 2x2 TIFF with the given resolution (libgdiplus cannot write TIFF resolution itself).
            string Tiff(string name, uint dpi)
            {
                var path = Path.Combine(dir, name);
                using (var w = new BinaryWriter(File.Create(path)))
                {
                    var tags = new uint[,] { { 256, 3, 2 }, { 257, 3, 2 }, { 258, 3, 8 }, { 259, 3, 1 }, { 262, 3, 1 }, { 273, 4, 158 },
                        { 277, 3, 1 }, { 278, 3, 2 }, { 279, 4, 4 }, { 282, 5, 162 }, { 283, 5, 162 }, { 296, 3, 2 } };
                    // The header is a little-endian byte-order mark, 42, and the entry table at
                    // offset 8 with 12 entries, each written as tag, type, a count of 1 and a
                    // 4-byte value. The 8-byte header, the 2-byte count, 12 × 12 entry bytes and a
                    // zero 4-byte next-table link end at 158, so the four pixel bytes land at 158
                    // and the dpi-over-1 pair lands at 162, matching the offsets in the table.
                    w.Write((ushort)0x4949); w.Write((ushort)42); w.Write(8u); w.Write((ushort)12);
                    for (var i = 0; i < 12; i++) { w.Write((ushort)tags[i, 0]); w.Write((ushort)tags[i, 1]); w.Write(1u); w.Write(tags[i, 2]); }
                    w.Write(0u); w.Write(new byte[] { 0, 255, 255, 0 }); w.Write(dpi); w.Write(1u);
                }
                return path;
            }

            // libgdiplus (Mono) reads every TIFF as 24-bit, so only the refusals are checked here.
            Assert.Equal("Разрешение изображения должно быть 300 dpi", ClientRegHelper.ValidateFile(Tiff("low.tif", 200)));
            // The 200 dpi grayscale file got the resolution message, not this one, so resolution
            // is the first check to report.
            Assert.Equal("Глубина цвета изображения должна быть 1 бит", ClientRegHelper.ValidateFile(Tiff("gray.tiff", 300)));
            var pdf = Path.Combine(dir, "scan.pdf");
            // A file holding only these four bytes with a .pdf name is accepted, shown by the
            // empty return.
            File.WriteAllText(pdf, "%PDF");
            Assert.Equal(string.Empty, ClientRegHelper.ValidateFile(pdf));
            // A missing path gives a message that starts with the not-found text and may carry
            // more after it.
            Assert.StartsWith("Не найден файл документа", ClientRegHelper.ValidateFile(Path.Combine(dir, "none.pdf")));
        }
        finally { Directory.Delete(dir, true); }
    }

    [Fact]
    public void SignatureMustSuitRoleAndApplication()
    {
        // A plain personal certificate is classed Фл and may sign Р21001 as applicant.
        var person = new Sign(TestCertificate.Person()) { Role = RoleSignature.заявитель };
        Assert.Equal(SignType.Фл, person.SignType);
        ClientRegHelper.ValidateSign(person, App("Р21001"));

        // A subject carrying OGRN and INN is classed ЮлРус. It is refused for Р21001, whose signer
        // must be an individual, but accepted for Р11001.
        var company = new Sign(TestCertificate.Create(TestCertificate.CN, "ООО Ромашка", TestCertificate.OGRN, "1027700000001", TestCertificate.INN, "7701000001"))
            { Role = RoleSignature.заявитель };
        Assert.Equal(SignType.ЮлРус, company.SignType);
        Assert.Equal("Сертификат подписи не является подписью ФЛ", Assert.Throws<Exception>(() => ClientRegHelper.ValidateSign(company, App("Р21001"))).Message);
        ClientRegHelper.ValidateSign(company, App("Р11001"));

        // Role and certificate must agree both ways: a personal certificate cannot act as notary,
        // and a certificate titled нотариус cannot act as applicant.
        person.Role = RoleSignature.нотариус;
        Assert.Equal("Сертификат подписи не является сертификатом нотариуса", Assert.Throws<Exception>(() => ClientRegHelper.ValidateSign(person, App("Р11001"))).Message);
        var notary = new Sign(TestCertificate.Person(title: "нотариус")) { Role = RoleSignature.заявитель };
        Assert.Equal("Роль подписанта не соотвествует сертификату подписи", Assert.Throws<Exception>(() => ClientRegHelper.ValidateSign(notary, App("Р11001"))).Message);
    }

    [Fact]
    public void IpPackageSignaturesMustMatchContainerAndApplicant()
    {
        // Container checks for an IP package: the thumbprint passed in must match the document's
        // signature, the signer's INN must equal ИННФЛ, and a refusal date four months back is
        // rejected.
        var sign = new Sign(TestCertificate.Person()) { Role = RoleSignature.заявитель };
        var package = new PackageIp
        {
            Inventory = new Ixrivo.Lorrara.Csr.RegTransportContainer.InventoryIp.Файл
            {
                КодСФРД = "Р21001",
                СвИП = new Ixrivo.Lorrara.Csr.RegTransportContainer.InventoryIp.ФайлСвИП { ИННФЛ = "771234567890" }
            }
        };
        var document = new DocumentIp { OriginalFileName = "zayav.xml" };
        document.Signatures.Add(new SignDocument { Role = sign.Role, Sign = sign });
        package.Documents.Add(document);

        // The Sha1 of the same Sign that signed the document stands for the container signature,
        // so this call passes.
        ClientRegHelper.ValidatePackageIp(package, sign.Sha1);
        Assert.Equal("Подпись документа zayav.xml не соответствует подписи контейнера",
            Assert.Throws<Exception>(() => ClientRegHelper.ValidatePackageIp(package, "00")).Message);
        package.Inventory.СвИП.ИННФЛ = "500100732259";
        // Only ИННФЛ differs from the certificate's INN, so the thumbprint check passes and the
        // INN message is the one raised.
        Assert.Equal("ИНН подписи не совпадает с ИНН ФЛ, в отношении которого подается заявление",
            Assert.Throws<Exception>(() => ClientRegHelper.ValidatePackageIp(package, sign.Sha1)).Message);
        package.Inventory.СвИП.ИННФЛ = "771234567890";
        package.Inventory.СвРешОтказ = new Ixrivo.Lorrara.Csr.RegTransportContainer.InventoryUl.ФайлСвРешОтказ { ДатаРешОтказ = DateTime.Today.AddMonths(-4).ToString("dd.MM.yyyy") };
        // With the INN put back, the refusal date is the only fault left, and only the fixed start
        // of its message is compared.
        Assert.StartsWith("Дата решения об отказе имеет недопустимое значение:",
            Assert.Throws<Exception>(() => ClientRegHelper.ValidatePackageIp(package, sign.Sha1)).Message);
    }
}
