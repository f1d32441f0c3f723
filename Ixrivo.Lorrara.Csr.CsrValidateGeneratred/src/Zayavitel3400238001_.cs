/*
 * Builds the validation tree for one sheet of a form. The constructor creates thirteen editors and
 * binds each one to the child of the supplied control that has the same name. Seven editors go
 * straight onto this list's Controls. The other six are split evenly between two record editors,
 * vxEditRecord2 and vxEditRecord1, and are added to their parent's Controls instead. Each record
 * editor is therefore built before its nested editors, which receive it as their parent. After all
 * editors exist, the constructor sets the list's own record binding, captions and form labels, and
 * the three overrides return their base results unchanged.
 */
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.CsrValidate;
    using Ixrivo.Lorrara.Csr.SharedTypes;
    using Ixrivo.Lorrara.Csr.CommunicationContract;

    /// <summary>
    /// A VxEditListTable_ whose whole layout is fixed in the constructor: the editors and their
    /// settings never vary with input, and no override here adds validation logic.
    /// </summary>
    public class Zayavitel3400238001_: VxEditListTable_
    {
        /// <summary>
        /// These are public handles to every editor the constructor creates. Each field name
        /// matches the Name given to its editor, the key it is registered under in Controls, and
        /// the name used to find its counterpart in the supplied control, so renaming one means
        /// renaming all four.
        /// </summary>
        public vxEditNotary_ vxEditNotary1;
        public VxEditCase_ vxEditCase5;
        public VxEditRecord_ vxEditRecord2;
        public VxEditAdrRus_ vxEditAdrRus1;
        public VxEditString_ vxEditString2;
        public VxEditString_ vxEditString1;
        public VxEditRecord_ vxEditRecord1;
        public VxEditFLDoc_ vxEditFLDoc1;
        public VxEditBirtday_ vxEditBirtday1;
        public VxEditFIO_ vxEditFIO2;
        public VxEditSvedULEGRULName_ vxEditSvedULEGRUL4;
        public VxEditSvedULEGRULName_ vxEditSvedULEGRUL3;
        public VxEditCase_ vxEditCase3;


    private void vxEditCase3_ValueChanged(object sender)
    {
    }

    /// <summary>
    /// control may be null: every lookup goes through control?., so with no control each editor
    /// receives a null counterpart but still gets its settings and parent link. The nested lookups
    /// short-circuit the same way, because a null-conditional chain stops at its first null.
    /// Creation order matters only where a record editor is passed as the parent of later editors.
    /// </summary>
    public  Zayavitel3400238001_(IValidator control,Validator parent) : base(control,parent)
    { 
        // This is an optional section bound to record Notary of type CSRObjectGVxod. Its
        // CSRCaptionPoint is a single space, unlike the numbered points of the other editors, and
        // both CSRControlName and CSRCaption hold the same caption text.
        this.vxEditNotary1 = new vxEditNotary_(control?.FindControl("vxEditNotary1",true),this) { CSRControlName = "Сведения о лице, засвидетельствовавшем подлинность подписи лица, подающего Возражение, в нотариальном порядке", CSRCaptionPoint = " ", CSRCaption = "Сведения о лице, засвидетельствовавшем подлинность подписи лица, подающего Возражение, в нотариальном порядке", CSRRecordType = "CSRObjectGVxod", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "Notary", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditNotary1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
        this.Controls.Add("vxEditNotary1", this.vxEditNotary1);
        // This is an optional choice editor that targets field IdVidIssue of a CSRObjectGVxod
        // record, with CSRRecordName left empty. CSRControlName is the point, a space, then the
        // caption with each line break turned into a space. For example, point "4" and caption "A
        // \r\nB" give "4 A  B", with two spaces where the line break was.
        this.vxEditCase5 = new VxEditCase_(control?.FindControl("vxEditCase5",true),this) { CSRControlName = "4 Прошу сообщения в связи  с представленным настоящим  заявлением направлять: ", CSRCaptionPoint = "4", CSRCaption = "Прошу сообщения в связи \r\nс представленным настоящим \r\nзаявлением направлять: ", CSRRecordType = "CSRObjectGVxod", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditCase5", CSRRecordFieldName = "IdVidIssue", CSRCaptionInvisible = false };
        this.Controls.Add("vxEditCase5", this.vxEditCase5);
        // This is an optional record editor for point 3, bound to GOtpr.FLObj as CSRObjectUL. It
        // is the parent of the next three editors, so it must be assigned before them: they read
        // this.vxEditRecord2 as their parent and add themselves to its Controls.
        this.vxEditRecord2 = new VxEditRecord_(control?.FindControl("vxEditRecord2",true),this) { CSRControlName = "3 Контактные данные", CSRCaptionPoint = "3", CSRCaption = "Контактные данные", CSRRecordType = "CSRObjectUL", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "GOtpr.FLObj", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecord2", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
        this.Controls.Add("vxEditRecord2", this.vxEditRecord2);
        // The counterpart is found in two steps: first vxEditRecord2 in the supplied control, then
        // vxEditAdrRus1 inside it. This matches the parent passed as the second argument. Its
        // point 3.3 sits under the parent's point 3.
        this.vxEditAdrRus1 = new VxEditAdrRus_(control?.FindControl("vxEditRecord2",true).FindControl("vxEditAdrRus1",true),this.vxEditRecord2) { CSRControlName = "3.3 Адрес в Российской Федерации", CSRCaptionPoint = "3.3", CSRCaption = "Адрес в Российской Федерации", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "AdrObj.Adr", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditAdrRus1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
        // Registered on the parent record rather than on this list, so this list's Controls
        // reaches the contact group only through vxEditRecord2.
        this.vxEditRecord2.Controls.Add("vxEditAdrRus1",this.vxEditAdrRus1);
        // Both string editors in this group name the same CSRRecordName, ContactObj.Contact. They
        // differ only by CSRRecordFieldName, EMail here and Telefon for vxEditString1.
        this.vxEditString2 = new VxEditString_(control?.FindControl("vxEditRecord2",true).FindControl("vxEditString2",true),this.vxEditRecord2) { CSRControlName = "3.2 E-mail", CSRCaptionPoint = "3.2", CSRCaption = "E-mail", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "ContactObj.Contact", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditString2", CSRRecordFieldName = "EMail", CSRCaptionInvisible = false };
        this.vxEditRecord2.Controls.Add("vxEditString2",this.vxEditString2);
        // Created after the 3.2 editor although numbered 3.1, so creation order here does not
        // follow the point numbers.
        this.vxEditString1 = new VxEditString_(control?.FindControl("vxEditRecord2",true).FindControl("vxEditString1",true),this.vxEditRecord2) { CSRControlName = "3.1 Номер телефона", CSRCaptionPoint = "3.1", CSRCaption = "Номер телефона", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "ContactObj.Contact", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditString1", CSRRecordFieldName = "Telefon", CSRCaptionInvisible = false };
        this.vxEditRecord2.Controls.Add("vxEditString1",this.vxEditString1);
        // This is a required record editor (CanBeEmpty false) bound to FLObj.FL with no record
        // type. Like vxEditRecord2, it must exist before the editors nested in it.
        this.vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditRecord1",true),this) { CSRControlName = "2 Сведения о лице, представившем заявление", CSRCaptionPoint = "2", CSRCaption = "Сведения о лице, представившем заявление", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "FLObj.FL", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditRecord1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
        this.Controls.Add("vxEditRecord1", this.vxEditRecord1);
        // This editor and the next two nested under vxEditRecord1 leave CSRRecordName empty. All
        // three are marked CanBeEmpty = false, like their parent, whereas every editor in the
        // point 3 contact group is optional.
        this.vxEditFLDoc1 = new VxEditFLDoc_(control?.FindControl("vxEditRecord1",true).FindControl("vxEditFLDoc1",true),this.vxEditRecord1) { CSRControlName = "2.3 Данные документа, удостоверяющего личность", CSRCaptionPoint = "2.3", CSRCaption = "Данные документа, удостоверяющего личность", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditFLDoc1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
        this.vxEditRecord1.Controls.Add("vxEditFLDoc1",this.vxEditFLDoc1);
        this.vxEditBirtday1 = new VxEditBirtday_(control?.FindControl("vxEditRecord1",true).FindControl("vxEditBirtday1",true),this.vxEditRecord1) { CSRControlName = "2.2 Сведения о рождении", CSRCaptionPoint = "2.2", CSRCaption = "Сведения о рождении", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditBirtday1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
        this.vxEditRecord1.Controls.Add("vxEditBirtday1",this.vxEditBirtday1);
        // This is the last child of vxEditRecord1. It is added after the 2.3 and 2.2 editors, so
        // the parent's Controls holds them in the order 2.3, 2.2, 2.1.
        this.vxEditFIO2 = new VxEditFIO_(control?.FindControl("vxEditRecord1",true).FindControl("vxEditFIO2",true),this.vxEditRecord1) { CSRControlName = "2.1 Фамилия, имя, отчество физического лица", CSRCaptionPoint = "2.1", CSRCaption = "Фамилия, имя, отчество физического лица", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditFIO2", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
        this.vxEditRecord1.Controls.Add("vxEditFIO2",this.vxEditFIO2);
        // This is an optional section bound to GOtpr.UprUL as CSRObjectUL. Only ShowName is true
        // here, with NeedOGRN and NeedINN false, while vxEditSvedULEGRUL3 below sets both to true.
        // Its point "3" is the same point as vxEditRecord2.
        this.vxEditSvedULEGRUL4 = new VxEditSvedULEGRULName_(control?.FindControl("vxEditSvedULEGRUL4",true),this) { CSRControlName = "3 Сведения об управляющей организации, действующей от имени заинтересованного юридического лица", CSRCaptionPoint = "3", CSRCaption = "Сведения об управляющей организации, действующей от имени заинтересованного юридического лица", CSRRecordType = "CSRObjectUL", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "GOtpr.UprUL", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditSvedULEGRUL4", NeedOGRN = false, ShowName = true, NeedINN = false, Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
        this.Controls.Add("vxEditSvedULEGRUL4", this.vxEditSvedULEGRUL4);
        // This section is optional, sets neither record name nor record type, and turns on
        // NeedOGRN and NeedINN alongside ShowName.
        this.vxEditSvedULEGRUL3 = new VxEditSvedULEGRULName_(control?.FindControl("vxEditSvedULEGRUL3",true),this) { CSRControlName = "2 Сведения о заинтересованном юридическом лице", CSRCaptionPoint = "2", CSRCaption = "Сведения о заинтересованном юридическом лице", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditSvedULEGRUL3", NeedOGRN = true, ShowName = true, NeedINN = true, Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
        this.Controls.Add("vxEditSvedULEGRUL3", this.vxEditSvedULEGRUL3);
        // This is the required point 1 choice editor, which writes field IdVidOtpr. It is created
        // last and is the only editor in this constructor given a ValueChanged handler.
        this.vxEditCase3 = new VxEditCase_(control?.FindControl("vxEditCase3",true),this) { CSRControlName = "1 Лицом, представившим  заявление, является ", CSRCaptionPoint = "1", CSRCaption = "Лицом, представившим \r\nзаявление, является ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditCase3", CSRRecordFieldName = "IdVidOtpr", CSRCaptionInvisible = false };
        this.Controls.Add("vxEditCase3", this.vxEditCase3);
        this.vxEditCase3.ValueChanged = new ValueChangedHandler(vxEditCase3_ValueChanged);
        // The list's own settings are applied only after every editor exists. CSRControlName and
        // VxList hold the same sheet label, the list itself is required, and its record is GOtpr
        // of type CSRObjectUL.
        this.CSRControlName = "lVxList Лист В";
        this.CSRCaptionPoint = "";
        this.CSRCaption = "Сведения о лице, представившем заявление";
        this.CSRRecordType = "CSRObjectUL";
        this.CSRRecordFilterByParent = false;
        this.CSRRecordFilterByParent2 = false;
        this.CSRRecordFilterField = "";
        this.CSRRecordFilterField2 = "";
        this.CSRRecordFilterValue = 0;
        this.CSRRecordFilterValue1 = 0;
        this.CSRRecordFilterValue2 = "";
        this.CSRRecordName = "GOtpr";
        this.CSRScipGVxod = false;
        this.IsVisible = true;
        this.CSRSkipValidate = false;
        this.CanBeEmpty = false;
        this.Enabled = true;
        // Name is the class name without its trailing underscore.
        this.Name = "Zayavitel3400238001";
        this.CSRAutoIncrementField = "Num";
        this.VxInfo = "";
        this.VxForm = " Форма Р11001";
        this.VxList = "lVxList Лист В";
        this.CaptionPointStart = 0;
    }
    /// <summary>
    /// Returns the base validation result unchanged.
    /// </summary>
    public override ValidateRes AfterValidate()
    {
        return base.AfterValidate();
    }


    /// <summary>
    /// Returns the base result unchanged.
    /// </summary>
    public override bool SetChildGVxod()
    {
        return base.SetChildGVxod();
    }

    /// <summary>
    /// Returns false exactly when the base call does and true otherwise, so the result always
    /// equals base.AfterSetGVxod().
    /// </summary>
    public override bool AfterSetGVxod()
    {
        if (!base.AfterSetGVxod())
            return false;
        return true;
    }
}

}
