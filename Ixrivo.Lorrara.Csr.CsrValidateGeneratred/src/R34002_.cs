/*
 * Builds and checks the validator tree for form R34002. The constructor creates one validator per
 * screen section and binds each to the UI control of the same name found under the optional
 * control argument. It sets each validator's captions, record binding and filters, then registers
 * it with its parent. Seven list sections are registered through a TableListValidator wrapper
 * whose MainValidator is the form-specific list validator. Once a GVxod record is in place, the
 * BeforeSetGVxod and AfterSetGVxod hooks adjust the objection sheet and hook a custom check on
 * point 2. AfterValidate then cross-checks the point-2 flags against the founder rows of the first
 * UL record.
 */
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Root validator of the form; every section validator below hangs off this object or off
    /// vxEditMainList, which comes from VxEditForm_.
    /// </summary>
    public class R34002_ : VxEditForm_
    {
        /// <summary>
        /// Point-2 section on the title sheet; it owns the three checkboxes and carries the custom
        /// ValidateCSR delegate attached in AfterSetGVxod.
        /// </summary>
        public VxEditRecord_ vxEditRecord1;
        /// <summary>
        /// The three checkboxes are children of vxEditRecord1, not of the form, so they are reached
        /// through that record's Controls collection.
        /// </summary>
        public VxEditCheckBox_ vxEditCheckBox3;
        public VxEditCheckBox_ vxEditCheckBox2;
        public VxEditCheckBox_ vxEditCheckBox1;
        public VxEditSvedULEGRUL_ vxEditSvedULEGRUL1;
        /// <summary>
        /// Each list section has a pair of fields: the "M" TableListValidator is the one added to
        /// Controls, and the companion field without "M" is linked to it as MainValidator.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator vxListFL340021M;
        public VxListFL34002_ vxListFL340021;
        public Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator vxListUL340021M;
        public VxListUL34002_ vxListUL340021;
        public Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator vxListRF340021M;
        public VxListRF34002_ vxListRF340021;
        public Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator vxListPIF340021M;
        public vxListPIF34002_ vxListPIF340021;
        public Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator vxListInvestTov340021M;
        public vxListInvestTov34002_ vxListInvestTov340021;
        /// <summary>
        /// Objection sheet; unlike the other sheets it has no TableListValidator wrapper and is
        /// added to Controls directly.
        /// </summary>
        public vxListObjection_ vxListObjection1;
        /// <summary>
        /// Wrapper for the sheet about the person who filed the application; it is mandatory
        /// (CanBeEmpty false), unlike the optional founder sheets.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator zayavitel340021M;
        public Zayavitel34002_ zayavitel340021;
        /// <summary>
        /// Wrapper for the document list; it is bound to CSRObjectGVxod rather than CSRObjectUL.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator vxEditListDoc1M;
        public VxEditListDoc_ vxEditListDoc1;
        /// <summary>
        /// Comment block for the incoming record; it is a plain child of the form with no wrapper.
        /// </summary>
        public VxComment_ vxComment1;
        /// <summary>
        /// When control is null, every control?.FindControl(...) chain below evaluates to null as a
        /// whole, because the null-conditional operator short-circuits the rest of the chain. The
        /// validator tree can therefore be built without any UI bound. Parents must be created
        /// before their children, since each child constructor takes its parent.
        /// </summary>
        public R34002_(IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) : base(control, parent)
        {
            // vxEditMainList is inherited and used without being created here, so it must already
            // exist when the base constructor returns or this line throws.
            vxEditMainList.CSRControlName = "Титульный лист";
            vxEditMainList.CSRCaptionPoint = "";
            vxEditMainList.CSRCaption = "Заявление \r\nзаинтересованного лица о недостоверности сведений, \r\nвключенных в Единый государственный реестр юридических лиц ";
            // The title sheet reads the incoming record itself, while the list sheets below use
            // CSRObjectUL.
            vxEditMainList.CSRRecordType = "CSRObjectGVxod";
            vxEditMainList.CSRRecordFilterByParent = false;
            vxEditMainList.CSRRecordFilterByParent2 = false;
            vxEditMainList.CSRRecordFilterField = "";
            vxEditMainList.CSRRecordFilterField2 = "";
            vxEditMainList.CSRRecordFilterValue = 0;
            vxEditMainList.CSRRecordFilterValue1 = 0;
            vxEditMainList.CSRRecordFilterValue2 = "";
            vxEditMainList.CSRRecordName = "";
            vxEditMainList.CSRScipGVxod = false;
            vxEditMainList.IsVisible = true;
            vxEditMainList.CSRSkipValidate = false;
            // The title sheet must not be left empty, whereas most sheets added later allow
            // emptiness.
            vxEditMainList.CanBeEmpty = false;
            vxEditMainList.Enabled = true;
            vxEditMainList.Name = "vxEditMainList";
            vxEditMainList.VxInfo = "";  
            vxEditMainList.VxForm = "Форма Р34002";
            vxEditMainList.VxList = "";  
            vxEditMainList.CaptionPointStart = 0;
            // The control is looked up in two steps, first vxEditMainList and then vxEditRecord1
            // under it, matching the parent passed as the second argument.
            this.vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord1", true), vxEditMainList);
            this.vxEditRecord1.CSRControlName = "2 Заявление представлено в связи с недостоверностью сведений о (нужные пункты отметить знаком - V)";
            // The point number "2" is set explicitly; with CSRCaptionPointSkip set to true below,
            // it is not generated automatically.
            this.vxEditRecord1.CSRCaptionPoint = "2";
            this.vxEditRecord1.CSRCaption = "Заявление представлено в связи с недостоверностью сведений о (нужные пункты отметить знаком - V)";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue = 0;
            this.vxEditRecord1.CSRRecordFilterValue1 = 0;
            this.vxEditRecord1.CSRRecordFilterValue2 = "";
            this.vxEditRecord1.CSRRecordName = "";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.IsVisible = true;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Enabled = true;
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.CSRCaptionPointSkip = true;
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRCaptionInvisible = false;
            // Registered under the same key as its Name, so lookups by name and by key agree.
            vxEditMainList.Controls.Add("vxEditRecord1", vxEditRecord1);
            // Created after vxEditRecord1 because that record is passed as its parent and receives
            // it in its Controls.
            this.vxEditCheckBox3 = new VxEditCheckBox_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditCheckBox3", true), vxEditRecord1);
            this.vxEditCheckBox3.CSRControlName = " лице, имеющем право без доверенности действовать  от имени юридического лица";
            this.vxEditCheckBox3.CSRCaptionPoint = "";
            this.vxEditCheckBox3.CSRCaption = "лице, имеющем право без доверенности действовать \r\nот имени юридического лица";
            this.vxEditCheckBox3.CSRRecordType = "";
            this.vxEditCheckBox3.CSRRecordFilterByParent = false;
            this.vxEditCheckBox3.CSRRecordFilterByParent2 = false;
            this.vxEditCheckBox3.CSRRecordFilterField = "";
            this.vxEditCheckBox3.CSRRecordFilterField2 = "";
            this.vxEditCheckBox3.CSRRecordFilterValue = 0;
            this.vxEditCheckBox3.CSRRecordFilterValue1 = 0;
            this.vxEditCheckBox3.CSRRecordFilterValue2 = "";
            this.vxEditCheckBox3.CSRRecordName = "";
            this.vxEditCheckBox3.CSRScipGVxod = false;
            this.vxEditCheckBox3.IsVisible = true;
            this.vxEditCheckBox3.CSRSkipValidate = false;
            // Each checkbox may be empty on its own; the rule that at least one item of point 2 is
            // chosen lives in vxEditRecord1_ValidateCSR.
            this.vxEditCheckBox3.CanBeEmpty = true;
            this.vxEditCheckBox3.Enabled = true;
            this.vxEditCheckBox3.Name = "vxEditCheckBox3";
            // Bound to the InbringingOrder field, which is read as GVxod.InbringingOrder in both
            // the point-2 check and AfterValidate.
            this.vxEditCheckBox3.CSRRecordFieldName = "InbringingOrder";
            this.vxEditCheckBox3.CSRCaptionInvisible = false;
            vxEditRecord1.Controls.Add("vxEditCheckBox3", vxEditCheckBox3);
            this.vxEditCheckBox2 = new VxEditCheckBox_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditCheckBox2", true), vxEditRecord1);
            this.vxEditCheckBox2.CSRControlName = " учредителе (участнике) юридического лица";
            this.vxEditCheckBox2.CSRCaptionPoint = "";
            this.vxEditCheckBox2.CSRCaption = "учредителе (участнике) юридического лица";
            this.vxEditCheckBox2.CSRRecordType = "";
            this.vxEditCheckBox2.CSRRecordFilterByParent = false;
            this.vxEditCheckBox2.CSRRecordFilterByParent2 = false;
            this.vxEditCheckBox2.CSRRecordFilterField = "";
            this.vxEditCheckBox2.CSRRecordFilterField2 = "";
            this.vxEditCheckBox2.CSRRecordFilterValue = 0;
            this.vxEditCheckBox2.CSRRecordFilterValue1 = 0;
            this.vxEditCheckBox2.CSRRecordFilterValue2 = "";
            this.vxEditCheckBox2.CSRRecordName = "";
            this.vxEditCheckBox2.CSRScipGVxod = false;
            this.vxEditCheckBox2.IsVisible = true;
            this.vxEditCheckBox2.CSRSkipValidate = false;
            this.vxEditCheckBox2.CanBeEmpty = true;
            this.vxEditCheckBox2.Enabled = true;
            this.vxEditCheckBox2.Name = "vxEditCheckBox2";
            // Bound to the United field, read as GVxod.United in the point-2 check and in
            // AfterValidate.
            this.vxEditCheckBox2.CSRRecordFieldName = "United";
            this.vxEditCheckBox2.CSRCaptionInvisible = false;
            vxEditRecord1.Controls.Add("vxEditCheckBox2", vxEditCheckBox2);
            this.vxEditCheckBox1 = new VxEditCheckBox_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditCheckBox1", true), vxEditRecord1);
            this.vxEditCheckBox1.CSRControlName = " адресе юридического лица";
            this.vxEditCheckBox1.CSRCaptionPoint = "";
            this.vxEditCheckBox1.CSRCaption = "адресе юридического лица";
            this.vxEditCheckBox1.CSRRecordType = "";
            this.vxEditCheckBox1.CSRRecordFilterByParent = false;
            this.vxEditCheckBox1.CSRRecordFilterByParent2 = false;
            this.vxEditCheckBox1.CSRRecordFilterField = "";
            this.vxEditCheckBox1.CSRRecordFilterField2 = "";
            this.vxEditCheckBox1.CSRRecordFilterValue = 0;
            this.vxEditCheckBox1.CSRRecordFilterValue1 = 0;
            this.vxEditCheckBox1.CSRRecordFilterValue2 = "";
            this.vxEditCheckBox1.CSRRecordName = "";
            this.vxEditCheckBox1.CSRScipGVxod = false;
            this.vxEditCheckBox1.IsVisible = true;
            this.vxEditCheckBox1.CSRSkipValidate = false;
            this.vxEditCheckBox1.CanBeEmpty = true;
            this.vxEditCheckBox1.Enabled = true;
            this.vxEditCheckBox1.Name = "vxEditCheckBox1";
            // Bound to IdVidReg, but the point-2 check does not read that field; for this option
            // it looks for an Invalidity entry with IdVidObj 101111 on UL[0] instead.
            this.vxEditCheckBox1.CSRRecordFieldName = "IdVidReg";
            this.vxEditCheckBox1.CSRCaptionInvisible = false;
            vxEditRecord1.Controls.Add("vxEditCheckBox1", vxEditCheckBox1);
            // Point-1 block with the registry data of the legal entity; it is a child of
            // vxEditMainList like vxEditRecord1.
            this.vxEditSvedULEGRUL1 = new VxEditSvedULEGRUL_(control?.FindControl("vxEditMainList", true).FindControl("vxEditSvedULEGRUL1", true), vxEditMainList);
            this.vxEditSvedULEGRUL1.CSRControlName = "1 Содержащиеся в Едином государственном реестре юридических лиц сведения о юридическом лице, \r\nв отношении которого представлено настоящее заявление ";
            this.vxEditSvedULEGRUL1.CSRCaptionPoint = "1";
            this.vxEditSvedULEGRUL1.CSRCaption = "Содержащиеся в Едином государственном реестре юридических лиц сведения о юридическом лице, \r\nв отношении которого представлено настоящее заявление ";
            this.vxEditSvedULEGRUL1.CSRRecordType = "";
            this.vxEditSvedULEGRUL1.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterField = "";
            this.vxEditSvedULEGRUL1.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL1.CSRRecordFilterValue = 0;
            this.vxEditSvedULEGRUL1.CSRRecordFilterValue1 = 0;
            this.vxEditSvedULEGRUL1.CSRRecordFilterValue2 = "";
            // Bound to the UL collection, whose first element is the one examined by the custom
            // checks further down.
            this.vxEditSvedULEGRUL1.CSRRecordName = "UL";
            this.vxEditSvedULEGRUL1.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL1.IsVisible = true;
            this.vxEditSvedULEGRUL1.CSRSkipValidate = false;
            // Required, so an application without point-1 data fails validation.
            this.vxEditSvedULEGRUL1.CanBeEmpty = false;
            this.vxEditSvedULEGRUL1.Enabled = true;
            this.vxEditSvedULEGRUL1.Name = "vxEditSvedULEGRUL1";
            this.vxEditSvedULEGRUL1.Colapsable = false;
            this.vxEditSvedULEGRUL1.Colapsed = false;
            this.vxEditSvedULEGRUL1.CSRCaptionPointSkip = true;
            this.vxEditSvedULEGRUL1.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL1.CSRCaptionInvisible = false;
            vxEditMainList.Controls.Add("vxEditSvedULEGRUL1", vxEditSvedULEGRUL1);
            // The wrapper and the list validator below get identical settings, so any change to
            // captions, filters or names has to be made on both or they drift apart.
            this.vxListFL340021M = new Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator(control?.FindControl("vxListFL340021", true), this);
            this.vxListFL340021M.CSRControlName = "Лист А заявления";
            this.vxListFL340021M.CSRCaptionPoint = "";
            this.vxListFL340021M.CSRCaption = "Содержащиеся в Едином государственном реестре юридических лиц сведения \r\nо физическом лице, которые являются недостоверными ";
            this.vxListFL340021M.CSRRecordType = "CSRObjectUL";
            this.vxListFL340021M.CSRRecordFilterByParent = false;
            this.vxListFL340021M.CSRRecordFilterByParent2 = false;
            this.vxListFL340021M.CSRRecordFilterField = "";
            // The filter uses the second field and string pair, with values separated by "|".
            // Sheet A takes Uchr rows whose IdVidObj is 3 or 23, while sheet B below takes 1, 2 or
            // 12 from the same collection.
            this.vxListFL340021M.CSRRecordFilterField2 = "IdVidObj";
            this.vxListFL340021M.CSRRecordFilterValue = 0;
            this.vxListFL340021M.CSRRecordFilterValue1 = 0;
            this.vxListFL340021M.CSRRecordFilterValue2 = "3|23";
            // Sheets A and B both read the Uchr collection and split it by the filter above;
            // AfterValidate examines the same collection.
            this.vxListFL340021M.CSRRecordName = "Uchr";
            this.vxListFL340021M.CSRScipGVxod = false;
            this.vxListFL340021M.IsVisible = true;
            this.vxListFL340021M.CSRSkipValidate = false;
            // Optional, because the form only needs the sheets that match the boxes ticked in
            // point 2; AfterValidate enforces that link.
            this.vxListFL340021M.CanBeEmpty = true;
            this.vxListFL340021M.Enabled = true;
            this.vxListFL340021M.Name = "vxListFL340021";
            // Rows of this sheet are numbered through their Num field.
            this.vxListFL340021M.CSRAutoIncrementField = "Num";
            this.vxListFL340021M.VxInfo = "";  
            this.vxListFL340021M.VxForm = " Форма Р34002";  
            this.vxListFL340021M.VxList = "Лист А заявления";  
            this.vxListFL340021M.CaptionPointStart = 0;
            // Only the wrapper is put into Controls, so the form reaches this sheet through the
            // wrapper.
            this.Controls.Add("vxListFL340021", vxListFL340021M);
            // Bound to the same UI control as its wrapper above, since both look up
            // "vxListFL340021".
            this.vxListFL340021 = new VxListFL34002_(control?.FindControl("vxListFL340021", true), this);
            this.vxListFL340021.CSRControlName = "Лист А заявления";
            this.vxListFL340021.CSRCaptionPoint = "";
            this.vxListFL340021.CSRCaption = "Содержащиеся в Едином государственном реестре юридических лиц сведения \r\nо физическом лице, которые являются недостоверными ";
            this.vxListFL340021.CSRRecordType = "CSRObjectUL";
            this.vxListFL340021.CSRRecordFilterByParent = false;
            this.vxListFL340021.CSRRecordFilterByParent2 = false;
            this.vxListFL340021.CSRRecordFilterField = "";
            this.vxListFL340021.CSRRecordFilterField2 = "IdVidObj";
            this.vxListFL340021.CSRRecordFilterValue = 0;
            this.vxListFL340021.CSRRecordFilterValue1 = 0;
            this.vxListFL340021.CSRRecordFilterValue2 = "3|23";
            this.vxListFL340021.CSRRecordName = "Uchr";
            this.vxListFL340021.CSRScipGVxod = false;
            this.vxListFL340021.IsVisible = true;
            this.vxListFL340021.CSRSkipValidate = false;
            this.vxListFL340021.CanBeEmpty = true;
            this.vxListFL340021.Enabled = true;
            this.vxListFL340021.Name = "vxListFL340021";
            this.vxListFL340021.CSRAutoIncrementField = "Num";
            this.vxListFL340021.VxInfo = ""; 
            this.vxListFL340021.VxForm = " Форма Р34002";  
            this.vxListFL340021.VxList = "Лист А заявления";  
            this.vxListFL340021.CaptionPointStart = 0;
            // This link has to be set after the list validator is created; placed earlier, it
            // would assign null.
            this.vxListFL340021M.MainValidator = this.vxListFL340021;
            // Sheet B wrapper; it follows the same wrapper-then-list-then-link order as sheet A.
            this.vxListUL340021M = new Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator(control?.FindControl("vxListUL340021", true), this);
            this.vxListUL340021M.CSRControlName = "Лист Б заявления";
            this.vxListUL340021M.CSRCaptionPoint = "";
            this.vxListUL340021M.CSRCaption = "Содержащиеся в Едином государственном реестре юридических лиц сведения о юридическом лице, \r\nкоторые являются недостоверными ";
            this.vxListUL340021M.CSRRecordType = "CSRObjectUL";
            this.vxListUL340021M.CSRRecordFilterByParent = false;
            this.vxListUL340021M.CSRRecordFilterByParent2 = false;
            this.vxListUL340021M.CSRRecordFilterField = "";
            this.vxListUL340021M.CSRRecordFilterField2 = "IdVidObj";
            this.vxListUL340021M.CSRRecordFilterValue = 0;
            this.vxListUL340021M.CSRRecordFilterValue1 = 0;
            // Value 12 is one of the two values that AfterValidate counts under InbringingOrder;
            // values 1 and 2 count under United.
            this.vxListUL340021M.CSRRecordFilterValue2 = "1|2|12";
            this.vxListUL340021M.CSRRecordName = "Uchr";
            this.vxListUL340021M.CSRScipGVxod = false;
            this.vxListUL340021M.IsVisible = true;
            this.vxListUL340021M.CSRSkipValidate = false;
            this.vxListUL340021M.CanBeEmpty = true;
            this.vxListUL340021M.Enabled = true;
            this.vxListUL340021M.Name = "vxListUL340021";
            this.vxListUL340021M.CSRAutoIncrementField = "Num";
            this.vxListUL340021M.VxInfo = ""; 
            this.vxListUL340021M.VxForm = " Форма Р34002";  
            this.vxListUL340021M.VxList = "Лист Б заявления";  
            this.vxListUL340021M.CaptionPointStart = 0;
            this.Controls.Add("vxListUL340021", vxListUL340021M);
            this.vxListUL340021 = new VxListUL34002_(control?.FindControl("vxListUL340021", true), this);
            this.vxListUL340021.CSRControlName = "Лист Б заявления";
            this.vxListUL340021.CSRCaptionPoint = "";
            this.vxListUL340021.CSRCaption = "Содержащиеся в Едином государственном реестре юридических лиц сведения о юридическом лице, \r\nкоторые являются недостоверными ";
            this.vxListUL340021.CSRRecordType = "CSRObjectUL";
            this.vxListUL340021.CSRRecordFilterByParent = false;
            this.vxListUL340021.CSRRecordFilterByParent2 = false;
            this.vxListUL340021.CSRRecordFilterField = "";
            this.vxListUL340021.CSRRecordFilterField2 = "IdVidObj";
            this.vxListUL340021.CSRRecordFilterValue = 0;
            this.vxListUL340021.CSRRecordFilterValue1 = 0;
            this.vxListUL340021.CSRRecordFilterValue2 = "1|2|12";
            this.vxListUL340021.CSRRecordName = "Uchr";
            this.vxListUL340021.CSRScipGVxod = false;
            this.vxListUL340021.IsVisible = true;
            this.vxListUL340021.CSRSkipValidate = false;
            this.vxListUL340021.CanBeEmpty = true;
            this.vxListUL340021.Enabled = true;
            this.vxListUL340021.Name = "vxListUL340021";
            this.vxListUL340021.CSRAutoIncrementField = "Num";
            this.vxListUL340021.VxInfo = "";  
            this.vxListUL340021.VxForm = " Форма Р34002";  
            this.vxListUL340021.VxList = "Лист Б заявления";  
            this.vxListUL340021.CaptionPointStart = 0;
            // Links sheet B's wrapper to its list validator, mirroring the sheet A link.
            this.vxListUL340021M.MainValidator = this.vxListUL340021;
            // Sheet C wrapper; it and sheets D and E bind the UchrRF collection instead of Uchr.
            this.vxListRF340021M = new Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator(control?.FindControl("vxListRF340021", true), this);
            this.vxListRF340021M.CSRControlName = "Лист В заявления";
            this.vxListRF340021M.CSRCaptionPoint = "";
            this.vxListRF340021M.CSRCaption = "Сведения об участнике/учредителе – Российской Федерации, \r\nсубъекте Российской Федерации, муниципальном образовании";
            this.vxListRF340021M.CSRRecordType = "CSRObjectUL";
            this.vxListRF340021M.CSRRecordFilterByParent = false;
            this.vxListRF340021M.CSRRecordFilterByParent2 = false;
            this.vxListRF340021M.CSRRecordFilterField = "";
            this.vxListRF340021M.CSRRecordFilterField2 = "IdVidObj";
            this.vxListRF340021M.CSRRecordFilterValue = 0;
            this.vxListRF340021M.CSRRecordFilterValue1 = 0;
            // Rows with IdVidObj 4, 5 or 6 land on this sheet. In AfterValidate any UchrRF row
            // counts toward United, whatever its IdVidObj.
            this.vxListRF340021M.CSRRecordFilterValue2 = "4|5|6";
            // UchrRF is shared with sheets D and E, which differ only in their filters.
            this.vxListRF340021M.CSRRecordName = "UchrRF";
            this.vxListRF340021M.CSRScipGVxod = false;
            this.vxListRF340021M.IsVisible = true;
            this.vxListRF340021M.CSRSkipValidate = false;
            this.vxListRF340021M.CanBeEmpty = true;
            this.vxListRF340021M.Enabled = true;
            this.vxListRF340021M.Name = "vxListRF340021";
            this.vxListRF340021M.CSRAutoIncrementField = "Num";
            this.vxListRF340021M.VxInfo = ""; 
            this.vxListRF340021M.VxForm = " Форма Р34002";  
            this.vxListRF340021M.VxList = "Лист В заявления";  
            this.vxListRF340021M.CaptionPointStart = 0;
            this.Controls.Add("vxListRF340021", vxListRF340021M);
            this.vxListRF340021 = new VxListRF34002_(control?.FindControl("vxListRF340021", true), this);
            this.vxListRF340021.CSRControlName = "Лист В заявления";
            this.vxListRF340021.CSRCaptionPoint = "";
            this.vxListRF340021.CSRCaption = "Сведения об участнике/учредителе – Российской Федерации, \r\nсубъекте Российской Федерации, муниципальном образовании";
            this.vxListRF340021.CSRRecordType = "CSRObjectUL";
            this.vxListRF340021.CSRRecordFilterByParent = false;
            this.vxListRF340021.CSRRecordFilterByParent2 = false;
            this.vxListRF340021.CSRRecordFilterField = "";
            this.vxListRF340021.CSRRecordFilterField2 = "IdVidObj";
            this.vxListRF340021.CSRRecordFilterValue = 0;
            this.vxListRF340021.CSRRecordFilterValue1 = 0;
            this.vxListRF340021.CSRRecordFilterValue2 = "4|5|6";
            this.vxListRF340021.CSRRecordName = "UchrRF";
            this.vxListRF340021.CSRScipGVxod = false;
            this.vxListRF340021.IsVisible = true;
            this.vxListRF340021.CSRSkipValidate = false;
            this.vxListRF340021.CanBeEmpty = true;
            this.vxListRF340021.Enabled = true;
            this.vxListRF340021.Name = "vxListRF340021";
            this.vxListRF340021.CSRAutoIncrementField = "Num";
            this.vxListRF340021.VxInfo = "";  
            this.vxListRF340021.VxForm = " Форма Р34002";  
            this.vxListRF340021.VxList = "Лист В заявления";  
            this.vxListRF340021.CaptionPointStart = 0;
            // Links sheet C's wrapper to its list validator.
            this.vxListRF340021M.MainValidator = this.vxListRF340021;
            // Sheet D wrapper; its filter uses the first field with an integer value instead of
            // the "|" string list.
            this.vxListPIF340021M = new Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator(control?.FindControl("vxListPIF340021", true), this);
            this.vxListPIF340021M.CSRControlName = "Лист Г заявления";
            this.vxListPIF340021M.CSRCaptionPoint = "";
            this.vxListPIF340021M.CSRCaption = "Содержащиеся в Едином государственном реестре юридических лиц сведения о паевом инвестиционном \r\nфонде, в состав имущества которого включена доля в уставном капитале юридического лица, которые\r\n являются недостоверными ";
            this.vxListPIF340021M.CSRRecordType = "CSRObjectUL";
            this.vxListPIF340021M.CSRRecordFilterByParent = false;
            this.vxListPIF340021M.CSRRecordFilterByParent2 = false;
            // This filter puts the field name in CSRRecordFilterField and the value in
            // CSRRecordFilterValue1 (7 here), leaving the second field pair empty.
            this.vxListPIF340021M.CSRRecordFilterField = "IdVidObj";
            this.vxListPIF340021M.CSRRecordFilterField2 = "";
            this.vxListPIF340021M.CSRRecordFilterValue = 0;
            this.vxListPIF340021M.CSRRecordFilterValue1 = 7;
            this.vxListPIF340021M.CSRRecordFilterValue2 = "";
            this.vxListPIF340021M.CSRRecordName = "UchrRF";
            this.vxListPIF340021M.CSRScipGVxod = false;
            this.vxListPIF340021M.IsVisible = true;
            this.vxListPIF340021M.CSRSkipValidate = false;
            this.vxListPIF340021M.CanBeEmpty = true;
            this.vxListPIF340021M.Enabled = true;
            this.vxListPIF340021M.Name = "vxListPIF340021";
            this.vxListPIF340021M.CSRAutoIncrementField = "Num";
            this.vxListPIF340021M.VxInfo = ""; 
            this.vxListPIF340021M.VxForm = " Форма Р34002";  
            this.vxListPIF340021M.VxList = "Лист Г заявления";  
            this.vxListPIF340021M.CaptionPointStart = 0;
            this.Controls.Add("vxListPIF340021", vxListPIF340021M);
            this.vxListPIF340021 = new vxListPIF34002_(control?.FindControl("vxListPIF340021", true), this);
            this.vxListPIF340021.CSRControlName = "Лист Г заявления";
            this.vxListPIF340021.CSRCaptionPoint = "";
            this.vxListPIF340021.CSRCaption = "Содержащиеся в Едином государственном реестре юридических лиц сведения о паевом инвестиционном \r\nфонде, в состав имущества которого включена доля в уставном капитале юридического лица, которые\r\n являются недостоверными ";
            this.vxListPIF340021.CSRRecordType = "CSRObjectUL";
            this.vxListPIF340021.CSRRecordFilterByParent = false;
            this.vxListPIF340021.CSRRecordFilterByParent2 = false;
            this.vxListPIF340021.CSRRecordFilterField = "IdVidObj";
            this.vxListPIF340021.CSRRecordFilterField2 = "";
            this.vxListPIF340021.CSRRecordFilterValue = 0;
            this.vxListPIF340021.CSRRecordFilterValue1 = 7;
            this.vxListPIF340021.CSRRecordFilterValue2 = "";
            this.vxListPIF340021.CSRRecordName = "UchrRF";
            this.vxListPIF340021.CSRScipGVxod = false;
            this.vxListPIF340021.IsVisible = true;
            this.vxListPIF340021.CSRSkipValidate = false;
            this.vxListPIF340021.CanBeEmpty = true;
            this.vxListPIF340021.Enabled = true;
            this.vxListPIF340021.Name = "vxListPIF340021";
            this.vxListPIF340021.CSRAutoIncrementField = "Num";
            this.vxListPIF340021.VxInfo = ""; 
            this.vxListPIF340021.VxForm = " Форма Р34002";  
            this.vxListPIF340021.VxList = "Лист Г заявления";  
            this.vxListPIF340021.CaptionPointStart = 0;
            // Links sheet D's wrapper to its list validator.
            this.vxListPIF340021M.MainValidator = this.vxListPIF340021;
            // Sheet E wrapper; it has the same single-field filter shape as sheet D, with value 8.
            this.vxListInvestTov340021M = new Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator(control?.FindControl("vxListInvestTov340021", true), this);
            this.vxListInvestTov340021M.CSRControlName = "Лист Д заявления";
            this.vxListInvestTov340021M.CSRCaptionPoint = "";
            this.vxListInvestTov340021M.CSRCaption = "Содержащиеся в Едином государственном реестре юридических лиц сведения об инвестиционном \r\nтовариществе, в состав имущества которого включена доля в уставном капитале юридического лица, \r\nкоторые являются недостоверными ";
            this.vxListInvestTov340021M.CSRRecordType = "CSRObjectUL";
            this.vxListInvestTov340021M.CSRRecordFilterByParent = false;
            this.vxListInvestTov340021M.CSRRecordFilterByParent2 = false;
            this.vxListInvestTov340021M.CSRRecordFilterField = "IdVidObj";
            this.vxListInvestTov340021M.CSRRecordFilterField2 = "";
            this.vxListInvestTov340021M.CSRRecordFilterValue = 0;
            // Only UchrRF rows with IdVidObj 8 appear on this sheet.
            this.vxListInvestTov340021M.CSRRecordFilterValue1 = 8;
            this.vxListInvestTov340021M.CSRRecordFilterValue2 = "";
            this.vxListInvestTov340021M.CSRRecordName = "UchrRF";
            this.vxListInvestTov340021M.CSRScipGVxod = false;
            this.vxListInvestTov340021M.IsVisible = true;
            this.vxListInvestTov340021M.CSRSkipValidate = false;
            this.vxListInvestTov340021M.CanBeEmpty = true;
            this.vxListInvestTov340021M.Enabled = true;
            this.vxListInvestTov340021M.Name = "vxListInvestTov340021";
            this.vxListInvestTov340021M.CSRAutoIncrementField = "Num";
            this.vxListInvestTov340021M.VxInfo = ""; 
            this.vxListInvestTov340021M.VxForm = " Форма Р34002";  
            this.vxListInvestTov340021M.VxList = "Лист Д заявления";  
            this.vxListInvestTov340021M.CaptionPointStart = 0;
            this.Controls.Add("vxListInvestTov340021", vxListInvestTov340021M);
            this.vxListInvestTov340021 = new vxListInvestTov34002_(control?.FindControl("vxListInvestTov340021", true), this);
            this.vxListInvestTov340021.CSRControlName = "Лист Д заявления";
            this.vxListInvestTov340021.CSRCaptionPoint = "";
            this.vxListInvestTov340021.CSRCaption = "Содержащиеся в Едином государственном реестре юридических лиц сведения об инвестиционном \r\nтовариществе, в состав имущества которого включена доля в уставном капитале юридического лица, \r\nкоторые являются недостоверными ";
            this.vxListInvestTov340021.CSRRecordType = "CSRObjectUL";
            this.vxListInvestTov340021.CSRRecordFilterByParent = false;
            this.vxListInvestTov340021.CSRRecordFilterByParent2 = false;
            this.vxListInvestTov340021.CSRRecordFilterField = "IdVidObj";
            this.vxListInvestTov340021.CSRRecordFilterField2 = "";
            this.vxListInvestTov340021.CSRRecordFilterValue = 0;
            this.vxListInvestTov340021.CSRRecordFilterValue1 = 8;
            this.vxListInvestTov340021.CSRRecordFilterValue2 = "";
            this.vxListInvestTov340021.CSRRecordName = "UchrRF";
            this.vxListInvestTov340021.CSRScipGVxod = false;
            this.vxListInvestTov340021.IsVisible = true;
            this.vxListInvestTov340021.CSRSkipValidate = false;
            this.vxListInvestTov340021.CanBeEmpty = true;
            this.vxListInvestTov340021.Enabled = true;
            this.vxListInvestTov340021.Name = "vxListInvestTov340021";
            this.vxListInvestTov340021.CSRAutoIncrementField = "Num";
            this.vxListInvestTov340021.VxInfo = ""; 
            this.vxListInvestTov340021.VxForm = " Форма Р34002";  
            this.vxListInvestTov340021.VxList = "Лист Д заявления";  
            this.vxListInvestTov340021.CaptionPointStart = 0;
            // Links sheet E's wrapper to its list validator.
            this.vxListInvestTov340021M.MainValidator = this.vxListInvestTov340021;
            // Objection sheet; its inner vxEditText1 gets a new caption in BeforeSetGVxod.
            this.vxListObjection1 = new vxListObjection_(control?.FindControl("vxListObjection1", true), this);
            this.vxListObjection1.CSRControlName = "Лист Е заявления";
            this.vxListObjection1.CSRCaptionPoint = "";
            // The caption is empty here; the one that matters is set on vxEditText1 when a record
            // is attached.
            this.vxListObjection1.CSRCaption = "";
            this.vxListObjection1.CSRRecordType = "";
            this.vxListObjection1.CSRRecordFilterByParent = false;
            this.vxListObjection1.CSRRecordFilterByParent2 = false;
            this.vxListObjection1.CSRRecordFilterField = "";
            this.vxListObjection1.CSRRecordFilterField2 = "";
            this.vxListObjection1.CSRRecordFilterValue = 0;
            this.vxListObjection1.CSRRecordFilterValue1 = 0;
            this.vxListObjection1.CSRRecordFilterValue2 = "";
            this.vxListObjection1.CSRRecordName = "";
            this.vxListObjection1.CSRScipGVxod = false;
            this.vxListObjection1.IsVisible = true;
            this.vxListObjection1.CSRSkipValidate = false;
            // Optional at construction; AfterSetGVxod makes it required when GVxod.PrzPPDGR is
            // true.
            this.vxListObjection1.CanBeEmpty = true;
            this.vxListObjection1.Enabled = true;
            this.vxListObjection1.Name = "vxListObjection1";
            this.vxListObjection1.VxInfo = "";  
            this.vxListObjection1.VxForm = " Форма Р34002";  
            this.vxListObjection1.VxList = "Лист Е заявления";  
            this.vxListObjection1.CaptionPointStart = 0;
            // Added directly to Controls, since there is no wrapper for this sheet.
            this.Controls.Add("vxListObjection1", vxListObjection1);
            // Sheet for the filer's details, backed by GOtpr rows and numbered through Num.
            this.zayavitel340021M = new Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator(control?.FindControl("zayavitel340021", true), this);
            this.zayavitel340021M.CSRControlName = "Лист Ж заявления";
            this.zayavitel340021M.CSRCaptionPoint = "";
            this.zayavitel340021M.CSRCaption = "Сведения о лице, представившем заявление";
            this.zayavitel340021M.CSRRecordType = "CSRObjectUL";
            this.zayavitel340021M.CSRRecordFilterByParent = false;
            this.zayavitel340021M.CSRRecordFilterByParent2 = false;
            this.zayavitel340021M.CSRRecordFilterField = "";
            this.zayavitel340021M.CSRRecordFilterField2 = "";
            this.zayavitel340021M.CSRRecordFilterValue = 0;
            this.zayavitel340021M.CSRRecordFilterValue1 = 0;
            this.zayavitel340021M.CSRRecordFilterValue2 = "";
            this.zayavitel340021M.CSRRecordName = "GOtpr";
            this.zayavitel340021M.CSRScipGVxod = false;
            this.zayavitel340021M.IsVisible = true;
            this.zayavitel340021M.CSRSkipValidate = false;
            // Required on both the wrapper and the list validator, so a missing filer record is an
            // error.
            this.zayavitel340021M.CanBeEmpty = false;
            this.zayavitel340021M.Enabled = true;
            this.zayavitel340021M.Name = "zayavitel340021";
            this.zayavitel340021M.CSRAutoIncrementField = "Num";
            this.zayavitel340021M.VxInfo = "";  
            this.zayavitel340021M.VxForm = " Форма Р34002";  
            this.zayavitel340021M.VxList = "Лист Ж заявления";  
            this.zayavitel340021M.CaptionPointStart = 0;
            this.Controls.Add("zayavitel340021", zayavitel340021M);
            this.zayavitel340021 = new Zayavitel34002_(control?.FindControl("zayavitel340021", true), this);
            this.zayavitel340021.CSRControlName = "Лист Ж заявления";
            this.zayavitel340021.CSRCaptionPoint = "";
            this.zayavitel340021.CSRCaption = "Сведения о лице, представившем заявление";
            this.zayavitel340021.CSRRecordType = "CSRObjectUL";
            this.zayavitel340021.CSRRecordFilterByParent = false;
            this.zayavitel340021.CSRRecordFilterByParent2 = false;
            this.zayavitel340021.CSRRecordFilterField = "";
            this.zayavitel340021.CSRRecordFilterField2 = "";
            this.zayavitel340021.CSRRecordFilterValue = 0;
            this.zayavitel340021.CSRRecordFilterValue1 = 0;
            this.zayavitel340021.CSRRecordFilterValue2 = "";
            this.zayavitel340021.CSRRecordName = "GOtpr";
            this.zayavitel340021.CSRScipGVxod = false;
            this.zayavitel340021.IsVisible = true;
            this.zayavitel340021.CSRSkipValidate = false;
            this.zayavitel340021.CanBeEmpty = false;
            this.zayavitel340021.Enabled = true;
            this.zayavitel340021.Name = "zayavitel340021";
            this.zayavitel340021.CSRAutoIncrementField = "Num";
            this.zayavitel340021.VxInfo = "";  
            this.zayavitel340021.VxForm = " Форма Р34002";  
            this.zayavitel340021.VxList = "Лист Ж заявления";  
            this.zayavitel340021.CaptionPointStart = 0;
            // Links the filer sheet's wrapper to its list validator.
            this.zayavitel340021M.MainValidator = this.zayavitel340021;
            // Wrapper for the document list, backed by GDok rows of the incoming record.
            this.vxEditListDoc1M = new Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator(control?.FindControl("vxEditListDoc1", true), this);
            this.vxEditListDoc1M.CSRControlName = "Документы";
            this.vxEditListDoc1M.CSRCaptionPoint = "";
            this.vxEditListDoc1M.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            this.vxEditListDoc1M.CSRRecordType = "CSRObjectGVxod";
            this.vxEditListDoc1M.CSRRecordFilterByParent = false;
            this.vxEditListDoc1M.CSRRecordFilterByParent2 = false;
            this.vxEditListDoc1M.CSRRecordFilterField = "";
            this.vxEditListDoc1M.CSRRecordFilterField2 = "VidPost";
            this.vxEditListDoc1M.CSRRecordFilterValue = 0;
            this.vxEditListDoc1M.CSRRecordFilterValue1 = 0;
            // Only rows whose VidPost is 1, 2, 3 or 4 are shown, using the same "|"-separated
            // filter shape as sheets A to C.
            this.vxEditListDoc1M.CSRRecordFilterValue2 = "1|2|3|4";
            this.vxEditListDoc1M.CSRRecordName = "GDok";
            this.vxEditListDoc1M.CSRScipGVxod = false;
            this.vxEditListDoc1M.IsVisible = true;
            this.vxEditListDoc1M.CSRSkipValidate = false;
            // At least one document row is required for the form to pass.
            this.vxEditListDoc1M.CanBeEmpty = false;
            this.vxEditListDoc1M.Enabled = true;
            this.vxEditListDoc1M.Name = "vxEditListDoc1";
            this.vxEditListDoc1M.VxInfo = "";  
            this.vxEditListDoc1M.VxForm = "Форма Р18001";  
            this.vxEditListDoc1M.VxList = "Документы";  
            this.vxEditListDoc1M.CaptionPointStart = 0;
            this.Controls.Add("vxEditListDoc1", vxEditListDoc1M);
            this.vxEditListDoc1 = new VxEditListDoc_(control?.FindControl("vxEditListDoc1", true), this);
            this.vxEditListDoc1.CSRControlName = "Документы";
            this.vxEditListDoc1.CSRCaptionPoint = "";
            this.vxEditListDoc1.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            this.vxEditListDoc1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditListDoc1.CSRRecordFilterByParent = false;
            this.vxEditListDoc1.CSRRecordFilterByParent2 = false;
            this.vxEditListDoc1.CSRRecordFilterField = "";
            this.vxEditListDoc1.CSRRecordFilterField2 = "VidPost";
            this.vxEditListDoc1.CSRRecordFilterValue = 0;
            this.vxEditListDoc1.CSRRecordFilterValue1 = 0;
            this.vxEditListDoc1.CSRRecordFilterValue2 = "1|2|3|4";
            this.vxEditListDoc1.CSRRecordName = "GDok";
            this.vxEditListDoc1.CSRScipGVxod = false;
            this.vxEditListDoc1.IsVisible = true;
            this.vxEditListDoc1.CSRSkipValidate = false;
            this.vxEditListDoc1.CanBeEmpty = false;
            this.vxEditListDoc1.Enabled = true;
            this.vxEditListDoc1.Name = "vxEditListDoc1";
            this.vxEditListDoc1.VxInfo = ""; 
            this.vxEditListDoc1.VxForm = "Форма Р18001";  
            this.vxEditListDoc1.VxList = "Документы";  
            this.vxEditListDoc1.CaptionPointStart = 0;
            // Links the document list's wrapper to its list validator.
            this.vxEditListDoc1M.MainValidator = this.vxEditListDoc1;
            // Comments on the incoming record; it is set up as a collapsible-style block like
            // vxEditRecord1, but without a record field.
            this.vxComment1 = new VxComment_(control?.FindControl("vxComment1", true), this);
            this.vxComment1.CSRControlName = "Комментарии к входящему";
            this.vxComment1.CSRCaptionPoint = "";
            this.vxComment1.CSRCaption = "Комментарии к входящему";
            this.vxComment1.CSRRecordType = "CSRObjectGVxod";
            this.vxComment1.CSRRecordFilterByParent = false;
            this.vxComment1.CSRRecordFilterByParent2 = false;
            this.vxComment1.CSRRecordFilterField = "";
            this.vxComment1.CSRRecordFilterField2 = "";
            this.vxComment1.CSRRecordFilterValue = 0;
            this.vxComment1.CSRRecordFilterValue1 = 0;
            this.vxComment1.CSRRecordFilterValue2 = "";
            this.vxComment1.CSRRecordName = "";
            this.vxComment1.CSRScipGVxod = false;
            this.vxComment1.IsVisible = true;
            this.vxComment1.CSRSkipValidate = false;
            this.vxComment1.CanBeEmpty = false;
            this.vxComment1.Enabled = true;
            this.vxComment1.Name = "vxComment1";
            this.vxComment1.Colapsable = false;
            this.vxComment1.Colapsed = false;
            // Unlike vxEditRecord1 and vxEditSvedULEGRUL1, this block does not skip caption-point
            // numbering.
            this.vxComment1.CSRCaptionPointSkip = false;
            this.vxComment1.CSRCaptionPointStart = 0;
            this.vxComment1.CSRCaptionInvisible = false;
            // Added last of the children, so it comes after the sheets in the Controls collection.
            this.Controls.Add("vxComment1", vxComment1);
            // The form's own properties are set after all children are built and registered.
            this.CSRControlName = "Форма Р34002";
            this.CSRCaptionPoint = "";
            this.CSRCaption = "";
            this.CSRRecordType = "CSRObjectGVxod";
            this.CSRRecordFilterByParent = false;
            this.CSRRecordFilterByParent2 = false;
            this.CSRRecordFilterField = "";
            this.CSRRecordFilterField2 = "";
            this.CSRRecordFilterValue = 0;
            this.CSRRecordFilterValue1 = 0;
            this.CSRRecordFilterValue2 = "";
            this.CSRRecordName = "";
            this.CSRScipGVxod = false;
            this.IsVisible = true;
            this.CSRSkipValidate = false;
            this.CanBeEmpty = false;
            this.Enabled = true;
            // The form's Name is "R34002", without the trailing underscore of the class name.
            this.Name = "R34002";
            // Automatic caption setting is switched off for the form, so the captions assigned
            // above stay as written.
            this.CsrCaptionAutoSet = false;
        }

        /// <summary>
        /// Attaches the form-specific rules once GVxod is available. Returns false and changes
        /// nothing if the base hook fails, so callers see the same failure result.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod())
                return false;

            // When the record's PrzPPDGR flag is true, the objection sheet becomes mandatory.
            if (GVxod.PrzPPDGR)
            {
                vxListObjection1.CanBeEmpty = false;
            }
            // Plain assignment replaces any earlier delegate, so calling this hook again for a new
            // record does not stack duplicate checks.
            vxEditRecord1.ValidateCSR = vxEditRecord1_ValidateCSR;

            // True only after the base hook succeeded and the point-2 check is in place.
            return true;
        }

        /// <summary>
        /// Rewrites the objection text caption before a record is attached; if the base hook fails
        /// it returns false before touching the caption.
        /// </summary>
        protected override bool BeforeSetGVxod(CSRObjectGVxod gVxod)
        {
            if (!base.BeforeSetGVxod(gVxod))
                return false;

            // The long caption is stored on the validator first, and the bound Control copies it
            // from there in the next step.
            vxListObjection1.vxEditText1.CSRCaption = "Указываются обстоятельства (в том числе обстоятельства, указывающие на заинтересованность лица), на которых основано заявление заинтересованного лица о недостоверности сведений  \r\nв Едином государственном реестре юридических лиц, и подтверждающие эти обстоятельства доказательства" ;

            // Both the validator and its underlying Control, if one is bound, receive the same caption and point.
            // Setting only one of them would leave the displayed text and the validation message
            // out of step.
            if (vxListObjection1.vxEditText1.Control != null)
                vxListObjection1.vxEditText1.Control.CSRCaption = vxListObjection1.vxEditText1.CSRCaption;
            // The point is a single space rather than empty, and it is applied to both the
            // validator and the Control.
            vxListObjection1.vxEditText1.CSRCaptionPoint = " ";
            if (vxListObjection1.vxEditText1.Control != null)
                vxListObjection1.vxEditText1.Control.CSRCaptionPoint = " ";
            // Reached only after the base hook succeeded and both captions were updated.
            return true;
        }

        /// <summary>
        /// Custom check for point 2, attached to vxEditRecord1 in AfterSetGVxod. It reads GVxod
        /// directly, so it depends on that hook having run with a record in place. It returns Error
        /// with a message or Ok with an empty one, and it never asks to stop validation.
        /// </summary>
        private ValidateRes vxEditRecord1_ValidateCSR(out string mes, out bool stopValidate)
        {
            // Both out values are set before any branch so every return path leaves them assigned.
            mes = "";
            stopValidate = false;
            // The point-2 section passes if any one of three conditions holds: an Invalidity entry
            // with IdVidObj 101111 on the first UL record, the United flag equal to 1, or the
            // InbringingOrder flag equal to 1. Only when none of them holds is the error raised,
            // so ticking a single box is enough. Only UL[0] is examined, and an empty UL
            // collection counts as having no such Invalidity entry.
            if (!(GVxod.UL.Any() && GVxod.UL[0].Invalidity.Any(i =>  i.IdVidObj.Value  == 101111)) && GVxod.United.Value != 1 && GVxod.InbringingOrder.Value != 1)
            {
                // Error message stating that at least one box in point 2 must be ticked.
                mes = "В пункте 2 нужно проставить хотя бы 1 галочку";
                return ValidateRes.Error;
            }
             // Example: United = 0, InbringingOrder = 1 and no matching Invalidity entry give Ok,
             // because one true condition is enough.
             return ValidateRes.Ok;
        }

        /// <summary>
        /// Runs after the base validation and adds cross-checks between the point-2 flags and the
        /// founder sheets. The checks run only when GVxod is set and has at least one UL record,
        /// and only UL[0] is examined.
        /// </summary>
        public override ValidateRes AfterValidate()
        {
            // The result starts from the base result, so a base Error is kept even if none of the
            // checks below fails.
            ValidateRes res = base.AfterValidate();
            // Holds the message passed on with the result; when both check groups fail, the second
            // message replaces the first while res stays Error.
            string mess = "";
            // Empty or missing UL skips all cross-checks, leaving res as the base returned it.
            if (GVxod != null && GVxod.UL.Any())
            {
                // First group: the United flag must match the presence of founder rows, meaning
                // Uchr rows with IdVidObj other than 12 and 23, or any UchrRF row.
                if(GVxod.United.Value == 1)
                {
                    // Example: United = 1, Uchr has one row with IdVidObj 12 and UchrRF is empty.
                    // No row passes the "not 12 and not 23" test and UchrRF has none, so the error
                    // is raised.
                    if (!GVxod.UL[0].Uchr.Any(r => r.IdVidObj.Value != 12 && r.IdVidObj.Value != 23) && !GVxod.UL[0].UchrRF.Any())
                    {
                        // Error message: founder data is required on sheets A to E because the
                        // founder box is ticked on the title sheet.
                        mess = "На листах А, Б, В, Г или Д должны присутствовать данные хотя бы об одном учредителе (участнике), т.к. на титульном листе проставлена соответствующая галочка";
                        res = ValidateRes.Error;
                    }

                }
                else
                {
                    // Converse rule with the flag not set: a row with IdVidObj 3 on sheet A or any
                    // UchrRF row is enough to raise the error.
                    if (GVxod.UL[0].Uchr.Any(r => r.IdVidObj.Value != 12 && r.IdVidObj.Value != 23) || GVxod.UL[0].UchrRF.Any())
                    {
                        // Error message: founder data is present, so the matching box in point 2
                        // must be ticked.
                        mess = "Т.к. на листе А, Б, В, Г или Д присутствуют данные о учредителе (участнике), в п.2 титульной странице нужно проставить соответствующую галочку";
                        res = ValidateRes.Error;
                    }
                }

                // Second group: the InbringingOrder flag must match the presence of Uchr rows with
                // IdVidObj 12 or 23, the two values excluded from the first group.
                if (GVxod.InbringingOrder.Value == 1)
                {
                    // Example: InbringingOrder = 1 and Uchr holds only rows with IdVidObj 1 and 3.
                    // Neither is 12 or 23, so the error is raised.
                    if (!GVxod.UL[0].Uchr.Any(r => r.IdVidObj.Value == 12 || r.IdVidObj.Value == 23))
                    {
                        // Error message: data on the person who may act for the legal entity
                        // without a power of attorney is required on sheet A or B.
                        mess = "На листах А или Б должны присутствовать данные хотя бы об одном лице, имеющем право без доверенности действовать от имени ЮЛ, т.к. на титульном листе проставлена соответствующая галочка";
                        res = ValidateRes.Error;
                    }
                }
                else
                {
                    // Converse rule with the flag not set: a single Uchr row with IdVidObj 12 or
                    // 23 raises the error.
                    if (GVxod.UL[0].Uchr.Any(r => r.IdVidObj.Value == 12 || r.IdVidObj.Value == 23))
                    {
                        // Error message: such a person is listed, so the matching box in point 2
                        // must be ticked.
                        mess = "Т.к. на листе А или Б присутствуют данные о лице, имеющем право без доверенности действовать от имени ЮЛ, в п.2 титульной странице нужно проставить соответствующую галочку";
                        res = ValidateRes.Error;
                    }
                }
            }
            // Always called, including when no check ran, with the accumulated result and the last
            // message, which may be empty.
            SetValidateRes(res, mess);
            // Returns the same value just stored through SetValidateRes.
            return res;
        }
    }
}
