/*
 * Builds validator trees for form sheets. Zayavitel38001_ creates six child editors, each bound to
 * a record or field and to the UI control of the same name when one is given. It then sets itself
 * up as sheet "Лист Ж", bound to record "GOtpr". Once children are bound, SetChildGVxod wires the
 * applicant-kind choice (vxEditCase3) to a handler that enables, expands and marks as required the
 * legal-entity and person sections. AfterSetGVxod then attaches an extra OGRN/INN/name check to
 * the legal-entity section. VxEditFLSmallNoInn_ is a smaller record editor holding three name
 * fields.
 */
using System;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	public class Zayavitel38001_ : VxEditListTable_
	{
		/// <summary>
		/// Backing value for ShowNotary; starts true to match the notary editor's initial IsVisible
		/// = true.
		/// </summary>
		bool _ShowNotary = true;
		public vxEditNotary_ vxEditNotary1;
		public VxEditCase_ vxEditCase5;
		public VxEditSvyaz_ vxEditSvyaz1;
		public VxEditFL16Short_ vxEditFL16Short1;
		public VxEditSvedULEGRULName_ vxEditSvedULEGRUL3;
		public VxEditCase_ vxEditCase3;
		/// <summary>
		/// control may be null, in which case every child also gets a null control instead of a
		/// looked-up one; each child is registered in Controls under the same key as its Name.
		/// </summary>
		public Zayavitel38001_(IValidator control,Validator parent) :
			base(control,parent)
		{
			// The notary section is filtered by parent on field "Num", the same field the sheet
			// later sets as CSRAutoIncrementField.
			vxEditNotary1 = new vxEditNotary_((control==null ? null : control.FindControl("vxEditNotary1", true)),this) {
				CSRControlName = "Сведения о лице, засвидетельствовавшем подлинность подписи лица, подающего Возражение, в нотариальном порядке",
				CSRCaptionPoint = " ",
				CSRCaption = "Сведения о лице, засвидетельствовавшем подлинность подписи лица, подающего Возражение, в нотариальном порядке",
				CSRRecordType = "CSRObjectGVxod" 
				, CSRRecordFilterByParent = true 
				, CSRRecordFilterByParent2 = false
				, CSRRecordFilterField = "Num"
				, CSRRecordFilterField2 = "" 
				, CSRRecordFilterValue = 0L 
				, CSRRecordFilterValue1 = 0L
				, CSRRecordFilterValue2 = ""
				, CSRRecordName = "Notary" 
				, CSRScipGVxod = false 
				, IsVisible = true 
				, CSRSkipValidate = false 
				, CanBeEmpty = true 
				, Enabled = true 
				, Name = "vxEditNotary1" 
				
				, Colapsable = false
				, Colapsed = false
				, CSRCaptionPointSkip = true
				, CSRCaptionPointStart = 0
				, CSRCaptionInvisible = false
				};
			Controls.Add("vxEditNotary1", vxEditNotary1);
			// Bound to field IdVidIssue of the sheet's record; it may be left empty.
			vxEditCase5 = new VxEditCase_((control==null ? null : control.FindControl("vxEditCase5", true)),this) {
				CSRControlName = "5 О результатах  рассмотрения настоящего  возражения уведомить: ",
				CSRCaptionPoint = "5",
				CSRCaption = "О результатах \r\nрассмотрения настоящего \r\nвозражения уведомить: ",
				CSRRecordType = "CSRObjectGVxod" 
				, CSRRecordFilterByParent = false 
				, CSRRecordFilterByParent2 = false
				, CSRRecordFilterField = "" 
				, CSRRecordFilterField2 = "" 
				, CSRRecordFilterValue = 0L 
				, CSRRecordFilterValue1 = 0L
				, CSRRecordFilterValue2 = ""
				, CSRRecordName = "" 
				, CSRScipGVxod = false 
				, IsVisible = true 
				, CSRSkipValidate = false 
				, CanBeEmpty = true 
				, Enabled = true 
				, Name = "vxEditCase5"
				
					, CSRRecordFieldName = "IdVidIssue"
				
				, CSRCaptionInvisible = false
				};
			Controls.Add("vxEditCase5", vxEditCase5);
			// Required section (CanBeEmpty = false) bound through the nested record path
			// "ContactObj.Contact".
			vxEditSvyaz1 = new VxEditSvyaz_((control==null ? null : control.FindControl("vxEditSvyaz1", true)),this) {
				CSRControlName = "4 Сведения для связи с заинтересованным физическим или юридическим лицом",
				CSRCaptionPoint = "4",
				CSRCaption = "Сведения для связи с заинтересованным физическим или юридическим лицом",
				CSRRecordType = "" 
				, CSRRecordFilterByParent = false 
				, CSRRecordFilterByParent2 = false
				, CSRRecordFilterField = "" 
				, CSRRecordFilterField2 = "" 
				, CSRRecordFilterValue = 0L 
				, CSRRecordFilterValue1 = 0L
				, CSRRecordFilterValue2 = ""
				, CSRRecordName = "ContactObj.Contact" 
				, CSRScipGVxod = false 
				, IsVisible = true 
				, CSRSkipValidate = false 
				, CanBeEmpty = false 
				, Enabled = true 
				, Name = "vxEditSvyaz1" 
				
				, Colapsable = false
				, Colapsed = false
				, CSRCaptionPointSkip = true
				, CSRCaptionPointStart = 0
				, CSRCaptionInvisible = false
				};
			Controls.Add("vxEditSvyaz1", vxEditSvyaz1);
			// INN is shown but not required here; the NeedFIO, NeedDUL and NeedBirthday flags set
			// now are reapplied by vxEditCase3_ValueChanged for codes 5, 6 and 99.
			vxEditFL16Short1 = new VxEditFL16Short_((control==null ? null : control.FindControl("vxEditFL16Short1", true)),this) {
				CSRControlName = "3 Сведения о физическом лице",
				CSRCaptionPoint = "3",
				CSRCaption = "Сведения о физическом лице",
				CSRRecordType = "" 
				, CSRRecordFilterByParent = false 
				, CSRRecordFilterByParent2 = false
				, CSRRecordFilterField = "" 
				, CSRRecordFilterField2 = "" 
				, CSRRecordFilterValue = 0L 
				, CSRRecordFilterValue1 = 0L
				, CSRRecordFilterValue2 = ""
				, CSRRecordName = "FLObj" 
				, CSRScipGVxod = false 
				, IsVisible = true 
				, CSRSkipValidate = false 
				, CanBeEmpty = false 
				, Enabled = true 
				, Name = "vxEditFL16Short1" 
				, NeedINN = false 
				, InnCaption = "ИНН (при наличии)" 
				, NeedBirthday = true 
				, NeedFIO = true 
				, NeedDUL = true 
				, ShowINN = true 
				, Colapsable = false
				, Colapsed = false
				, CSRCaptionPointSkip = true
				, CSRCaptionPointStart = 0
				, CSRCaptionInvisible = false
				};
			Controls.Add("vxEditFL16Short1", vxEditFL16Short1);
			// Starts optional with OGRN and INN not required; the ValueChanged handler can make it
			// required, and vxEditSvedULEGRUL3_ValidateCSR adds the cross-field rules.
			vxEditSvedULEGRUL3 = new VxEditSvedULEGRULName_((control==null ? null : control.FindControl("vxEditSvedULEGRUL3", true)),this) {
				CSRControlName = "2 Сведения о заинтересованном юридическом лице",
				CSRCaptionPoint = "2",
				CSRCaption = "Сведения о заинтересованном юридическом лице",
				CSRRecordType = "" 
				, CSRRecordFilterByParent = false 
				, CSRRecordFilterByParent2 = false
				, CSRRecordFilterField = "" 
				, CSRRecordFilterField2 = "" 
				, CSRRecordFilterValue = 0L 
				, CSRRecordFilterValue1 = 0L
				, CSRRecordFilterValue2 = ""
				, CSRRecordName = "" 
				, CSRScipGVxod = false 
				, IsVisible = true 
				, CSRSkipValidate = false 
				, CanBeEmpty = true 
				, Enabled = true 
				, Name = "vxEditSvedULEGRUL3" 
				, NeedOGRN = false 
				, ShowName = true 
				, NeedINN = false 
				, Colapsable = false
				, Colapsed = false
				, CSRCaptionPointSkip = true
				, CSRCaptionPointStart = 0
				, CSRCaptionInvisible = false
				};
			Controls.Add("vxEditSvedULEGRUL3", vxEditSvedULEGRUL3);
			// Required choice bound to IdVidOtpr, the same field the ValueChanged handler reads
			// back from Record to decide which sections apply.
			vxEditCase3 = new VxEditCase_((control==null ? null : control.FindControl("vxEditCase3", true)),this) {
				CSRControlName = "1 Лицом, представившим  заявление, является ",
				CSRCaptionPoint = "1",
				CSRCaption = "Лицом, представившим \r\nзаявление, является ",
				CSRRecordType = "" 
				, CSRRecordFilterByParent = false 
				, CSRRecordFilterByParent2 = false
				, CSRRecordFilterField = "" 
				, CSRRecordFilterField2 = "" 
				, CSRRecordFilterValue = 0L 
				, CSRRecordFilterValue1 = 0L
				, CSRRecordFilterValue2 = ""
				, CSRRecordName = "" 
				, CSRScipGVxod = false 
				, IsVisible = true 
				, CSRSkipValidate = false 
				, CanBeEmpty = false 
				, Enabled = true 
				, Name = "vxEditCase3"
				
					, CSRRecordFieldName = "IdVidOtpr"
				
				, CSRCaptionInvisible = false
				};
			Controls.Add("vxEditCase3", vxEditCase3);
			// The sheet's own settings are assigned after all children exist, so none of them
			// depends on these values during construction.
			this.CSRControlName = "Лист Ж" ;
			this.CSRCaptionPoint = "";
			this.CSRCaption = "Сведения о лице, представившем заявление" ;
			this.CSRRecordType = "CSRObjectUL" ;
			this.CSRRecordFilterByParent = false ;
			this.CSRRecordFilterByParent2 = false;
			this.CSRRecordFilterField = "" ;
			this.CSRRecordFilterField2 = "" ;
			this.CSRRecordFilterValue = 0L;
			this.CSRRecordFilterValue1 = 0L;
			this.CSRRecordFilterValue2 = "";
			this.CSRRecordName = "GOtpr" ;
			this.CSRScipGVxod = false;
			this.IsVisible = true;
			this.CSRSkipValidate = false;
			this.CanBeEmpty = false;
			this.Enabled = true;
			this.Name = "Zayavitel38001" ;
			
        	// Field "Num" is named as this sheet's auto-increment field.
        	this.CSRAutoIncrementField = "Num";
        	
					VxInfo = "";
					VxForm = " Форма Р34002";
					VxList = "Лист Ж";
					CaptionPointStart = 0;
				}
		/// <summary>
		/// Writing this keeps the flag and the notary editor's visibility in step. Reading returns
		/// only the stored flag, so a direct change to vxEditNotary1.IsVisible is not seen here.
		/// </summary>
		[ValidatorProperty]
		public bool ShowNotary
		{
			set
			{
				_ShowNotary = value;
				vxEditNotary1.IsVisible = value;
			}
			get
			{
				return _ShowNotary;
			}
		}
		/// <summary>
		/// Runs the base binding first, then wires the handler and calls it once with a null
		/// sender, so the dependent sections match the current IdVidOtpr value before any user
		/// change. The base result is returned unchanged.
		/// </summary>
		public override bool SetChildGVxod()
		{
			bool res = base.SetChildGVxod ();
			// Assigned with = rather than +=, so this replaces any handler already stored there.
			vxEditCase3.ValueChanged =
				new ValueChangedHandler(vxEditCase3_ValueChanged);
		vxEditCase3_ValueChanged(null);
			return res;
		}
		/// <summary>
		/// Reads the applicant-kind code from the bound record and switches the legal-entity and
		/// person sections. Nothing changes while vxEditCase3 is hidden. The sender is not used,
		/// which lets SetChildGVxod pass null.
		/// </summary>
		private void vxEditCase3_ValueChanged(object sender)
		{
			if (!vxEditCase3.IsVisible)
				return;
			// Called before Record is cast to RecordGOtpr and IdVidOtpr is read.
			GetUL();
			int kod= (Record as RecordGOtpr).IdVidOtpr.Value;
			switch(kod)
			{
				case 6:		//больше всего от заявителя требуется.
					vxEditSvedULEGRUL3.Enabled = true;
					vxEditSvedULEGRUL3.Colapsed = false;//показываем госреги
					vxEditSvedULEGRUL3.CanBeEmpty = false;
					vxEditFL16Short1.Colapsed = false;
					vxEditFL16Short1.Enabled = true;
					vxEditFL16Short1.CanBeEmpty = false;
					vxEditFL16Short1.NeedFIO = true;
					vxEditFL16Short1.NeedDUL = true;
					vxEditFL16Short1.NeedBirthday = true;
					break;
				// Same as code 6, except that the legal-entity section may stay empty.
				case 5:
					vxEditSvedULEGRUL3.Colapsed = false;//показываем госреги
					vxEditSvedULEGRUL3.Enabled = true;
					vxEditSvedULEGRUL3.CanBeEmpty = true;
					vxEditFL16Short1.CanBeEmpty= false;
					vxEditFL16Short1.Colapsed = false;
					vxEditFL16Short1.Enabled = true;
					vxEditFL16Short1.NeedFIO = true;
					vxEditFL16Short1.NeedDUL = true;
					vxEditFL16Short1.NeedBirthday = true;
					break;
				// Only the person is relevant here: the legal-entity section is collapsed,
				// disabled and optional, while the person section stays required.
				case 99:
					vxEditSvedULEGRUL3.Colapsed = true;//прячем госреги
					vxEditSvedULEGRUL3.Enabled = false;
					vxEditSvedULEGRUL3.CanBeEmpty = true;
					vxEditFL16Short1.Colapsed = false;
					vxEditFL16Short1.Enabled = true;
					vxEditFL16Short1.CanBeEmpty = false;
					vxEditFL16Short1.NeedDUL = true;
					vxEditFL16Short1.NeedFIO = true;
					vxEditFL16Short1.NeedBirthday = true;
					break;
				// Both sections are disabled and collapsed, but their CanBeEmpty and Need flags
				// are left as they were. For example, switching from 6 to any other code keeps
				// vxEditSvedULEGRUL3.CanBeEmpty false from the earlier pass.
				default:
					vxEditSvedULEGRUL3.Enabled = false;
					vxEditSvedULEGRUL3.Colapsed = true;//прячем госреги
					vxEditFL16Short1.Enabled = false;
					vxEditFL16Short1.Colapsed = true;
					break;
			}
		}
		/// <summary>
		/// The custom check is attached only when the base step succeeds; otherwise false is
		/// returned and no validator is attached.
		/// </summary>
		public override bool AfterSetGVxod()
		{
			if (!base.AfterSetGVxod())
				return false;
			vxEditSvedULEGRUL3.ValidateCSR = new Validator.EventValidateCSR(vxEditSvedULEGRUL3_ValidateCSR);
			return true;
		}
		/// <summary>
		/// Trims OGRN, INN and name, then applies rules only when the OGRN is non-empty and exactly
		/// ULConstants.OgrnLength long. Any other OGRN, including an empty one, returns Ok. The
		/// first broken rule returns Error with its message, so only one message appears at a time.
		/// stopValidate is always false.
		/// </summary>
		ValidateRes vxEditSvedULEGRUL3_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate=false;
			mes="";
			ValidateRes res=ValidateRes.Ok;
			string ogrn = vxEditSvedULEGRUL3.eOgrn.Field.AsString.Trim();
			string inn = vxEditSvedULEGRUL3.eInn.Field.AsString.Trim();
			string namep = vxEditSvedULEGRUL3.eNamep.Field.AsString.Trim();
			// An OGRN of full length together with a filled name is rejected: per the message, a
			// Russian entity has no name here and a foreign one has no OGRN. Example: valid-length
			// OGRN, name "X" and empty INN gives only this message, because the method returns
			// before the INN rule.
			if(ogrn!="" && ogrn.Length == ULConstants.OgrnLength && namep!="")
			{
				mes = mes
						+ 	"Для российских ЮЛ наименование не указывается,"
							+" а для иностранных ЮЛ - не указывается ОГРН; ";
				return ValidateRes.Error;
			}
			// With a full-length OGRN and no name, INN becomes mandatory.
			if(ogrn!="" && ogrn.Length == ULConstants.OgrnLength && inn=="")
			{
				mes=mes+"Для российских ЮЛ необходимо указать ИНН; ";
				return ValidateRes.Error;
			}
			return res;
		}
	}
	/// <summary>
	/// Record editor of type "RecordFL" with three string fields under point 1. Surname (1.1) and
	/// first name (1.2) are required; patronymic (1.3) may be empty.
	/// </summary>
	public class VxEditFLSmallNoInn_ : VxEditRecord_
	{
		public VxEditString_ vxEditString3;
		public VxEditString_ vxEditString2;
		public VxEditString_ vxEditString1;
		public VxEditFLSmallNoInn_(IValidator control,Validator parent) :
			base(control,parent)
		{
			// Children are created and added to Controls in the order 1.3, 1.2, 1.1.
			vxEditString3 = new VxEditString_((control==null ? null : control.FindControl("vxEditString3", true)),this) {
				CSRControlName = "1.3 Отчество",
				CSRCaptionPoint = "1.3",
				CSRCaption = "Отчество",
				CSRRecordType = "" 
				, CSRRecordFilterByParent = false 
				, CSRRecordFilterByParent2 = false
				, CSRRecordFilterField = "" 
				, CSRRecordFilterField2 = "" 
				, CSRRecordFilterValue = 0L 
				, CSRRecordFilterValue1 = 0L
				, CSRRecordFilterValue2 = ""
				, CSRRecordName = "" 
				, CSRScipGVxod = false 
				, IsVisible = true 
				, CSRSkipValidate = false 
				, CanBeEmpty = true 
				, Enabled = true 
				, Name = "vxEditString3"
				
					, CSRRecordFieldName = "OtchFL"
				
				, CSRCaptionInvisible = false
				};
			Controls.Add("vxEditString3", vxEditString3);
			vxEditString2 = new VxEditString_((control==null ? null : control.FindControl("vxEditString2", true)),this) {
				CSRControlName = "1.2 Имя ",
				CSRCaptionPoint = "1.2",
				CSRCaption = "Имя ",
				CSRRecordType = "" 
				, CSRRecordFilterByParent = false 
				, CSRRecordFilterByParent2 = false
				, CSRRecordFilterField = "" 
				, CSRRecordFilterField2 = "" 
				, CSRRecordFilterValue = 0L 
				, CSRRecordFilterValue1 = 0L
				, CSRRecordFilterValue2 = ""
				, CSRRecordName = "" 
				, CSRScipGVxod = false 
				, IsVisible = true 
				, CSRSkipValidate = false 
				, CanBeEmpty = false 
				, Enabled = true 
				, Name = "vxEditString2"
				
					, CSRRecordFieldName = "NameFL"
				
				, CSRCaptionInvisible = false
				};
			Controls.Add("vxEditString2", vxEditString2);
			vxEditString1 = new VxEditString_((control==null ? null : control.FindControl("vxEditString1", true)),this) {
				CSRControlName = "1.1 Фамилия",
				CSRCaptionPoint = "1.1",
				CSRCaption = "Фамилия",
				CSRRecordType = "" 
				, CSRRecordFilterByParent = false 
				, CSRRecordFilterByParent2 = false
				, CSRRecordFilterField = "" 
				, CSRRecordFilterField2 = "" 
				, CSRRecordFilterValue = 0L 
				, CSRRecordFilterValue1 = 0L
				, CSRRecordFilterValue2 = ""
				, CSRRecordName = "" 
				, CSRScipGVxod = false 
				, IsVisible = true 
				, CSRSkipValidate = false 
				, CanBeEmpty = false 
				, Enabled = true 
				, Name = "vxEditString1"
				
					, CSRRecordFieldName = "FamFL"
				
				, CSRCaptionInvisible = false
				};
			Controls.Add("vxEditString1", vxEditString1);
			// Unlike the sheet above, this editor sets CSRCaptionPointSkip to false for itself.
			this.CSRControlName = "1 сведения о физическом лице" ;
			this.CSRCaptionPoint = "1";
			this.CSRCaption = "сведения о физическом лице" ;
			this.CSRRecordType = "RecordFL" ;
			this.CSRRecordFilterByParent = false ;
			this.CSRRecordFilterByParent2 = false;
			this.CSRRecordFilterField = "" ;
			this.CSRRecordFilterField2 = "" ;
			this.CSRRecordFilterValue = 0L;
			this.CSRRecordFilterValue1 = 0L;
			this.CSRRecordFilterValue2 = "";
			this.CSRRecordName = "" ;
			this.CSRScipGVxod = false;
			this.IsVisible = true;
			this.CSRSkipValidate = false;
			this.CanBeEmpty = false;
			this.Enabled = true;
			this.Name = "VxEditFLSmallNoInn" ;
			
					Colapsable = false;
					Colapsed = false;
					CSRCaptionPointSkip = false;
					CSRCaptionPointStart = 0;
					CSRCaptionInvisible = false;
				}
	}
}
