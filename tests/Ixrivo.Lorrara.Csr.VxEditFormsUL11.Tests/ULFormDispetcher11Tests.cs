using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes.Exceptions;
using Ixrivo.Lorrara.Csr.VxEditControls;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16;
using Xunit;
using static Ixrivo.Lorrara.Csr.FormKinds;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.Tests
{
    public class ULFormDispetcher11Tests
    {
        [Fact]
        public void KindCodeOpensItsFormThatBindsAndChecks()
        {
            VxEditForm f;
            // the v11 codes open the v16 forms that carry their old names (R16002; R15001 is LiquidationNoticeForm)
            Assert.Equal("", ULFormDispetcher.CreateVxEditForm(Kind("Р15002"), out f));
            Assert.IsType<LiquidationNoticeForm>(f);
            var g = new CSRObjectGVxod();
            g.NewForm.Value = 4;
            g.VidReestr.Value = 1;
            Assert.True(f.SetGVxod(g, null, null));
            Assert.NotEqual("", f.SaveAndValidate());

            // a kind whose v11 form no file holds opens nothing; an unknown one is refused
            Assert.Equal("", ULFormDispetcher.CreateVxEditForm(Kind("", 1000052), out f));
            Assert.Null(f);
            Assert.Throws<LoadFormException>(() => ULFormDispetcher.CreateVxEditForm(Kind("", 1), out f));
        }
    }
}
