/*
 * Serializes a case holding one set with one document through BinaryFormatter and checks the copy.
 * Only the document's DocKind is assigned here, so the case and set kinds come from the types
 * themselves, and the case's own Documents list stays empty.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using IT.LORRARA.ElectronicArchive.Contract;
using Xunit;

public class ContractTests
{
    [Fact]
    public void CaseWithSetsAndErrorsSurvivesSerialization()
    {
        var registrationCase = new RegistrationCase();
        var set = new RegistrationSet();
        set.Documents.Add(new Document { DocKind = "EA_RD" });
        registrationCase.Sets.Add(set);

        var formatter = new BinaryFormatter();
        var stream = new MemoryStream();
        formatter.Serialize(stream, registrationCase);
        stream.Position = 0;
        var copy = (RegistrationCase)formatter.Deserialize(stream);

        Assert.Equal("EA_REGDELO", copy.DocKind);
        Assert.Equal("EA_RDSET", copy.Sets[0].DocKind);
        Assert.Equal("EA_RD", copy.Sets[0].Documents[0].DocKind);
        Assert.Empty(copy.Documents);
    }
}
