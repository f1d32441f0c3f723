/*
 * Adds nothing to Validator; the constructor only hands the control and parent to the base class.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxEditBase_ : Validator
    {
        public VxEditBase_(IValidator control, Validator parent)
            : base(control, parent)
        {
        }
    }
}
