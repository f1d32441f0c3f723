using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Validator of a list of sheets. A sheet made by TableListValidator for one row keeps that row;
    /// only an unbound sheet takes its record from the table (VxEditList_).
    /// </summary>
    public class VxEditListMultiList_ : VxEditList_
    {
        public VxEditListMultiList_(IValidator control, Validator parent) : base(control, parent) { }

        public override bool AfterSetGVxod()
        {
            return Record != null && Table != null || base.AfterSetGVxod();
        }
    }
}
