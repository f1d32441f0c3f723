/*
 * Builds the validator tree for form Р19001 and adds two custom checks to it. The constructor
 * configures the inherited main list, places the decision-date editor and the legal-entity record
 * under it, and nests the OGRN/INN pair inside that record. It also registers the applicant sheet,
 * the document list and a comment block on the form itself. Each editor is bound to its visual
 * counterpart by looking it up with FindControl on the passed control. When a GVxod object is set,
 * BeforeSetGVxod toggles the applicant's notary part, and AfterSetGVxod then attaches the date and
 * INN handlers used during validation.
 */
using System;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred {
	/// <summary>
	/// vxEditMainList and the Controls collection are not declared here, so they come from
	/// VxEditForm_; the constructor fills both.
	/// </summary>
	public class R19001_ : VxEditForm_ {
		public VxEditDate_ vxEditDate2;
		public VxEditRecord_ vxEditSvedULEGRUL161;
		public VxEditStringDouble_ vxEditStringDouble1;
		/// <summary>
		/// Table wrapper registered in the form's Controls under "zayavitel190011". The applicant
		/// editor in the next field is not added to Controls itself; the wrapper points to it
		/// through MainValidator.
		/// </summary>
		public TableListValidator zayavitel190011M;
		public Zayavitel19001_ zayavitel190011;
		/// <summary>
		/// Same pairing for the document list: this wrapper goes into Controls, and the editor in
		/// the next field is linked to it through MainValidator.
		/// </summary>
		public TableListValidator vxEditListDoc2M;
		public VxEditListDoc_ vxEditListDoc2;
		public VxComment_ vxComment1;
		
		public R19001_(IValidator control, Validator parent) : base (control, parent) {
			vxEditMainList.CSRControlName = "Титульный лист";
			vxEditMainList.CSRCaptionPoint = "";
			vxEditMainList.CSRCaption = "Заявление об исключении юридического лица,\r\nотнесенного к субъектам малого и среднего предпринимательства,\r\nиз Единого государственного реестра юридических лиц";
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
			vxEditMainList.VxForm = "Форма Р19001";
			vxEditMainList.VxList = "";
			vxEditMainList.CaptionPointStart = 0;
			// The null-conditional chain yields null when control is null, and the editor then
			// receives null. Otherwise the date editor is looked up inside vxEditMainList. It maps
			// to field DtReshLikv of record Status.
			vxEditDate2 = new VxEditDate_(control?.FindControl("vxEditMainList", true).FindControl("vxEditDate2", true), vxEditMainList) {
				CSRControlName = "2 Дата принятия решения",
				CSRCaptionPoint = "2",
				CSRCaption = "Дата принятия решения",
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
			// The key passed to Controls.Add matches the Name set in the initializer.
			vxEditMainList.Controls.Add("vxEditDate2", vxEditDate2);
			// Record editor over CSRObjectUL. The OGRN/INN pair is nested in it, so the pair's
			// lookup and its parent go through this editor rather than the main list.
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
			// First half is OGRN with FirstLen 13, and second half is INN with SecondLen 10.
			// CanBeEmpty1 and CanBeEmpty2 are both false. Field2, the INN half, is what
			// vxEditSvedULEGRUL161_ValidateCSR checks.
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
			// Wrapper for the applicant sheet, mapped to record list GOtpr with auto-increment
			// field Num. It is created before the editor, and the link between them is set once
			// both exist.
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
			zayavitel190011M.VxForm = " Форма Р19001";
			zayavitel190011M.VxList = "Лист А заявления";
			zayavitel190011M.CaptionPointStart = 0;
			Controls.Add("zayavitel190011", zayavitel190011M);
			// The applicant editor repeats its wrapper's settings. Its ShowNotary property is
			// switched in BeforeSetGVxod.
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
				VxForm = " Форма Р19001",
				VxList = "Лист А заявления",
				CaptionPointStart = 0
			};
			// This link has to come after the editor is constructed, because the field is still
			// null before that.
			zayavitel190011M.MainValidator = zayavitel190011;
			// The document list reads GDok records of CSRObjectGVxod, with the second filter on
			// field VidPost and value "1|2|3|4".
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
			vxEditListDoc2M.VxForm = "Форма Р19001";
			vxEditListDoc2M.VxList = "Документы";
			vxEditListDoc2M.CaptionPointStart = 0;
			Controls.Add("vxEditListDoc2", vxEditListDoc2M);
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
				VxForm = "Форма Р19001",
				VxList = "Документы",
				CaptionPointStart = 0
			};
			vxEditListDoc2M.MainValidator = vxEditListDoc2;
			// The comment block is the only child in this form with CanBeEmpty = true, and it is
			// added directly, without a table wrapper.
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
			// Form-level settings are applied last, after every child has been built and
			// registered.
			CSRControlName = "Форма Р19001";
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
			Name = "R19001";
			CsrCaptionAutoSet = false;
		}
		
		/// <summary>
		/// Adds no checks of its own and returns the base result unchanged.
		/// </summary>
		public override ValidateRes AfterValidate() {
			return base.AfterValidate();
		}
		
		/// <summary>
		/// Handlers are attached only after the base step succeeds. On failure neither is set and
		/// false is passed up. Plain assignment replaces any earlier handler, so repeated calls do
		/// not stack them.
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
		/// An empty date passes here. A filled date strictly earlier than minDate gives Error with
		/// the message, while a date equal to minDate passes. stopValidate stays false on every
		/// path, including the error path.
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
			// Clears any earlier result on the OGRN/INN editor before the record is checked again.
			vxEditStringDouble1.SetValidateRes(ValidateRes.Ok, "");
			mes = "";
			int result = 0;
			ValidateRes res = ValidateRes.Ok;
			// result stays 0 when GVxod is null or the INN half is null or empty. In that case no
			// message is built and Ok is returned.
			if ((GVxod != null) && (vxEditStringDouble1.Field2 != null) && !vxEditStringDouble1.Field2.IsEmpty()) {
				// The INN is checked in mode NonResident_9Digit, and the outcome comes back as an
				// int code.
				result = BasicChecks.CheckINN(vxEditStringDouble1.Field2.AsString, CheckInnTypeEnum.NonResident_9Digit);
			}
			// Only codes 7, 3, 9 and 5 produce a message; any other code, 0 included, leaves the
			// result Ok. Trim removes the leading space, since mes starts empty.
			if ((result == 7) || (result == 3) || (result == 9) || (result == 5)) {
				mes = (mes + " ИНН: " + BasicChecks.ErrorToString(result)).Trim();
			}
			// Any message turns the result into Error and sets stopValidate to true.
			if (!string.IsNullOrEmpty(mes)) {
				stopValidate = true;
				res = ValidateRes.Error;
				return res;
			}
			stopValidate = false;
			return res;
		}
		
		protected override bool BeforeSetGVxod(CSRObjectGVxod gVxod) {
			// If the base rejects the object, ShowNotary is left unchanged and false is returned.
			if (!base.BeforeSetGVxod(gVxod)) {
				return false;
			}
			// When PrzPPDGR is set, the notary part of the applicant sheet is hidden. Without the
			// flag ShowNotary is set back to true.
			if (gVxod.PrzPPDGR) {
				zayavitel190011.ShowNotary = false;
			} else {
				zayavitel190011.ShowNotary = true;
			}
			return true;
		}
		
	}
}
