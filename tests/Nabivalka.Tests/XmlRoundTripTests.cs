using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommonTaxServices.Classifiers.FIAS;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Nabivalka;
using Xunit;

/// <summary>Application XML files in the FNS format, written by hand: opened in MainForm, saved and opened again.</summary>
public class XmlRoundTripTests
{
    static readonly string Dict = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SpVidReg.xml");
    static readonly Encoding Win1251 = Encoding.GetEncoding(1251);

    // the address registry: a building with no korpus or stroenie (no Number1/Number2)
    const string Fias = "<Fias><Object Id='77' Level='1' Name='Москва' Type='г' Region='77' Guid='0c5b2444-70a0-4932-980c-b4dc0d3f02b4' Kladr='7700000000000' IfnsFl='7701' IfnsTFl='7701' IfnsUl='7746' IfnsTUl='7746' />"
        + "<Object Id='7701' Parent='77' Level='8' Name='Тверская' Type='ул' />"
        + "<Object Id='770101' Parent='7701' Level='10' Number='1' Type='д.' Guid='0c5b2444-70a0-4932-980c-b4dc0d3f02b5' /></Fias>";

    const string Adr = "<Регион>77</Регион><ЭлУлДорСети Тип='ул' Наим='Тверская' /><Здание Тип='д.' Номер='1' />";

    static string File(string body)
    {
        string path = Path.GetTempFileName();
        System.IO.File.WriteAllText(path, "<?xml version='1.0' encoding='windows-1251'?>" + body, Win1251);
        return path;
    }

    static MainForm Window()
    {
        VxEditDesign.InValidateTest = true;
        string fias = Path.GetTempFileName();
        System.IO.File.WriteAllText(fias, Fias);
        return new MainForm(Dict) { Fias = new FiasFileProcessor(fias) };
    }

    // the documents handed in, entered in the form's document list (FNS files don't carry them): a kind the list offers
    // (which names the document) and its sheets
    static void HandIn(Control c)
    {
        if (c is VxEditListDoc docs)
        {
            docs.AddList();
            var kinds = ((VxEditStringSpr)docs.Controls.Find("eVidDok", true).First()).comboBox;
            kinds.SelectedItem = kinds.Items.First(i => i.DisplayText == "Решение суда");
            ((VxEditString)docs.Controls.Find("counListVxEditString", true).First()).textBox.Text = "1";
        }
        foreach (Control child in c.Controls) HandIn(child);
    }

    // a Р21001 5.03 with its person, FIAS address and ОКВЭД codes
    static readonly string SoleTrader503 = "<Файл ИдФайл='F1' ВерсПрог='1' ВерсФорм='5.03'><Документ КНД='1112501' КодСФРД='Р21001' ДатаДок='01.02.2024'>"
        + "<СвИП ИННФЛ='500100732259' Пол='1'><ФИО><Фамилия>ПЕТРОВ</Фамилия><Имя>ПЁТР</Имя><Отчество>ПЕТРОВИЧ</Отчество></ФИО>"
        + "<СвРожд ДатаРожд='01.01.1980' МестоРожд='Г. МОСКВА' /><СвГражд КодГражд='1' />"
        + "<УдЛичнФЛ КодВидДок='21' СерНомДок='45 00 123456' ДатаДок='01.01.2010' ВыдДок='ОВД' КодВыдДок='770-001' />"
        + "<АдрМЖРФ ИдНом='0c5b2444-70a0-4932-980c-b4dc0d3f02b5'>" + Adr + "</АдрМЖРФ><E-mail>petrov@example.ru</E-mail></СвИП>"
        + "<КодОКВЭД ОснОКВЭД='62.01'><ДопОКВЭД>62.02</ДопОКВЭД></КодОКВЭД><E-mail>petrov@example.ru</E-mail><ВидВыдач>1</ВидВыдач></Документ></Файл>";

    [Fact]
    public void SoleTraderApplication503OpensSavesAndReopens()
    {
        string inFile = File(SoleTrader503);
        string outFile = Path.GetTempFileName();
        using (var w = Window())
        {
            w.Open(inFile);
            Assert.Equal(1, w.GVxod.IdVidIssue.Value);
            HandIn(w.EditForm);
            Assert.Equal("", w.Save(outFile));
            w.Open(outFile);
            var ip = w.GVxod.IP[0];
            Assert.Equal(1, w.GVxod.IdVidIssue.Value);
            Assert.Equal(1, ip.IPFL[0].IdSex.Value);
            Assert.Equal(new[] { "62.01", "62.02" }, ip.OKVED.Select(o => o.OKVED2.Value).OrderBy(s => s).ToArray());
        }
    }

    [Fact]
    public void OpenedApplicationShowsItsOkvedSheetAndSaves()
    {
        using (var w = Window())
        {
            w.Open(File(SoleTrader503));
            var form = (VxEditForm)w.EditForm;
            form.tabControl.SelectedTab = form.tabControl.Tabs.Cast<Infragistics.Win.UltraWinTabControl.UltraTab>().Single(t => t.Text == "Лист А");
            HandIn(form);
            Assert.Equal("", w.Save(Path.GetTempFileName()));
        }
    }

