/*
 * Opens Form470 through ULFormDispetcher for two registration kinds, and checks how the kind sets
 * up the generated R470_ validator. Kind 124061 makes the foreign-founder list required and hides
 * the second record block. Kind 124081 shows that block, makes it required and prefills the new
 * names from NameFIO. Open passes the same kind to the dispatcher and to g.IdVidReg before
 * binding.
 */
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrValidateGeneratred;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Xunit;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.Tests
{
    public class Form470Tests
    {
        static Form470 Open(int kind, CSRObjectGVxod g)
        {
            VxEditDesign.InValidateTest = true;
            IValidator v;
            // The kind number goes in as IdVidReg with an empty document code.
            ULFormDispetcher.CreateVxEditForm(FormKinds.Kind("", kind), out v);
            var form = Assert.IsType<Form470>(v);
            g.IdVidReg.Value = kind; g.VidReestr.Value = 1; g.NewForm.Value = 4;
            g.UL.AppendTyped();
            Assert.True(form.SetGVxod(g, null, null));
            return form;
        }

        [Fact]
        public void TerminationRequiresForeignFoundersAndHidesNewNames()
        {
            using (var form = Open(124061, new CSRObjectGVxod()))
            {
                var v = Assert.IsType<R470_>(form.Control);
                Assert.False(v.vxListUL4701M.CanBeEmpty);
                Assert.False(v.vxEditRecord2.IsVisibleEnabled);
            }
        }

        [Fact]
        public void ConversionAsksForNewNamesPrefilledFromTheOldOne()
        {
            var g = new CSRObjectGVxod();
            g.NameFIO.Value = "ОБЩЕСТВО С ОГРАНИЧЕННОЙ ОТВЕТСТВЕННОСТЬЮ \"ВЕКТОР\"";
            using (var form = Open(124081, g))
            {
                var v = (R470_)form.Control;
                Assert.True(v.vxListUL4701M.CanBeEmpty);
                Assert.True(v.vxEditRecord2.IsVisibleEnabled);
                Assert.False(v.vxEditRecord2.CanBeEmpty);
                // The quoted part "ВЕКТОР" of the old full name is kept, and the legal-form prefix
                // becomes ПУБЛИЧНОЕ АКЦИОНЕРНОЕ ОБЩЕСТВО.
                Assert.Equal("ПУБЛИЧНОЕ АКЦИОНЕРНОЕ ОБЩЕСТВО \"ВЕКТОР\"", g.UL[0].NameUL[0].NameP.Value);
                // the short name gets the status and type that the short-name block (IdType 2) shows
                Assert.Equal("ПАО \"ВЕКТОР\"", ((VxEditText)form.Controls.Find("vEsSortName1", true).Single()).textBox.Text);
            }
        }
    }
}
