/*
 * Checks UL16 forms with version-16 controls. On F83FZWoOGRN, a surname typed in the person block
 * reaches the nested person record of the bound object, and save-validation still fails while the
 * title sheet is empty. ULFormDispetcher opens LiquidationNoticeForm for code Р16001 and R12016
 * for code РН0009.
 */
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls;
using VxEditDesign = Ixrivo.Lorrara.Csr.VxEditControls16.VxEditDesign;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16;
using Xunit;
using static Ixrivo.Lorrara.Csr.FormKinds;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.Tests
{
    public class PersonBlockFormsTests
    {
        [Fact]
        public void PersonBlockFormBindsATypedSurnameAndChecksIt()
        {
            VxEditDesign.InValidateTest = true;
            using (var form = new F83FZWoOGRN())
            {
                var g = new CSRObjectGVxod();
                g.VidReestr.Value = 1;
                g.NewForm.Value = 4;
                Assert.True(form.SetGVxod(g, null, null), form.Error);
                var fio = form.Controls.Find("vxEditFL1", true).Single().Controls.Find("vxEditFIO16RL1", true).Single();
                // The surname box is picked by CSRRecordFieldName FamFL among the version-16
                // strings inside vxEditFIO16RL1.
                fio.Controls.OfType<VxEditControls16.VxEditString>().Single(s => s.CSRRecordFieldName == "FamFL").textBox.Text = "ИВАНОВ";
                // g had no UL row before binding, so the path UL[0].Dolgn[0].FLObj[0].FL exists
                // only because binding created it.
                Assert.Equal("ИВАНОВ", g.UL[0].Dolgn[0].FLObj[0].FL.FamFL.Value);
                // the title sheet's name and OKVED code are still empty
                Assert.NotEqual("", form.SaveAndValidate());
            }
        }

        [Fact]
        public void LiquidationAndReorganizationKindsOpenTheV16Forms()
        {
            VxEditForm f;
            ULFormDispetcher.CreateVxEditForm(Kind("Р16001"), out f);
            Assert.IsType<LiquidationNoticeForm>(f);
            ULFormDispetcher.CreateVxEditForm(Kind("РН0009"), out f);
            Assert.IsType<R12016>(f);
        }
    }
}
