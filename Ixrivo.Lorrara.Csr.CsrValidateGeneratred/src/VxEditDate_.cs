/*
 * Reuses VxEditField_ behaviour unchanged; the constructor only forwards control and parent to the
 * base class.
 */
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    using Ixrivo.Lorrara.Csr.CsrValidate;
    public class VxEditDate_ : VxEditField_
    {
        public VxEditDate_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) : base (control, parent)
        { }
    }
}
