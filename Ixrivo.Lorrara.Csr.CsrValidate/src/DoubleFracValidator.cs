/*
 * A DoubleFieldValidator with no behaviour of its own, only a distinct type.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidate
{
    public class DoubleFracValidator:DoubleFieldValidator
    {
        public DoubleFracValidator(IValidator control, Validator parent) : base(control, parent) { }
    }



}
