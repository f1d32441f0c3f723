/*
 * Sets up the validator tree for form Р19002 and hooks two extra checks into it. The constructor
 * first fills the inherited main list with the decision-date editor and the legal-entity record,
 * which holds the OGRN/INN pair. It then adds wrapped applicant and document lists plus a comment
 * block to the form. Editors find their visual controls through FindControl on the passed control,
 * and they find nothing when that control is null. Before a GVxod object is accepted,
 * BeforeSetGVxod decides whether the applicant's notary part is shown. After it is accepted,
 * AfterSetGVxod wires the date and INN handlers.
 */
using System;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred {
	/// <summary>
	/// The main list and Controls are taken from VxEditForm_, since neither is declared in this
	/// class.
	/// </summary>
	public class R19002_ : VxEditForm_ {
		public VxEditDate_ vxEditDate2;
		public VxEditRecord_ vxEditSvedULEGRUL161;
		public VxEditStringDouble_ vxEditStringDouble1;
		/// <summary>
		/// This wrapper is the entry in the form's Controls for the applicant sheet. The editor in
		/// the next field is reached from it through MainValidator, not registered directly.
		/// </summary>
		public TableListValidator zayavitel190011M;
		public Zayavitel19001_ zayavitel190011;
		/// <summary>
		/// Wrapper entry in Controls for the document list. It delegates to the editor in the next
		/// field through MainValidator.
		/// </summary>
		public TableListValidator vxEditListDoc2M;
		public VxEditListDoc_ vxEditListDoc2;
		public VxComment_ vxComment1;
		
		public R19002_(IValidator control, Validator parent) : base (control, parent) {
			vxEditMainList.CSRControlName = "Титульный лист";
			vxEditMainList.CSRCaptionPoint = "";
			vxEditMainList.CSRCaption = "Заявление, содержащее сведения о принятии решения \r\nо прекращении процедуры исключения юридического лица, \r\nотнесенного к субъекту малого или среднего предпринимательства, \r\nиз Единого государственного реестра юридических лиц";
			vxEditMainList.CSRRecordType = "CSRObjectUL";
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
			vxEditMainList.VxForm = "Форма Р19002";
			vxEditMainList.VxList = "";
			vxEditMainList.CaptionPointStart = 0;
			// With a null control the null-conditional chain gives null for the whole lookup.
			// Otherwise the date editor is searched inside vxEditMainList. The editor maps to
			// field DtReshLikv of record Status.
			vxEditDate2 = new VxEditDate_(control?.FindControl("vxEditMainList", true).FindControl("vxEditDate2", true), vxEditMainList) {
				CSRControlName = "2 Дата принятия решения  о прекращении процедуры  исключения ЮЛ из ЕГРЮЛ",
				CSRCaptionPoint = "2",
				CSRCaption = "Дата принятия решения \r\nо прекращении процедуры \r\nисключения ЮЛ из ЕГРЮЛ",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "Status",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditDate2",
				CSRRecordFieldName = "DtReshLikv",
				CSRCaptionInvisible = false
			};
			// The registration key equals the editor's Name.
			vxEditMainList.Controls.Add("vxEditDate2", vxEditDate2);
			// Record editor over CSRObjectUL. It becomes the parent of the OGRN/INN pair, and the
			// pair's visual control is searched under it.
			vxEditSvedULEGRUL161 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditSvedULEGRUL161", true), vxEditMainList) {
				CSRControlName = "1 Сведения о юридическом лице, содержащиеся в Едином государственном реестре юридических лиц",
				CSRCaptionPoint = "1",
				CSRCaption = "Сведения о юридическом лице, содержащиеся в Едином государственном реестре юридических лиц",
				CSRRecordType = "CSRObjectUL",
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
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditSvedULEGRUL161",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			vxEditMainList.Controls.Add("vxEditSvedULEGRUL161", vxEditSvedULEGRUL161);
			// OGRN is the first half with length 13, and INN is the second with length 10. Neither
			// half has CanBeEmpty set. The INN half, Field2, is the value
			// vxEditSvedULEGRUL161_ValidateCSR passes to CheckINN.
			vxEditStringDouble1 = new VxEditStringDouble_(control?.FindControl("vxEditSvedULEGRUL161", true).FindControl("vxEditStringDouble1", true), vxEditSvedULEGRUL161) {
				CSRControlName = " ОГРН",
				CSRCaptionPoint = "",
				CSRCaption = "ОГРН",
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
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditStringDouble1",
				CSRRecordField2Name = "INN",
				FirstLen = 13,
				SecondLen = 10,
				CanBeEmpty1 = false,
				CanBeEmpty2 = false,
				CSRCaption2 = "ИНН",
				CSRRecordFieldName = "OGRN",
				CSRCaptionInvisible = false
			};
			vxEditSvedULEGRUL161.Controls.Add("vxEditStringDouble1", vxEditStringDouble1);
			// Applicant-sheet wrapper over record list GOtpr with auto-increment field Num. It has
			// to exist before the editor can be linked to it.
			zayavitel190011M = new TableListValidator(control?.FindControl("zayavitel190011", true), this) {
				CSRControlName = "Лист А заявления",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения о заявителе",
				CSRRecordType = "CSRObjectUL",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "GOtpr",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "zayavitel190011"
			};
			zayavitel190011M.CSRAutoIncrementField = "Num";
			zayavitel190011M.VxInfo = "";
			zayavitel190011M.VxForm = " Форма Р19002";
			zayavitel190011M.VxList = "Лист А заявления";
			zayavitel190011M.CaptionPointStart = 0;
			Controls.Add("zayavitel190011", zayavitel190011M);
			// The applicant editor uses the Zayavitel19001_ type with the same settings as its
			// wrapper. BeforeSetGVxod toggles its ShowNotary.
			zayavitel190011 = new Zayavitel19001_(control?.FindControl("zayavitel190011", true), this) {
				CSRControlName = "Лист А заявления",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения о заявителе",
				CSRRecordType = "CSRObjectUL",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "GOtpr",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "zayavitel190011",
				CSRAutoIncrementField = "Num",
				VxInfo = "",
				VxForm = " Форма Р19002",
				VxList = "Лист А заявления",
				CaptionPointStart = 0
			};
			// Assigned only now because the editor field is null until the constructor call just
			// above.
			zayavitel190011M.MainValidator = zayavitel190011;
			// Document-list wrapper reading GDok records of CSRObjectGVxod, filtered by VidPost
			// against "1|2|3|4".
			vxEditListDoc2M = new TableListValidator(control?.FindControl("vxEditListDoc2", true), this) {
				CSRControlName = "Документы",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n",
				CSRRecordType = "CSRObjectGVxod",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "VidPost",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "1|2|3|4",
				CSRRecordName = "GDok",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditListDoc2"
			};
			vxEditListDoc2M.CSRAutoIncrementField = "Num";
			vxEditListDoc2M.VxInfo = "";
			vxEditListDoc2M.VxForm = "Форма Р19002";
			vxEditListDoc2M.VxList = "Документы";
			vxEditListDoc2M.CaptionPointStart = 0;
			Controls.Add("vxEditListDoc2", vxEditListDoc2M);
			// The document editor mirrors the wrapper's filter and record settings.
			vxEditListDoc2 = new VxEditListDoc_(control?.FindControl("vxEditListDoc2", true), this) {
				CSRControlName = "Документы",
				CSRCaptionPoint = "",
				CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n",
				CSRRecordType = "CSRObjectGVxod",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "VidPost",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "1|2|3|4",
				CSRRecordName = "GDok",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditListDoc2",
				CSRAutoIncrementField = "Num",
				VxInfo = "",
				VxForm = "Форма Р19002",
				VxList = "Документы",
				CaptionPointStart = 0
			};
			vxEditListDoc2M.MainValidator = vxEditListDoc2;
			// The only child in this form allowed to be empty, and it is registered without a
			// wrapper.
			vxComment1 = new VxComment_(control?.FindControl("vxComment1", true), this) {
				CSRControlName = "",
				CSRCaptionPoint = "",
				CSRCaption = "",
				CSRRecordType = "CSRObjectGVxod",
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
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxComment1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			Controls.Add("vxComment1", vxComment1);
			// The form's own properties are set once all children are in place.
			CSRControlName = "Форма Р19002";
			CSRCaptionPoint = "";
			CSRCaption = "";
			CSRRecordType = "CSRObjectUL";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "";
			CSRRecordFilterField2 = "";
			CSRRecordFilterValue = 0;
			CSRRecordFilterValue1 = 0;
			CSRRecordFilterValue2 = "";
			CSRRecordName = "";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "R19002";
			CsrCaptionAutoSet = false;
		}
		
		/// <summary>
		/// Contributes nothing beyond the base result.
		/// </summary>
		public override ValidateRes AfterValidate() {
			return base.AfterValidate();
		}
		
		/// <summary>
		/// When the base step fails, false is returned and no handler is attached. Otherwise each
		/// handler is set by assignment, which overwrites a previous one, so calling this again
		/// does not add duplicates.
		/// </summary>
		public override bool AfterSetGVxod() {
			if (!base.AfterSetGVxod()) {
				return false;
			}
			vxEditDate2.ValidateCSR = vxEditDate2_ValidateCSR;
			vxEditSvedULEGRUL161.ValidateCSR = vxEditSvedULEGRUL161_ValidateCSR;
			return true;
		}
		
		/// <summary>
		/// An empty date is not flagged here. A filled date before minDate returns Error with the
		/// message, while minDate itself is accepted. stopValidate is false on both paths.
		/// </summary>
		private ValidateRes vxEditDate2_ValidateCSR(out string mes, out bool stopValidate) {
			stopValidate = false;
			mes = "";
			ValidateRes result = ValidateRes.Ok;
			DateTime minDate = new DateTime(2023, 7, 1);
			if (!vxEditDate2.IsEmpty() && vxEditDate2.Field.AsDate < minDate) {
				mes = "Дата должна быть больше либо равна минимальной допустимой даты 01.07.2023";
				return ValidateRes.Error;
			}
			return result;
		}
		
		private ValidateRes vxEditSvedULEGRUL161_ValidateCSR(out string mes, out bool stopValidate) {
			// Resets the OGRN/INN editor to Ok with an empty message, so a stale error does not
			// survive a new check.
			vxEditStringDouble1.SetValidateRes(ValidateRes.Ok, "");
			mes = "";
			int result = 0;
			ValidateRes res = ValidateRes.Ok;
			// When there is no GVxod, or the INN half is null or empty, CheckINN is skipped and
			// result keeps 0.
			if ((GVxod != null) && (vxEditStringDouble1.Field2 != null) && !vxEditStringDouble1.Field2.IsEmpty()) {
				// Mode NonResident_9Digit is used for the INN check, and the result is an int
				// code.
				result = BasicChecks.CheckINN(vxEditStringDouble1.Field2.AsString, CheckInnTypeEnum.NonResident_9Digit);
			}
			// A message is built only for codes 7, 3, 9 or 5; every other code passes. Since mes
			// is empty beforehand, Trim strips the leading space of " ИНН: ".
			if ((result == 7) || (result == 3) || (result == 9) || (result == 5)) {
				mes = (mes + " ИНН: " + BasicChecks.ErrorToString(result)).Trim();
			}
			// A non-empty message yields Error and stopValidate = true. Otherwise Ok is returned
			// and stopValidate is false.
			if (!string.IsNullOrEmpty(mes)) {
				stopValidate = true;
				res = ValidateRes.Error;
				return res;
			}
			stopValidate = false;
			return res;
		}
		
		protected override bool BeforeSetGVxod(CSRObjectGVxod gVxod) {
			// A rejection from the base returns false before ShowNotary is touched.
			if (!base.BeforeSetGVxod(gVxod)) {
				return false;
			}
			// A set PrzPPDGR hides the applicant's notary part. Without the flag ShowNotary is set
			// back to true.
			if (gVxod.PrzPPDGR) {
				zayavitel190011.ShowNotary = false;
			} else {
				zayavitel190011.ShowNotary = true;
			}
			return true;
		}
		
	}
}
