/*
 * Checks three Fenvalin content types. Values set on CsrDocumentContent read back unchanged,
 * FenvalinPaperDocumentDefinition survives a BinaryFormatter round trip, and
 * FenvalinPaperAnnulmentResult derives IsError from its message.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Ixrivo.Lorrara.Csr.Fenvalin;
using Lorrara.Fenvalin.Pdf;
using LorreNor.DocumentFlow;
using Xunit;

public class PublishedContentTests
{
    [Fact]
    public void CsrDocumentKeepsItsValuesInRegisteredProperties()
    {
        var number = DocumentRecordNumber.Parse(Guid.NewGuid());
        var received = new DateTime(2024, 5, 6, 10, 0, 0, DateTimeKind.Utc);
        var document = new CsrDocumentContent(number)
        {
            DocumentTitle = "Заявление Р11001",
            Knd = "1111501",
            VxId = 77,
            ReceiveDate = received,
            DocPageCount = 3,
            VidReestr = 2,
        };

        Assert.Equal(number, document.RecordNumber);
        Assert.Equal("Заявление Р11001", document.DocumentTitle);
        Assert.Equal("1111501", document.Knd);
        Assert.Equal(77L, document.VxId);
        Assert.Equal(received, document.ReceiveDate);
        Assert.Equal(3, document.DocPageCount);
        // ApplicantType is derived from VidReestr, with 2 giving "IP", and Svdr on a blank
        // document is an empty string rather than null.
        Assert.Equal("IP", document.ApplicantType);
        Assert.Equal(string.Empty, new CsrDocumentContent().Svdr);

        // VxId is a nullable long, so clearing it must read back as null.
        document.VxId = null;
        Assert.Null(document.VxId);
    }

    [Fact]
    public void PaperDocumentDefinitionSurvivesBinaryRoundTrip()
    {
        var inventory = DocumentInventoryNumber.Parse(Guid.NewGuid());
        var definition = new FenvalinPaperDocumentDefinition
        {
            DocumentToken = DocumentToken.Undefined,
            InventoryNumber = inventory,
            SheetCount = 5,
            PdfDocumentTask = FenvalinPaperDocumentTask.Digitize,
            Knd = "1151020",
        };

        var formatter = new BinaryFormatter();
        var stream = new MemoryStream();
        formatter.Serialize(stream, definition);
        stream.Position = 0;
        var copy = (FenvalinPaperDocumentDefinition)formatter.Deserialize(stream);

        // An undefined token stays undefined through the round trip, and its kind stays Undefined.
        Assert.True(copy.DocumentToken.IsUndefined);
        Assert.Equal(DocumentKind.Undefined, copy.DocumentToken.DocumentKind);
        Assert.Equal(inventory, copy.InventoryNumber);
        Assert.Equal(5, copy.SheetCount);
        Assert.Equal(FenvalinPaperDocumentTask.Digitize, copy.PdfDocumentTask);
        Assert.Equal("1151020", copy.Knd);
        // InventoryNumber has no default and is null on a new definition.
        Assert.Null(new FenvalinPaperDocumentDefinition().InventoryNumber);
    }

    [Fact]
    public void AnnulmentIsAnErrorOnlyWithAMessage()
    {
        var result = new FenvalinPaperAnnulmentResult();
        // A new result is not an error, and setting ErrorMessage alone is enough to make IsError
        // true.
        Assert.False(result.IsError);
        result.ErrorMessage = "Документ уже выдан";
        Assert.True(result.IsError);
    }
}