    [Fact]
    public void CompanyApplicationOpensSavesAndReopens()
    {
        const string person = "<ФИО><Фамилия>ИВАНОВ</Фамилия><Имя>ИВАН</Имя><Отчество>ИВАНОВИЧ</Отчество></ФИО>"
            + "<СвРожд ДатаРожд='01.01.1980' МестоРожд='Г. МОСКВА' />";
        const string dul = "<УдЛичнФЛ КодВидДок='21' СерНомДок='45 00 123456' ДатаДок='01.01.2010' ВыдДок='ОВД' КодВыдДок='770-001' />";
        string inFile = File("<Файл ИдФайл='F2' ВерсПрог='1' ВерсФорм='5.03'><Документ КНД='1111501' КодСФРД='Р11001' ДатаДок='01.02.2024'>"
            + "<СвЮЛ НаимЮЛПолн='ОБЩЕСТВО С ОГРАНИЧЕННОЙ ОТВЕТСТВЕННОСТЬЮ \"РОМАШКА\"' НаимЮЛСокр='ООО \"РОМАШКА\"' ОКОПФ='12300'>"
            + "<МНЮЛ ИдНом='0c5b2444-70a0-4932-980c-b4dc0d3f02b4'><Регион>77</Регион></МНЮЛ><АдрМНЮЛ ИдНом='0c5b2444-70a0-4932-980c-b4dc0d3f02b5'>" + Adr + "</АдрМНЮЛ><E-mail>romashka@example.ru</E-mail>"
            + "<СвУстКап КодВидКап='1' РазмерРуб='10000' />"
            + "<УчрФЛ><СвФЛ ИННФЛ='500100732259'>" + person + "<СвГражд КодГражд='1' />" + dul + "</СвФЛ><ДоляУстКап НоминСтоимРуб='10000'><ДоляПроц>100</ДоляПроц></ДоляУстКап></УчрФЛ>"
            + "<СвЛицБезДов><СвФЛ ИННФЛ='500100732259' Пол='1' Должн='ГЕНЕРАЛЬНЫЙ ДИРЕКТОР'>" + person + "<СвГражд КодГражд='1' />" + dul + "</СвФЛ></СвЛицБезДов>"
            + "<КодОКВЭД ОснОКВЭД='62.01'><ДопОКВЭД>62.02</ДопОКВЭД></КодОКВЭД></СвЮЛ>"
            + "<Заявитель ВидЗаявит='1'><СвЗаяв ИННФЛ='500100732259'>" + person + dul + "</СвЗаяв><E-mail>ivanov@example.ru</E-mail><ВидВыдач>1</ВидВыдач>"
            + "<Подпис ВидПодпис='1' ИННФЛ='772800001280' ДатаЗавер='01.02.2024' РегНомер='77/1-н/77-2024-1'><ФИОНотариус Фамилия='СИДОРОВ' Имя='СИДОР' Отчество='СИДОРОВИЧ' /></Подпис></Заявитель></Документ></Файл>");
        string outFile = Path.GetTempFileName();
        using (var w = Window())
        {
            w.Open(inFile);
            HandIn(w.EditForm);
            Assert.Equal("", w.Save(outFile));
            w.Open(outFile);
            var ul = w.GVxod.UL[0];
            Assert.Equal("romashka@example.ru", ul.ContactObj.Single(c => c.IdVidObj.Value == 703).Contact.EMail.Value);
            Assert.Equal(1, ul.Dolgn.Single(d => d.IdVidObj.Value == 103).FLObj[0].FL.IdSex.Value);
            Assert.Equal(new[] { "62.01", "62.02" }, ul.OKVED.Select(o => o.OKVED2.Value).OrderBy(s => s).ToArray());
        }
    }

    [Fact]
    public void SoleTraderApplication501OpensThroughTheOlderImporter()
    {
        string inFile = File("<Файл ИдФайл='F3' ВерсПрог='1' ВерсФорм='5.01'><Документ КНД='1112501' КодСФРД='Р21001' ДатаДок='01.02.2011'>"
            + "<СвИП ИННФЛ='500100732259' Пол='1'><ФИОРус Фамилия='ПЕТРОВ' Имя='ПЁТР' Отчество='ПЕТРОВИЧ' />"
            + "<СвРожд ДатаРожд='01.01.1980' МестоРожд='Г. МОСКВА' /><СвГражд КодГражд='1' />"
            + "<АдрМЖРФ КодРегион='77'><Улица Тип='УЛ' Наим='ТВЕРСКАЯ' /><Дом Тип='Д' Номер='1' /></АдрМЖРФ>"
            + "<УдЛичнФЛ КодВидДок='21' СерНомДок='45 00 123456' ДатаДок='01.01.2010' ВыдДок='ОВД' КодВыдДок='770-001' /></СвИП>"
            + "<СвОКВЭД ОснОКВЭД='72.20' /><СпВыдДок>1</СпВыдДок></Документ></Файл>");
        using (var w = Window())
        {
            w.Open(inFile);
            Assert.IsType<Ixrivo.Lorrara.Csr.VxEditFormsIP16.R21001>(w.EditForm);
            Assert.Equal("ПЕТРОВ", w.GVxod.IP[0].IPFL[0].FamFL.Value);
        }
    }

    [Fact]
    public void NewSoleTraderChangeSaves()
    {
        string outFile = Path.GetTempFileName();
        using (var w = Window())
        {
            w.New(CSRDict.SpVidReg.First(r => r.KodDok.AsString == "Р24001"));
            var ip = w.GVxod.IP[0];
            ip.OGRNIP.Value = "304500116000157"; ip.INN.Value = "500100732259";
            ip.FamFL.Value = "ПЕТРОВ"; ip.NameFL.Value = "ПЁТР"; ip.OtchFL.Value = "ПЕТРОВИЧ";
            HandIn(w.EditForm);
            Assert.Equal("", w.Save(outFile));
            Assert.Contains("КодСФРД=\"Р24001\"", System.IO.File.ReadAllText(outFile, Win1251));
        }
    }
}
