/*
 * Base for validators that present a list of items through one control. The VxInfo, VxForm and
 * VxList setters push the value to the control, when there is one, through
 * ValidatorHelper.SetProperty before storing it locally. VxList also serves as the control name.
 * Clear works through ListCount, DeleteList and UpdateControl, which TableListValidator overrides
 * for table rows.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidate
{
    public class MultiListValidator : Validator
    {
        private string _VxInfo;
        private string _CSRAutoIncrementField;
        private string _VxForm;
        private string _VxList;
        public string CSRAutoIncrementField
        {
            get { return _CSRAutoIncrementField; }
            set { _CSRAutoIncrementField = value; }
        }
        public override string CSRControlName
        {
            get
            {
                // Falls back to CSRCaption when VxList is null, empty or whitespace.
                return (!string.IsNullOrWhiteSpace(VxList) ? VxList : CSRCaption);
            }
        }
        public string VxInfo
        {
            get { return _VxInfo; }
            set
            {
                if (Control != null)
                {
                    ValidatorHelper.SetProperty(Control, "VxInfo", value);
                }
                    _VxInfo = value;
            }
        }
        public string VxForm
        {
            get
            {
                return _VxForm;
            }
            set
            {
                if (Control != null)
                {
                    ValidatorHelper.SetProperty(Control, "VxForm", value); 
                }
                _VxForm = value;
            }
        }
        public string VxList
        {
            get
            {
                return _VxList;
            }
            set
            {
                if (Control != null)
                {
                    ValidatorHelper.SetProperty(Control, "VxList", value); 
                }
                _VxList = value;
            }
        }
        public override void Clear()
        {
            // Always removes item 0 and relies on DeleteList lowering ListCount, or the loop would
            // not end; with no control nothing is removed.
            while (ListCount() > 0 && Control != null)
            {
                DeleteList(0);
                UpdateControl(); 
            }
        }
        public MultiListValidator(IValidator control, Validator parent)
            : base(control, parent)
        {

        }
        public override bool AfterSetGVxod()
        {
            // Does not call the base check, so it always succeeds; only the caption start is reset
            // to -1.
            CaptionPointStart = -1;
            return true;
        }
        public override void RefreshCaptionPoint()
        {
            CSRCaptionPointStart = -1;
            base.RefreshCaptionPoint();
        }
    }
}
