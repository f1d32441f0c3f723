/*
 * Editor that adds nothing to VxEditCase_ beyond its constructor.
 */
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxEditSex16_ : VxEditCase_
    {

        public VxEditSex16_(IValidator control, Validator parent) : base(control, parent) { }
    }
}
