/*
 * Drives MainForm over the shipped SpVidReg.xml dictionary the way a user would. Each test starts
 * a new application of a chosen registration kind with New, then finds controls by name in
 * EditForm and works their combo boxes and text boxes. Results are checked both on the controls
 * and on the bound data object GVxod. The string returned by Save is the error report, and an
 * empty string means it was accepted.
 */
using System;
using System.IO;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Nabivalka;
using Xunit;

/// <summary>The dictionaries shipped beside the program, as the forms of a new application use them.</summary>
public class ShippedDictionariesTests
{
    /// <summary>
    /// Resolved against the test run's base directory, so the dictionary file must be copied beside
    /// the test assembly.
    /// </summary>
    static readonly string Dict = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SpVidReg.xml");

    [Fact]
    public void NewCompanyOffersTheLegalFormsOfOkopf()
    {
        VxEditDesign.InValidateTest = true;
        using (var w = new MainForm(Dict))
        {
            // Picks the registration kind by its document code; First throws if the dictionary has
            // no Р11001 row.
            w.New(CSRDict.SpVidReg.First(r => r.KodDok.AsString == "Р11001"));
            var opf = ((VxEditStringSpr)w.EditForm.Controls.Find("vxEditOPFField1", true).Single()).comboBox;
            var forms = opf.Items.Select(i => i.DisplayText).ToList();
            Assert.Contains("Непубличные акционерные общества", forms);
            Assert.DoesNotContain("Хозяйственные общества", forms); // a grouping, not a form to enter
            // Choosing this item writes its code into the bound data: the assertion below expects
            // 12300 in OKOPF12 of the first legal entity's name.
            opf.SelectedItem = opf.Items.First(i => i.DisplayText == "Общества с ограниченной ответственностью");
            Assert.Equal(12300, w.GVxod.UL[0].NameUL[0].OKOPF12.Value);
        }
    }

    [Fact]
    public void DocumentRowTakesAKindOfItsRegistrationAndItsName()
    {
        VxEditDesign.InValidateTest = true;
        using (var w = new MainForm(Dict))
        {
            w.New((RecordSpVidReg)CSRDict.SpVidReg.GetRecordByKey(170151)); // the special-order liquidation on ground 09
            w.GVxod.OGRN.Value = "1027700132195";
            w.GVxod.NameFIO.Value = "ООО \"Ромашка\"";
            var docs = (VxEditListDoc)w.EditForm.Controls.Find("vxEditListDoc1", true).Single();
            docs.AddList();
            Assert.Contains("Документы", w.Save(Path.GetTempFileName())); // a row with no kind is refused
            var kinds = ((VxEditStringSpr)docs.Controls.Find("eVidDok", true).Single()).comboBox;
            // The offered kinds and their order come from the dictionary for this registration
            // kind, so SelectedIndex 1 below selects 1030074.
            Assert.Equal(new[] { 1040067, 1030074 }, kinds.Items.Select(i => ((RecordSpDokReg)i.DataValue).IdVidDok.Value).ToArray());
            kinds.SelectedIndex = 1;
            var name = (VxEditString)docs.Controls.Find("VxEditnameDoc", true).Single();
            // Selecting a kind fills the document name from that kind's record.
            Assert.Equal("РЕШЕНИЕ СУДА, ОСНОВАНИЕ 09 – ЛИКВИДАЦИЯ НЕКОММЕРЧЕСКОЙ ОРГАНИЗАЦИИ ПО РЕШЕНИЮ СУДА", name.textBox.Text);
            ((VxEditString)docs.Controls.Find("counListVxEditString", true).Single()).textBox.Text = "2";
            // With both the kind and the sheet count set, Save reports nothing.
            Assert.Equal("", w.Save(Path.GetTempFileName()));
            // The filled-in name reaches the first GDok row of the data object.
            Assert.Equal(name.textBox.Text, w.GVxod.GDok[0].NameDok.Value);
        }
    }
}
