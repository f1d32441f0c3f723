/*
 * Tests for the converter that SelectForm.Sel drives. Import gives every document a fresh object
 * with an entry date set and returns Sel's result and error text. Forms are read from hand-built
 * windows-1251 XML. Export11001 and Export14001 are filled from built objects, serialized, and
 * read back through Import to compare values. Several tests pass in an object that already has
 * rows and check that the import adds to those rows rather than replacing them.
 */
using System;
using System.Linq;
using System.Text;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat;
using Xunit;

public class ImportExportTests
{
    const string Head = "<?xml version=\"1.0\" encoding=\"windows-1251\"?>";

    static bool Import(string xml, out CSRObjectGVxod g, out string err)
    {
        g = new CSRObjectGVxod();
        // Tests that pass in their own object set the same entry date themselves before calling
        // Sel.
        g.DtVx.Value = new DateTime(2020, 3, 1);
        err = "";
        return SelectForm.Sel(xml, ref g, ref err);
    }

    [Fact]
    public void ImportsForm26002()
    {
        var xml = Head + "<Файл ИдФайл=\"F1\" ВерсПрог=\"1\" ВерсФорм=\"5.01\"><Документ КНД=\"1112506\" КодСФРД=\"Р26002\" ДатаДок=\"01.02.2020\">"
            + "<СвИП ОГРНИП=\"304500116000157\" ИННФЛ=\"500100732259\"><ФИОРус Фамилия=\"ИВАНОВ\" Имя=\"ИВАН\" /></СвИП>"
            + "<СпВыдДок>3</СпВыдДок><Контакт НомТел=\"+74951234567\" /></Документ></Файл>";
        Assert.True(Import(xml, out var g, out var err), err);
        // СпВыдДок 3 in the document becomes issue kind 2.
        Assert.Equal(2, g.IdVidIssue.Value);
        Assert.Equal("+74951234567", g.IP[0].Contact[0].Contact.Telefon.Value);
        Assert.Equal(9997, g.IdStatusProv.Value);
    }

    [Fact]
    public void ImportsForm11001()
    {
        var xml = Head + "<Файл ИдФайл=\"F2\" ВерсПрог=\"1\" ВерсФорм=\"5.02\"><Документ КНД=\"1111501\" КодСФРД=\"Р11001\" ДатаДок=\"01.02.2020\">"
            + "<СвЮЛ НаимЮЛПолн=\"ОБЩЕСТВО С ОГРАНИЧЕННОЙ ОТВЕТСТВЕННОСТЬЮ &quot;РОМАШКА&quot;\" НаимЮЛСокр=\"ООО &quot;РОМАШКА&quot;\">"
            + "<АдрМНЮЛ Индекс=\"101000\"><Дом Тип=\"ДОМ\" Номер=\"1\" /></АдрМНЮЛ><СвУстКап КодВидКап=\"2\" Размер=\"15000\" />"
            + "<КодОКВЭД ОснОКВЭД=\"62.01\"><ДопОКВЭД>62.02</ДопОКВЭД></КодОКВЭД></СвЮЛ></Документ></Файл>";
        Assert.True(Import(xml, out var g, out var err), err);
        var ul = g.UL[0];
        Assert.Equal(100001, g.IdVidReg.Value);
        // The short name comes from НаимЮЛСокр with &quot; decoded to plain quotes.
        Assert.Equal("ООО \"РОМАШКА\"", ul.NameUL[0].NameC.Value);
        Assert.Equal(2, ul.Capital[0].IdVidKap.Value);
        Assert.Equal(15000m, ul.Capital[0].Summa.Value);
        // Rows are ordered by Num before comparing. The main code is listed first and the extra
        // code after it.
        Assert.Equal(new[] { "62.01", "62.02" }, ul.OKVED.OrderBy(r => r.Num.Value).Select(r => r.OKVED2.Value).ToArray());
        // Only the main code, from ОснОКВЭД, gets IdTYPE 1.
        Assert.Equal(1, ul.OKVED.Single(r => r.OKVED2.Value == "62.01").IdTYPE.Value);
    }

