/*
 * String editor tied to a dictionary field. After the base binds Field, SetChildGVxod rejects a
 * LongField or IntField whose description has no Spr, unless CSRDictNoAutoLoad is set. Fields of
 * other types pass without a dictionary. CSRDictKodeField and CSRDictNoAutoLoad are pushed to the
 * control when set.
 */
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxEditStringSpr_ : VxEditField_
    {
        [ValidatorProperty()]
        public string CSRDictKodeField
        {
            get { return _CSRDictKodeField; }
            set { SetControlProperty("CSRDictKodeField", value); _CSRDictKodeField = value; }
        }
        private string _CSRDictKodeField;
        [ValidatorProperty()]
        public bool CSRDictNoAutoLoad
        {
            get { return _CSRDictNoAutoLoad; }
            set { SetControlProperty("CSRDictNoAutoLoad", value); _CSRDictNoAutoLoad = value; }
        }
        private bool _CSRDictNoAutoLoad;
        protected bool BlockOnChange;
        public VxEditStringSpr_(IValidator control, Validator parent) : base(control, parent) { }
        public override bool SetChildGVxod()
        {
            if (!base.SetChildGVxod())
                return false;

            // Only integer-typed fields without a dictionary can fail here, and the error names
            // the record, the field and the control.
            if (Field.Description.Spr == null)
            {
                if (Field is LongField || Field is IntField)
                {
                    if (!this.CSRDictNoAutoLoad)
                    {
                        this.Error = "Поле " + Record.ObjName + "." + Field.ObjName + " для " + this.CSRControlName + " не является справочным";
                        return false;
                    }
                }
            }
            
            return true;
        }
    }
}
