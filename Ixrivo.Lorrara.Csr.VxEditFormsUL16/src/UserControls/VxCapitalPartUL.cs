/*
 * Edits a founder's capital share: nominal value plus a percentage or a fraction.
 */
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    public partial class VxCapitalPartUL : Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord
    {
        public VxCapitalPartUL()
        {
            // Must run first, since CsrStrSubCaption reads a child created here.
            InitializeComponent();
        }
    }
}
