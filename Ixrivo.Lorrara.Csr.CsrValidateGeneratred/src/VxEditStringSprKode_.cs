/*
 * Dictionary-backed string editor that fails with an Error after a successful base setup when no
 * CSRDictKodeField code field is assigned.
 */
using System;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxEditStringSprKode_ : VxEditStringSpr_
    {
        public VxEditStringSprKode_(IValidator control, Validator parent) : base(control, parent) { }
        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod())
                return false;

            if (String.IsNullOrEmpty(this.CSRDictKodeField))
            {
                this.Error = "Элементу " + base.CSRCaption + " не назначено поле кода CSRDictKodeField";
                return false;
            }
            return true;
        }
    }
}
