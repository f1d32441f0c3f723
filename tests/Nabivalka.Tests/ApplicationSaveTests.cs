using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditControls16.Fias;
using Ixrivo.Lorrara.Csr.VxEditFormsIP16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16;
using Nabivalka;
using Xunit;

// New / type / Save / Open through the program's main window, as a user does it.
public class ApplicationSaveTests
{
    static readonly string Dict = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SpVidReg.xml");
    static RecordSpVidReg Kind(long id) => (RecordSpVidReg)CSRDict.SpVidReg.GetRecordByKey(id);

    [Fact]
    public void RequiredFieldLeftEmptyIsRefused()
    {
        using (var w = new MainForm(Dict))
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            w.New(Kind(141461)); // Р19001 with only its OGRN typed
            w.GVxod.UL[0].OGRN.Value = "1027700132195";
            Assert.Contains("Дата принятия решения:Не заполнен", w.Save(file));
            Assert.False(File.Exists(file));
        }
    }

    [Fact]
    public void Р19001AcceptsARussianInnAndChecksAForeignOne()
    {
        using (var w = new MainForm(Dict))
        {
            w.New(Kind(141461));
            w.GVxod.UL[0].OGRN.Value = "1027700132195";
            w.GVxod.UL[0].INN.Value = "7721543214";
            Assert.DoesNotContain("ИНН", w.Save(Path.GetTempFileName()));
            w.GVxod.UL[0].INN.Value = "9909000001";
            Assert.Contains("ИНН: Неверное контрольное число ИНН иностранной организации", w.Save(Path.GetTempFileName()));
        }
    }

    [Fact]
    public void Р19002NotaryNeedsANameOnSave()
    {
        using (var w = new MainForm(Dict))
        {
            string file = Path.GetTempFileName();
            w.New(Kind(141471)); // Р19002: the applicant (Лист А) added, its signature certified by a notary
            w.GVxod.UL[0].OGRN.Value = "1027700132195";
            var applicant = w.EditForm.Controls.Find("zayavitel190011", true).OfType<VxEditListTable>().Single();
            applicant.AddList();
            ((VxEditCase)applicant.Controls.Find("vxEditCase19001", true)[0]).CheckedIndex = 0; // 1 - учредитель - физическое лицо
            var notary = applicant.Controls.Find("vxEditNotary1", true)[0];
            Func<string, Control> box = name => notary.Controls.Find(name, true)[0];
            ((VxEditCase)box("vxEditCase1")).CheckedIndex = 0; // 1 – нотариус
            ((VxEditStringMask)box("vxEditStringMask1")).textBox.Text = "772800001280";
            ((VxEditDate)box("vxEditDate1")).textBox.Text = "01.02.2024";
            ((VxEditString)box("vxEditString7")).textBox.Text = "77/1-н/77-2024-1";
            const string noName = "Данные нотариуса, засвидетельствовавшего подлинность подписи заявителя:Не заполнен";
            Assert.Contains(noName, w.Save(file));
            ((VxEditString)box("vxEditString3")).textBox.Text = "СИДОРОВ";
            ((VxEditString)box("vxEditString4")).textBox.Text = "СИДОР";
            Assert.DoesNotContain(noName, w.Save(file));
        }
    }

    [Fact]
    public void CompleteApplicationSavesAndReopensWithItsValues()
    {
        string file = Path.GetTempFileName();
        using (var w = new MainForm(Dict))
        {
            w.New(Kind(170101)); // the special-order liquidation form edits the application's own OGRN and name
            ((VxEditCase)w.EditForm.Controls.Find("vxEditCase1", true)[0]).CheckedIndex = 2; // «Основание» 03
            w.GVxod.OGRN.Value = "1027700132195";
            w.GVxod.NameFIO.Value = "ООО \"Ромашка\"";
            var d = w.GVxod.GDok.AppendTyped();
            d.IdVidDok.Value = 100179; d.NameDok.Value = "Решение суда"; d.DtDok.Value = DateTime.Today; d.KolList.Value = 1; d.VidPost.Value = 1;
            Assert.True(w.EditForm.SetGVxod(w.GVxod, w.InputService, null));
            Assert.Equal("", w.Save(file));
        }
        using (var w = new MainForm(Dict))
        {
            w.Open(file);
            Assert.IsType<LikvidationSpecialOrder>(w.EditForm);
            Assert.Equal(211063, w.GVxod.IdVidReg.Value);
            Assert.Equal("1027700132195", w.GVxod.OGRN.Value);
            Assert.Equal("ООО \"Ромашка\"", w.GVxod.NameFIO.Value);
            Assert.Equal("Решение суда", w.GVxod.GDok[0].NameDok.Value);
        }
    }

    [Fact]
    public void SpecialOrderLiquidationTakesGrounds03And11()
    {
        using (var w = new MainForm(Dict))
        {
            w.New(Kind(170101));
            var ground = (VxEditCase)w.EditForm.Controls.Find("vxEditCase1", true)[0]; // Форма, «Основание»
            ground.CheckedIndex = 2;
            Assert.Equal(211063, w.GVxod.IdVidReg.Value);
            ground.CheckedIndex = 10;
            Assert.Equal(170261, w.GVxod.IdVidReg.Value);
        }
    }

    [Fact]
    public void EveryFormOfTheDispatchersHasAKind()
    {
        using (var w = new MainForm(Dict))
        {
            w.New(CSRDict.SpVidReg.First(k => k.KodDok.AsString == "Р34001"));
            Assert.IsType<InaccurateDataForm>(w.EditForm);
            w.New(Kind(124051));
            Assert.IsType<Mpt438Form>(w.EditForm);
            w.New(CSRDict.SpVidReg.First(k => k.KodDok.AsString == "Р26002"));
            Assert.IsType<R26002>(w.EditForm);
            w.New(Kind(2510140));
            Assert.IsType<GRNIPOff>(w.EditForm);
        }
    }

    [Fact]
    public void FnsFileInUtf8WithAnIdentityDocumentOpens()
    {
        using (var w = new MainForm(Dict))
        {
            var g = new CSRObjectGVxod();
            var ul = g.UL.AppendTyped(); ul.OGRN.Value = "1027700132195"; ul.INN.Value = "7721543214";
            var applicant = ul.GOtpr.AppendTyped(); applicant.Num.Value = 1; applicant.IdVidOtpr.Value = 1;
            var fl = applicant.FLObj.AppendTyped().FL;
            fl.FamFL.Value = "Иванов"; fl.NameFL.Value = "Иван"; fl.IdDokFL.Value = 3; fl.NumDok.Value = "II-МЮ 123456";
            string err = "";
            var f = new Export19001_502.Файл(); f.Fill("ID1", "1.0", ref g, ref err);
            string file = Path.GetTempFileName();
            File.WriteAllText(file, Serializer.Serialize(f, Encoding.GetEncoding(1251)).Replace("windows-1251", "utf-8"), new UTF8Encoding(false));
            Assert.Contains("КодВидДок=\"03\"", File.ReadAllText(file));
            w.Open(file);
            var opened = w.GVxod.UL[0].GOtpr[0].FLObj[0].FL;
            Assert.Equal("Иванов", opened.FamFL.Value);
            Assert.Equal(3, opened.IdDokFL.Value);
        }
    }

    // picks the entry of an address element (region, street, building) from the list it loads, as the user does
    static void Pick(Control block, string element, string text)
    {
        var e = (AddressElementCombo)block.Controls.Find(element, true)[0];
        e.LoadAddressParts();
        var combo = e.Controls.Find("Combo", true).OfType<UltraComboEditor>().First();
        combo.SelectedItem = combo.Items.First(i => i.DisplayText == text);
    }

    // types a person into the boxes of a sheet's person block: name, INN, sex and citizenship (where asked), birth, passport
    static void TypePerson(Control person)
    {
        Func<Control, string, Control> box = (c, name) => c.Controls.Find(name, true)[0];
        Func<string, Control[]> all = name => person.Controls.Find(name, true);
        var fio = all("vxEditFIO16RL1").Concat(all("vxEditFIO1")).First();
        box(fio, "vxEditString1").Text = "ИВАНОВ"; box(fio, "vxEditString2").Text = "ИВАН"; box(fio, "vxEditString3").Text = "ИВАНОВИЧ";
        box(person, "vxEditINN").Text = "500100732259";
        foreach (VxEditCase c in all("vxEditSex161").Concat(all("vxEditCitizen161").Select(c => box(c, "vxEditCase1")))) c.CheckedIndex = 0;
        var birth = box(person, "vxEditBirtday1");
        box(birth, "vxEditDate1").Text = "01.01.1980"; box(birth, "vxEditString4").Text = "Г. МОСКВА";
        var doc = box(person, "vxEditFLDoc1");
        ((VxEditStringSprKode)box(doc, "eVidDok")).textBox.Text = "21"; // passport of the RF
        box(doc, "vxEditNumPasp").Text = "4500 123456"; box(doc, "vxEditDate1").Text = "01.01.2010";
        box(doc, "vxEditString3").Text = "ОВД"; box(doc, "vxEditStringMask1").Text = "770-001";
    }

    // A new Р11001 typed sheet by sheet with the shipped dictionaries and FIAS file (the address picked from its lists, as the
    // program's defaults give it) saves, and its file reopens with its values.
    [Fact]
    public void NewCompanyTypedSheetBySheetSavesAndReopens()
    {
        VxEditDesign.InValidateTest = true;
        string file = Path.GetTempFileName();
        using (var w = new MainForm(Dict))
        {
            w.New(Kind(100001));
            Assert.Contains("1 Наименование юридического лица на русском языке:Не заполнен", w.Save(file)); // saved at once to see what is missing
            Func<Control, string, Control> box = (c, name) => c.Controls.Find(name, true)[0];
            var main = box(w.EditForm, "vxEditMainList");
            box(main, "vxEditString2").Text = "romashka@example.ru"; // the ЮЛ's e-mail, typed after that Save
            var name = box(main, "vxEditNameULRus1");
            box(name, "EditNameUL").Text = "ОБЩЕСТВО С ОГРАНИЧЕННОЙ ОТВЕТСТВЕННОСТЬЮ \"РОМАШКА\"";
            var opf = ((VxEditStringSpr)box(name, "vxEditOPFField1")).comboBox;
            opf.SelectedItem = opf.Items.First(i => i.DisplayText == "Общества с ограниченной ответственностью");
            Pick(box(main, "vxEditAdrFiasMN1"), "fiasRegion1", "Москва г");
            var adr = box(main, "vxEditAdrFias1");
            Pick(adr, "fiasRegion1", "Москва г"); Pick(adr, "Street", "Тверская ул"); Pick(adr, "House", "д. 13");
            Assert.Equal(77, w.GVxod.UL[0].AdrMN[0].Adr.IdObject.Value);
            Assert.Equal("Тверская", w.GVxod.UL[0].Adr[0].Adr.Street.Value);
            Assert.Equal("13", w.GVxod.UL[0].Adr[0].Adr.Dom.Value);
            Assert.Equal("125032", w.GVxod.UL[0].Adr[0].Adr.Indeks.Value); // the building's postcode and tax office from the shipped file
            Assert.Equal("7710", w.GVxod.UL[0].Adr[0].SOUN.Value);
            var capital = box(main, "vxEditRecord2");
            ((VxEditCase)box(capital, "vxEditCase1")).CheckedIndex = 0; box(capital, "vxEditCapitalSize1").Text = "10000";
            var founder = (VxEditListTable)box(w.EditForm, "vxListUchrFL110011"); // Лист Б
            founder.AddList();
            Assert.False(((VxEditRecord)box(founder, "vxEditFL161")).Colapsed); // the person block opens for typing
            TypePerson(box(founder, "vxEditFL161"));
            var share = box(founder, "vxCapitalPartUL1");
            box(share, "vxEditStringMask2").Text = "100"; box(share, "vxEditCapitalSize1").Text = "10000";
            var director = (VxEditListMultiList)box(w.EditForm, "vxEditMultiListDolgnFL110011"); // Лист Е: Добавить
            director.AddList(); director.SelectList(0);
            TypePerson(box(director, "vxEditFL161"));
            box(director, "eDolgn").Text = "ГЕНЕРАЛЬНЫЙ ДИРЕКТОР";
            var okved = (VxEditListMultiList)box(w.EditForm, "vxEditListOKVED1"); // Лист Ж
            okved.AddList(); okved.SelectList(0);
            box(okved, "ultraMaskedEdit69").Text = "62.01";
            var applicant = (VxEditListTable)box(w.EditForm, "vxListZayav110011"); // Лист И: the founder, signature certified by a notary
            applicant.AddList();
            ((VxEditCase)box(applicant, "vxEditCase11001")).CheckedIndex = 0;
            TypePerson(box(applicant, "vxEditFL1"));
            box(applicant, "vxEditStringMail").Text = "ivanov@example.ru";
            var notary = box(applicant, "vxEditNotary1");
            ((VxEditCase)box(notary, "vxEditCase1")).CheckedIndex = 0;
            box(notary, "vxEditStringMask1").Text = "772800001280"; box(notary, "vxEditDate1").Text = "01.02.2024";
            box(notary, "vxEditString7").Text = "77/1-н/77-2024-1"; box(notary, "vxEditString3").Text = "СИДОРОВ"; box(notary, "vxEditString4").Text = "СИДОР";
            XmlRoundTripTests.HandIn(w.EditForm);
            Assert.Equal("", w.Save(file));
        }
        using (var w = new MainForm(Dict))
        {
            w.Open(file);
            var ul = w.GVxod.UL[0];
            Assert.Equal("romashka@example.ru", ul.ContactObj.Single(c => c.IdVidObj.Value == 703).Contact.EMail.Value);
            Assert.Equal(12300L, ul.NameUL[0].OKOPF12.Value);
            Assert.Equal(770102, ul.Adr[0].Adr.IdObject.Value);
            Assert.Equal("62.01", ul.OKVED.Single().OKVED2.Value);
            Assert.Equal("ИВАНОВ", ul.Uchr.Single().FLObj[0].FL.FamFL.Value);
            var director = ul.Dolgn.Single(d => d.IdVidObj.Value == 103);
            Assert.Equal("ГЕНЕРАЛЬНЫЙ ДИРЕКТОР", director.Dolgn.Value);
            Assert.Equal("770001", director.FLObj[0].FL.KodOrg.Value); // the subdivision code's digits, as the export writes and the importer reads them
            Assert.Equal("ИВАНОВ ИВАН ИВАНОВИЧ", ((VxEditListMultiList)w.EditForm.Controls.Find("vxEditMultiListDolgnFL110011", true)[0]).listBox.Items[0]);
        }
    }

    // Р13014 Лист Л (branches), Добавить: the branch's blocks are bound to its records, so the former name typed in block 3 (the
    // branch as the register holds it) is in the application and in the export Save writes, which reopens, and the sheet can be left;
    // back on the sheet, the branch chosen shows its blocks laid out (they were measured while the sheet was hidden).
    [Fact]
    public void Р13014BranchTakesItsFormerNameAndTheSheetIsLeft()
    {
        VxEditDesign.InValidateTest = true;
        using (var w = new MainForm(Dict))
        {
            w.Show();
            w.New(Kind(121011));
            var form = (VxEditForm)w.EditForm;
            var branches = (VxEditListTable)form.Controls.Find("vxListFil130141", true)[0];
            var sheet = form.tabControl.Tabs.Cast<Infragistics.Win.UltraWinTabControl.UltraTab>().Single(t => t.TabPage.Contains(branches));
            form.tabControl.SelectedTab = sheet;
            branches.AddList();
            ((VxEditCase)branches.Controls.Find("vxEditCase2", true)[0]).CheckedIndex = 2; // 3 – изменение сведений о филиале
            branches.Controls.Find("nameOldFilVxEditText3_2", true)[0].Text = "ФИЛИАЛ В МИНСКЕ";
            ((VxEditStringSprKode)branches.Controls.Find("vxEditStringSprKode3_2", true)[0]).textBox.Text = "112";
            Assert.Equal("ФИЛИАЛ В МИНСКЕ", w.GVxod.UL[0].Fil[0].FilBef.NameP.Value);
            form.tabControl.SelectedTab = form.tabControl.Tabs[0];
            Assert.Equal(0, form.tabControl.SelectedTab.Index);
            form.tabControl.SelectedTab = sheet;
            if (branches.listBox.SelectedIndex < 0) branches.listBox.SelectedIndex = 0;
            var box = ((VxEditText)branches.Controls.Find("nameOldFilVxEditText3_2", true)[0]).textBox;
            var seen = box.RectangleToScreen(box.ClientRectangle); // the part of the box its blocks show
            for (Control c = box.Parent; c != branches.Panel.ClientArea; c = c.Parent) seen.Intersect(c.RectangleToScreen(c.ClientRectangle));
            Assert.Equal(box.ClientSize.Height, seen.Height);
            var g = w.GVxod; string err = "";
            var f = new Export13014_503.Файл(); f.Fill("ID1", "1.0", ref g, ref err); // the export Save writes for a Р13014
            string xml = Serializer.Serialize(f, Encoding.GetEncoding(1251)), file = Path.GetTempFileName();
            Assert.Contains("<ФилПредИн Наим=\"ФИЛИАЛ В МИНСКЕ\" ОКСМ=\"112\" />", xml);
            File.WriteAllText(file, xml, Encoding.GetEncoding(1251));
            w.Open(file); // the 5.03 file reopens with its branch
            Assert.Equal("ФИЛИАЛ В МИНСКЕ", w.GVxod.UL[0].Fil[0].FilBef.NameP.Value);
        }
    }

    // Р13014 Лист П: a person typed on the first applicant is named in the second applicant's «история ввода ...» menu, and the
    // second applicant's block, left empty, is not listed.
    [Fact]
    public void Р13014ApplicantHistoryNamesThePersonsTyped()
    {
        VxEditDesign.InValidateTest = true;
        using (var w = new MainForm(Dict))
        {
            w.Show();
            w.New(Kind(121011));
            var form = (VxEditForm)w.EditForm;
            var applicants = (VxEditListTable)form.Controls.Find("vxListZayav130141", true)[0];
            form.tabControl.SelectedTab = form.tabControl.Tabs.Cast<Infragistics.Win.UltraWinTabControl.UltraTab>().Single(t => t.TabPage.Contains(applicants));
            applicants.AddList();
            var fio = applicants.Controls.Find("vxEditFIO1", true)[0];
            fio.Controls.Find("vxEditString1", true)[0].Text = "ПЕТРОВ"; fio.Controls.Find("vxEditString2", true)[0].Text = "ПЁТР"; fio.Controls.Find("vxEditString3", true)[0].Text = "ПЕТРОВИЧ";
            applicants.AddList();
            var person = applicants.Controls.Find("vxEditFL1", true)[0];
            ((Button)person.Controls.Find("History", true)[0]).PerformClick();
            var menu = (ContextMenuStrip)person.GetType().GetField("Menu1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(person);
            Assert.Equal(new[] { "ПЕТРОВ ПЁТР ПЕТРОВИЧ" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
        }
    }

    // Р13014 Лист П, Добавить: the sixth applicant kind (ВидЗаявит 6) is chosen.
    [Fact]
    public void Р13014ApplicantOfKind6IsChosen()
    {
        using (var w = new MainForm(Dict))
        {
            w.New(Kind(121011));
            var applicant = (VxEditListTable)w.EditForm.Controls.Find("vxListZayav130141", true)[0];
            applicant.AddList();
            ((VxEditCase)applicant.Controls.Find("vxEditCase13014", true)[0]).CheckedIndex = 5;
            Assert.Equal(65, w.GVxod.UL[0].GOtpr[0].IdVidOtpr.Value);
        }
    }

    // Р13014 Лист Н (convertible loan), Добавить: the lender's person block (3.2) is bound to the lender's own record, so the
    // surname typed there is in the application, in the 5.03 export Save writes, and back when that file is opened.
    [Fact]
    public void Р13014LenderTakesItsSurname()
    {
        VxEditDesign.InValidateTest = true;
        using (var w = new MainForm(Dict))
        {
            w.New(Kind(121011));
            var loans = (VxEditListTable)w.EditForm.Controls.Find("vxListZaim1", true)[0];
            loans.AddList();
            ((VxEditCase)loans.Controls.Find("vxEditCase1", true).Single(c => c.Parent.Name == "vxEditRecord1")).CheckedIndex = 0; // 1 – заключение договора
            ((VxEditCase)loans.Controls.Find("vxEditCase2", true)[0]).CheckedIndex = 0; // the lender: 1 – внесение сведений
            loans.Controls.Find("vxEditString2", true).Single(c => c.Parent.Name == "vxEditRecord3").Text = "СИДОРОВ"; // the notary, which Open asks for
            var fio = loans.Controls.Find("vxEditFL16_22_FL", true)[0].Controls.Find("vxEditFIO16RL1", true)[0];
            fio.Controls.Find("vxEditString1", true)[0].Text = "ЗАЙЦЕВ";
            Assert.Equal("ЗАЙЦЕВ", w.GVxod.UL[0].UchrZalogDolya.Single().ZalogoDerjatel[0].FLObj[0].FL.FamFL.Value);
            var g = w.GVxod; string err = "";
            var f = new Export13014_503.Файл(); f.Fill("ID1", "1.0", ref g, ref err); // the export Save writes for a Р13014
            string xml = Serializer.Serialize(f, Encoding.GetEncoding(1251)), file = Path.GetTempFileName();
            Assert.Contains("<ЗаймДавФЛВн><ФИО><Фамилия>ЗАЙЦЕВ</Фамилия>", xml);
            File.WriteAllText(file, xml, Encoding.GetEncoding(1251));
            w.Open(file);
            Assert.Equal("ЗАЙЦЕВ", w.GVxod.UL[0].UchrZalogDolya.Single().ZalogoDerjatel[0].FLObj[0].FL.FamFL.Value);
        }
    }

    // Р14024, Лист В: the sheets hold only the codes typed (no row without a code, which the first-commit check calls unlinked), so a
    // new Р14024 saved at once is asked for what is missing; with the company's ОГРН/ИНН, a main and an additional code, the applicant
    // and a document typed it saves, and the file reopens with the codes in their rows.
    [Fact]
    public void Р14024WithCodesAddedSavesAndReopens()
    {
        VxEditDesign.InValidateTest = true;
        string file = Path.GetTempFileName();
        Func<Control, string, Control> box = (c, name) => c.Controls.Find(name, true)[0];
        Func<MainForm, VxEditListOKVED_VG> added = w => (VxEditListOKVED_VG)box(w.EditForm, "vxEditListOKVED_VG1");
        Func<MainForm, DOLYA_OKVEDControl> main = w => added(w).vxEditRecord1.Controls.OfType<DOLYA_OKVEDControl>().Single();
        Func<MainForm, DOLYA_OKVEDControl> first = w => added(w).vxEditRecord2.Controls.OfType<DOLYA_OKVEDControl>().Single(r => r.CSRCaption == "1");
        using (var w = new MainForm(Dict))
        {
            w.New(Kind(124201));
            Assert.Contains("Лист Д:Не заполнен", w.Save(file));
            var ul = (VxEditStringDouble)box(w.EditForm, "vxEditStringDouble1");
            ul.textBox.Text = "1027700132195"; ul.textBox2.Text = "7721543214";
            added(w).AddList(); added(w).SelectList(0);
            main(w).meOKVED.Text = "47.11"; first(w).meOKVED.Text = "62.01";
            var applicant = (VxEditListTable)box(w.EditForm, "zayavitel140241"); // Лист Д
            applicant.AddList();
            TypePerson(box(applicant, "vxEditFL1"));
            box(applicant, "vxEditStringPhone").Text = "+74951234567"; box(applicant, "vxEditStringMail").Text = "ivanov@example.ru";
            var notary = box(applicant, "vxEditNotary1"); // the export asks for it
            ((VxEditCase)box(notary, "vxEditCase1")).CheckedIndex = 0;
            box(notary, "vxEditStringMask1").Text = "772800001280"; box(notary, "vxEditDate1").Text = "01.02.2024";
            box(notary, "vxEditString7").Text = "77/1-н/77-2024-1"; box(notary, "vxEditString3").Text = "СИДОРОВ"; box(notary, "vxEditString4").Text = "СИДОР";
            XmlRoundTripTests.HandIn(w.EditForm);
            Assert.Equal("", w.Save(file));
        }
        using (var w = new MainForm(Dict))
        {
            w.Open(file);
            Assert.Equal("47.11", main(w).Okv);
            Assert.Equal("62.01", first(w).Okv);
            Assert.Equal(Color.White, main(w).meOKVED.BackColor); // not the error colour: Open gives the application its input date
        }
    }

    // Р13014 Лист Г (founders), Добавить, reason 2: the founder's former surname typed in block 2 (as the register holds it) is in
    // the export Save writes; that file reopens with it in block 2, and a surname typed there then reaches the export.
    [Fact]
    public void Р13014FounderFormerSurnameReopensInBlock2()
    {
        VxEditDesign.InValidateTest = true;
        using (var w = new MainForm(Dict))
        {
            Func<VxEditListTable> founders = () => (VxEditListTable)w.EditForm.Controls.Find("vxListUchrFL140011", true)[0];
            Func<Control> surname = () => founders().Controls.Find("vxEditRecord2", true)[0].Controls.Find("vxEditString1", true)[0];
            Func<string> export = () => { var g = w.GVxod; string err = ""; var f = new Export13014_503.Файл(); f.Fill("ID1", "1.0", ref g, ref err); return Serializer.Serialize(f, Encoding.GetEncoding(1251)); };
            w.New(Kind(121011));
            founders().AddList();
            ((VxEditCase)founders().Panel.ClientArea.Controls["vxEditRecord1"].Controls["vxEditCase1"]).CheckedIndex = 1; // 2 – прекращение прав
            surname().Text = "СТАРОВ";
            string file = Path.GetTempFileName();
            File.WriteAllText(file, export(), Encoding.GetEncoding(1251));
            w.Open(file);
            if (founders().listBox.SelectedIndex < 0) founders().listBox.SelectedIndex = 0;
            Assert.Equal("СТАРОВ", surname().Text);
            surname().Text = "НОВИКОВ";
            Assert.Contains("<Фамилия>НОВИКОВ</Фамилия>", export());
        }
    }

    // Р13014 Лист В (founders – companies), Добавить: a Russian company's OGRN and INN typed are in the 5.03 export Save writes
    // (as УчУчрЮЛРос), and that file reopens with them.
    [Fact]
    public void Р13014CompanyFounderIsSavedAndReopens()
    {
        VxEditDesign.InValidateTest = true;
        using (var w = new MainForm(Dict))
        {
            w.New(Kind(121011));
            var founders = (VxEditListTable)w.EditForm.Controls.Find("vxListUchrUL140011", true)[0];
            founders.AddList();
            ((VxEditCase)founders.Controls.Find("vxEditCase0", true)[0]).CheckedIndex = 0; // 1 – Российское ЮЛ
            ((VxEditCase)founders.Controls.Find("vxEditCase1", true)[0]).CheckedIndex = 0; // 1 – возникновение прав
            var company = founders.Controls.Find("vxEditSvedULEGRUL3_1", true)[0];
            company.Controls.Find("eOgrn", true)[0].Text = "1027700132195";
            company.Controls.Find("eInn", true)[0].Text = "7721543214";
            var g = w.GVxod; string err = "";
            var f = new Export13014_503.Файл(); f.Fill("ID1", "1.0", ref g, ref err); // the export Save writes for a Р13014
            string xml = Serializer.Serialize(f, Encoding.GetEncoding(1251)), file = Path.GetTempFileName();
            Assert.Contains("<УчУчрЮЛРос><УчУчрЮлРосВн ОГРН=\"1027700132195\" ИННЮЛ=\"7721543214\"", xml);
            File.WriteAllText(file, xml, Encoding.GetEncoding(1251));
            w.Open(file);
            Assert.Equal("7721543214", w.GVxod.UL[0].Uchr.Single().RULObj[0].RUL.INN.Value);
        }
    }

    // Р12003: the company (Лист А) and the applicant (Лист В) typed, Save writes VxConvXMLFormat16's export (an FNS file, not the object's XML,
    // though VxConvXMLFormat16 also holds a 5.03 schema type that is no export), and the file reopens with the ОГРН on Лист А, the surname on Лист В.
    [Fact]
    public void Р12003SavesAsAnFnsFileAndReopens()
    {
        VxEditDesign.InValidateTest = true;
        string file = Path.GetTempFileName();
        Func<Control, string, Control> box = (c, name) => c.Controls.Find(name, true)[0];
        using (var w = new MainForm(Dict))
        {
            w.New(Kind(123011));
            var company = (VxEditListTable)box(w.EditForm, "vxListPreem120031"); // Лист А
            company.AddList();
            ((VxEditCase)box(company, "vxEditCase4")).CheckedIndex = 0; // access: 1 – ограничить
            ((VxEditCase)box(company, "vxEditCase2")).CheckedIndex = 1; // 2 – юридическое лицо прекратится
            var rul = (VxEditStringDouble)box(box(company, "vxEditSvedULEGRUL1"), "vxEditStringDouble1");
            rul.textBox.Text = "1027700132195"; rul.textBox2.Text = "7707050129";
            var applicant = (VxEditListTable)box(w.EditForm, "vxListZayav120031"); // Лист В
            applicant.AddList();
            ((VxEditCase)applicant.Panel.ClientArea.Controls["vxEditCase1"]).CheckedIndex = 0; // 1 – без доверенности
            var notice = (VxEditStringDouble)box(box(applicant, "vxEditSvedULEGRUL3"), "vxEditStringDouble1"); // the company that gives notice
            notice.textBox.Text = "1027700132195"; notice.textBox2.Text = "7707050129";
            TypePerson(box(applicant, "vxEditFL1"));
            box(applicant, "vxEditStringMail").Text = "ivanov@example.ru";
            var notary = box(applicant, "vxEditNotary1");
            ((VxEditCase)box(notary, "vxEditCase1")).CheckedIndex = 0;
            box(notary, "vxEditStringMask1").Text = "772800001280"; box(notary, "vxEditDate1").Text = "01.02.2024";
            box(notary, "vxEditString7").Text = "77/1-н/77-2024-1"; box(notary, "vxEditString3").Text = "СИДОРОВ"; box(notary, "vxEditString4").Text = "СИДОР";
            XmlRoundTripTests.HandIn(w.EditForm);
            Assert.Equal("", w.Save(file));
        }
        Assert.Contains("КодСФРД=\"Р12003\"", File.ReadAllText(file, Encoding.GetEncoding(1251)));
        using (var w = new MainForm(Dict))
        {
            w.Open(file);
            var company = (VxEditListTable)box(w.EditForm, "vxListPreem120031");
            company.SelectList(0);
            Assert.Equal("1027700132195", ((VxEditStringDouble)box(box(company, "vxEditSvedULEGRUL1"), "vxEditStringDouble1")).textBox.Text);
            var applicant = (VxEditListTable)box(w.EditForm, "vxListZayav120031");
            applicant.SelectList(0);
            Assert.Equal("ИВАНОВ", box(box(applicant, "vxEditFL1"), "vxEditString1").Text);
        }
    }

    // Р34002 (the address box ticked, ОГРН/ИНН, Лист Е's text, Лист Ж's applicant, a document) saves; opened again, Лист Е shows its
    // text, and a text typed there is in the file Save writes.
    [Fact]
    public void Р34002ЛистЕTextReopensAndIsSaved()
    {
        VxEditDesign.InValidateTest = true;
        string file = Path.GetTempFileName();
        Func<Control, string, Control> box = (c, name) => c.Controls.Find(name, true)[0];
        Func<MainForm, TextBox> text = w => ((VxEditText)box(box(w.EditForm, "vxListObjection1"), "vxEditText1")).textBox;
        using (var w = new MainForm(Dict))
        {
            w.New(Kind(99906));
            var ul = (VxEditStringDouble)box(box(w.EditForm, "vxEditMainList"), "vxEditStringDouble1");
            ul.textBox.Text = "1027700132195"; ul.textBox2.Text = "7721543214";
            ((VxEditCheckBox)box(w.EditForm, "vxEditCheckBox1")).Checked = true; // адресе юридического лица
            text(w).Text = "ОРГАНИЗАЦИЯ НЕ НАХОДИТСЯ ПО АДРЕСУ";
            var applicant = (VxEditListTable)box(w.EditForm, "zayavitel340021"); // Лист Ж
            applicant.AddList();
            ((VxEditCase)box(applicant, "vxEditCase3")).CheckedIndex = 0; // 1 – заинтересованное физическое лицо
            TypePerson(box(applicant, "vxEditFL16Short1"));
            box(applicant, "vxEditStringPhone").Text = "+74951234567"; box(applicant, "vxEditStringMail").Text = "ivanov@example.ru";
            ((VxEditCase)box(applicant, "vxEditCase5")).CheckedIndex = 0; // по адресу электронной почты
            XmlRoundTripTests.HandIn(w.EditForm);
            Assert.Equal("", w.Save(file));
        }
        using (var w = new MainForm(Dict))
        {
            w.Open(file);
            Assert.Equal("ОРГАНИЗАЦИЯ НЕ НАХОДИТСЯ ПО АДРЕСУ", text(w).Text);
            text(w).Text = "ПО АДРЕСУ НЕТ ВЫВЕСКИ";
            XmlRoundTripTests.HandIn(w.EditForm); // the FNS file holds no documents
            Assert.Equal("", w.Save(file));
            Assert.Contains("<ОбстВозрТекст>ПО АДРЕСУ НЕТ ВЫВЕСКИ</ОбстВозрТекст>", File.ReadAllText(file, Encoding.GetEncoding(1251)));
        }
    }

    // Р18003, Форма: the capital kind (6), the charter form «2 – типовой устав» with the model charter's number typed under it (8)
    // and how the persons act (9) are chosen from their options; the form completed (item 4's street and building are set in the
    // application: the shipped FIAS file has none in regions 90–95), it saves and reopens with those choices.
    [Fact]
    public void Р18003WithItsChoicesSavesAndReopens()
    {
        VxEditDesign.InValidateTest = true;
        string file = Path.GetTempFileName();
        Func<Control, string, Control> box = (c, name) => c.Controls.Find(name, true)[0];
        Func<MainForm, string, string, VxEditCase> choice = (w, record, name) => (VxEditCase)box(box(w.EditForm, record), name);
        using (var w = new MainForm(Dict))
        {
            w.New(Kind(111061));
            var name = box(w.EditForm, "vxEditNameULRus2");
            box(name, "EditNameUL").Text = "ОБЩЕСТВО С ОГРАНИЧЕННОЙ ОТВЕТСТВЕННОСТЬЮ \"РОМАШКА\"";
            var opf = ((VxEditStringSpr)box(name, "vxEditOPFField1")).comboBox;
            opf.SelectedItem = opf.Items.First(i => i.DisplayText == "Общества с ограниченной ответственностью");
            Pick(box(w.EditForm, "vxEditAdrFiasMN4"), "fiasRegion1", "Донецкая Народная Респ");
            Pick(box(w.EditForm, "vxEditAdrFias5"), "fiasRegion1", "Донецкая Народная Респ");
            var adr = w.GVxod.UL[0].Adr[0].Adr;
            adr.ObjectLvl.Value = 10; adr.Street.Value = "ЛЕНИНА"; adr.Dom.Value = "1"; adr.DomType.Value = "д.";
            choice(w, "vxEditRecord1", "vxEditCase1").CheckedIndex = 0; // 1-уставного капитала
            box(w.EditForm, "vxEditCapitalSize2").Text = "10000";
            choice(w, "vxEditRecord4", "vxEditCase2").CheckedIndex = 1; // 2 - типовой устав
            Assert.Equal("1", box(w.EditForm, "vxEditTypedCharter1").Text); // the number the choice wrote
            box(w.EditForm, "vxEditTypedCharter1").Text = "5";
            choice(w, "vxEditRecord9", "vxEditCase9").CheckedIndex = 1; // 2 - лица действуют независимо друг от друга
            var old = box(w.EditForm, "vxEditRecord11");
            box(old, "vxEditText11_2").Text = "ОБЩЕСТВО С ОГРАНИЧЕННОЙ ОТВЕТСТВЕННОСТЬЮ \"РОМАШКА\"";
            box(old, "vxEditText1").Text = "МИНЮСТ"; box(old, "vxEditString2").Text = "12345"; box(old, "vxEditDate1").Text = "01.02.2015";
            var persons = (VxEditListMultiList)box(w.EditForm, "vxListDolgn110011"); // Лист Г: a director and a company
            persons.AddList(); persons.SelectList(0);
            TypePerson(box(persons, "vxEditFL161"));
            box(persons, "eDolgn").Text = "ДИРЕКТОР";
            persons.AddList(); persons.SelectList(1);
            var company = (VxEditStringDouble)box(box(persons, "vxEditSvedULEGRUL1"), "vxEditStringDouble1");
            company.textBox.Text = "1027700132195"; company.textBox2.Text = "7721543214";
            persons.AddList(); persons.SelectList(2); // a second person, with his sex
            TypePerson(box(persons, "vxEditFL161"));
            box(persons, "eDolgn").Text = "ЗАМЕСТИТЕЛЬ ДИРЕКТОРА";
            var okved = (VxEditListMultiList)box(w.EditForm, "vxEditListOKVED1");
            okved.AddList(); okved.SelectList(0);
            box(okved, "ultraMaskedEdit69").Text = "62.01";
            var applicant = (VxEditListTable)box(w.EditForm, "vxListZayav1516171");
            applicant.AddList();
            ((VxEditCase)box(applicant, "vxEditCase1501617001")).CheckedIndex = 0;
            TypePerson(box(applicant, "vxEditFL1"));
            box(applicant, "vxEditStringMail").Text = "ivanov@example.ru";
            XmlRoundTripTests.HandIn(w.EditForm);
            Assert.Equal("", w.Save(file));
        }
        using (var w = new MainForm(Dict))
        {
            w.Open(file);
            var ul = w.GVxod.UL[0];
            Assert.Equal(new[] { 1, 5, 2 }, new[] { (int)ul.Capital[0].IdVidKap.Value, ul.Charter[0].CharterNum.Value, ul.CharterDolgnType[0].DolgnType.Value });
            Assert.Equal(new[] { 0, 1, 1 }, new[] { choice(w, "vxEditRecord1", "vxEditCase1"), choice(w, "vxEditRecord4", "vxEditCase2"), choice(w, "vxEditRecord9", "vxEditCase9") }.Select(c => c.CheckedIndex));
            Assert.Equal("5", box(w.EditForm, "vxEditTypedCharter1").Text);
            Assert.True(((CheckBox)box(box(w.EditForm, "vxEditTypedCharter1"), "InheritDolyaBySelf")).Checked); // model charter 5's
            Assert.Equal(new[] { 1, 1 }, ul.FLObj.Take(2).Select(f => (int)f.FL.IdSex.Value)); // Лист Г's two persons
        }
    }

    // The reissue of an IP's certificate (2610100): its reason chosen, the certificate typed as a user types it saves and reopens.
    [Fact]
    public void IpCertificateReissueWithItsReasonSavesAndReopens()
    {
        VxEditDesign.InValidateTest = true;
        using (var w = new MainForm(Dict))
        {
            w.New(Kind(2610100));
            Func<string, Control> box = name => w.EditForm.Controls.Find(name, true)[0];
            box("vxEditStringMask3").Text = "304500116000157";
            var fio = box("vxEditFIO1");
            fio.Controls.Find("vxEditString1", true)[0].Text = "ИВАНОВ"; fio.Controls.Find("vxEditString2", true)[0].Text = "ИВАН";
            ((VxEditCase)box("vxEditCase1")).CheckedIndex = 1; // 2 - Свидетельство испорчено
            XmlRoundTripTests.HandIn(w.EditForm);
            var file = Path.GetTempFileName();
            Assert.Equal("", w.Save(file));
            Assert.Equal(100036, w.GVxod.IP[0].Svid[0].IdSostSvid.Value);
            w.Open(file);
            Assert.Equal(100036, w.GVxod.IP[0].Svid[0].IdSostSvid.Value);
        }
    }

    // Р13014 Лист Д, Добавить, founder 1 (RF), 7's «+», reason 1, 7.1's «+»: the trustee's status «1 – возложение полномочий» (an
    // option of the first-commit block) opens 1.2, and a Russian company's OGRN and INN typed there (the trustee kind Лист Д shows)
    // are in the 5.03 export Save writes and back when that file is opened.
    [Fact]
    public void Р13014TrusteeStatus1OpensItsBlockAndReopens()
    {
        VxEditDesign.InValidateTest = true;
        using (var w = new MainForm(Dict))
        {
            Func<Control, string, Control> box = (c, name) => c.Controls.Find(name, true)[0];
            w.Show();
            w.New(Kind(121011));
            var form = (VxEditForm)w.EditForm;
            var sheet = (VxEditListTable)box(form, "vxListUchrRF140011");
            form.tabControl.SelectedTab = form.tabControl.Tabs.Cast<Infragistics.Win.UltraWinTabControl.UltraTab>().Single(t => t.TabPage.Contains(sheet));
            sheet.bAddList.PerformClick();
            ((VxEditCase)box(sheet, "vxEditCase2_1")).CheckedIndex = 0; // 1 – Российская Федерация
            var trust = box(sheet, "vxEditDovUpr130141");
            ((Button)box(trust, "bAdd")).PerformClick();
            ((VxEditCase)box(trust, "vxEditCase2")).CheckedIndex = 0; // 1 – введение доверительного управления
            ((Button)box(box(trust, "vxEditRecorderj"), "bAdd")).PerformClick();
            var trustee = box(trust, "vxEditRecorderj").Controls.OfType<VxEditRecord>().Single();
            var status = (VxEditCase)trustee.Controls["vxEditCase1"];
            Assert.Equal(new[] { "1 – возложение полномочий", "2 – прекращение полномочий", "3 – изменение сведений о лице" }, status.Items.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DisplayText));
            status.CheckedIndex = 0;
            Assert.False(((VxEditRecord)trustee.Controls["vxEditRecord3"]).Colapsed); // 1.2
            var company = box(trustee.Controls["vxEditRecord3"], "vxEditSvedULEGRUL3_1");
            company.Controls.Find("eOgrn", true)[0].Text = "1027700132195";
            company.Controls.Find("eInn", true)[0].Text = "7721543214";
            var g = w.GVxod; string err = "";
            var f = new Export13014_503.Файл(); f.Fill("ID1", "1.0", ref g, ref err); // the export Save writes for a Р13014
            string xml = Serializer.Serialize(f, Encoding.GetEncoding(1251)), file = Path.GetTempFileName();
            Assert.Contains("<СвДовУпр ПричВнСв=\"1\"><ДовУпрЮЛРос><ДовУпрЮЛРосВн ОГРН=\"1027700132195\" ИННЮЛ=\"7721543214\" />", xml);
            File.WriteAllText(file, xml, Encoding.GetEncoding(1251));
            w.Open(file);
            var trusteeRead = w.GVxod.UL[0].UchrRF[0].UchrUpr.Single().Derjatel.Single();
            Assert.Equal(1, trusteeRead.IdStatus.Value);
            Assert.Equal("7721543214", trusteeRead.RULObj[0].RUL.INN.Value);
        }
    }

    // Р13014 Лист Г, Добавить, 6's «+», reason «1 – возникновение залога», the pledgee's «+», status «1 – возникновение прав
    // залогодержателя»: 1.2's person block (bound while hidden, its blocks nested three deep) holds its name boxes, and the surname
    // typed there is the pledgee's; it is in the 5.03 export Save writes and back, with the sex chosen, when that file is opened.
    [Fact]
    public void Р13014PledgeeStatus1ShowsThePersonsNameBoxes()
    {
        VxEditDesign.InValidateTest = true;
        using (var w = new MainForm(Dict))
        {
            Func<Control, string, Control> box = (c, name) => c.Controls.Find(name, true)[0];
            w.Show();
            w.New(Kind(121011));
            var form = (VxEditForm)w.EditForm;
            var sheet = (VxEditListTable)box(form, "vxListUchrFL140011");
            form.tabControl.SelectedTab = form.tabControl.Tabs.Cast<Infragistics.Win.UltraWinTabControl.UltraTab>().Single(t => t.TabPage.Contains(sheet));
            sheet.bAddList.PerformClick();
            ((Button)box(box(sheet, "vxZalogNew1"), "bAdd")).PerformClick();
            var derj = box(sheet, "vxEditRecorderj");
            ((VxEditCase)derj.Parent.Controls["vxEditCase2"]).CheckedIndex = 0; // the pledge's reason: 1 – возникновение залога
            ((Button)box(derj, "bAdd")).PerformClick();
            var pledgee = derj.Controls.OfType<VxEditRecord>().Single();
            ((VxEditCase)pledgee.Controls["vxEditCase1"]).CheckedIndex = 0;
            var person = box(pledgee, "vxEditRecord22_FL");
            var surname = box(box(person, "vxEditFIO16RL1"), "vxEditString1");
            int bottom = surname.Height;
            for (Control c = surname; c != person; c = c.Parent) bottom += c.Top;
            Assert.True(bottom <= person.Height, bottom + " > " + person.Height);
            surname.Text = "ЗАЙЦЕВ";
            ((VxEditCase)box(person, "vxEditSex161")).CheckedIndex = 0; // 1 – мужской
            Func<RecordFL> fl = () => w.GVxod.UL[0].UchrZalogDolya.Single().ZalogoDerjatel.Single().FLObj[0].FL;
            Assert.Equal("ЗАЙЦЕВ", fl().FamFL.Value);
            var g = w.GVxod; string err = "";
            var f = new Export13014_503.Файл(); f.Fill("ID1", "1.0", ref g, ref err); // the export Save writes for a Р13014
            string xml = Serializer.Serialize(f, Encoding.GetEncoding(1251)), file = Path.GetTempFileName();
            Assert.Contains("<СвЗалДер ПричВнСв=\"1\"><ЗалДерФЛ><ЗалДерФЛВн Пол=\"1\"><ФИО><Фамилия>ЗАЙЦЕВ</Фамилия>", xml);
            File.WriteAllText(file, xml, Encoding.GetEncoding(1251));
            w.Open(file);
            Assert.Equal("ЗАЙЦЕВ", fl().FamFL.Value);
            Assert.Equal(1, fl().IdSex.Value);
        }
    }

    // Р18004 filled as its Форма asks (item 5 picked from the shipped FIAS file, Донецк), a person on Лист Г: it saves (the
    // export writes his sex and citizenship) and reopens with that person's surname, sex and citizenship.
    [Fact]
    public void Р18004WithAPersonOnЛистГSavesAndReopens()
    {
        VxEditDesign.InValidateTest = true;
        string file = Path.GetTempFileName();
        Func<Control, string, Control> box = (c, name) => c.Controls.Find(name, true)[0];
        using (var w = new MainForm(Dict))
        {
            w.New(Kind(111071));
            var ogrn = (VxEditStringDouble)box(w.EditForm, "vxEditStringDouble2"); // item 1: Open (Des_18004) asks for both
            ogrn.textBox.Text = "1027700132195"; ogrn.textBox2.Text = "7721543214";
            var name = box(w.EditForm, "vxEditNameULRus2");
            box(name, "EditNameUL").Text = "ОБЩЕСТВО С ОГРАНИЧЕННОЙ ОТВЕТСТВЕННОСТЬЮ \"РОМАШКА\"";
            var opf = ((VxEditStringSpr)box(name, "vxEditOPFField1")).comboBox;
            opf.SelectedItem = opf.Items.First(i => i.DisplayText == "Общества с ограниченной ответственностью");
            Pick(box(w.EditForm, "vxEditAdrFiasMN4"), "fiasRegion1", "Донецкая Народная Респ");
            var adr = box(w.EditForm, "vxEditAdrFias5");
            Pick(adr, "fiasRegion1", "Донецкая Народная Респ"); Pick(adr, "City", "Донецк г"); Pick(adr, "Street", "Артема ул"); Pick(adr, "House", "д. 1");
            ((VxEditCase)box(box(w.EditForm, "vxEditRecord1"), "vxEditCase1")).CheckedIndex = 0; // 1-уставного капитала
            box(w.EditForm, "vxEditCapitalSize2").Text = "10000";
            ((VxEditCase)box(box(w.EditForm, "vxEditRecord4"), "vxEditCase2")).CheckedIndex = 1; // 2 - типовой устав
            var old = box(w.EditForm, "vxEditRecord11");
            box(old, "vxEditText11_2").Text = "ОБЩЕСТВО С ОГРАНИЧЕННОЙ ОТВЕТСТВЕННОСТЬЮ \"РОМАШКА\"";
            box(old, "vxEditText1").Text = "МИНЮСТ"; box(old, "vxEditString2").Text = "12345"; box(old, "vxEditDate1").Text = "01.02.2015";
            var persons = (VxEditListMultiList)box(w.EditForm, "vxListDolgn110011"); // Лист Г
            persons.AddList(); persons.SelectList(0);
            TypePerson(box(persons, "vxEditFL161"));
            box(persons, "eDolgn").Text = "ДИРЕКТОР";
            var okved = (VxEditListMultiList)box(w.EditForm, "vxEditListOKVED1");
            okved.AddList(); okved.SelectList(0);
            box(okved, "ultraMaskedEdit69").Text = "62.01";
            var applicant = (VxEditListTable)box(w.EditForm, "vxListZayav1516171");
            applicant.AddList();
            ((VxEditCase)box(applicant, "vxEditCase1501617001")).CheckedIndex = 0;
            TypePerson(box(applicant, "vxEditFL1"));
            box(applicant, "vxEditStringMail").Text = "ivanov@example.ru";
            var notary = box(applicant, "vxEditNotary1"); // the export asks for the applicant's notary
            ((VxEditCase)box(notary, "vxEditCase1")).CheckedIndex = 0;
            box(notary, "vxEditStringMask1").Text = "772800001280"; box(notary, "vxEditDate1").Text = "01.02.2024";
            box(notary, "vxEditString7").Text = "77/1-н/77-2024-1"; box(notary, "vxEditString3").Text = "СИДОРОВ"; box(notary, "vxEditString4").Text = "СИДОР";
            XmlRoundTripTests.HandIn(w.EditForm);
            Assert.Equal("", w.Save(file));
        }
        using (var w = new MainForm(Dict))
        {
            w.Open(file);
            var fl = w.GVxod.UL[0].Dolgn.Single(d => d.IdVidObj.Value == 103).FLObj[0].FL; // Лист Г's person
            Assert.Equal(new object[] { "ИВАНОВ", 1, 1 }, new object[] { fl.FamFL.Value, (int)fl.IdSex.Value, (int)fl.IdVidCitizen.Value });
        }
    }

    // Р17001 (a company registered before 1 July 2002) as a user fills it: item 2's authority chosen from the list the box offers
    // for 15.05.1998 (the shipped SPRO1.xml), a founder, a director, 47.11, the applicant and a document; a mistyped e-mail is only
    // a warning; it saves (Лист Д and «Комментарии» may be left empty) and reopens with its authority and registration number.
    [Fact]
    public void Р17001WithItsAuthoritySavesAndReopens()
    {
        VxEditDesign.InValidateTest = true;
        string file = Path.GetTempFileName();
        Func<Control, string, Control> box = (c, name) => c.Controls.Find(name, true)[0];
        using (var w = new MainForm(Dict))
        {
            w.Show();
            w.New(Kind(100006));
            var main = box(w.EditForm, "vxEditMainList");
            var name = box(main, "vxEditNameULRus1");
            box(name, "EditNameUL").Text = "ОБЩЕСТВО С ОГРАНИЧЕННОЙ ОТВЕТСТВЕННОСТЬЮ \"РОМАШКА\"";
            var opf = ((VxEditStringSpr)box(name, "vxEditOPFField1")).comboBox;
            opf.SelectedItem = opf.Items.First(i => i.DisplayText == "Общества с ограниченной ответственностью");
            Pick(box(main, "vxEditAdrFiasMN1"), "fiasRegion1", "Москва г");
            var adr = box(main, "vxEditAdrFias1");
            Pick(adr, "fiasRegion1", "Москва г"); Pick(adr, "Street", "Тверская ул"); Pick(adr, "House", "д. 13");
            box(main, "vxEditString2").Text = "romashka@example.ru";
            var capital = box(main, "vxEditRecord1");
            ((VxEditCase)box(capital, "vxEditCase2")).CheckedIndex = 0; box(capital, "vxEditCapitalSize1").Text = "10000";
            ((VxEditCase)box(main, "vxEditCase1")).CheckedIndex = 0; // 1 – создание
            box(main, "vxEditINN1").Text = "7707050129";
            var old = box(main, "vxEditRecord2");
            box(old, "vxEditDate1").Text = "15.05.1998"; box(old, "vxEditString1").Text = "Р-1234.16";
            var spro = (VxEditStringSpr)box(old, "vxEditSpro");
            spro.comboBox.Focus(); // entering the box lists the authorities of the registration date
            spro.comboBox.SelectedItem = spro.comboBox.Items.First(i => i.DisplayText == "Московская регистрационная палата");
            var founder = (VxEditListTable)box(w.EditForm, "vxListUchrFL110011"); // Лист Б
            founder.AddList();
            TypePerson(box(founder, "vxEditFL161"));
            var share = box(founder, "vxCapitalPartUL1");
            box(share, "vxEditStringMask2").Text = "100"; box(share, "vxEditCapitalSize1").Text = "10000";
            var director = (VxEditListMultiList)box(w.EditForm, "vxEditMultiListDolgnFL110011"); // Лист Е
            director.AddList(); director.SelectList(0);
            TypePerson(box(director, "vxEditFL161"));
            box(director, "eDolgn").Text = "ГЕНЕРАЛЬНЫЙ ДИРЕКТОР";
            var okved = (VxEditListMultiList)box(w.EditForm, "vxEditListOKVED1"); // Лист З
            okved.AddList(); okved.SelectList(0);
            box(okved, "ultraMaskedEdit69").Text = "47.11";
            var applicant = (VxEditListTable)box(w.EditForm, "vxListZayav1516171"); // Лист И
            applicant.AddList();
            ((VxEditCase)box(applicant, "vxEditCase1501617001")).CheckedIndex = 0;
            TypePerson(box(applicant, "vxEditFL1"));
            box(applicant, "vxEditStringMail").Text = "ivanov@example.ru";
            XmlRoundTripTests.HandIn(w.EditForm);
            string mes; // a mistyped e-mail alone is a warning here too, not an error
            box(main, "vxEditString2").Text = "romashka";
            Assert.Equal(ValidateRes.Warning, w.EditForm.Validate(out mes));
            box(main, "vxEditString2").Text = "romashka@example.ru";
            Assert.Equal("", w.Save(file));
        }
        using (var w = new MainForm(Dict))
        {
            w.Open(file);
            Assert.IsType<PreJuly2002EntityForm>(w.EditForm);
            var old = w.GVxod.UL[0].OldReg[0];
            Assert.Equal("Р-1234.16", old.RegNum.Value);
            Assert.Equal("Московская регистрационная палата", ((RecordSPRO1)CSRDict.SPRO1.GetRecordByKey(old.IdRegOrg.Value)).NAIM.Value);
        }
    }

    // Р18002, reason «1» (an international company, 111041) placed in Калининград (picked from the shipped FIAS file), its English
    // name under language 016 (the shipped ОКИН), the foreign company of item 11: it saves in its FNS format and reopens with its
    // name, place and foreign company.
    [Fact]
    public void Р18002InternationalCompanyInKaliningradSavesAndReopens()
    {
        VxEditDesign.InValidateTest = true;
        string file = Path.GetTempFileName();
        Func<Control, string, Control> box = (c, name) => c.Controls.Find(name, true)[0];
        using (var w = new MainForm(Dict))
        {
            w.New(Kind(111041));
            var main = box(w.EditForm, "vxEditMainList"); // Титульный лист
            var reason = box(main, "vxEditRecord1");
            ((VxEditCase)box(reason, "vxEditCase1")).CheckedIndex = 0;
            ((VxEditCase)box(reason, "vxEditCase2")).CheckedIndex = 0;
            var name = box(main, "vxEditNameULRus2");
            box(name, "EditNameUL").Text = "МЕЖДУНАРОДНАЯ КОМПАНИЯ ОБЩЕСТВО С ОГРАНИЧЕННОЙ ОТВЕТСТВЕННОСТЬЮ \"ОСТРОВ\"";
            box(name, "vEsSortName").Text = "МКООО \"ОСТРОВ\"";
            var opf = ((VxEditStringSpr)box(name, "vxEditOPFField1")).comboBox;
            opf.SelectedItem = opf.Items.First(i => i.DisplayText == "Общества с ограниченной ответственностью");
            var eng = box(main, "vxEditRecord3");
            box(box(eng, "vxEditOKINList1"), "panel1").Controls[0].Text = "016";
            box(box(eng, "vxEditRecord3_2"), "EditNameUL").Text = "INTERNATIONAL LIMITED LIABILITY COMPANY OSTROV";
            box(box(eng, "vxEditRecord3_2"), "vEsSortName").Text = "IC OSTROV LLC";
            var place = box(main, "vxEditAdrFiasMN4");
            Pick(place, "fiasRegion1", "Калининградская обл"); Pick(place, "City", "Калининград г");
            var adr = box(main, "vxEditAdrFias5");
            Pick(adr, "fiasRegion1", "Калининградская обл"); Pick(adr, "City", "Калининград г"); Pick(adr, "Street", "Победы пл"); Pick(adr, "House", "д. 1");
            box(main, "vxEditString6").Text = "ostrov@example.ru";
            box(main, "vxEditCapitalSize1").Text = "10000";
            var foreign = box(main, "vxEditRecord11");
            box(foreign, "vxEditText11_2").Text = "ОСТРОВ ЛИМИТЕД";
            box(foreign, "vxEditText11_3").Text = "OSTROV LIMITED";
            ((VxEditStringSprKode)box(foreign, "vxEditStringSprKode1")).textBox.Text = "196";
            box(foreign, "vxEditString2").Text = "HE123456"; box(foreign, "vxEditDate1").Text = "01.02.2015";
            var persons = (VxEditListMultiList)box(w.EditForm, "vxListDolgn110011"); // Лист В
            persons.AddList(); persons.SelectList(0);
            TypePerson(box(persons, "vxEditFL161"));
            box(persons, "eDolgn").Text = "ДИРЕКТОР";
            var okved = (VxEditListMultiList)box(w.EditForm, "vxEditListOKVED1");
            okved.AddList(); okved.SelectList(0);
            box(okved, "ultraMaskedEdit69").Text = "64.19";
            var applicant = (VxEditListTable)box(w.EditForm, "vxListZayav18002_221");
            applicant.AddList();
            ((VxEditCase)applicant.Controls.Find("vxEditCase1", true).First(c => c.Parent.Name != "vxEditNotary1")).CheckedIndex = 0;
            TypePerson(box(applicant, "vxEditFL1"));
            var notary = box(applicant, "vxEditNotary1");
            ((VxEditCase)box(notary, "vxEditCase1")).CheckedIndex = 0;
            box(notary, "vxEditStringMask1").Text = "772800001280"; box(notary, "vxEditDate1").Text = "01.02.2024";
            box(notary, "vxEditString7").Text = "77/1-н/77-2024-1"; box(notary, "vxEditString3").Text = "СИДОРОВ"; box(notary, "vxEditString4").Text = "СИДОР";
            XmlRoundTripTests.HandIn(w.EditForm);
            Assert.Equal("", w.Save(file));
            Assert.Contains("<МНЮЛ><Регион>39</Регион><НаселенПункт Вид=\"г\" Наим=\"Калининград\" /></МНЮЛ>", File.ReadAllText(file, Encoding.GetEncoding(1251)));
        }
        using (var w = new MainForm(Dict))
        {
            w.Open(file);
            var ul = w.GVxod.UL[0];
            Assert.Equal("МЕЖДУНАРОДНАЯ КОМПАНИЯ ОБЩЕСТВО С ОГРАНИЧЕННОЙ ОТВЕТСТВЕННОСТЬЮ \"ОСТРОВ\"", ul.NameUL[0].NameP.Value);
            Assert.Equal(634949, ul.AdrMN[0].Adr.IdObject.Value);
            Assert.Equal(new object[] { "ОСТРОВ ЛИМИТЕД", 196 }, new object[] { ul.IULObj[0].IUL.NameP.Value, ul.IULObj[0].IUL.IdOKSM.Value });
        }
    }

    // Р18003, Форма, item 8: «1 - устав юридического лица» (CharterNum 0, the company's own charter) chosen instead of a model
    // charter: the application saves (0 is a choice, not an empty field) and reopens with «1» chosen.
    [Fact]
    public void Р18003WithItsOwnCharterSavesAndReopens()
    {
        VxEditDesign.InValidateTest = true;
        string file = Path.GetTempFileName();
        Func<Control, string, Control> box = (c, name) => c.Controls.Find(name, true)[0];
        Func<MainForm, VxEditCase> charter = w => (VxEditCase)box(box(w.EditForm, "vxEditRecord4"), "vxEditCase2");
        using (var w = new MainForm(Dict))
        {
            w.New(Kind(111061));
            var name = box(w.EditForm, "vxEditNameULRus2");
            box(name, "EditNameUL").Text = "ОБЩЕСТВО С ОГРАНИЧЕННОЙ ОТВЕТСТВЕННОСТЬЮ \"РОМАШКА\"";
            var opf = ((VxEditStringSpr)box(name, "vxEditOPFField1")).comboBox;
            opf.SelectedItem = opf.Items.First(i => i.DisplayText == "Общества с ограниченной ответственностью");
            Pick(box(w.EditForm, "vxEditAdrFiasMN4"), "fiasRegion1", "Донецкая Народная Респ");
            Pick(box(w.EditForm, "vxEditAdrFias5"), "fiasRegion1", "Донецкая Народная Респ");
            var adr = w.GVxod.UL[0].Adr[0].Adr;
            adr.ObjectLvl.Value = 10; adr.Street.Value = "ЛЕНИНА"; adr.Dom.Value = "1"; adr.DomType.Value = "д.";
            ((VxEditCase)box(box(w.EditForm, "vxEditRecord1"), "vxEditCase1")).CheckedIndex = 0; // 1-уставного капитала
            box(w.EditForm, "vxEditCapitalSize2").Text = "10000";
            charter(w).CheckedIndex = 0; // 1 - устав юридического лица
            var old = box(w.EditForm, "vxEditRecord11");
            box(old, "vxEditText11_2").Text = "ОБЩЕСТВО С ОГРАНИЧЕННОЙ ОТВЕТСТВЕННОСТЬЮ \"РОМАШКА\"";
            box(old, "vxEditText1").Text = "МИНЮСТ"; box(old, "vxEditString2").Text = "12345"; box(old, "vxEditDate1").Text = "01.02.2015";
            var persons = (VxEditListMultiList)box(w.EditForm, "vxListDolgn110011"); // Лист Г: the director
            persons.AddList(); persons.SelectList(0);
            TypePerson(box(persons, "vxEditFL161"));
            box(persons, "eDolgn").Text = "ДИРЕКТОР";
            var okved = (VxEditListMultiList)box(w.EditForm, "vxEditListOKVED1");
            okved.AddList(); okved.SelectList(0);
            box(okved, "ultraMaskedEdit69").Text = "62.01";
            var applicant = (VxEditListTable)box(w.EditForm, "vxListZayav1516171");
            applicant.AddList();
            ((VxEditCase)box(applicant, "vxEditCase1501617001")).CheckedIndex = 0;
            TypePerson(box(applicant, "vxEditFL1"));
            box(applicant, "vxEditStringMail").Text = "ivanov@example.ru";
            XmlRoundTripTests.HandIn(w.EditForm);
            Assert.Equal("", w.Save(file));
        }
        using (var w = new MainForm(Dict))
        {
            w.Open(file);
            Assert.Equal(0, w.GVxod.UL[0].Charter[0].CharterNum.Value);
            Assert.Equal(0, charter(w).CheckedIndex);
        }
    }

    // Р18002 Лист Д (a branch of a foreign company), Добавить: its country block is bound and checked without an exception.
    [Fact]
    public void Р18002BranchIsAdded()
    {
        VxEditDesign.InValidateTest = true;
        using (var w = new MainForm(Dict))
        {
            w.New(Kind(111041));
            var branches = (VxEditListTable)w.EditForm.Controls.Find("vxListFil18002_221", true)[0];
            branches.AddList();
            Assert.Equal(1, w.GVxod.UL[0].Fil.Single().AdrObj.Count); // the country block's record, linked to the branch
        }
    }
    // Р11001 Лист В, Добавить, founder 1 (RF): the «+» of «Физическое лицо» (a record table) adds a block bound to a new record,
    // whose surname is in the application and in the export; a second founder's list shows no block, the first one's its block
    // again, and «−» removes it; the «+» of 2501021 adds a ГРНИП row.
    [Fact]
    public void RecordTablePlusAddsABoundBlockAndMinusRemovesIt()
    {
        VxEditDesign.InValidateTest = true;
        using (var w = new MainForm(Dict))
        {
            w.Show();
            w.New(Kind(100001));
            var form = (VxEditForm)w.EditForm;
            var sheet = (VxEditListTable)form.Controls.Find("vxListUchrRF110011", true)[0];
            form.tabControl.SelectedTab = form.tabControl.Tabs.Cast<Infragistics.Win.UltraWinTabControl.UltraTab>().Single(t => t.TabPage.Contains(sheet));
            sheet.bAddList.PerformClick();
            ((VxEditCase)sheet.Controls.Find("vxEditCase5", true)[0]).CheckedIndex = 0; // 1 – Российская Федерация
            var persons = sheet.Controls.Find("vxEditRecordTable2", true)[0];
            Func<Control, string, Control> box = (c, name) => c.Controls.Find(name, true)[0];
            ((Button)box(persons, "bAdd")).PerformClick();
            Func<Control> surname = () => box(box(persons.Controls.OfType<VxEditRecord>().Single(), "vxEditFIO1"), "vxEditString1");
            surname().Text = "ПЕТРОВ";
            Assert.Equal("ПЕТРОВ", w.GVxod.UL[0].UchrRF[0].Uchr.Single().FLObj[0].FL.FamFL.Value);
            var g = w.GVxod; string err = "";
            var f = (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.IxmlF)Activator.CreateInstance(typeof(Ixrivo.Lorrara.Csr.VxConvXMLFormat16.IxmlF).Assembly.GetType("Export11001.Файл"));
            f.Fill("ID1", "1.0", ref g, ref err); // the export Save writes for a Р11001
            Assert.Contains("<Фамилия>ПЕТРОВ</Фамилия>", Serializer.Serialize(f, Encoding.GetEncoding(1251)));
            sheet.bAddList.PerformClick(); // a second founder: no person yet
            Assert.Empty(persons.Controls.OfType<VxEditRecord>());
            sheet.SelectList(0);
            Assert.Equal("ПЕТРОВ", surname().Text);
            ((Button)box(persons, "bDelete")).PerformClick();
            Assert.Empty(persons.Controls.OfType<VxEditRecord>());
            Assert.Empty(w.GVxod.UL[0].UchrRF[0].Uchr);
            w.New(Kind(2501021));
            var grnip = w.EditForm.Controls.Find("vxEditRecordTable1", true)[0];
            ((Button)box(grnip, "bAdd")).PerformClick();
            Assert.Single(grnip.Controls.OfType<Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls.VxSelectGRN>());
            Assert.Equal(1, w.GVxod.GKorr.RecordCount());
            w.New(Kind(121011)); // Р13014 Лист Д: founder 1, founder 2, founder 1 again take a person on «+»
            form = (VxEditForm)w.EditForm;
            sheet = (VxEditListTable)form.Controls.Find("vxListUchrRF140011", true)[0];
            form.tabControl.SelectedTab = form.tabControl.Tabs.Cast<Infragistics.Win.UltraWinTabControl.UltraTab>().Single(t => t.TabPage.Contains(sheet));
            Action<int> plus = founder => { if (founder > 0) { sheet.bAddList.PerformClick(); ((VxEditCase)box(sheet, "vxEditCase2_1")).CheckedIndex = 0; } else sheet.SelectList(0); ((Button)box(box(sheet, "vxEditRecordTable3_1"), "bAdd")).PerformClick(); };
            plus(1); var first = w.GVxod.UL[0].UchrRF[0].Uchr.Single();
            plus(1); plus(0);
            ((Button)box(box(sheet, "vxEditRecordTable3_1"), "bDelete")).PerformClick(); // the last added goes
            Assert.Same(first, w.GVxod.UL[0].UchrRF[0].Uchr.Single());
            var trust = (VxEditRecordTable)box(sheet, "vxEditDovUpr130141"); // trust management (kind 680) is listed and removed
            ((Button)box(trust, "bAdd")).PerformClick();
            Assert.Equal(1, trust.Table.RecordCount());
            Assert.Single(w.GVxod.UL[0].UchrRF[0].UchrUpr);
            ((Button)box(trust, "bDelete")).PerformClick();
            Assert.Empty(w.GVxod.UL[0].UchrUpr);
        }
    }
}
