using System;
using System.Configuration;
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
    public void CompleteApplicationSavesAndReopensWithItsValues()
    {
        string file = Path.GetTempFileName();
        using (var w = new MainForm(Dict))
        {
            w.New(Kind(170101)); // the special-order liquidation form edits the application's own OGRN and name
            w.GVxod.OGRN.Value = "1027700132195";
            w.GVxod.NameFIO.Value = "ООО \"Ромашка\"";
            var d = w.GVxod.GDok.AppendTyped();
            d.IdVidDok.Value = 1030072; d.NameDok.Value = "Решение суда"; d.DtDok.Value = DateTime.Today; d.KolList.Value = 1; d.VidPost.Value = 1;
            Assert.True(w.EditForm.SetGVxod(w.GVxod, w.InputService, null));
            Assert.Equal("", w.Save(file));
        }
        using (var w = new MainForm(Dict))
        {
            w.Open(file);
            Assert.IsType<LikvidationSpecialOrder>(w.EditForm);
            Assert.Equal("1027700132195", w.GVxod.OGRN.Value);
            Assert.Equal("ООО \"Ромашка\"", w.GVxod.NameFIO.Value);
            Assert.Equal("Решение суда", w.GVxod.GDok[0].NameDok.Value);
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

    [Fact]
    public void AddressTypedInAFormIsLookedUpInTheFiasRegistry()
    {
        var settings = (SettingsBase)typeof(MainForm).Assembly.GetType("Nabivalka.Properties.Settings").GetProperty("Default").GetValue(null);
        settings["FiasData"] = "fias.xml";
        try
        {
            using (var w = new MainForm(Dict))
            {
                w.New(Kind(100001)); // Р11001: the legal entity's place of location
                var mn = w.EditForm.Controls.Find("vxEditAdrFiasMN1", true).OfType<VxEditAdrFias2MN>().First();
                var region = (AddressElementCombo)mn.Controls.Find("fiasRegion1", true)[0];
                region.LoadAddressParts();
                var combo = region.Controls.Find("Combo", true).OfType<UltraComboEditor>().First();
                combo.SelectedItem = combo.Items.First(i => i.DisplayText == "Московская обл");
                Assert.Equal(50, w.GVxod.UL[0].AdrMN[0].Adr.IdObject.Value);
            }
        }
        finally { settings["FiasData"] = ""; }
    }
}
