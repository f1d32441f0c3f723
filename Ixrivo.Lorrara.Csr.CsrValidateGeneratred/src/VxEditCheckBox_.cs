/*
 * Inherits all field-bound clearing, emptiness and validation from VxEditField_, passing control
 * and parent straight to it.
 */
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    using Ixrivo.Lorrara.Csr.CsrValidate;
    public class VxEditCheckBox_ : VxEditField_
    {
        public VxEditCheckBox_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) : base (control, parent)
        { }
    }
}
