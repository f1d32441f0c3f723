/*
 * Relies wholly on VxEditField_, forwarding control and parent to its constructor and overriding
 * nothing.
 */
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    using Ixrivo.Lorrara.Csr.CsrValidate;
    public class VxEditCase_ : VxEditField_
    {
        public VxEditCase_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) : base (control, parent)
        {}
    }
}
