using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsIP16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16;
using Nabivalka;
using Xunit;

public class MainWindowTests
{
    static readonly string Dict = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SpVidReg.xml");
    static RecordSpVidReg KindOf(string kodDok) => CSRDict.SpVidReg.First(r => r.KodDok.AsString == kodDok);

    [Fact]
    public void ProgramStartsAndOpensTheFormOfAKind()
    {
        VxEditDesign.InValidateTest = true;
        using (var w = new MainForm(Dict))
        {
            Assert.Equal(CSRDict.SpVidReg.Count, w.Kinds.Items.Count);
            w.New(KindOf("Р19001"));
            Assert.IsType<SmeExclusionForm>(w.EditForm);
            Assert.Same(w.GVxod, w.EditForm.GVxod);
            Assert.Equal(141461, w.GVxod.IdVidReg.Value);
            Assert.Contains(w.EditForm, w.FormPanel.Controls.Cast<object>());
            // a kind of the sole-trader register goes to the IP forms, and the new form replaces the old one
            w.New(CSRDict.SpVidReg.GetRecordByKey(2202012));
            Assert.IsType<VxDeathIP>(w.EditForm);
            Assert.Equal(1, w.FormPanel.Controls.Count);
        }
    }

    [Fact]
    public void EveryShippedKindOpensANewApplication()
    {
        // new applications bind their empty objects: the register-holder block (RDA) and the applicant (GOtpr) links included
        VxEditDesign.InValidateTest = true;
        using (var w = new MainForm(Dict))
        {
            var failed = CSRDict.SpVidReg.Cast<RecordSpVidReg>().Select(k =>
            {
                try { w.New(k); return null; } catch (Exception e) { return k.IdVidReg.Value + ": " + e.Message; }
            }).Where(e => e != null).ToList();
            Assert.Empty(failed);
        }
    }

    [Fact]
    public void ApplicationXmlOpensInItsFormAndSavesBack()
    {
        VxEditDesign.InValidateTest = true;
        var g = new CSRObjectGVxod();
        var ip = g.IP.AppendTyped();
        ip.OGRNIP.Value = "304500116000157"; ip.INN.Value = "500100732259";
        ip.FamFL.Value = "Иванов"; ip.NameFL.Value = "Иван"; ip.OtchFL.Value = "Иванович";
        g.IdVidIssue.Value = 4;
        string err = "";
        var f = (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.IxmlF)Activator.CreateInstance(typeof(Ixrivo.Lorrara.Csr.VxConvXMLFormat16.IxmlF).Assembly.GetType("Export26001.Файл")); f.Fill("ID1", "1.0", ref g, ref err);
        string inFile = Path.GetTempFileName(), outFile = Path.GetTempFileName();
        File.WriteAllText(inFile, Serializer.Serialize(f, Encoding.GetEncoding(1251)), Encoding.GetEncoding(1251));
        using (var w = new MainForm(Dict))
        {
            w.Open(inFile);
            Assert.IsType<R26001>(w.EditForm);
            Assert.Equal("304500116000157", w.GVxod.IP[0].OGRNIP.Value);
            // the form checks its required lists on Save: the documents handed in are entered before saving
            var d = w.GVxod.GDok.AppendTyped();
            d.IdVidDok.Value = 210001; d.NameDok.Value = "Решение суда"; d.DtDok.Value = DateTime.Today; d.KolList.Value = 1; d.VidPost.Value = 1;
            Assert.True(w.EditForm.SetGVxod(w.GVxod, w.InputService, null));
            Assert.Equal("", w.Save(outFile));
            string saved = File.ReadAllText(outFile, Encoding.GetEncoding(1251));
            Assert.Contains("КодСФРД=\"Р26001\"", saved);
            Assert.Contains("304500116000157", saved);
        }
    }

    [Fact]
    public void KindWithoutAFormIsRefused()
    {
        using (var w = new MainForm(Dict))
        {
            var k = new RecordSpVidReg();
            k.IdVidReg.Value = 300001; k.VidReestr.Value = 1;
            Assert.Throws<ApplicationException>(() => w.New(k));
            Assert.Null(w.EditForm);
        }
    }

    // The written fields' boxes are as wide on every sheet as the user sees it: Р11001 Лист Е's director after Добавить,
    // Р21001 Лист Б's e-mail.
    [Fact]
    public void FieldBoxesOnAShownSheetCanBeTypedIn()
    {
        VxEditDesign.InValidateTest = true;
        using (var w = new MainForm(Dict))
        {
            w.Show();
            Func<string, Control> sheet = name =>
            {
                var c = w.EditForm.Controls.Find(name, true)[0];
                var page = (UltraTabPageControl)c.Parent;
                ((UltraTabControl)page.Parent).SelectedTab = page.Tab;
                return c;
            };
            Func<Control, string, string, int> width = (c, block, name) => ((VxEditString)c.Controls.Find(block, true)[0].Controls.Find(name, true)[0]).textBox.Width;
            w.New(KindOf("Р11001"));
            var director = (VxEditListMultiList)sheet("vxEditMultiListDolgnFL110011");
            director.bAddList.PerformClick();
            Assert.InRange(width(director, "vxEditFIO16RL1", "vxEditString1"), 100, 300); // the surname
            w.New(KindOf("Р21001"));
            Assert.InRange(width(sheet("vxEditListZayavitel2"), "vxEditIss161", "vxEditString1"), 100, 300); // the e-mail
        }
    }

    // Р13014 Лист Г (founders, persons) and Лист И (persons acting without a power of attorney) in a 1280-px window: Добавить is
    // within the window, where a user can click it, and adds a list.
    [Fact]
    public void Р13014PersonSheetsShowДобавитьInTheWindow()
    {
        VxEditDesign.InValidateTest = true;
        using (var w = new MainForm(Dict) { Width = 1280 })
        {
            w.Show();
            w.New(CSRDict.SpVidReg.GetRecordByKey(121011));
            foreach (var name in new[] { "vxListUchrFL140011", "vxListDolgn140011" })
            {
                var sheet = (VxEditListTable)w.EditForm.Controls.Find(name, true)[0];
                var page = (UltraTabPageControl)sheet.Parent;
                ((UltraTabControl)page.Parent).SelectedTab = page.Tab;
                Assert.True(w.RectangleToScreen(w.ClientRectangle).Contains(sheet.bAddList.RectangleToScreen(sheet.bAddList.ClientRectangle)), name);
                sheet.bAddList.PerformClick();
                Assert.Equal(1, sheet.ListCount());
            }
        }
    }
}
