/*
 * Tests for the format-16 converter. SelectForm16.Sel reads a document, picks the form by its
 * КодСФРД and fills a CSRObjectGVxod, reporting problems through the error text. Export classes
 * fill the other way from such an object and are serialized in code page 1251, then fed back
 * through Sel to compare values. Import gives every parse a fresh object and an empty error text.
 * ChangeExportTests only fill an export and inspect its fields.
 */
using System.Text;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16;
using Xunit;

public class ImportExportTests
{
    const string Head = "<?xml version=\"1.0\" encoding=\"windows-1251\"?>";

    /// <summary>
    /// The КНД value "1" is a placeholder that tests replace where the form needs the real code.
    /// The patronymic sign ПрОтчество is given instead of a patronymic.
    /// </summary>
    static string Xml(string form, string body) => Head + "<Файл ИдФайл=\"F1\" ВерсПрог=\"1\" ВерсФорм=\"5.02\"><Документ КНД=\"1\" КодСФРД=\"" + form
        + "\" ДатаДок=\"01.02.2020\"><СвИП ОГРНИП=\"304500116000157\"><ФИО><Фамилия>ПЕТРОВ</Фамилия><Имя>ПЁТР</Имя><ПрОтчество>1</ПрОтчество></ФИО></СвИП>" + body + "</Документ></Файл>";

    /// <summary>
    /// Sel returns false on a refused document and puts the reason in err.
    /// </summary>
    static bool Import(string xml, out CSRObjectGVxod g, out string err)
    {
        g = new CSRObjectGVxod(); err = "";
        return SelectForm16.Sel(xml, ref g, ref err);
    }

    [Theory]
    [InlineData("Р26001", 2300011)]
    [InlineData("Р26002", 2300012)]
    public void ImportsAnIssueRequest(string form, int vidReg)
    {
        // Р26001 takes КНД 1112505 and the other case takes 1112506, swapped in through the
        // placeholder.
        var xml = Xml(form, "<E-mail>petrov@example.ru</E-mail><Тлф>+74950000001</Тлф><ВидВыдач>1</ВидВыдач>").Replace("КНД=\"1\"", form == "Р26001" ? "КНД=\"1112505\"" : "КНД=\"1112506\"");
        Assert.True(Import(xml, out var g, out var err), err);
        Assert.Equal(vidReg, g.IdVidReg.Value);
        Assert.Equal("304500116000157", g.IP[0].OGRNIP.Value);
        Assert.Equal("ПЕТРОВ", g.IP[0].FamFL.Value);
        Assert.Equal("petrov@example.ru", g.EMail.Value);
        Assert.Equal("+74950000001", g.OtprTel.Value);
        Assert.Equal(1, g.IdVidIssue.Value);
    }

    [Fact]
    public void ExportedForm26001ImportsToTheSameValues()
    {
        var g = new CSRObjectGVxod();
        // AppendTyped adds a record to the collection and returns it for filling.
        var ip = g.IP.AppendTyped();
        ip.OGRNIP.Value = "304500116000157"; ip.FamFL.Value = "ИВАНОВ"; ip.NameFL.Value = "ИВАН"; ip.OtchFL.Value = "ИВАНОВИЧ";
        g.IdVidIssue.Value = 1; g.EMail.Value = "ivanov@example.ru"; g.OtprTel.Value = "+74951234567";
        string err = "";
        IxmlF file = new Export26001.Файл();
        // Fill reads the object by ref, and its messages in err are not asserted.
        file.Fill("ID", "1.0", ref g, ref err);
        // The exported file is serialized in windows-1251, matching the declared encoding, and is
        // then imported into a fresh object.
        Assert.True(Import(Serializer.Serialize(file, Encoding.GetEncoding(1251)), out var back, out var err2), err2);
        Assert.Equal(ip.OGRNIP.Value, back.IP[0].OGRNIP.Value);
        Assert.Equal(new[] { "ИВАНОВ", "ИВАН", "ИВАНОВИЧ" }, new[] { back.IP[0].FamFL.Value, back.IP[0].NameFL.Value, back.IP[0].OtchFL.Value });
        Assert.Equal(g.EMail.Value, back.EMail.Value);
        Assert.Equal(g.OtprTel.Value, back.OtprTel.Value);
        Assert.Equal(1, back.IdVidIssue.Value);
    }

    // a registration of a new entrepreneur with his INN: the INN reaches the entrepreneur, not only his person record
    static string Form21001(string version) => Head + "<Файл ИдФайл=\"F2\" ВерсПрог=\"1\" ВерсФорм=\"" + version + "\"><Документ КНД=\"1112501\" КодСФРД=\"Р21001\" ДатаДок=\"01.02.2020\">"
        + "<СвИП ИННФЛ=\"500100732259\" Пол=\"1\"><ФИО><Фамилия>ПЕТРОВ</Фамилия><Имя>ПЁТР</Имя><ПрОтчество>1</ПрОтчество></ФИО><СвРожд ДатаРожд=\"01.01.1980\" МестоРожд=\"МОСКВА\" />"
        + "<СвГражд КодГражд=\"1\" /><УдЛичнФЛ КодВидДок=\"21\" СерНомДок=\"45 00 123456\" ДатаДок=\"01.01.2000\" /></СвИП><КодОКВЭД ОснОКВЭД=\"62.01\" /></Документ></Файл>";

