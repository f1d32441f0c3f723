/*
 * Extends the single-field check with a second field, named by CSRRecordField2Name and looked up
 * on the same record. The call succeeds only when the base check passes and this field exists.
 */
namespace Ixrivo.Lorrara.Csr.CsrValidate
{
    public class DoubleFieldValidator:FieldValidator
    {
        private string _CSRRecordField2Name;

        public string CSRRecordField2Name
        {
            get { return _CSRRecordField2Name; }
            set { _CSRRecordField2Name = value; }
        }
        public DoubleFieldValidator(IValidator control, Validator parent):base(control,parent)
        {}

        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod()) return false;
            if (Record != null)
            {
                // Runs only after the base check, which has already bound the record used for the
                // first field.
                Field2 = Record.FieldByName(CSRRecordField2Name, false);    
            }
            
            if (Field2 == null)
            {
                Error = CSRControlName + "-:не найдено поле " + CSRRecordName + "." + CSRRecordField2Name;
                return false;
                
            }

            return true;
        }
    }
}
