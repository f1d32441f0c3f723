/*
 * Derives directly from Validator, not VxEditField_, forwarding the control and parent validator
 * to its constructor.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxShowLabel_: Validator
    {
        public VxShowLabel_(IValidator control, Validator parent) : base(control, parent)
        {
        }
    }
}