    [Fact]
    public void ExportedForm11001ImportsToTheSameValues()
    {
        var g = new CSRObjectGVxod();
        var ul = g.UL.AppendTyped();
        var n = ul.NameUL.AppendTyped(); n.NameP.Value = "АКЦИОНЕРНОЕ ОБЩЕСТВО \"ЛУЧ\""; n.NameC.Value = "АО \"ЛУЧ\"";
        var a = ul.Adr.AppendTyped(); a.Adr.Indeks.Value = "101000"; a.Adr.Dom.Value = "5"; a.Adr.DomType.Value = "ДОМ";
        var c = ul.Capital.AppendTyped(); c.IdVidKap.Value = 1; c.Summa.Value = 100000m;
        // Each tuple is a code, its IdTYPE (1 main, 0 extra) and its Num. The numbers 1 and 3
        // leave a gap.
        foreach (var (code, type, num) in new[] { ("62.01", 1, 1), ("63.11", 0, 3) })
        { var o = ul.OKVED.AppendTyped(); o.OKVED2.Value = code; o.IdTYPE.Value = type; o.IdStatus.Value = 10; o.Num.Value = num; }
        string err = "";
        var file = new Export11001.Файл();
        file.Fill("ID", "1.0", ref g, ref err);
        var xml = Serializer.Serialize(file, Encoding.GetEncoding(1251));

        Assert.True(Import(xml, out var back, out var err2), err2);
        var ul2 = back.UL[0];
        Assert.Equal(n.NameP.Value, ul2.NameUL[0].NameP.Value);
        Assert.Equal(n.NameC.Value, ul2.NameUL[0].NameC.Value);
        Assert.Equal(1, ul2.Capital[0].IdVidKap.Value);
        Assert.Equal(100000m, ul2.Capital[0].Summa.Value);
        Assert.Equal(new[] { "62.01", "63.11" }, ul2.OKVED.OrderBy(r => r.Num.Value).Select(r => r.OKVED2.Value).ToArray());
    }

    /// <summary>
    /// A minimal entity with a name and an address, returned so that tests can add more rows to it.
    /// </summary>
    static CSRObjectUL Entity(CSRObjectGVxod g)
    {
        var ul = g.UL.AppendTyped();
        var n = ul.NameUL.AppendTyped(); n.NameP.Value = "АКЦИОНЕРНОЕ ОБЩЕСТВО \"ЛУЧ\""; n.NameC.Value = "АО \"ЛУЧ\"";
        var a = ul.Adr.AppendTyped(); a.Adr.Indeks.Value = "101000"; a.Adr.Dom.Value = "5"; a.Adr.DomType.Value = "ДОМ";
        return ul;
    }

    /// <summary>
    /// Messages from the export are dropped. The result and err come from the import.
    /// </summary>
    static bool ExportAndImport(CSRObjectGVxod g, out CSRObjectGVxod back, out string err)
    {
        string mes = "";
        var file = new Export11001.Файл();
        file.Fill("ID", "1.0", ref g, ref mes);
        return Import(Serializer.Serialize(file, Encoding.GetEncoding(1251)), out back, out err);
    }

    [Fact]
    public void ExportedForm11001KeepsEveryFarmAndPassesAFounderWithoutPerson()
    {
        var g = new CSRObjectGVxod();
        var ul = Entity(g);
        foreach (var (num, fam) in new[] { (1, "ИВАНОВ"), (2, "ПЕТРОВ") })
        {
            // Two records of kind 100079, each with a person whose OGRNIP ends in its number:
            // 304500116000151 and 304500116000152.
            var r = ul.Preem.AppendTyped(); r.Num.Value = num; r.IdVidObj.Value = 100079;
            var p = r.FLObj.AppendTyped().FL; p.OGRNIP.Value = "30450011600015" + num; p.FamFL.Value = fam; p.NameFL.Value = "ИВАН";
        }
        // A founder of kind 3 has no person record, only a share of 5000 at 100 percent, and the
        // round trip must still succeed.
        var u = ul.Uchr.AppendTyped(); u.IdVidObj.Value = 3; u.Num.Value = 1;
        var d = ul.UchrDolya.AppendTyped(); d.IdVidObj.Value = 3; d.Num.Value = 1; d.Summa.Value = 5000m; d.DoliaProc.Value = 100m;

        Assert.True(ExportAndImport(g, out var back, out var err), err);
        // Both persons come back in the order they were added.
        Assert.Equal(new[] { "ИВАНОВ", "ПЕТРОВ" }, back.UL[0].Preem.Select(r => r.FLObj[0].FL.FamFL.Value).ToArray());
    }

