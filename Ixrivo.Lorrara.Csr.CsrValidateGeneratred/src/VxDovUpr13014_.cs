/*
 * Defines the trust-management section of a legal-entity record (record type CSRObjectUL, record
 * name UchrUpr) as a record table that numbers its rows through the field Num. The constructor
 * sets the section's properties, ListName included, and then calls AfterCreate itself. AfterCreate
 * adds a hidden VxDovUprDop_ child created without a control and copies ListName into it, so this
 * order is what lets the child receive "Г" rather than an unset value.
 */
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public  class VxDovUpr13014_ : VxEditRecordTable_
    {
	
        private string _ListName;
        [ValidatorProperty]
        public string ListName  
        {
            get {
                return _ListName;
            }
            // The value is not forwarded to vxDovUprDop1. The child keeps only the copy taken in
            // AfterCreate, so a ListName set later never reaches it.
            set {
                SetControlProperty("ListName",value);
                _ListName = value;
            }
        }

                /// <summary>
                /// Created in AfterCreate, not in the constructor body, so it is null until
                /// AfterCreate has run.
                /// </summary>
                public VxDovUprDop_ vxDovUprDop1;
        public VxDovUpr13014_(IValidator control, Validator parent)
            : base(control, parent)
        {
            this.CSRControlName = "1 Сведения о доверительном управлении";
            this.CSRCaptionPoint = "1";
            this.CSRCaption = "Сведения о доверительном управлении";
            this.CSRRecordType = "CSRObjectUL";
            this.CSRRecordFilterByParent = false;
            this.CSRRecordFilterByParent2 = false;
            this.CSRRecordFilterField = "";
            this.CSRRecordFilterField2 = "";
            this.CSRRecordFilterValue = 0;
            this.CSRRecordFilterValue1 = 0;
            this.CSRRecordFilterValue2 = "";
            this.CSRRecordName = "UchrUpr";
            this.CSRScipGVxod = false;
            this.IsVisible = true;
            this.CSRSkipValidate = false;
            this.CanBeEmpty = false;
            this.Enabled = true;
            this.Name = "VxDovUpr13014";
            this.ListName = "Г";
            this.Colapsable = false;
            this.Colapsed = false;
            this.CSRCaptionPointSkip = false;
            this.CSRCaptionPointStart = 0;
            this.CSRAutoIncrementField = "Num";
            this.CSRCaptionInvisible = false;
            // Called only after ListName is set, because AfterCreate copies the current _ListName
            // into the child.
            this.AfterCreate();

        }

        public override void AfterCreate()
        {
            base.AfterCreate();

            // Given a null control, so the child is not tied to any existing control. It is also
            // hidden (IsVisible false) with its caption suppressed, yet marked as not allowed to
            // be empty.
            this.vxDovUprDop1 = new VxDovUprDop_(null, this) ;
            this.vxDovUprDop1.CSRControlName = "";
            this.vxDovUprDop1.CSRCaptionPoint = "";
            this.vxDovUprDop1.CSRCaption = "    Сведения о доверительном управлении";
            this.vxDovUprDop1.CSRRecordType = "";
            this.vxDovUprDop1.CSRRecordFilterByParent = false;
            this.vxDovUprDop1.CSRRecordFilterByParent2 = false;
            this.vxDovUprDop1.CSRRecordFilterField = "";
            this.vxDovUprDop1.CSRRecordFilterField2 = "";
            this.vxDovUprDop1.CSRRecordFilterValue = 0;
            this.vxDovUprDop1.CSRRecordFilterValue1 = 0;
            this.vxDovUprDop1.CSRRecordFilterValue2 = "";
            this.vxDovUprDop1.CSRRecordName = "";
            this.vxDovUprDop1.CSRScipGVxod = false;
            this.vxDovUprDop1.IsVisible = false;
            this.vxDovUprDop1.CSRSkipValidate = false;
            this.vxDovUprDop1.CanBeEmpty = false;
            this.vxDovUprDop1.Enabled = true;
            this.vxDovUprDop1.Name = "vxDovUprDop1";
            this.vxDovUprDop1.Colapsable = false;
            this.vxDovUprDop1.Colapsed = false;
            this.vxDovUprDop1.CSRCaptionPointSkip = false;
            this.vxDovUprDop1.CSRCaptionPointStart = 0;
            this.vxDovUprDop1.CSRCaptionInvisible = true;
            this.vxDovUprDop1.ListName =_ListName;
            Controls.Add("vxDovUprDop1", this.vxDovUprDop1);

        }
    }
}
