using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes.Exceptions;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsIP16;
using Xunit;
using static Ixrivo.Lorrara.Csr.FormKinds;

namespace Ixrivo.Lorrara.Csr.VxEditFormsIP16.Tests
{
    public class IPFormDispetcherTests
    {
        [Fact]
        public void KindCodeOpensItsForm()
        {
            IValidator f;
            Assert.Equal("", IPFormDispetcher.CreateVxEditForm(Kind("Р21002"), out f));
            Assert.IsType<R21001>(f);
            IPFormDispetcher.CreateVxEditForm(Kind("", 2202012), out f);
            Assert.IsType<VxDeathIP>(f);
            Assert.Equal("VxDeathIP_", f.GetType().GetProperty("Control").GetValue(f).GetType().Name);
            Assert.Throws<LoadFormException>(() => IPFormDispetcher.CreateVxEditForm(Kind("", 1), out f));
        }

        [Fact]
        public void R21001GetsItsGeneratedValidatorAndBinds()
        {
            VxEditDesign.InValidateTest = true;
            using (var form = new R21001())
            {
                var v = Assert.IsType<Ixrivo.Lorrara.Csr.CsrValidateGeneratred.R21001_>(form.Control);
                var g = new CSRObjectGVxod();
                g.IdVidReg.Value = 2100111; g.VidReestr.Value = 2; g.NewForm.Value = 4;
                g.IP.AppendTyped();
                Assert.True(form.SetGVxod(g, null, null));
                // the farm-head flag (the designer's vxEditPrzKxf in vxEditRecordKxf) is bound to KFX.PrzKfx
                Assert.Equal("PrzKfx", v.vxEditVidIssue1.Field.ObjName);
            }
        }

        [Fact]
        public void FormBindsEditsValidatesAndSaves()
        {
            VxEditDesign.InValidateTest = true;
            IValidator v;
            IPFormDispetcher.CreateVxEditForm(Kind("", 2202012), out v);
            var form = (VxEditForm)v;
            var g = new CSRObjectGVxod();
            g.IdVidReg.Value = 2202012;
            g.VidReestr.Value = 2;
            g.NewForm.Value = 4; // the v16 forms: controls check themselves
            var ip = g.IP.AppendTyped();
            Assert.True(form.SetGVxod(g, null, null));
            var ogrnip = (VxEditStringMask)form.vxEditMainList.Controls.Find("vxEditStringMask1", true).Single();

            // leaving the title page checks it: the page is reported empty
            form.tabControl.SelectedTab = form.tabControl.Tabs[1];
            Assert.Contains("Не заполнен", form.vxEditMainList.ValidateMessage);
            Assert.NotEqual("", form.SaveAndValidate());

            ogrnip.textBox.Text = "304500116000157";
            Assert.Equal("304500116000157", ip.OGRNIP.Value);

            ip.FamFL.Value = "ИВАНОВ"; ip.NameFL.Value = "ИВАН";
            ((VxEditDate)form.vxEditMainList.Controls.Find("vxEditDate5", true).Single()).textBox.Text = "10.01.2024";
            Assert.Equal(new DateTime(2024, 1, 10), ip.Taby.Single(t => t.IdVidTaby.Value == 2102010).DtStartTaby.Value);
            var docs = (VxEditListDoc)form.Controls.Find("vxEditListDoc1", true).Single();
            docs.AddList();
            // a row needs its kind (no kinds are loaded here: the row gets one) and its sheets
            g.GDok[0].IdVidDok.Value = 210001; g.GDok[0].KolList.Value = 1;
            docs.SelectList(0);
            ((VxEditString)docs.Controls.Find("VxEditnameDoc", true).First()).textBox.Text = "Свидетельство о смерти";
            Assert.Equal("", form.SaveAndValidate());
        }
    }
}