    [Fact]
    public void ExportedForm11001KeepsAnApplicantWithoutAddress()
    {
        var g = new CSRObjectGVxod();
        // An applicant of kind 22 with a person and an INN but no address record.
        var o = Entity(g).GOtpr.AppendTyped(); o.IdVidOtpr.Value = 22; o.Num.Value = 1;
        var fl = o.FLObj.AppendTyped().FL; fl.FamFL.Value = "СИДОРОВ"; fl.NameFL.Value = "ПЁТР"; fl.INN.Value = "500100732259";

        Assert.True(ExportAndImport(g, out var back, out var err), err);
        Assert.Equal("СИДОРОВ", back.UL[0].GOtpr[0].FLObj[0].FL.FamFL.Value);
        Assert.Equal("500100732259", back.UL[0].GOtpr[0].FLObj[0].FL.INN.Value);
    }

    [Fact]
    public void ExportedForm14001KeepsTheRepresentativeOfAForeignManagerWithoutAddress()
    {
        var g = new CSRObjectGVxod();
        // A manager record of kind 102 holds a foreign entity and the person who represents it.
        var dl = Entity(g).Dolgn.AppendTyped(); dl.IdVidObj.Value = 102; dl.Num.Value = 1; dl.IdStatus.Value = 1;
        dl.IULObj.AppendTyped().IUL.NameP.Value = "FOREIGN LTD";
        var fl = dl.FLObj.AppendTyped(); fl.FL.FamFL.Value = "СИДОРОВ"; fl.FL.NameFL.Value = "ПЁТР"; fl.FL.INN.Value = "500100732259";
        fl.AdrObj.AppendTyped(); // as the import leaves it when the XML has no address
        string mes = "";
        var file = new Export14001.Файл();
        file.Fill("ID", "1.0", ref g, ref mes);
        // The export raises no message about an address for this representative.
        Assert.DoesNotContain("адрес", mes);

        Assert.True(Import(Serializer.Serialize(file, Encoding.GetEncoding(1251)), out var back, out var err), err);
        Assert.Equal("СИДОРОВ", back.UL[0].Dolgn.Single(r => r.IdVidObj.Value == 102).FLObj[0].FL.FamFL.Value);
    }

    [Fact]
    public void MalformedXmlGivesTheFormatError()
    {
        // <СвИП> is never closed and </Файл> is missing, so the XML is malformed.
        var xml = Head + "<Файл ВерсФорм=\"5.01\"><Документ КодСФРД=\"Р26002\"><СвИП></Документ>";
        Assert.False(Import(xml, out _, out var err));
        Assert.Contains("Р26002 не соответствуют порядку заполнения", err);
    }

    [Fact]
    public void UnknownFormIsNotLoaded()
    {
        var xml = Head + "<Файл ВерсФорм=\"5.01\"><Документ КодСФРД=\"Р99999\" /></Файл>";
        Assert.False(Import(xml, out var g, out var err));
        Assert.Equal("Форма не распознана", err);
        string again = "";
        Assert.False(SelectForm.Sel(xml, ref g, ref again)); // a failed request is not taken up again
        // This converter leaves the error text empty on the second call, unlike the format-16
        // converter, which names a repeated load.
        Assert.Equal("", again);
    }

