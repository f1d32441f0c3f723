/*
 * Extends VxEditField_, forwarding the control and parent validator to the base, and overrides
 * only AfterSetGVxod.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxSelectGRN_ : VxEditField_
    {
        public VxSelectGRN_(IValidator control, Validator parent) : base(control, parent)
        {
        }
        
        public override bool AfterSetGVxod()
        {
            // Yields the base result unchanged: false when it fails, otherwise true.
            if (!base.AfterSetGVxod())
                return false;            
            return true;
        }
    }
}
