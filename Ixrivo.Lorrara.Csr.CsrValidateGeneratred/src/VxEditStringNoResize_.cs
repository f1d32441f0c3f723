/*
 * String editor that adds nothing to VxEditString_ beyond its constructor.
 */
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxEditStringNoResize_ : VxEditString_
    {
        public VxEditStringNoResize_(IValidator control, Validator parent) : base(control, parent) { }
    }
}