    [Fact]
    public void Form11001KeepsRowsAlreadyEntered()
    {
        var g = new CSRObjectGVxod();
        g.DtVx.Value = new DateTime(2020, 3, 1);
        var ul = g.UL.AppendTyped();
        // An empty name row and a capital row already exist before the import.
        ul.NameUL.AppendTyped();
        var c = ul.Capital.AppendTyped(); c.IdVidKap.Value = 1; c.Summa.Value = 10000m;
        var xml = Head + "<Файл ИдФайл=\"F3\" ВерсПрог=\"1\" ВерсФорм=\"5.02\"><Документ КНД=\"1111501\" КодСФРД=\"Р11001\" ДатаДок=\"01.02.2020\">"
            + "<СвЮЛ НаимЮЛПолн=\"ОБЩЕСТВО С ОГРАНИЧЕННОЙ ОТВЕТСТВЕННОСТЬЮ &quot;РОМАШКА&quot;\">"
            + "<АдрМНЮЛ Индекс=\"101000\"><Дом Тип=\"ДОМ\" Номер=\"1\" /></АдрМНЮЛ><СвУстКап КодВидКап=\"2\" Размер=\"15000\" />"
            + "<КодОКВЭД ОснОКВЭД=\"62.01\" /></СвЮЛ></Документ></Файл>";
        string err = "";
        Assert.True(SelectForm.Sel(xml, ref g, ref err), err);
        // The import succeeds but still notes the full name in err.
        Assert.Contains("Полное наименование", err);
        // The document's capital is added as a second row, and the row entered earlier keeps its
        // kind and sum.
        Assert.Equal(2, ul.Capital.Count);
        Assert.Equal(1, ul.Capital[0].IdVidKap.Value);
        Assert.Equal(10000m, ul.Capital[0].Summa.Value);
        Assert.Equal(2, ul.Capital[1].IdVidKap.Value);
        Assert.Equal(15000m, ul.Capital[1].Summa.Value);
    }

    [Fact]
    public void Form12003MergerWithoutCountIsLoaded()
    {
        // A merger notice without a participant count still loads, gets registration kind 123021
        // and leaves the status rows empty.
        var xml = Head + "<Файл ИдФайл=\"F4\" ВерсПрог=\"1\" ВерсФорм=\"5.01\"><Документ КНД=\"1111503\" КодСФРД=\"Р12003\" ДатаДок=\"01.02.2020\" ПричУвед=\"1\" КодФормРеорг=\"2\" /></Файл>";
        Assert.True(Import(xml, out var g, out var err), err);
        Assert.Equal(123021, g.IdVidReg.Value);
        Assert.Empty(g.UL[0].Status);
    }

    [Fact]
    public void Form21002NewPersonTakesTheNames()
    {
        var xml = Head + "<Файл ИдФайл=\"F5\" ВерсПрог=\"1\" ВерсФорм=\"5.01\"><Документ КНД=\"1112502\" КодСФРД=\"Р21002\" ДатаДок=\"01.02.2020\">"
            + "<СвИП Пол=\"1\"><ФИОРус Фамилия=\"ИВАНОВ\" Имя=\"ИВАН\" Отчество=\"ИВАНОВИЧ\" /><СвРожд ДатаРожд=\"01.01.1980\" МестоРожд=\"МОСКВА\" />"
            + "<СвГражд КодГражд=\"1\" /><АдрМЖРФ Индекс=\"101000\" /><УдЛичнФЛ /></СвИП>"
            + "<СвОКВЭД ОснОКВЭД=\"62.01\" /><СпВыдДок>3</СпВыдДок></Документ></Файл>";
        Assert.True(Import(xml, out var g, out var err), err);
        // The names land in the entrepreneur's person record, IPFL.
        var fl = g.IP[0].IPFL[0];
        Assert.Equal("ИВАНОВ", fl.FamFL.Value);
        Assert.Equal("ИВАН", fl.NameFL.Value);
        Assert.Equal("ИВАНОВИЧ", fl.OtchFL.Value);
    }

