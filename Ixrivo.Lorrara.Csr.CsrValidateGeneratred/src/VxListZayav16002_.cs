/*
 * Builds and configures the validator for one applicant list of form Р16002. The constructor
 * creates four child editors (notary, issued documents, applicant person and applicant-kind case),
 * registers each in Controls under its own name, and then sets the list's own record binding. Two
 * switch properties push their value down into those children, so they may be assigned only after
 * the constructor has filled the child fields. After the base class binds the GVxod record,
 * AfterSetGVxod makes one nested birthday sub-field optional.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// List-table validator in which every child editor is held both in a public field and in the
    /// inherited Controls collection, under a key equal to its Name.
    /// </summary>
    public class VxListZayav16002_ : VxEditListTable_
    {
    
        public vxEditNotary_ vxEditNotary1;
    
        public VxEditIss_ vxEditVidIssue;
    
        public VxEditFL16Short_ vxEditFL1;
    
        public VxEditCase_ vxEditCase1501617001;
    
        /// <summary>
        /// Starts false without running the setter, so vxEditVidIssue keeps CanBeEmpty = true from
        /// the constructor until the property is assigned; assigning false then makes that editor
        /// required.
        /// </summary>
        bool _IsOnCreateVX=false;
        /// <summary>
        /// Setting true stops the applicant editor from needing NeedDUL and NeedBirthday and lets
        /// vxEditVidIssue be empty. Setting false reverses all three. The setter dereferences
        /// vxEditFL1 and vxEditVidIssue, so it fails if called before the constructor has created
        /// them.
        /// </summary>
        public bool IsOnCreateVX
        {
            get
            {
                return _IsOnCreateVX;
            }
            set
            {
                _IsOnCreateVX = value;
                vxEditFL1.NeedDUL = !value;
                vxEditFL1.NeedBirthday = !value;
                vxEditVidIssue.CanBeEmpty = value;
            }
        }
    
        /// <summary>
        /// Default true matches the IsVisible = true given to vxEditNotary1 in the constructor.
        /// </summary>
        bool _ShowNotary = true;
        /// <summary>
        /// Exposed through ValidatorProperty; besides the backing field, the setter changes only
        /// vxEditNotary1.IsVisible.
        /// </summary>
        [ValidatorProperty]
        public bool ShowNotary
        {
            get
            {
                return _ShowNotary;
            }
            set
            {
                _ShowNotary = value;
                vxEditNotary1.IsVisible = value;
            }
        }
     
        /// <summary>
        /// Each child gets its UI control through control?.FindControl, so a null control passes
        /// null to every child instead of throwing, and each child takes this list as its parent
        /// validator.
        /// </summary>
        public VxListZayav16002_(IValidator control, Validator parent) : base(control, parent)
        {
            // Optional notary block reading CSRObjectGVxod records named Notary, filtered by
            // parent on field Num, the same name this list sets as CSRAutoIncrementField.
            vxEditNotary1 = new vxEditNotary_(control?.FindControl("vxEditNotary1",true), this)
            {
                
                        CSRControlName = "7 Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариальном порядке",
                        CSRCaptionPoint = "7",
                        CSRCaption = "Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариальном порядке",
                        CSRRecordType = "CSRObjectGVxod",
                        CSRRecordFilterByParent = true,
                        CSRRecordFilterByParent2 = false,
                        CSRRecordFilterField = "Num",
                        CSRRecordFilterField2 = "",
                        CSRRecordFilterValue = 0,
                        CSRRecordFilterValue1 = 0,
                        CSRRecordFilterValue2 = "",
                        CSRRecordName = "Notary",
                        CSRScipGVxod = false,
                        IsVisible = true,
                        CSRSkipValidate = false
                        ,CanBeEmpty = true,
                        Enabled=true,
                        Name = "vxEditNotary1"
                        ,Colapsable = false
                        ,Colapsed = false
                        ,CSRCaptionPointSkip=true
                        ,CSRCaptionPointStart=5
                ,CSRAutoIncrementField = ""
                ,CSRCaptionInvisible=false
            };Controls.Add("vxEditNotary1",vxEditNotary1);
            // Bound to ContactObj.Contact with no record type. Its CanBeEmpty = true here is
            // replaced whenever IsOnCreateVX is assigned.
            vxEditVidIssue = new VxEditIss_(control?.FindControl("vxEditVidIssue",true), this)
            {
                
                        CSRControlName = "6 Документы, связанные с предоставлением государственной услуги по государственной регистрации юридического лица, \r\n",
                        CSRCaptionPoint = "6",
                        CSRCaption = "Документы, связанные с предоставлением государственной услуги по государственной регистрации юридического лица, \r\n",
                        CSRRecordType = "",
                        CSRRecordFilterByParent = false,
                        CSRRecordFilterByParent2 = false,
                        CSRRecordFilterField = "",
                        CSRRecordFilterField2 = "",
                        CSRRecordFilterValue = 0,
                        CSRRecordFilterValue1 = 0,
                        CSRRecordFilterValue2 = "",
                        CSRRecordName = "ContactObj.Contact",
                        CSRScipGVxod = false,
                        IsVisible = true,
                        CSRSkipValidate = false
                        ,CanBeEmpty = true,
                        Enabled=true,
                        Name = "vxEditVidIssue"
                        ,Colapsable = false
                        ,Colapsed = false
                        ,CSRCaptionPointSkip=true
                        ,CSRCaptionPointStart=0
                ,CSRCaptionInvisible=false
            };Controls.Add("vxEditVidIssue",vxEditVidIssue);
            // Required person editor bound to FLObj. INN is shown but not needed, while FIO,
            // document and birthday start as needed until IsOnCreateVX relaxes the last two.
            vxEditFL1 = new VxEditFL16Short_(control?.FindControl("vxEditFL1",true), this)
            {
                
                        CSRControlName = "5 Сведения о заявителе",
                        CSRCaptionPoint = "5",
                        CSRCaption = "Сведения о заявителе",
                        CSRRecordType = "",
                        CSRRecordFilterByParent = false,
                        CSRRecordFilterByParent2 = false,
                        CSRRecordFilterField = "",
                        CSRRecordFilterField2 = "",
                        CSRRecordFilterValue = 0,
                        CSRRecordFilterValue1 = 0,
                        CSRRecordFilterValue2 = "",
                        CSRRecordName = "FLObj",
                        CSRScipGVxod = false,
                        IsVisible = true,
                        CSRSkipValidate = false
                        ,CanBeEmpty = false,
                        Enabled=true,
                        Name = "vxEditFL1",
                        NeedINN = false,
                        InnCaption = "ИНН (при наличии)",
                        NeedBirthday = true,
                        NeedFIO = true,
                        NeedDUL = true,
                        ShowINN = true
                        ,Colapsable = false
                        ,Colapsed = false
                        ,CSRCaptionPointSkip=true
                        ,CSRCaptionPointStart=0
                ,CSRCaptionInvisible=false
            };Controls.Add("vxEditFL1",vxEditFL1);
            // Required case selector that stores its value in field IdVidOtpr. Unlike its
            // siblings, its initializer sets no Colapsable or caption-point options, so those keep
            // their defaults.
            vxEditCase1501617001 = new VxEditCase_(control?.FindControl("vxEditCase1501617001",true), this)
            {
                        CSRControlName = "4 Заявителем является",
                        CSRCaptionPoint = "4",
                        CSRCaption = "Заявителем является",
                        CSRRecordType = "",
                        CSRRecordFilterByParent = false,
                        CSRRecordFilterByParent2 = false,
                        CSRRecordFilterField = "",
                        CSRRecordFilterField2 = "",
                        CSRRecordFilterValue = 0,
                        CSRRecordFilterValue1 = 0,
                        CSRRecordFilterValue2 = "",
                        CSRRecordName = "",
                        CSRScipGVxod = false,
                        IsVisible = true,
                        CSRSkipValidate = false
                        ,CanBeEmpty = false,
                        Enabled=true,
                        Name = "vxEditCase1501617001",
                        CSRRecordFieldName = "IdVidOtpr"
                ,CSRCaptionInvisible=false
            };Controls.Add("vxEditCase1501617001",vxEditCase1501617001);
                        // The list's own settings are assigned only after all four children exist.
                        // The list binds to a required CSRObjectUL record named GOtpr.
                        CSRControlName = "3. Заявитель";
                        CSRCaptionPoint = "";
                        CSRCaption = "Сведения о заявителе";
                        CSRRecordType = "CSRObjectUL";
                        CSRRecordFilterByParent = false;
                        CSRRecordFilterByParent2 = false;
                        CSRRecordFilterField = "";
                        CSRRecordFilterField2 = "";
                        CSRRecordFilterValue = 0;
                        CSRRecordFilterValue1 = 0;
                        CSRRecordFilterValue2 = "";
                        CSRRecordName = "GOtpr";
                        CSRScipGVxod = false;
                        IsVisible = true;
                        CSRSkipValidate = false
                        ;CanBeEmpty = false;
                        Enabled=true;
                        Name = "VxListZayav16002";
                // Num is named as the list's auto-increment field; the notary child filters on the
                // same field name.
                CSRAutoIncrementField = "Num";
                VxInfo = "";
                VxForm = " Форма Р16002";
                VxList = "3. Заявитель";
                // Numbering for the list starts at 3, while the children carry caption points 4 to
                // 7 in their own CSRCaptionPoint values.
                CaptionPointStart = 3;
        }
    
        /// <summary>
        /// Runs after the base class has bound the GVxod record. If the base returns false, nothing
        /// is changed and false is passed on. Otherwise the vxEditString4 field inside the
        /// applicant's birthday editor is made optional, and this is redone on every successful
        /// bind.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod()) return false;
    
            vxEditFL1.vxEditBirtday1.vxEditString4.CanBeEmpty = true;
    
            return true;
        }
    
        /// <summary>
        /// Passes straight through to the base implementation and adds no behaviour.
        /// </summary>
        public override bool SetChildGVxod()
        {
            return base.SetChildGVxod();
        }
     
    }
}
