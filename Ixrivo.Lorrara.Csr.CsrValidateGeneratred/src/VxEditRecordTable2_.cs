/*
 * Defines an edit-record subclass that passes its constructor arguments to the base and keeps the
 * base result of AfterSetGVxod.
 */
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxEditRecordTable2_ : VxEditRecord_
    {
        public VxEditRecordTable2_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) : base(control, parent)
        {
        }

        public override bool AfterSetGVxod()
        {
            // Returns false when the base step fails, and true otherwise.
            if (!base.AfterSetGVxod())
            {
                return false;
            }
            return true;
        }
    }
}
