/*
 * Checks how the UL16 dispatcher maps a registration kind to its form and applicant list, then
 * takes one form through binding, editing, validation and saving. A kind is matched by its
 * document code or, when the code is empty, by its IdVidReg. A known kind may yield no form, while
 * an unknown one throws LoadFormException.
 */
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes.Exceptions;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16;
using Xunit;
using static Ixrivo.Lorrara.Csr.FormKinds;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.Tests
{
    public class ULFormDispetcherTests
    {
        [Fact]
        public void KindCodeOpensItsForm()
        {
            IValidator f;
            Assert.Equal("", ULFormDispetcher.CreateVxEditForm(Kind("Р19001"), out f));
            Assert.IsType<SmeExclusionForm>(f);
            ULFormDispetcher.CreateVxEditForm(Kind("", 101019), out f);
            Assert.IsType<LikvidationSpecialOrder>(f);
            // a known kind without a form, and an unknown code
            Assert.Equal("", ULFormDispetcher.CreateVxEditForm(Kind("", 300001), out f));
            Assert.Null(f);
            Assert.Throws<LoadFormException>(() => ULFormDispetcher.CreateVxEditForm(Kind("Р99999"), out f));
        }

        [Fact]
        public void RenamedFormsGetTheirGeneratedValidators()
        {
            // The control's type name shows which generated validator each form was built with:
            // the R-code name, not the form's own class name.
            using (var f = new SmeExclusionForm()) Assert.Equal("R19001_", f.Control.GetType().Name);
            using (var f = new ObjectionForm()) Assert.Equal("R38001_", f.Control.GetType().Name);
        }

        [Fact]
        public void PairedKindsCheckTheSameSections()
        {
            // Two different kind ids report section 21 as checked.
            Assert.True(R15001CheckPoint.Is21Checked(141211));
            Assert.True(R15001CheckPoint.Is21Checked(141215));
        }

        [Fact]
        public void ApplicantListIsWrappedForItsSheet()
        {
            var list = (VxEditList)ULFormDispetcher.CreateListZayav(Kind("Р16002"));
            Assert.IsType<TableListValidator>(list.Control);
            Assert.Equal(2, list.CaptionPointStart);
            // Kind 101019 has a form but no applicant list, so CreateListZayav returns null.
            Assert.Null(ULFormDispetcher.CreateListZayav(Kind("", 101019)));
        }

        [Fact]
        public void FormBindsEditsValidatesAndSaves()
        {
            VxEditDesign.InValidateTest = true;
            // The document kind is registered before binding, so the document list can offer it to
            // HandIn.
            DocumentKind();
            IValidator v;
            ULFormDispetcher.CreateVxEditForm(Kind("", 101019), out v);
            var form = (VxEditForm)v;
            var g = new CSRObjectGVxod();
            g.IdVidReg.Value = 101019;
            g.VidReestr.Value = 1;
            g.NewForm.Value = 4; // the v16 forms: controls check themselves
            Assert.True(form.SetGVxod(g, null, null));
            var ogrn = (VxEditStringMask)form.vxEditMainList.Controls.Find("vxEditStringMask1", true).Single();

            // leaving the title page checks it: the page is reported empty; an empty application is refused
            form.tabControl.SelectedTab = form.tabControl.Tabs[1];
            Assert.Contains("Не заполнен", form.vxEditMainList.ValidateMessage);
            // A non-empty message means the save was refused.
            Assert.NotEqual("", form.SaveAndValidate());

            var name = (VxEditString)form.vxEditMainList.Controls.Find("vxEditString1", true).Single();
            name.textBox.Text = "ООО РОМАШКА";
            // Typing into the text box updates the bound object at once, with no save step.
            Assert.Equal("ООО РОМАШКА", g.NameFIO.Value);
            ogrn.textBox.Text = "1027700132195";
            Assert.Equal("1027700132195", g.OGRN.Value);

            var docs = (VxEditListDoc)form.Controls.Find("vxEditListDoc1", true).Single();
            HandIn(docs);
            // With the name, OGRN and one handed-in document filled, SaveAndValidate returns an
            // empty message, so nothing is left to report.
            Assert.Equal("", form.SaveAndValidate());
        }
    }
}