    [Fact]
    public void Form24001KeepsCodeNumbersApartAndTheEarlierContact()
    {
        var g = new CSRObjectGVxod();
        g.DtVx.Value = new DateTime(2020, 3, 1);
        g.IP.AppendTyped().Contact.AppendTyped().Contact.Telefon.Value = "+74950000000";
        // 57 codes, 62.00 to 62.56, are both added and excluded, giving 57 plus 57 rows.
        var codes = string.Concat(Enumerable.Range(0, 57).Select(i => "<ДопОКВЭД>62." + i.ToString("00") + "</ДопОКВЭД>"));
        var xml = Head + "<Файл ИдФайл=\"F6\" ВерсПрог=\"1\" ВерсФорм=\"5.01\"><Документ КНД=\"1112503\" КодСФРД=\"Р24001\" ДатаДок=\"01.02.2020\" ЗаявПредст=\"1\">"
            + "<СвОКВЭД><СвОКВЭДВнес>" + codes + "</СвОКВЭДВнес><СвОКВЭДИскл>" + codes + "</СвОКВЭДИскл></СвОКВЭД>"
            + "<СпВыдДок>3</СпВыдДок><Контакт НомТел=\"+74951234567\" /></Документ></Файл>";
        string err = "";
        Assert.True(SelectForm.Sel(xml, ref g, ref err), err);
        var okved = g.IP[0].OKVED;
        Assert.Equal(114, okved.Count);
        // All 114 rows get distinct numbers, so the added and the excluded codes never share one.
        Assert.Equal(114, okved.Select(r => r.Num.Value).Distinct().Count());
        Assert.Equal(new[] { "+74950000000", "+74951234567" }, g.IP[0].Contact.Select(r => r.Contact.Telefon.Value).ToArray());
    }

    // the entrepreneur already has a contact entered; the document's contact is added after it, the earlier one stays
    const string Person = "<СвИП Пол=\"1\"><ФИОРус Фамилия=\"ИВАНОВ\" Имя=\"ИВАН\" /><СвРожд ДатаРожд=\"01.01.1980\" МестоРожд=\"МОСКВА\" />"
        + "<СвГражд КодГражд=\"1\" /><АдрМЖРФ Индекс=\"101000\" /><УдЛичнФЛ /></СвИП><СвОКВЭД ОснОКВЭД=\"62.01\" />";

    /// <summary>
    /// Some КНД values close the attribute and add another one: ЗаявПредст for Р24002, and for
    /// Р26001 СпВыдДок as an attribute, which leaves the body empty.
    /// </summary>
    [Theory]
    [InlineData("Р24002", "1112504\" ЗаявПредст=\"1", "<СпВыдДок>3</СпВыдДок>")]
    [InlineData("Р21001", "1112501", Person + "<СпВыдДок>3</СпВыдДок>")]
    [InlineData("Р21002", "1112502", Person + "<СпВыдДок>3</СпВыдДок>")]
    [InlineData("Р26001", "1112505\" СпВыдДок=\"3", "")]
    [InlineData("Р26002", "1112506", "<СпВыдДок>3</СпВыдДок>")]
    public void EntrepreneurFormKeepsTheEarlierContactAndAddsTheNewOne(string form, string knd, string body)
    {
        var g = new CSRObjectGVxod();
        g.DtVx.Value = new DateTime(2020, 3, 1);
        // The earlier contact sits on the first entrepreneur record before the import.
        g.IP.AppendTyped().Contact.AppendTyped().Contact.Telefon.Value = "+74950000000";
        var xml = Head + "<Файл ИдФайл=\"F7\" ВерсПрог=\"1\" ВерсФорм=\"5.01\"><Документ КНД=\"" + knd + "\" КодСФРД=\"" + form + "\" ДатаДок=\"01.02.2020\">"
            + body + "<Контакт НомТел=\"+74951234567\" /></Документ></Файл>";
        string err = "";
        Assert.True(SelectForm.Sel(xml, ref g, ref err), err);
        // The earlier telephone stays first, and the document's telephone follows it.
        Assert.Equal(new[] { "+74950000000", "+74951234567" }, g.IP[0].Contact.Select(r => r.Contact.Telefon.Value).ToArray());
    }
}