    /// <summary>
    /// CSRDict is static, so the passport kind 21 is added only when it is absent, and a second
    /// test adds no duplicate.
    /// </summary>
    static void EnsurePassportKind()
    {
        if (CSRDict.SpDUL.GetRecordByKey(21L) != null) return;
        var d = (RecordSpDUL)CSRDict.SpDUL.Append();
        d.Id.Value = 21; d.Kod.Value = "21"; d.Name.Value = "Паспорт гражданина РФ";
    }

    [Fact]
    public void Form21001NewPersonGivesTheEntrepreneurTheInn()
    {
        EnsurePassportKind();
        // Version 5.03 goes through form selection.
        Assert.True(Import(Form21001("5.03"), out var g, out var err), err);
        Assert.Equal("500100732259", g.IP[0].INN.Value);
    }

    [Fact]
    public void Form21001Version502NewPersonGivesTheEntrepreneurTheInn()
    {
        EnsurePassportKind();
        var g = new CSRObjectGVxod(); string err = "";
        // Version 5.02 is read directly by the form's own deserializer.
        Assert.True(Des_21001.Deserialize_21001(Form21001("5.02"), ref g, ref err), err);
        Assert.Equal("500100732259", g.IP[0].INN.Value);
    }

    [Fact]
    public void MalformedXmlGivesTheFormatError()
    {
        // The unclosed <Тлф> makes the XML malformed, and the error names the form.
        Assert.False(Import(Xml("Р26002", "<Тлф>").Replace("КНД=\"1\"", "КНД=\"1112506\""), out _, out var err));
        Assert.Contains("Р26002 не соответствуют порядку заполнения", err);
    }

    [Fact]
    public void UnknownFormAndRepeatedLoadAreRefused()
    {
        Assert.False(Import(Xml("Р99999", ""), out var g, out var err));
        Assert.Contains("Форма не распознана", err);
        string again = "";
        // The object returned by the first, refused call is passed again. That is enough for Sel
        // to refuse it as a repeated load, even though the first load failed.
        Assert.False(SelectForm16.Sel(Xml("Р26002", ""), ref g, ref again));
        Assert.Equal("Попытка повторной загрузки XML", again);
    }
}

public class ChangeExportTests
{
    // a change of the charter fund (kind 4) to 10000 roubles 50 kopecks, the entity's address unchanged (no address records)
    [Fact]
    public void CapitalChangeWithoutAddressExportsTwoDigitKopecks()
    {
        var g = new CSRObjectGVxod();
        var ul = g.UL.AppendTyped();
        ul.OGRN.AsString = "1027700132195"; ul.INN.AsString = "7707083893";
        var capital = ul.Capital.AppendTyped();
        // 10000.5 roubles splits into "10000" roubles and two-digit kopecks "50".
        capital.Idvidizm.Value = 4; capital.Summa.Value = 10000.5m;
        string err = "";
        var file = new Export13014_503.Файл();
        file.Fill("ID", "1.0", ref g, ref err);
        Assert.Equal("10000", file.Документ.СвЮЛ.СвУстКап.РазмерРуб);
        Assert.Equal("50", file.Документ.СвЮЛ.СвУстКап.РазмерКоп);
        // With no address records, the address element stays null.
        Assert.Null(file.Документ.СвЮЛ.СвАдрМНЮЛ);
    }

    // the applicant's signature certified by a temporary acting notary (kind 2): the notary, the acting one and the registration number
    [Fact]
    public void SignatureOfATemporaryNotaryKeepsBothNamesAndTheNumber()
    {
        var g = new CSRObjectGVxod();
        var ul = g.UL.AppendTyped();
        ul.OGRN.AsString = "1027700132195"; ul.INN.AsString = "7707083893";
        var applicant = ul.GOtpr.AppendTyped();
        applicant.Num.Value = 1; applicant.IdVidOtpr.Value = 6;
        var notary = g.Notary.AppendTyped();
        notary.Num.Value = 1; notary.IdVidNotary.Value = 2;
        notary.FamFL.Value = "СИДОРОВ"; notary.NameFL.Value = "СИДОР";
        notary.FamFLVrio.Value = "ПЕТРОВА"; notary.NameFLVrio.Value = "АННА";
        notary.DocRegNum.Value = "77/1-н/77-2024-1";
        string err = "";
        var file = new Export13014_503.Файл();
        file.Fill("ID", "1.0", ref g, ref err);
        var signature = file.Документ.Заявитель[0].Подпис;
        Assert.Equal("СИДОРОВ", signature.ФИОНотариус.Фамилия);
        // The ?. turns a missing ФИОВрИО into a failed comparison instead of a
        // NullReferenceException.
        Assert.Equal("ПЕТРОВА", signature.ФИОВрИО?.Фамилия);
        Assert.Equal("77/1-н/77-2024-1", signature.РегНомер);
    }
}
