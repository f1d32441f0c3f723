/*
 * Code-dictionary string editor adding nothing to VxEditStringSprKode_ beyond its constructor.
 */
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxEditSpro_ : VxEditStringSprKode_
    {
        public VxEditSpro_(IValidator control, Validator parent) : base(control, parent) { }
    }
}
