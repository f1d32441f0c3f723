/*
 * Inherits all behaviour from VxEditField_, passing the control and parent validator unchanged to
 * its constructor.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxEditText_: VxEditField_
    {
        public VxEditText_(IValidator control, Validator parent) : base(control, parent)
        {
        }
    }
}
