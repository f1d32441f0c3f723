/*
 * Code-dictionary string editor whose AfterSetGVxod only passes on the result of
 * VxEditStringSprKode_.
 */
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxEditSounAdr_ : VxEditStringSprKode_
    { 
        public VxEditSounAdr_(IValidator control, Validator parent) : base(control, parent) { }

        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod()) 
                return false;

            return true;
        }
       
    }
}
