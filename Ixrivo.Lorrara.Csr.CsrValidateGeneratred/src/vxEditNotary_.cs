/*
 * Builds a tree of field validators for a form section about who certified the applicant's
 * signature. Each validator is paired with the control of the same name found under the given
 * IValidator, gets its captions and flags, and is stored in its parent's Controls under that name.
 * Groups of fields are records whose children go into the record's own Controls. After setup,
 * SetChildGVxod links the selector vxEditCase1 to SetForm. SetForm collapses, renames, clears and
 * marks records as required to match the selected value. AfterSetGVxod attaches an extra INN check
 * to vxEditStringMask1.
 */
using System;
using Ixrivo.Lorrara.Csr;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.SharedTypes;
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
  /// <summary>
  /// Validator for the whole section; the integer in vxEditCase1 chooses among four layouts, and
  /// values outside 0 to 3 change nothing.
  /// </summary>
  public class vxEditNotary_ : VxEditRecord_
  {
  	/// <summary>
  	/// Holds DocBlankSer and DocBlankNum; SetForm never touches it, so it keeps the CanBeEmpty =
  	/// true set in the constructor.
  	/// </summary>
  	public VxEditRecord_ vxEditRecordBlank ;
  	public VxEditStringMask_ vxEditStringMask2 ;
  	public VxEditString_ vxEditString6 ;
  	/// <summary>
  	/// Its required flag is set by SetForm: required for cases 1 and 2, optional for cases 0 and 3.
  	/// </summary>
  	public VxEditRecord_ vxEditRecordRegNom ;
  	public VxEditString_ vxEditString7 ;
  	/// <summary>
  	/// The main person record; SetForm rewrites its caption and its collapsed and required state
  	/// for each case.
  	/// </summary>
  	public VxEditRecord_ vxEditRecord1 ;
  	public VxEditString_ vxEditString5 ;
  	public VxEditString_ vxEditString4 ;
  	public VxEditString_ vxEditString3 ;
  	/// <summary>
  	/// vxEditString2 (Dolg) and vxEditString1 (NameOrg) are shown only in case 3; cases 1 and 2
  	/// clear and hide them.
  	/// </summary>
  	public VxEditString_ vxEditString2 ;
  	public VxEditString_ vxEditString1 ;
  	public VxEditBase_ vxEditBase1 ;
  	/// <summary>
  	/// Record of the *Vrio fields; it is expanded and required only in case 2 and collapsed in
  	/// every other case.
  	/// </summary>
  	public VxEditRecord_ vxEditRecord2 ;
  	public VxEditString_ vxEditString2_5 ;
  	public VxEditString_ vxEditString2_4 ;
  	public VxEditString_ vxEditString2_3 ;
  	public VxEditBase_ vxEditBase2 ;
  	public VxEditDate_ vxEditDate1 ;
  	public VxEditStringMask_ vxEditStringMask1 ;
  	/// <summary>
  	/// Selector bound to IdVidNotary; SetForm reads its Field.AsInt to pick the layout.
  	/// </summary>
  	public VxEditCase_ vxEditCase1 ;
  	public vxEditNotary_(IValidator control, Validator parent) : base(control, parent) {
  		// FindControl is called with true on every lookup, and `control?.` makes each lookup null
  		// when no control is passed. CSRControlName is the caption point, a space and the caption.
  		// Here that gives "7" + " " + "Сведения о нотариальном бланке". A child with an empty
  		// point therefore gets a name starting with a space. The dictionary key always equals
  		// Name.
  		vxEditRecordBlank = new VxEditRecord_(control?.FindControl("vxEditRecordBlank", true),this){CSRControlName = "7 Сведения о нотариальном бланке",CSRCaptionPoint = "7",CSRCaption = "Сведения о нотариальном бланке",CSRRecordType = "",CSRRecordFilterByParent = false,CSRRecordFilterByParent2 = false,CSRRecordFilterField = "",CSRRecordFilterField2 = "",CSRRecordFilterValue = 0,CSRRecordFilterValue1 = 0,CSRRecordFilterValue2 = "",CSRRecordName = "",CSRScipGVxod = false,IsVisible = true,CSRSkipValidate = false,CanBeEmpty = true,Enabled = true,Name = "vxEditRecordBlank",Colapsable = false,Colapsed = false,CSRCaptionPointSkip = true,CSRCaptionPointStart = 0,CSRCaptionInvisible = false}; 
		Controls.Add("vxEditRecordBlank", vxEditRecordBlank);
		// The child control is looked up under its record's control, and the record is passed as
		// the parent. If control is null, `?.` short-circuits the whole chain, so the second
		// FindControl is not called. The mask has ten n characters and CanBeEmpty is false.
		vxEditStringMask2 = new VxEditStringMask_(control?.FindControl("vxEditRecordBlank", true).FindControl("vxEditStringMask2", true), vxEditRecordBlank){CSRControlName = " Номер бланка",CSRCaptionPoint = "",CSRCaption = "Номер бланка",CSRRecordType = "",CSRRecordFilterByParent = false,CSRRecordFilterByParent2 = false,CSRRecordFilterField = "",CSRRecordFilterField2 = "",CSRRecordFilterValue = 0,CSRRecordFilterValue1 = 0,CSRRecordFilterValue2 = "",CSRRecordName = "",CSRScipGVxod = false,IsVisible = true,CSRSkipValidate = false,CanBeEmpty = false,Enabled = true,Name = "vxEditStringMask2",Mask = "nnnnnnnnnn",CSRRecordFieldName = "DocBlankNum",CSRCaptionInvisible = false}; 
		vxEditRecordBlank.Controls.Add("vxEditStringMask2", vxEditStringMask2);
		vxEditString6 = new VxEditString_(control?.FindControl("vxEditRecordBlank", true).FindControl("vxEditString6", true), vxEditRecordBlank){CSRControlName = " Серия бланка",CSRCaptionPoint = "",CSRCaption = "Серия бланка",CSRRecordType = "",CSRRecordFilterByParent = false,CSRRecordFilterByParent2 = false,CSRRecordFilterField = "",CSRRecordFilterField2 = "",CSRRecordFilterValue = 0,CSRRecordFilterValue1 = 0,CSRRecordFilterValue2 = "",CSRRecordName = "",CSRScipGVxod = false,IsVisible = true,CSRSkipValidate = false,CanBeEmpty = false,Enabled = true,Name = "vxEditString6",CSRRecordFieldName = "DocBlankSer",CSRCaptionInvisible = false}; 
		vxEditRecordBlank.Controls.Add("vxEditString6", vxEditString6);
		vxEditRecordRegNom = new VxEditRecord_(control?.FindControl("vxEditRecordRegNom", true),this){CSRControlName = "6 Регистрационный номер",CSRCaptionPoint = "6",CSRCaption = "Регистрационный номер",CSRRecordType = "",CSRRecordFilterByParent = false,CSRRecordFilterByParent2 = false,CSRRecordFilterField = "",CSRRecordFilterField2 = "",CSRRecordFilterValue = 0,CSRRecordFilterValue1 = 0,CSRRecordFilterValue2 = "",CSRRecordName = "",CSRScipGVxod = false,IsVisible = true,CSRSkipValidate = false,CanBeEmpty = true,Enabled = true,Name = "vxEditRecordRegNom",Colapsable = false,Colapsed = false,CSRCaptionPointSkip = true,CSRCaptionPointStart = 0,CSRCaptionInvisible = false}; 
		Controls.Add("vxEditRecordRegNom", vxEditRecordRegNom);
		// This child has empty captions, so CSRControlName is just " ". Only DocRegNum ties it to
		// data.
		vxEditString7 = new VxEditString_(control?.FindControl("vxEditRecordRegNom", true).FindControl("vxEditString7", true), vxEditRecordRegNom){CSRControlName = " ",CSRCaptionPoint = "",CSRCaption = "",CSRRecordType = "",CSRRecordFilterByParent = false,CSRRecordFilterByParent2 = false,CSRRecordFilterField = "",CSRRecordFilterField2 = "",CSRRecordFilterValue = 0,CSRRecordFilterValue1 = 0,CSRRecordFilterValue2 = "",CSRRecordName = "",CSRScipGVxod = false,IsVisible = true,CSRSkipValidate = false,CanBeEmpty = false,Enabled = true,Name = "vxEditString7",CSRRecordFieldName = "DocRegNum",CSRCaptionInvisible = false}; 
		vxEditRecordRegNom.Controls.Add("vxEditString7", vxEditString7);
		// CanBeEmpty = true and Colapsed = false are only starting values; SetChildGVxod calls
		// SetForm, which overwrites both for cases 0 to 3.
		vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditRecord1", true),this){CSRControlName = "5 Данные нотариуса или лица, уполномоченного на совершение нотариальных действий",CSRCaptionPoint = "5",CSRCaption = "Данные нотариуса или лица, уполномоченного на совершение нотариальных действий",CSRRecordType = "",CSRRecordFilterByParent = false,CSRRecordFilterByParent2 = false,CSRRecordFilterField = "",CSRRecordFilterField2 = "",CSRRecordFilterValue = 0,CSRRecordFilterValue1 = 0,CSRRecordFilterValue2 = "",CSRRecordName = "",CSRScipGVxod = false,IsVisible = true,CSRSkipValidate = false,CanBeEmpty = true,Enabled = true,Name = "vxEditRecord1",Colapsable = false,Colapsed = false,CSRCaptionPointSkip = true,CSRCaptionPointStart = 0,CSRCaptionInvisible = false}; 
		Controls.Add("vxEditRecord1", vxEditRecord1);
		// In vxEditRecord1, the fields for the first and last names (NameFL, FamFL) have
		// CanBeEmpty false, while OtchFL, Dolg and NameOrg have true.
		vxEditString5 = new VxEditString_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditString5", true), vxEditRecord1){CSRControlName = " Отчество",CSRCaptionPoint = "",CSRCaption = "Отчество",CSRRecordType = "",CSRRecordFilterByParent = false,CSRRecordFilterByParent2 = false,CSRRecordFilterField = "",CSRRecordFilterField2 = "",CSRRecordFilterValue = 0,CSRRecordFilterValue1 = 0,CSRRecordFilterValue2 = "",CSRRecordName = "",CSRScipGVxod = false,IsVisible = true,CSRSkipValidate = false,CanBeEmpty = true,Enabled = true,Name = "vxEditString5",CSRRecordFieldName = "OtchFL",CSRCaptionInvisible = false}; 
		vxEditRecord1.Controls.Add("vxEditString5", vxEditString5);
		vxEditString4 = new VxEditString_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditString4", true), vxEditRecord1){CSRControlName = " Имя",CSRCaptionPoint = "",CSRCaption = "Имя",CSRRecordType = "",CSRRecordFilterByParent = false,CSRRecordFilterByParent2 = false,CSRRecordFilterField = "",CSRRecordFilterField2 = "",CSRRecordFilterValue = 0,CSRRecordFilterValue1 = 0,CSRRecordFilterValue2 = "",CSRRecordName = "",CSRScipGVxod = false,IsVisible = true,CSRSkipValidate = false,CanBeEmpty = false,Enabled = true,Name = "vxEditString4",CSRRecordFieldName = "NameFL",CSRCaptionInvisible = false}; 
		vxEditRecord1.Controls.Add("vxEditString4", vxEditString4);
		vxEditString3 = new VxEditString_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditString3", true), vxEditRecord1){CSRControlName = " Фамилия",CSRCaptionPoint = "",CSRCaption = "Фамилия",CSRRecordType = "",CSRRecordFilterByParent = false,CSRRecordFilterByParent2 = false,CSRRecordFilterField = "",CSRRecordFilterField2 = "",CSRRecordFilterValue = 0,CSRRecordFilterValue1 = 0,CSRRecordFilterValue2 = "",CSRRecordName = "",CSRScipGVxod = false,IsVisible = true,CSRSkipValidate = false,CanBeEmpty = false,Enabled = true,Name = "vxEditString3",CSRRecordFieldName = "FamFL",CSRCaptionInvisible = false}; 
		vxEditRecord1.Controls.Add("vxEditString3", vxEditString3);
		vxEditString2 = new VxEditString_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditString2", true), vxEditRecord1){CSRControlName = " Должность",CSRCaptionPoint = "",CSRCaption = "Должность",CSRRecordType = "",CSRRecordFilterByParent = false,CSRRecordFilterByParent2 = false,CSRRecordFilterField = "",CSRRecordFilterField2 = "",CSRRecordFilterValue = 0,CSRRecordFilterValue1 = 0,CSRRecordFilterValue2 = "",CSRRecordName = "",CSRScipGVxod = false,IsVisible = true,CSRSkipValidate = false,CanBeEmpty = true,Enabled = true,Name = "vxEditString2",CSRRecordFieldName = "Dolg",CSRCaptionInvisible = false}; 
		vxEditRecord1.Controls.Add("vxEditString2", vxEditString2);
		vxEditString1 = new VxEditString_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditString1", true), vxEditRecord1){CSRControlName = " Наименование орг.",CSRCaptionPoint = "",CSRCaption = "Наименование орг.",CSRRecordType = "",CSRRecordFilterByParent = false,CSRRecordFilterByParent2 = false,CSRRecordFilterField = "",CSRRecordFilterField2 = "",CSRRecordFilterValue = 0,CSRRecordFilterValue1 = 0,CSRRecordFilterValue2 = "",CSRRecordName = "",CSRScipGVxod = false,IsVisible = true,CSRSkipValidate = false,CanBeEmpty = true,Enabled = true,Name = "vxEditString1",CSRRecordFieldName = "NameOrg",CSRCaptionInvisible = false}; 
		vxEditRecord1.Controls.Add("vxEditString1", vxEditString1);
		// A plain VxEditBase_ with empty captions and no CSRRecordFieldName, so it maps to no
		// record field.
		vxEditBase1 = new VxEditBase_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditBase1", true), vxEditRecord1){CSRControlName = " ",CSRCaptionPoint = "",CSRCaption = "",CSRRecordType = "",CSRRecordFilterByParent = false,CSRRecordFilterByParent2 = false,CSRRecordFilterField = "",CSRRecordFilterField2 = "",CSRRecordFilterValue = 0,CSRRecordFilterValue1 = 0,CSRRecordFilterValue2 = "",CSRRecordName = "",CSRScipGVxod = false,IsVisible = true,CSRSkipValidate = false,CanBeEmpty = true,Enabled = true,Name = "vxEditBase1",CSRCaptionInvisible = false}; 
		vxEditRecord1.Controls.Add("vxEditBase1", vxEditBase1);
		vxEditRecord2 = new VxEditRecord_(control?.FindControl("vxEditRecord2", true),this){CSRControlName = "4 Данные лица, замещающего временно отсутствующего нотариуса",CSRCaptionPoint = "4",CSRCaption = "Данные лица, замещающего временно отсутствующего нотариуса",CSRRecordType = "",CSRRecordFilterByParent = false,CSRRecordFilterByParent2 = false,CSRRecordFilterField = "",CSRRecordFilterField2 = "",CSRRecordFilterValue = 0,CSRRecordFilterValue1 = 0,CSRRecordFilterValue2 = "",CSRRecordName = "",CSRScipGVxod = false,IsVisible = true,CSRSkipValidate = false,CanBeEmpty = true,Enabled = true,Name = "vxEditRecord2",Colapsable = false,Colapsed = false,CSRCaptionPointSkip = true,CSRCaptionPointStart = 0,CSRCaptionInvisible = false}; 
		Controls.Add("vxEditRecord2", vxEditRecord2);
		// Mirrors the name fields of vxEditRecord1, with the suffix Vrio on each field name; again
		// only the first and last names have CanBeEmpty false.
		vxEditString2_5 = new VxEditString_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditString2_5", true), vxEditRecord2){CSRControlName = " Отчество",CSRCaptionPoint = "",CSRCaption = "Отчество",CSRRecordType = "",CSRRecordFilterByParent = false,CSRRecordFilterByParent2 = false,CSRRecordFilterField = "",CSRRecordFilterField2 = "",CSRRecordFilterValue = 0,CSRRecordFilterValue1 = 0,CSRRecordFilterValue2 = "",CSRRecordName = "",CSRScipGVxod = false,IsVisible = true,CSRSkipValidate = false,CanBeEmpty = true,Enabled = true,Name = "vxEditString2_5",CSRRecordFieldName = "OtchFLVrio",CSRCaptionInvisible = false}; 
		vxEditRecord2.Controls.Add("vxEditString2_5", vxEditString2_5);
		vxEditString2_4 = new VxEditString_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditString2_4", true), vxEditRecord2){CSRControlName = " Имя",CSRCaptionPoint = "",CSRCaption = "Имя",CSRRecordType = "",CSRRecordFilterByParent = false,CSRRecordFilterByParent2 = false,CSRRecordFilterField = "",CSRRecordFilterField2 = "",CSRRecordFilterValue = 0,CSRRecordFilterValue1 = 0,CSRRecordFilterValue2 = "",CSRRecordName = "",CSRScipGVxod = false,IsVisible = true,CSRSkipValidate = false,CanBeEmpty = false,Enabled = true,Name = "vxEditString2_4",CSRRecordFieldName = "NameFLVrio",CSRCaptionInvisible = false}; 
		vxEditRecord2.Controls.Add("vxEditString2_4", vxEditString2_4);
		vxEditString2_3 = new VxEditString_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditString2_3", true), vxEditRecord2){CSRControlName = " Фамилия",CSRCaptionPoint = "",CSRCaption = "Фамилия",CSRRecordType = "",CSRRecordFilterByParent = false,CSRRecordFilterByParent2 = false,CSRRecordFilterField = "",CSRRecordFilterField2 = "",CSRRecordFilterValue = 0,CSRRecordFilterValue1 = 0,CSRRecordFilterValue2 = "",CSRRecordName = "",CSRScipGVxod = false,IsVisible = true,CSRSkipValidate = false,CanBeEmpty = false,Enabled = true,Name = "vxEditString2_3",CSRRecordFieldName = "FamFLVrio",CSRCaptionInvisible = false}; 
		vxEditRecord2.Controls.Add("vxEditString2_3", vxEditString2_3);
		vxEditBase2 = new VxEditBase_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditBase2", true), vxEditRecord2){CSRControlName = "  ",CSRCaptionPoint = "",CSRCaption = " ",CSRRecordType = "",CSRRecordFilterByParent = false,CSRRecordFilterByParent2 = false,CSRRecordFilterField = "",CSRRecordFilterField2 = "",CSRRecordFilterValue = 0,CSRRecordFilterValue1 = 0,CSRRecordFilterValue2 = "",CSRRecordName = "",CSRScipGVxod = false,IsVisible = true,CSRSkipValidate = false,CanBeEmpty = true,Enabled = true,Name = "vxEditBase2",CSRCaptionInvisible = false}; 
		vxEditRecord2.Controls.Add("vxEditBase2", vxEditBase2);
		// Top-level date bound to DtZaver; its CanBeEmpty is false, and SetForm does not change
		// it.
		vxEditDate1 = new VxEditDate_(control?.FindControl("vxEditDate1", true),this){CSRControlName = "3 Дата заверения заявления",CSRCaptionPoint = "3",CSRCaption = "Дата заверения заявления",CSRRecordType = "",CSRRecordFilterByParent = false,CSRRecordFilterByParent2 = false,CSRRecordFilterField = "",CSRRecordFilterField2 = "",CSRRecordFilterValue = 0,CSRRecordFilterValue1 = 0,CSRRecordFilterValue2 = "",CSRRecordName = "",CSRScipGVxod = false,IsVisible = true,CSRSkipValidate = false,CanBeEmpty = false,Enabled = true,Name = "vxEditDate1",CSRRecordFieldName = "DtZaver",CSRCaptionInvisible = false}; 
		Controls.Add("vxEditDate1", vxEditDate1);
		// The twelve-character mask bounds the input; AfterSetGVxod adds the checksum-level check.
		// The caption holds "\r\n" line breaks, but CSRControlName keeps the same text on one
		// line.
		vxEditStringMask1 = new VxEditStringMask_(control?.FindControl("vxEditStringMask1", true),this){CSRControlName = "2 ИНН лица, засвидетельствовавшего подлинность подписи  заявителя",CSRCaptionPoint = "2",CSRCaption = "ИНН лица,\r\nзасвидетельствовавшего\r\nподлинность подписи\r\n заявителя",CSRRecordType = "",CSRRecordFilterByParent = false,CSRRecordFilterByParent2 = false,CSRRecordFilterField = "",CSRRecordFilterField2 = "",CSRRecordFilterValue = 0,CSRRecordFilterValue1 = 0,CSRRecordFilterValue2 = "",CSRRecordName = "",CSRScipGVxod = false,IsVisible = true,CSRSkipValidate = false,CanBeEmpty = false,Enabled = true,Name = "vxEditStringMask1",Mask = "nnnnnnnnnnnn",CSRRecordFieldName = "INN",CSRCaptionInvisible = false}; 
		Controls.Add("vxEditStringMask1", vxEditStringMask1);
		// Added last, after every control that SetForm touches, so every field SetForm reads is
		// assigned before SetChildGVxod runs.
		vxEditCase1 = new VxEditCase_(control?.FindControl("vxEditCase1", true),this){CSRControlName = "1 Лицом,  засвидетельствовавшим подлинность подписи  заявителя, является",CSRCaptionPoint = "1",CSRCaption = "Лицом, \r\nзасвидетельствовавшим\r\nподлинность подписи \r\nзаявителя, является",CSRRecordType = "",CSRRecordFilterByParent = false,CSRRecordFilterByParent2 = false,CSRRecordFilterField = "",CSRRecordFilterField2 = "",CSRRecordFilterValue = 0,CSRRecordFilterValue1 = 0,CSRRecordFilterValue2 = "",CSRRecordName = "",CSRScipGVxod = false,IsVisible = true,CSRSkipValidate = false,CanBeEmpty = false,Enabled = true,Name = "vxEditCase1",CSRRecordFieldName = "IdVidNotary",CSRCaptionInvisible = false}; 
		Controls.Add("vxEditCase1", vxEditCase1);
 	}
  	/// <summary>
  	/// Runs base setup first, then wires the selector and applies the current layout. It returns
  	/// the base result unchanged.
  	/// </summary>
  	public override Boolean  SetChildGVxod() { 
  		bool res = base.SetChildGVxod();
  		// Plain assignment, so a repeated call replaces the handler instead of adding a second
  		// one.
  		vxEditCase1.ValueChanged = vxEditCase1_ValueChanged;
		// Uses false so values already loaded into vxEditRecord1 and vxEditRecord2 are not wiped
		// when the form first appears.
		SetForm(false);
  		return res ;
  	}
  	private void vxEditCase1_ValueChanged( object sender) { 
  		// Called on a user change of the selector, so records that become collapsed are cleared.
  		SetForm(true);
  	}
  	private void  SetForm(Boolean needClear) {
		// The value is read as Int64, so a value such as 4 or -1 matches no case, and all flags,
		// captions and contents stay as they were.
		Int64 type = vxEditCase1.Field.AsInt ;
		switch (type) {
		// Case 0 collapses both person records and makes all three records optional. With
		// needClear true it also empties both records.
		case 0 :
			vxEditRecord1.Colapsed = true;
			// The caption is written both to the bound UI control, when one was found, and to the
			// validator itself, so that both agree. The null check covers validators built without
			// a control.
			if (vxEditRecord1.Control != null) vxEditRecord1.Control.CSRCaption ="Данные нотариуса или лица, уполномоченного на совершение нотариальных действий";
			vxEditRecord1.CSRCaption = "Данные нотариуса или лица, уполномоченного на совершение нотариальных действий";
			vxEditRecord2.Colapsed = true;
			// This is the only case that may clear vxEditRecord1, because only here does it
			// collapse.
			if (needClear) {
				vxEditRecord1.Clear();
				vxEditRecord2.Clear();
				}
			vxEditRecord1.CanBeEmpty = true ;
			vxEditRecord2.CanBeEmpty = true ;
			vxEditRecordRegNom.CanBeEmpty = true ;
			break;
		// Case 1 shows only vxEditRecord1 with the notary caption and makes it and
		// vxEditRecordRegNom required.
		case 1 :
			vxEditRecord1.Colapsed = false;
			if (vxEditRecord1.Control != null) vxEditRecord1.Control.CSRCaption ="Данные нотариуса, засвидетельствовавшего подлинность подписи заявителя";
			vxEditRecord1.CSRCaption = "Данные нотариуса, засвидетельствовавшего подлинность подписи заявителя";
			vxEditRecord2.Colapsed = true;
			if (needClear) {
				vxEditRecord2.Clear();
				}
			vxEditRecord1.CanBeEmpty = false ;
			vxEditRecord2.CanBeEmpty = true ;
			// These two fields are cleared regardless of needClear, so even the first call from
			// SetChildGVxod drops any loaded Dolg or NameOrg when the case is 1 or 2.
			vxEditString1.Clear();
			vxEditString1.IsVisible = false;
			vxEditString2.Clear();
			vxEditString2.IsVisible = false;
			vxEditRecordRegNom.CanBeEmpty = false ;
			break;
		// Case 2 expands and requires both person records. Since nothing collapses, nothing is
		// cleared under needClear; only the two hidden fields are emptied.
		case 2 :
			vxEditRecord1.Colapsed = false;
			if (vxEditRecord1.Control != null) vxEditRecord1.Control.CSRCaption ="Данные нотариуса";
			vxEditRecord1.CSRCaption = "Данные нотариуса";
			vxEditRecord2.Colapsed = false;
			vxEditRecord1.CanBeEmpty = false ;
			vxEditRecord2.CanBeEmpty = false ;
			vxEditString1.Clear();
			vxEditString1.IsVisible = false;
			vxEditString2.Clear();
			vxEditString2.IsVisible = false;
			vxEditRecordRegNom.CanBeEmpty = false ;
			break;
		// Case 3 is the only layout that shows vxEditString1 and vxEditString2. It leaves
		// vxEditRecordRegNom optional.
		case 3 :
			vxEditRecord1.Colapsed = false;
			if (vxEditRecord1.Control != null) vxEditRecord1.Control.CSRCaption ="Данные должностного лица, уполномоченного на совершение нотариального действия";
			vxEditRecord1.CSRCaption = "Данные должностного лица, уполномоченного на совершение нотариального действия";
			vxEditRecord2.Colapsed = true;
			if (needClear) {
				vxEditRecord2.Clear();
				}
			vxEditRecord1.CanBeEmpty = false ;
			vxEditRecord2.CanBeEmpty = true ;
			// Making the fields visible again does not restore values cleared by an earlier case 1
			// or 2.
			vxEditString1.IsVisible = true;
			vxEditString2.IsVisible = true;
			vxEditRecordRegNom.CanBeEmpty = true ;
			break;
		}
	}
  	/// <summary>
  	/// Assigns the INN check before calling the base, and returns the base result unchanged.
  	/// </summary>
  	public override Boolean  AfterSetGVxod() { 
		vxEditStringMask1.ValidateCSR = vxEditStringMask1_ValidateCSR;
  		return base.AfterSetGVxod();
  	}
  	/// <summary>
  	/// Custom check for vxEditStringMask1. It writes the message to mes and returns Error or Ok,
  	/// and stopValidate stays false on both paths.
  	/// </summary>
  	private ValidateRes vxEditStringMask1_ValidateCSR(out string mes, out bool stopValidate) {
		stopValidate = false;
		mes = "";
		// Empty text passes here; emptiness is governed by the CanBeEmpty = false set in the
		// constructor. Non-empty text is checked as the FInn type, and any result other than Ok,
		// converted to int for comparison, counts as invalid.
		if (vxEditStringMask1.Text!="" && (BasicChecks.CheckINN(vxEditStringMask1.Text, CheckInnTypeEnum.FInn) != (int)BasicChecks.CheckInnResultEnum.Ok)) {
			mes = "Некорректно заполнен ИНН лица, засвидетельствовавшего подлинность подписи заявителя";
			// The message text is fixed and does not say which part of the number failed.
			return ValidateRes.Error;
		}
		return ValidateRes.Ok ;
	}
  }
}
