/*
 * Builds the validator tree for one contract block of a form: a contract date, a registration
 * number, a contract-name text and a nested notary record whose surname, first-name and patronymic
 * fields use the record fields FamFL, NameFL and OtchFL. The constructor creates every child,
 * binds it to the matching named control when a control is supplied, and registers it in its
 * parent's Controls collection. It then sets the block's own settings. NeedName and NeedNot switch
 * the contract-name text and the notary record on or off, and each write is also passed to the
 * bound control through SetControlProperty.
 */
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{

	public class VxEditDogInvestTov_ : VxEditRecord_
	{
		#region variables

		/// <summary>
		/// Nested record that owns the three name fields; they are registered in its Controls, not
		/// in this block's.
		/// </summary>
		public VxEditRecord_ vxEditRecord1;
		public VxEditString_ vxEditString4;
		public VxEditString_ vxEditString3;
		public VxEditString_ vxEditString2;
		public VxEditDate_ vxEditDate1;
		public VxEditString_ vxEditString1;
		public VxEditText_ vxEditText1;
		

		#endregion //variables

		#region init
		/// <summary>
		/// control may be null; then every child is also built with a null control, so the tree is
		/// created without being bound to any control.
		/// </summary>
		public VxEditDogInvestTov_(CsrValidate.IValidator control,CsrValidate.Validator parent) : base(control,parent) 
		{
			// The captions of this block are numbered 1.1 to 1.4 through CSRCaptionPoint; this
			// record reads the Notary record and is marked as not allowed to be empty.
			vxEditRecord1 = new VxEditRecord_(control == null ? null : control.FindControl("vxEditRecord1",true), this) {CSRControlName = "1.4 Сведения о нотариусе, удостоверившем договор", CSRCaptionPoint = "1.4", CSRCaption = "Сведения о нотариусе, удостоверившем договор", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "Notary", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditRecord1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false};
			Controls.Add("vxEditRecord1",vxEditRecord1);
			// The name fields are looked up inside the vxEditRecord1 control rather than in
			// control itself, and they take vxEditRecord1 as parent; the patronymic is the only
			// one of the three with CanBeEmpty true.
			vxEditString4 = new VxEditString_(control == null ? null : control.FindControl("vxEditRecord1",true).FindControl("vxEditString4",true), vxEditRecord1) {CSRControlName = " Отчество (при наличии)", CSRCaptionPoint = "", CSRCaption = "Отчество (при наличии)", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditString4", CSRRecordFieldName = "OtchFL", CSRCaptionInvisible = false};
			vxEditRecord1.Controls.Add("vxEditString4",vxEditString4);
			vxEditString3 = new VxEditString_(control == null ? null : control.FindControl("vxEditRecord1",true).FindControl("vxEditString3",true), vxEditRecord1) {CSRControlName = " Имя", CSRCaptionPoint = "", CSRCaption = "Имя", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditString3", CSRRecordFieldName = "NameFL", CSRCaptionInvisible = false};
			vxEditRecord1.Controls.Add("vxEditString3",vxEditString3);
			vxEditString2 = new VxEditString_(control == null ? null : control.FindControl("vxEditRecord1",true).FindControl("vxEditString2",true), vxEditRecord1) {CSRControlName = " Фамилия", CSRCaptionPoint = "", CSRCaption = "Фамилия", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditString2", CSRRecordFieldName = "FamFL", CSRCaptionInvisible = false};
			vxEditRecord1.Controls.Add("vxEditString2",vxEditString2);
			// Date, registration number and contract name sit directly under this block, so they
			// are looked up in control itself and added to this block's Controls.
			vxEditDate1 = new VxEditDate_(control == null ? null : control.FindControl("vxEditDate1",true), this) {CSRControlName = "1.3 Дата нотариального  удостоверения договора ", CSRCaptionPoint = "1.3", CSRCaption = "Дата нотариального \r\nудостоверения договора ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditDate1", CSRRecordFieldName = "DateDogovor", CSRCaptionInvisible = false};
			Controls.Add("vxEditDate1",vxEditDate1);
			vxEditString1 = new VxEditString_(control == null ? null : control.FindControl("vxEditString1",true), this) {CSRControlName = "1.2 Регистрационный номер  договора в реестре  нотариальных действий ", CSRCaptionPoint = "1.2", CSRCaption = "Регистрационный номер \r\nдоговора в реестре \r\nнотариальных действий ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditString1", CSRRecordFieldName = "SobstvName", CSRCaptionInvisible = false};
			Controls.Add("vxEditString1",vxEditString1);
			vxEditText1 = new VxEditText_(control == null ? null : control.FindControl("vxEditText1",true), this) {CSRControlName = "1.1 Наименование договора", CSRCaptionPoint = "1.1", CSRCaption = "Наименование договора", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditText1", CSRRecordFieldName = "NameDogovor", CSRCaptionInvisible = false};
			Controls.Add("vxEditText1",vxEditText1);
			// The block's own properties are assigned only after all children exist; CSRRecordType
			// and CSRRecordName point it at the CSRObjectUL record UchrRF.
			CSRControlName = "1 lCaption";
			CSRCaptionPoint = "1";
			CSRCaption = "lCaption";
			CSRRecordType = "CSRObjectUL";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "";
			CSRRecordFilterField2 = "";
			CSRRecordFilterValue = 0L;
			CSRRecordFilterValue1 = 0L;
			CSRRecordFilterValue2 = "";
			CSRRecordName = "UchrRF"; //UchrRF
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "VxEditDogInvestTov";
			// NeedNot and NeedName must stay after the child creation above. Their setters read
			// vxEditRecord1 and vxEditText1, which are null until the constructor builds them, so
			// moving these lines up would throw NullReferenceException.
			NeedNot = true;
			NeedName = true;
			Colapsable = false;
			Colapsed = false;
			CSRCaptionPointSkip = false;
			CSRCaptionPointStart = 0;
			CSRCaptionInvisible = false;
		}
		#endregion //init

		#region properties

		/// <summary>
		/// Backing value for NeedName. It starts as true, and the constructor writes true again
		/// through the setter so that the child and the bound control get the value as well.
		/// </summary>
		private bool _needName = true;
		[CsrValidate.ValidatorProperty]
		public bool NeedName 
		{
			get 
			{
				return _needName;
			}
			set 
			{
				// Forwards the value to the bound control under the same property name, then turns
				// the contract-name text on or off through IsVisibleEnabled, and stores the flag
				// last.
				SetControlProperty("NeedName",value);
				vxEditText1.IsVisibleEnabled = value;
				_needName = value;
			
			}
		}

		private bool _needNot = true;
		[CsrValidate.ValidatorProperty]
		public bool NeedNot 
		{
			get 
			{
				return _needNot;
			}
			set 
			{
				// Same pattern as NeedName, but here the switch governs the whole nested notary
				// record with its three name fields.
				SetControlProperty("NeedNot",value);
				vxEditRecord1.IsVisibleEnabled = value;
				_needNot = value;
			
			}
		}
		

		#endregion //properties

	}
}
