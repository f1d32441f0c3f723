/*
 * Builds a validator record that holds two nested sub-records, a descriptive base block and a
 * selector, and switches which sub-record is shown and required according to the selector's
 * integer value. The constructor creates every child, registers it under its name in its owner's
 * Controls and then sets this record's own properties. After SetChildGVxod runs, the selector's
 * ValueChanged handler calls SetForm with clearing on, while the first layout pass from
 * SetChildGVxod keeps existing data. AfterValidate adds a rule on top of the base result: inside
 * either sub-record, the name text may not be filled together with the OGRN/INN pair.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using CommCont=Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
/// <summary>
/// SetForm and AfterValidate use the public child fields below, so every one of them must be
/// assigned in the constructor before either method runs.
/// </summary>
public class VxEditDopForUchrRF14001_ : VxEditRecord_
{
	/// <summary>
	/// vxEditRecord2 holds the record named RULBef and is expanded only when Case1 is 3. Its
	/// children vxEditText2 and vxEditStringDouble2 are the pair that AfterValidate checks against
	/// each other.
	/// </summary>
	public VxEditRecord_ vxEditRecord2;
		public VxEditText_ vxEditText2;
		public VxEditStringDouble_ vxEditStringDouble2;
	/// <summary>
	/// vxEditRecord1 holds RULObj.RUL and is expanded when Case1 is 1 or 2. vxEditText1 and
	/// vxEditStringDouble1 form its pair for the same rule.
	/// </summary>
	public VxEditRecord_ vxEditRecord1;
		public VxEditText_ vxEditText1;
		public VxEditStringDouble_ vxEditStringDouble1;
	public VxEditBase_ Base1;
	public VxEditCase_ Case1;

   public VxEditDopForUchrRF14001_(IValidator control, Validator parent) : base(control, parent)
   {
   // The null-conditional lookup lets the validator be built without a bound control: each
   // FindControl result is then null, and the children still get their properties. CanBeEmpty
   // starts false here, but SetForm overrides it for each selector value.
   vxEditRecord2 = new VxEditRecord_(control?.FindControl("vxEditRecord2", true), this) { CSRControlName = "", CSRCaptionPoint = "", CSRCaption = "Прекращение", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "RULBef", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditRecord2" , Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = true };
	Controls.Add("vxEditRecord2", vxEditRecord2);

	// The child is looked up inside its parent record's control and added to that record's
	// Controls, not to this one, so it belongs to the sub-record.
	vxEditText2 = new VxEditText_(control?.FindControl("vxEditRecord2", true)?.FindControl("vxEditText2", true), vxEditRecord2) { CSRControlName = " Для органа государственной власти, органа местного самоуправления, не являющихся юридическими лицами, указать полное наименование  ", CSRCaptionPoint = "", CSRCaption = "Для органа государственной власти, органа местного самоуправления, не являющихся юридическими лицами,\r\nуказать полное наименование \r\n", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditText2" , CSRRecordFieldName = "NameP", CSRCaptionInvisible = false };
vxEditRecord2.Controls.Add("vxEditText2", vxEditText2);

	// FirstLen 13 and SecondLen 10 give the lengths of the two parts, stored in the record fields
	// OGRN and INN. The control as a whole may be empty, while CanBeEmpty1 and CanBeEmpty2 are set
	// false for the separate parts.
	vxEditStringDouble2 = new VxEditStringDouble_(control?.FindControl("vxEditRecord2", true)?.FindControl("vxEditStringDouble2", true), vxEditRecord2) { CSRControlName = " ОГРН", CSRCaptionPoint = "", CSRCaption = "ОГРН", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditStringDouble2" , CSRRecordField2Name = "INN", FirstLen = 13, SecondLen = 10, CanBeEmpty1 = false, CanBeEmpty2 = false, CSRCaption2 = "ИНН", CSRRecordFieldName = "OGRN", CSRCaptionInvisible = false };
vxEditRecord2.Controls.Add("vxEditStringDouble2", vxEditStringDouble2);

	vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditRecord1", true), this) { CSRControlName = "", CSRCaptionPoint = "", CSRCaption = "Возложение", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "RULObj.RUL", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditRecord1" , Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = true };
	Controls.Add("vxEditRecord1", vxEditRecord1);

	vxEditText1 = new VxEditText_(control?.FindControl("vxEditRecord1", true)?.FindControl("vxEditText1", true), vxEditRecord1) { CSRControlName = " Для органа государственной власти, органа местного самоуправления, не являющихся юридическими лицами, указать полное наименование  ", CSRCaptionPoint = "", CSRCaption = "Для органа государственной власти, органа местного самоуправления, не являющихся юридическими лицами,\r\nуказать полное наименование \r\n", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditText1" , CSRRecordFieldName = "NameP", CSRCaptionInvisible = false };
vxEditRecord1.Controls.Add("vxEditText1", vxEditText1);

	vxEditStringDouble1 = new VxEditStringDouble_(control?.FindControl("vxEditRecord1", true)?.FindControl("vxEditStringDouble1", true), vxEditRecord1) { CSRControlName = " ОГРН", CSRCaptionPoint = "", CSRCaption = "ОГРН", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditStringDouble1" , CSRRecordField2Name = "INN", FirstLen = 13, SecondLen = 10, CanBeEmpty1 = false, CanBeEmpty2 = false, CSRCaption2 = "ИНН", CSRRecordFieldName = "OGRN", CSRCaptionInvisible = false };
vxEditRecord1.Controls.Add("vxEditStringDouble1", vxEditStringDouble1);

	Base1 = new VxEditBase_(control?.FindControl("Base1", true), this) { CSRControlName = " Сведения об органе государственной власти, органе местного самоуправления, юридическом лице", CSRCaptionPoint = "", CSRCaption = "Сведения об органе государственной власти, органе местного самоуправления, юридическом лице", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "Base1", CSRCaptionInvisible = false };
	Controls.Add("Base1", Base1);

	// Case1 reads IdStatus, and its integer value is what SetForm switches on. CanBeEmpty false
	// means the selector itself may not be left empty.
	Case1 = new VxEditCase_(control?.FindControl("Case1", true), this) { CSRControlName = " ", CSRCaptionPoint = "", CSRCaption = "", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "Case1" , CSRRecordFieldName = "IdStatus", CSRCaptionInvisible = false };
	Controls.Add("Case1", Case1);

      // Set custom properties.
      CSRControlName = "";
      CSRCaptionPoint = "1";
      CSRCaption = "gtfdg";
      CSRRecordType = "CSRObjectUL";
      CSRRecordFilterByParent = false;
      CSRRecordFilterByParent2 = false;
      // This record works with CSRObjectUL objects filtered on the IdVidObj field. The filter
      // value 21 sits in CSRRecordFilterValue1, while CSRRecordFilterValue stays 0.
      CSRRecordFilterField = "IdVidObj";
      CSRRecordFilterField2 = "";
      CSRRecordFilterValue = 0L;
      CSRRecordFilterValue1 = 21L;
      CSRRecordFilterValue2 = "";
      CSRRecordName = "Uchr";
      CSRScipGVxod = false;
      IsVisible = true;
      CSRSkipValidate = false;
      CanBeEmpty = false;
      Enabled = true;
      Name = "VxEditDopForUchrRF14001";
      Colapsable = false;
      Colapsed = false;
      CSRCaptionPointSkip = true;
      CSRCaptionPointStart = 0;
      CSRAutoIncrementField = "Num";
      CSRCaptionInvisible = true;
   }
   public override bool SetChildGVxod()
   {
      // The base call runs first so the children are set up before Case1 gets its handler. Its
      // result is returned unchanged whatever the custom code below does.
      var res = base.SetChildGVxod();

      // Process custom code.
            Case1.ValueChanged = vxEditCase3_ValueChanged;

// Applies the layout for the current selector value without clearing, so sub-record data already
// loaded is kept. Only later changes to the selector clear the hidden record.
SetForm(false);


      return res;

   }
   
   public override ValidateRes AfterValidate()
   {
      // Starts from the base verdict, so an error found by the base survives. The checks below can
      // only set Error; they never lower the result.
      var ret_ = base.AfterValidate();

      // Process custom code.
   var retMes_ = "";
   // Example: if vxEditRecord1 has both the OGRN/INN pair and the name text filled, the result is
   // Error. Filling either one alone leaves the base result.
   if (!vxEditStringDouble1.IsEmpty() && !vxEditText1.IsEmpty())
   {
   retMes_ = "Наименование заполняется только при отсутствии ОГРН и ИНН";
   ret_ = ValidateRes.Error;
   }
   // Same rule for the other sub-record. Both checks set the same message, so when both fail the
   // message appears once.
   if (!vxEditStringDouble2.IsEmpty() && !vxEditText2.IsEmpty())
   {
   retMes_ = "Наименование заполняется только при отсутствии ОГРН и ИНН";
   ret_ = ValidateRes.Error;
   }
      // Runs on every path, so when no rule fires the base result is stored again with an empty
      // message.
      SetValidateRes(ret_, retMes_);

      return ret_;

   }
   
   #region Validation functions.
   /// <summary>
   /// Attached to Case1 in SetChildGVxod. Clearing is on here, so the data in whichever record
   /// becomes hidden is dropped when the selector changes.
   /// </summary>
   private void vxEditCase3_ValueChanged(object sender)
   {
   SetForm(true);
   }
   #endregion //of Validation functions.

   /// <summary>
   /// needClear only decides whether the hidden record's data is erased; collapse state and
   /// CanBeEmpty are set either way. Values other than 0 to 3 match no case and leave the layout as
   /// it is.
   /// </summary>
   private void SetForm(bool needClear)
   {
   // Example: value 3 expands vxEditRecord2 and makes it required, and collapses vxEditRecord1 and
   // marks it optional. With needClear true, vxEditRecord1 is also emptied.
   long iCase = Case1.Field.AsInt;
   switch (iCase)
   {
   #region O
   // 0 collapses both sub-records and makes both optional, so neither can block validation.
   case 0:
   vxEditRecord1.Colapsed = true;
   vxEditRecord2.Colapsed = true;
   if (needClear)
   {
   vxEditRecord1.Clear();
   vxEditRecord2.Clear();
   }
   vxEditRecord1.CanBeEmpty = true;
   vxEditRecord2.CanBeEmpty = true;
   break;
   #endregion
   #region 1
   case 1:
   vxEditRecord2.Colapsed = true;
   vxEditRecord1.Colapsed = false;
   if (needClear)
   {
   vxEditRecord2.Clear();
   }
   vxEditRecord2.CanBeEmpty = true;
   vxEditRecord1.CanBeEmpty = false;
   break;
   #endregion
   #region 3
   case 3:
   vxEditRecord2.Colapsed = false;
   vxEditRecord1.Colapsed = true;
   if (needClear)
   {
   vxEditRecord1.Clear();
   }
   vxEditRecord1.CanBeEmpty = true;
   vxEditRecord2.CanBeEmpty = false;
   break;
   #endregion
   #region 2
   // 2 is handled exactly like 1.
   case 2:
   vxEditRecord2.Colapsed = true;
   vxEditRecord1.Colapsed = false;
   if (needClear)
   {
   vxEditRecord2.Clear();
   }
   vxEditRecord2.CanBeEmpty = true;
   vxEditRecord1.CanBeEmpty = false;
   break;
   #endregion
   }

   }
   }
}
