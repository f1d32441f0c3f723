/*
 * Inherits all behaviour from VxEditField_; the constructor only hands the control and parent
 * validator to the base.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxShowDataLabel_ : VxEditField_
    {
        public VxShowDataLabel_(IValidator control, Validator parent) : base(control, parent)
        {
        }
    }
}
