using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Xunit;
using static Ixrivo.Lorrara.Csr.FormKinds;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.Tests
{
    public class FormDataTests
    {
        static VxEditForm Open(string kodDok, CSRObjectGVxod g)
        {
            VxEditDesign.InValidateTest = true;
            IValidator v;
            ULFormDispetcher.CreateVxEditForm(Kind(kodDok), out v);
            var form = (VxEditForm)v;
            g.VidReestr.Value = 1;
            g.NewForm.Value = 4;
            Assert.True(form.SetGVxod(g, null, null), form.Error);
            return form;
        }

        [Fact]
        public void LoadedInaccuracyReportKeepsItsFounders()
        {
            // a saved statement marked as a united one: all founder sheets stay open
            var g = new CSRObjectGVxod();
            g.United.Value = 1;
            var founder = g.UL.AppendTyped().Uchr.AppendTyped();
            founder.IdVidObj.Value = 3; // a natural person
            founder.Num.Value = 1;
            using (var form = Open("Р34002", g))
                Assert.Single(g.UL[0].Uchr);
        }

        [Fact]
        public void EmptyRequiredLanguageListIsAnError()
        {
            using (var form = Open("Р18002", new CSRObjectGVxod()))
            {
                string mes;
                var languages = (VxEditBase)form.Controls.Find("vxEditOKINList1", true)[0];
                Assert.Equal(ValidateRes.Error, languages.Validate(out mes));
            }
        }

        [Fact]
        public void NameWithoutLegalFormKeepsTheErrorOfAnUnfilledReason()
        {
            // Лист А: a full and a short name, no legal form, no reason of the change chosen
            using (var form = Open("Р13014", new CSRObjectGVxod()))
            {
                string mes;
                var names = (VxEditBaseControl)form.Controls.Find("vxEditListULNameData1", true)[0];
                ((VxEditText)names.Controls.Find("EditNameUL1", true)[0]).textBox.Text = "ОБЩЕСТВО С ОГРАНИЧЕННОЙ ОТВЕТСТВЕННОСТЬЮ \"ВЕКТОР\"";
                ((VxEditText)names.Controls.Find("vEsSortName1", true)[0]).textBox.Text = "ООО \"ВЕКТОР\"";
                Assert.Equal(ValidateRes.Error, names.Validate(out mes));
            }
        }
    }
}
