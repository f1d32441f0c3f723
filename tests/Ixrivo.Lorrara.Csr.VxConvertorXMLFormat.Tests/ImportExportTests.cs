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
        Assert.Equal("ООО \"РОМАШКА\"", ul.NameUL[0].NameC.Value);
        Assert.Equal(2, ul.Capital[0].IdVidKap.Value);
        Assert.Equal(15000m, ul.Capital[0].Summa.Value);
        Assert.Equal(new[] { "62.01", "62.02" }, ul.OKVED.OrderBy(r => r.Num.Value).Select(r => r.OKVED2.Value).ToArray());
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

    [Fact]
    public void MalformedXmlGivesTheFormatError()
    {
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
        Assert.Equal("", again);
    }
}
