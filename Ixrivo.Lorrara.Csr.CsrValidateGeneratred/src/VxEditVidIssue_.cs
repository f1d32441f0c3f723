/*
 * Reuses VxEditStringMask_ unchanged; the constructor only forwards the control and its parent
 * validator to the base.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxEditVidIssue_: VxEditStringMask_
    {
        public VxEditVidIssue_(IValidator control, Validator parent) : base(control, parent)
        {
        }
    }
}
