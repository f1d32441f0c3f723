/*
 * Plain string editor that exposes the bound field as Text.
 */
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxEditString_ : VxEditField_
    {
        public VxEditString_(IValidator control, Validator parent) : base(control, parent) { }
        /// <summary>
        /// Reading an unbound field gives "", and writing to one is ignored. Unlike the other
        /// editors here, a write raises no OnValueChanged.
        /// </summary>
        public string Text
        {
            get
            {
                if (Field == null) return "";
                return Field.AsString;
            }
            set
            {
                if (Field == null) return;
                Field.AsString = value;
            }
        }
    }
}
