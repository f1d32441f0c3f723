#pragma warning disable 108

using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
public class R438_ : VxEditForm_
{

    /// <summary>
    /// Controls of section 2, nested as vxEditRecord2 → (vxEditClosedSved112, vxEditRecord21 →
    /// (vxEditText2, vxEditSvedULEGRUL2)); the methods below read vxEditRecord2 after construction.
    /// </summary>
    public VxEditRecord_ vxEditRecord2  ;
    public vxEditClosedSved11_ vxEditClosedSved112  ;
    public VxEditRecord_ vxEditRecord21  ;
    public VxEditText_ vxEditText2  ;
    public VxEditSvedULEGRUL_ vxEditSvedULEGRUL2  ;


    /// <summary>
    /// Controls of section 1: vxEditRecord1 holds vxEditText1 and vxEditSvedULEGRUL1.
    /// </summary>
    public VxEditRecord_ vxEditRecord1  ;
    public VxEditText_ vxEditText1  ;
    public VxEditSvedULEGRUL_ vxEditSvedULEGRUL1  ;


    /// <summary>
    /// The document list exists twice: the table wrapper, which is registered in the form's
    /// `Controls`, and the list editor, which is reachable only through the wrapper's
    /// `MainValidator`.
    /// </summary>
    public TableListValidator vxEditListDoc1M  ;
    public VxEditListDoc_ vxEditListDoc1  ;
      /// <summary>
      /// `control` may be null; every lookup below checks it and passes null to the child instead,
      /// so the tree can be built without an existing control tree. `parent` goes straight to the
      /// base constructor.
      /// </summary>
      public R438_(IValidator control, Validator parent) : base(control, parent) 
    {
      
    // vxEditMainList is inherited and is not created here; it is configured first and then used as
    // the parent of both section records.
    vxEditMainList.CSRControlName = "Титульный лист";
    vxEditMainList.CSRCaptionPoint = "";
    vxEditMainList.CSRCaption = @"Внесение в ЕГРЮЛ сведений на основании нормативного правового акта Минпромторга России,
  предусмотренного постановлением Правительства Российской Федерации от 21.03.2023 № 438
 ";
    vxEditMainList.CSRRecordType = @"CSRObjectUL";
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
    vxEditMainList.CanBeEmpty = false;
    vxEditMainList.Enabled = true;
    vxEditMainList.Name = "vxEditMainList";
    vxEditMainList.VxInfo = "";
    vxEditMainList.VxForm = "Форма МПТ-438";
    vxEditMainList.VxList = "";
    vxEditMainList.CaptionPointStart = 0;

      // Each child is built the same way: look up its counterpart by name below the parent's name
      // in `control`, pass the parent validator, set the properties, and register it in the parent
      // under a key equal to its `Name`. Renaming a control means changing the lookup string,
      // `Name` and the `Controls` key together.
      vxEditRecord2 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditRecord2", true)), vxEditMainList);
      vxEditRecord2.CSRControlName = "2 Сведения о ЮЛ, назначенном управляющей организацией";
      vxEditRecord2.CSRCaptionPoint = "2";
      vxEditRecord2.CSRCaption = "Сведения о ЮЛ, назначенном управляющей организацией";
      vxEditRecord2.CSRRecordType = "";
      vxEditRecord2.CSRRecordFilterByParent = false;
      vxEditRecord2.CSRRecordFilterByParent2 = false;
      vxEditRecord2.CSRRecordFilterField = "IdVidObj";
      vxEditRecord2.CSRRecordFilterField2 = "";
      vxEditRecord2.CSRRecordFilterValue = 0;
      // Filter field IdVidObj and filter value 101 are given here, while section 1 sets no filter
      // field at all.
      vxEditRecord2.CSRRecordFilterValue1 = 101;
      vxEditRecord2.CSRRecordFilterValue2 = "";
      vxEditRecord2.CSRRecordName = "Dolgn";
      vxEditRecord2.CSRScipGVxod = false;
      vxEditRecord2.IsVisible = true;
      vxEditRecord2.CSRSkipValidate = false;
      vxEditRecord2.CanBeEmpty = false;
      vxEditRecord2.Enabled = true;
      vxEditRecord2.Name = "vxEditRecord2";
      vxEditRecord2.Colapsable = false;
      vxEditRecord2.Colapsed = false;
      // Both sections set CSRCaptionPointSkip to true; this one also starts caption numbering at
      // 10, whereas section 1 starts at 0.
      vxEditRecord2.CSRCaptionPointSkip = true;
      vxEditRecord2.CSRCaptionPointStart = 10;
      vxEditRecord2.CSRAutoIncrementField = "Num";
      vxEditRecord2.CSRCaptionInvisible = false;
      this.vxEditMainList.Controls.Add("vxEditRecord2", vxEditRecord2);

        // The lookup starts from the "vxEditRecord2" name directly, not through "vxEditMainList"
        // as its parent record does.
        vxEditClosedSved112 = new vxEditClosedSved11_((control == null ? null : control.FindControl("vxEditRecord2", true).FindControl("vxEditClosedSved112", true)), vxEditRecord2);
        vxEditClosedSved112.CSRControlName = " Ограничение доступа к сведениям ";
        vxEditClosedSved112.CSRCaptionPoint = "";
        vxEditClosedSved112.CSRCaption = @"Ограничение доступа к сведениям
";
        vxEditClosedSved112.CSRRecordType = @"RecordClosedSved";
        vxEditClosedSved112.CSRRecordFilterByParent = false;
        vxEditClosedSved112.CSRRecordFilterByParent2 = false;
        vxEditClosedSved112.CSRRecordFilterField = @"";
        vxEditClosedSved112.CSRRecordFilterField2 = @"";
        vxEditClosedSved112.CSRRecordFilterValue = 0;
        vxEditClosedSved112.CSRRecordFilterValue1 = 0;
        vxEditClosedSved112.CSRRecordFilterValue2 = @"";
        vxEditClosedSved112.CSRRecordName = @"ClosedSved";
        vxEditClosedSved112.CSRScipGVxod = false;
        vxEditClosedSved112.IsVisible = true;
        vxEditClosedSved112.CSRSkipValidate = false;
        vxEditClosedSved112.CanBeEmpty = false;
        vxEditClosedSved112.Enabled = true;
        vxEditClosedSved112.Name = @"vxEditClosedSved112";
        vxEditClosedSved112.Mask = @"n";
        // The field this control is bound to, IdStatus, is the same field that `SetChildGVxod`
        // later assigns on the record of vxEditRecord2.
        vxEditClosedSved112.CSRRecordFieldName = @"IdStatus";
        vxEditClosedSved112.CSRCaptionInvisible = false;
        this.vxEditRecord2.Controls.Add("vxEditClosedSved112", vxEditClosedSved112);

      vxEditRecord21 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditRecord2", true).FindControl("vxEditRecord21", true)), vxEditRecord2);
      vxEditRecord21.CSRControlName = " ";
      vxEditRecord21.CSRCaptionPoint = "";
      vxEditRecord21.CSRCaption = " ";
      vxEditRecord21.CSRRecordType = "RecordDolgn";
      vxEditRecord21.CSRRecordFilterByParent = false;
      vxEditRecord21.CSRRecordFilterByParent2 = false;
      vxEditRecord21.CSRRecordFilterField = "";
      vxEditRecord21.CSRRecordFilterField2 = "";
      vxEditRecord21.CSRRecordFilterValue = 0;
      vxEditRecord21.CSRRecordFilterValue1 = 0;
      vxEditRecord21.CSRRecordFilterValue2 = "";
      // Record name "RULObj" is the first half of the dotted name "RULObj.RUL" that
      // vxEditSvedULEGRUL2 uses below.
      vxEditRecord21.CSRRecordName = "RULObj";
      vxEditRecord21.CSRScipGVxod = false;
      vxEditRecord21.IsVisible = true;
      vxEditRecord21.CSRSkipValidate = false;
      vxEditRecord21.CanBeEmpty = false;
      vxEditRecord21.Enabled = true;
      vxEditRecord21.Name = "vxEditRecord21";
      vxEditRecord21.Colapsable = false;
      vxEditRecord21.Colapsed = false;
      vxEditRecord21.CSRCaptionPointSkip = false;
      vxEditRecord21.CSRCaptionPointStart = 0;
      vxEditRecord21.CSRCaptionInvisible = false;
      this.vxEditRecord2.Controls.Add("vxEditRecord21", vxEditRecord21);

        vxEditText2 = new VxEditText_((control == null ? null : control.FindControl("vxEditRecord21", true).FindControl("vxEditText2", true)), vxEditRecord21);
        vxEditText2.CSRControlName = " Наименование ЮЛ, содержащееся в НПА";
        vxEditText2.CSRCaptionPoint = "";
        vxEditText2.CSRCaption = @"Наименование ЮЛ, содержащееся в НПА";
        vxEditText2.CSRRecordType = @"";
        vxEditText2.CSRRecordFilterByParent = false;
        vxEditText2.CSRRecordFilterByParent2 = false;
        vxEditText2.CSRRecordFilterField = @"";
        vxEditText2.CSRRecordFilterField2 = @"";
        vxEditText2.CSRRecordFilterValue = 0;
        vxEditText2.CSRRecordFilterValue1 = 0;
        vxEditText2.CSRRecordFilterValue2 = @"";
        // Inside vxEditRecord21 this text uses just "RUL", while its sibling register block spells
        // out the full "RULObj.RUL" path.
        vxEditText2.CSRRecordName = @"RUL";
        vxEditText2.CSRScipGVxod = false;
        vxEditText2.IsVisible = true;
        vxEditText2.CSRSkipValidate = false;
        vxEditText2.CanBeEmpty = false;
        vxEditText2.Enabled = true;
        vxEditText2.Name = @"vxEditText2";
        vxEditText2.CSRRecordFieldName = @"NameP";
        vxEditText2.CSRCaptionInvisible = false;
        this.vxEditRecord21.Controls.Add("vxEditText2", vxEditText2);

      // This line starts at the same indentation as the section record, but the register block is
      // added to vxEditRecord21, not to vxEditRecord2.
      vxEditSvedULEGRUL2 = new VxEditSvedULEGRUL_((control == null ? null : control.FindControl("vxEditRecord21", true).FindControl("vxEditSvedULEGRUL2", true)), vxEditRecord21);
      vxEditSvedULEGRUL2.CSRControlName = " ";
      vxEditSvedULEGRUL2.CSRCaptionPoint = "";
      vxEditSvedULEGRUL2.CSRCaption = " ";
      vxEditSvedULEGRUL2.CSRRecordType = "CSRObjectUL";
      vxEditSvedULEGRUL2.CSRRecordFilterByParent = false;
      vxEditSvedULEGRUL2.CSRRecordFilterByParent2 = false;
      vxEditSvedULEGRUL2.CSRRecordFilterField = "";
      vxEditSvedULEGRUL2.CSRRecordFilterField2 = "";
      vxEditSvedULEGRUL2.CSRRecordFilterValue = 0;
      vxEditSvedULEGRUL2.CSRRecordFilterValue1 = 0;
      vxEditSvedULEGRUL2.CSRRecordFilterValue2 = "";
      vxEditSvedULEGRUL2.CSRRecordName = "RULObj.RUL";
      vxEditSvedULEGRUL2.CSRScipGVxod = false;
      vxEditSvedULEGRUL2.IsVisible = true;
      vxEditSvedULEGRUL2.CSRSkipValidate = false;
      vxEditSvedULEGRUL2.CanBeEmpty = false;
      vxEditSvedULEGRUL2.Enabled = true;
      vxEditSvedULEGRUL2.Name = "vxEditSvedULEGRUL2";
      vxEditSvedULEGRUL2.Colapsable = false;
      vxEditSvedULEGRUL2.Colapsed = false;
      vxEditSvedULEGRUL2.CSRCaptionPointSkip = false;
      vxEditSvedULEGRUL2.CSRCaptionPointStart = 0;
      vxEditSvedULEGRUL2.CSRCaptionInvisible = false;
      this.vxEditRecord21.Controls.Add("vxEditSvedULEGRUL2", vxEditSvedULEGRUL2);


      // Section 1 has no record type, name or filter, and the name text in it also leaves
      // CSRRecordName empty, unlike its counterpart in section 2.
      vxEditRecord1 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditRecord1", true)), vxEditMainList);
      vxEditRecord1.CSRControlName = "1 ЮЛ, в отношении которого поступили документы";
      vxEditRecord1.CSRCaptionPoint = "1";
      vxEditRecord1.CSRCaption = "ЮЛ, в отношении которого поступили документы";
      vxEditRecord1.CSRRecordType = "";
      vxEditRecord1.CSRRecordFilterByParent = false;
      vxEditRecord1.CSRRecordFilterByParent2 = false;
      vxEditRecord1.CSRRecordFilterField = "";
      vxEditRecord1.CSRRecordFilterField2 = "";
      vxEditRecord1.CSRRecordFilterValue = 0;
      vxEditRecord1.CSRRecordFilterValue1 = 0;
      vxEditRecord1.CSRRecordFilterValue2 = "";
      vxEditRecord1.CSRRecordName = "";
      vxEditRecord1.CSRScipGVxod = false;
      vxEditRecord1.IsVisible = true;
      vxEditRecord1.CSRSkipValidate = false;
      vxEditRecord1.CanBeEmpty = false;
      vxEditRecord1.Enabled = true;
      vxEditRecord1.Name = "vxEditRecord1";
      vxEditRecord1.Colapsable = false;
      vxEditRecord1.Colapsed = false;
      vxEditRecord1.CSRCaptionPointSkip = true;
      vxEditRecord1.CSRCaptionPointStart = 0;
      vxEditRecord1.CSRCaptionInvisible = false;
      this.vxEditMainList.Controls.Add("vxEditRecord1", vxEditRecord1);

        vxEditText1 = new VxEditText_((control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditText1", true)), vxEditRecord1);
        vxEditText1.CSRControlName = " Наименование ЮЛ, содержащееся в НПА";
        vxEditText1.CSRCaptionPoint = "";
        vxEditText1.CSRCaption = @"Наименование ЮЛ, содержащееся в НПА";
        vxEditText1.CSRRecordType = @"";
        vxEditText1.CSRRecordFilterByParent = false;
        vxEditText1.CSRRecordFilterByParent2 = false;
        vxEditText1.CSRRecordFilterField = @"";
        vxEditText1.CSRRecordFilterField2 = @"";
        vxEditText1.CSRRecordFilterValue = 0;
        vxEditText1.CSRRecordFilterValue1 = 0;
        vxEditText1.CSRRecordFilterValue2 = @"";
        vxEditText1.CSRRecordName = @"";
        vxEditText1.CSRScipGVxod = false;
        vxEditText1.IsVisible = true;
        vxEditText1.CSRSkipValidate = false;
        vxEditText1.CanBeEmpty = false;
        vxEditText1.Enabled = true;
        vxEditText1.Name = @"vxEditText1";
        vxEditText1.CSRRecordFieldName = @"NameP";
        vxEditText1.CSRCaptionInvisible = false;
        this.vxEditRecord1.Controls.Add("vxEditText1", vxEditText1);

      // Unlike vxEditSvedULEGRUL2, this register block is disabled, skips validation and may be
      // empty, so it only displays data and never blocks the form.
      vxEditSvedULEGRUL1 = new VxEditSvedULEGRUL_((control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditSvedULEGRUL1", true)), vxEditRecord1);
      vxEditSvedULEGRUL1.CSRControlName = " ";
      vxEditSvedULEGRUL1.CSRCaptionPoint = "";
      vxEditSvedULEGRUL1.CSRCaption = " ";
      vxEditSvedULEGRUL1.CSRRecordType = "CSRObjectUL";
      vxEditSvedULEGRUL1.CSRRecordFilterByParent = false;
      vxEditSvedULEGRUL1.CSRRecordFilterByParent2 = false;
      vxEditSvedULEGRUL1.CSRRecordFilterField = "";
      vxEditSvedULEGRUL1.CSRRecordFilterField2 = "";
      vxEditSvedULEGRUL1.CSRRecordFilterValue = 0;
      vxEditSvedULEGRUL1.CSRRecordFilterValue1 = 0;
      vxEditSvedULEGRUL1.CSRRecordFilterValue2 = "";
      vxEditSvedULEGRUL1.CSRRecordName = "";
      vxEditSvedULEGRUL1.CSRScipGVxod = false;
      vxEditSvedULEGRUL1.IsVisible = true;
      // These three settings are the only differences from the section 2 block besides names,
      // record name and parent, so copying properties between the two blocks needs care.
      vxEditSvedULEGRUL1.CSRSkipValidate = true;
      vxEditSvedULEGRUL1.CanBeEmpty = true;
      vxEditSvedULEGRUL1.Enabled = false;
      vxEditSvedULEGRUL1.Name = "vxEditSvedULEGRUL1";
      vxEditSvedULEGRUL1.Colapsable = false;
      vxEditSvedULEGRUL1.Colapsed = false;
      vxEditSvedULEGRUL1.CSRCaptionPointSkip = false;
      vxEditSvedULEGRUL1.CSRCaptionPointStart = 0;
      vxEditSvedULEGRUL1.CSRCaptionInvisible = false;
      this.vxEditRecord1.Controls.Add("vxEditSvedULEGRUL1", vxEditSvedULEGRUL1);

      R438_ ob= this;
      // The wrapper is initialised with the same caption, record type, record name and filter
      // (field VidPost, values "1|2|3") as vxEditListDoc1 below. The two property sets are written
      // separately, so a change to one must be repeated in the other.
      vxEditListDoc1M = new TableListValidator((control == null ? null : control.FindControl("vxEditListDoc1", true)), this) { CSRControlName = "Документы", CSRCaptionPoint = "", CSRCaption = @"Сведения о документах,
представленных при регистрации
", CSRRecordType = "CSRObjectGVxod", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "VidPost", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "1|2|3", CSRRecordName = "GDok", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditListDoc1"
        
      

      , VxInfo = "", VxForm = "Форма МПТ-438", VxList = "Документы", CaptionPointStart = 0     };
      // Only the wrapper is registered in the form's `Controls`; the list editor below is not
      // added to any collection.
      Controls.Add("vxEditListDoc1", vxEditListDoc1M);

      // Both objects resolve the same "vxEditListDoc1" control from `control` and both take the
      // form as parent.
      vxEditListDoc1 = new VxEditListDoc_((control == null ? null : control.FindControl("vxEditListDoc1", true)), this);
      vxEditListDoc1.CSRControlName = "Документы";
      vxEditListDoc1.CSRCaptionPoint = "";
      vxEditListDoc1.CSRCaption = @"Сведения о документах,
представленных при регистрации
";
      vxEditListDoc1.CSRRecordType = @"CSRObjectGVxod";
      vxEditListDoc1.CSRRecordFilterByParent = false;
      vxEditListDoc1.CSRRecordFilterByParent2 = false;
      vxEditListDoc1.CSRRecordFilterField = @"";
      vxEditListDoc1.CSRRecordFilterField2 = @"VidPost";
      vxEditListDoc1.CSRRecordFilterValue = 0;
      vxEditListDoc1.CSRRecordFilterValue1 = 0;
      vxEditListDoc1.CSRRecordFilterValue2 = @"1|2|3";
      vxEditListDoc1.CSRRecordName = @"GDok";
      vxEditListDoc1.CSRScipGVxod = false;
      vxEditListDoc1.IsVisible = true;
      vxEditListDoc1.CSRSkipValidate = false;
      vxEditListDoc1.CanBeEmpty = false;
      vxEditListDoc1.Enabled = true;
      vxEditListDoc1.Name = @"vxEditListDoc1";
      vxEditListDoc1.VxInfo = @"";
      vxEditListDoc1.VxForm = @"Форма МПТ-438";
      vxEditListDoc1.VxList = @"Документы";
      vxEditListDoc1.CaptionPointStart = 0;
      // Links the editor to the wrapper once the editor is fully configured, so the wrapper sees
      // its final settings.
      vxEditListDoc1M.MainValidator = vxEditListDoc1;

      // The form's own properties are set last, after every child is built and registered.
      // CsrCaptionAutoSet is turned off here, and the form's caption is left empty.
      CSRControlName = "Форма МПТ-438";
      CSRCaptionPoint = "";
      CSRCaption = @"";
      CSRRecordType = @"CSRObjectUL";
      CSRRecordFilterByParent = false;
      CSRRecordFilterByParent2 = false;
      CSRRecordFilterField = @"";
      CSRRecordFilterField2 = @"";
      CSRRecordFilterValue = 0;
      CSRRecordFilterValue1 = 0;
      CSRRecordFilterValue2 = @"";
      CSRRecordName = @"";
      CSRScipGVxod = false;
      IsVisible = true;
      CSRSkipValidate = false;
      CanBeEmpty = false;
      Enabled = true;
      Name = "R438";
      CsrCaptionAutoSet = false;

    }

    /// <summary>
    /// Calls the base implementation first and always returns its result; the extra work only
    /// changes record values. If the record behind vxEditRecord2 is missing or is not a
    /// `RecordDolgn`, nothing is assigned.
    /// </summary>
    public override bool SetChildGVxod()
    {
bool RetVal = base.SetChildGVxod();
      RecordDolgn rec4 = vxEditRecord2.Record as RecordDolgn;
      if (rec4 == null) return RetVal;
      // Fixed codes overwrite whatever the record held: IdStatus becomes 1 and IdVidUpr becomes 4,
      // on every call.
      rec4.IdStatus.Value = 1;
      rec4.IdVidUpr.Value = 4;
      return RetVal;
    }

    /// <summary>
    /// Lets the base class veto first: a false from it returns false before the registration kind
    /// is checked, so section 2 keeps its visibility in that case.
    /// </summary>
    protected override bool BeforeSetGVxod(CSRObjectGVxod gVxod)  
    {
      if (!base.BeforeSetGVxod(gVxod)) return false;
      // When the registration kind equals 124051, section 2 is hidden; any other value leaves the
      // current visibility as it is. Nothing here sets IsVisible back to true, so once hidden,
      // section 2 stays hidden on this form instance unless other code resets it.
      if (gVxod.IdVidReg.Value == 124051) {
        vxEditRecord2.IsVisible  = false;
      }
      // The hiding does not stop the registration data from being applied; the method still
      // reports success.
      return true;
    }

  }
}
#pragma warning restore 108
