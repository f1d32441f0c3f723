/*
 * Builds the record editor for a foreign legal entity. It holds a nested record with an
 * accreditation-number field, plus an ИНН field, and both take IUL as their record name under this
 * editor's record Uchr.IULObj. Once a GVxod is attached, AfterSetGVxod copies its PrzPPDGR flag
 * into PPDGR and hooks two ValidateCSR handlers. Each handler runs its BasicChecks test only when
 * PPDGR is true and the field holds a value. A failed check records an Error through
 * SetValidateRes and sets stopValidate.
 */
using System;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;


namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	[Validator(@"1 Сведения об  иностранном юридическом лице", TableCap = "", VxCaption = "", Grp = "", Main = 1, CaptionPointStart = 1)]
	public class VxEditInUL_ : VxEditRecord_
	{
		public VxEditInUL_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) : base(control, parent)
		{
			// vxEditRecord1 must exist before vxEditStringMask1, because that editor uses it both
			// as its parent and as the control to search inside.
			vxEditRecord1 = new VxEditRecord_((control == null) ? null : control.FindControl("vxEditRecord1", true), this);
			vxEditRecord1.CSRControlName = "Сведения об аккредитованном представительстве, через которое осуществляется деятельность в Российской Федерации";
			vxEditRecord1.CSRCaptionPoint = "";
			vxEditRecord1.CSRCaption = "Сведения об аккредитованном представительстве, через которое осуществляется деятельность в Российской Федерации";
			vxEditRecord1.CSRRecordType = "";
			vxEditRecord1.CSRRecordFilterByParent = false;
			vxEditRecord1.CSRRecordFilterByParent2 = false;
			vxEditRecord1.CSRRecordFilterField = "";
			vxEditRecord1.CSRRecordFilterField2 = "";
			vxEditRecord1.CSRRecordFilterValue = 0;
			vxEditRecord1.CSRRecordFilterValue1 = 0;
			vxEditRecord1.CSRRecordFilterValue2 = "";
			vxEditRecord1.CSRRecordName = "IUL";
			vxEditRecord1.CSRScipGVxod = false;
			vxEditRecord1.IsVisible = true;
			vxEditRecord1.CSRSkipValidate = false;
			vxEditRecord1.CanBeEmpty = false;
			vxEditRecord1.Enabled = true;
			vxEditRecord1.Name = "vxEditRecord1";
			vxEditRecord1.Colapsable = false;
			vxEditRecord1.Colapsed = false;
			// CSRCaptionPointSkip is true and CSRCaptionPoint is empty, so this sub-record has no
			// numbered point.
			vxEditRecord1.CSRCaptionPointSkip = true;
			vxEditRecord1.CSRCaptionPointStart = 0;
			vxEditRecord1.CSRCaptionInvisible = false;
			this.Controls.Add("vxEditRecord1", vxEditRecord1);
				// The accreditation editor's control is found inside vxEditRecord1's control, not
				// at this level. The editor is added to vxEditRecord1.Controls rather than
				// this.Controls.
				vxEditStringMask1 = new VxEditStringMask_((control == null) ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditStringMask1", true), vxEditRecord1);
				vxEditStringMask1.CSRControlName = " Номер записи об аккредитации  (НЗА) в государственном реестре  аккредитованных филиалов,  представительств иностранных ЮЛ";
				vxEditStringMask1.CSRCaptionPoint = "";
				vxEditStringMask1.CSRCaption = "Номер записи об аккредитации \r\n(НЗА) в государственном реестре \r\nаккредитованных филиалов, \r\nпредставительств иностранных ЮЛ";
				vxEditStringMask1.CSRRecordType = "";
				vxEditStringMask1.CSRRecordFilterByParent = false;
				vxEditStringMask1.CSRRecordFilterByParent2 = false;
				vxEditStringMask1.CSRRecordFilterField = "";
				vxEditStringMask1.CSRRecordFilterField2 = "";
				vxEditStringMask1.CSRRecordFilterValue = 0;
				vxEditStringMask1.CSRRecordFilterValue1 = 0;
				vxEditStringMask1.CSRRecordFilterValue2 = "";
				vxEditStringMask1.CSRRecordName = "";
				vxEditStringMask1.CSRScipGVxod = false;
				vxEditStringMask1.IsVisible = true;
				vxEditStringMask1.CSRSkipValidate = false;
				vxEditStringMask1.CanBeEmpty = false;
				vxEditStringMask1.Enabled = true;
				vxEditStringMask1.Name = "vxEditStringMask1";
				// The mask has eleven positions, one more than the ИНН mask set below.
				vxEditStringMask1.Mask = "nnnnnnnnnnn";
				vxEditStringMask1.CSRRecordFieldName = "NZA";
				vxEditStringMask1.CSRCaptionInvisible = false;
				vxEditRecord1.Controls.Add("vxEditStringMask1", vxEditStringMask1);
			// VxEditINN_ already sets its own captions and mask in its constructor. The lines
			// below overwrite them (empty caption point, Name vxEditINN1) and add the INN field
			// binding.
			vxEditINN1 = new VxEditINN_((control == null) ? null : control.FindControl("vxEditINN1", true), this);
			vxEditINN1.CSRControlName = " ИНН";
			vxEditINN1.CSRCaptionPoint = "";
			vxEditINN1.CSRCaption = "ИНН";
			vxEditINN1.CSRRecordType = "";
			vxEditINN1.CSRRecordFilterByParent = false;
			vxEditINN1.CSRRecordFilterByParent2 = false;
			vxEditINN1.CSRRecordFilterField = "";
			vxEditINN1.CSRRecordFilterField2 = "";
			vxEditINN1.CSRRecordFilterValue = 0;
			vxEditINN1.CSRRecordFilterValue1 = 0;
			vxEditINN1.CSRRecordFilterValue2 = "";
			vxEditINN1.CSRRecordName = "IUL";
			vxEditINN1.CSRScipGVxod = false;
			vxEditINN1.IsVisible = true;
			vxEditINN1.CSRSkipValidate = false;
			vxEditINN1.CanBeEmpty = false;
			vxEditINN1.Enabled = true;
			vxEditINN1.Name = "vxEditINN1";
			vxEditINN1.Mask = "nnnnnnnnnn";
			vxEditINN1.CSRRecordFieldName = "INN";
			vxEditINN1.CSRCaptionInvisible = false;
			this.Controls.Add("vxEditINN1", vxEditINN1);

			CSRControlName = "1 Сведения об  иностранном юридическом лице";
			CSRCaptionPoint = "1";
			CSRCaption = "Сведения об  иностранном юридическом лице";
			CSRRecordType = "CSRObjectUL";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "";
			CSRRecordFilterField2 = "";
			CSRRecordFilterValue = 0;
			CSRRecordFilterValue1 = 0;
			CSRRecordFilterValue2 = "";
			CSRRecordName = "Uchr.IULObj";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "VxEditInUL";
			Colapsable = false;
			Colapsed = false;
			CSRCaptionPointSkip = true;
			CSRCaptionPointStart = 0;
			CSRCaptionInvisible = false;
		}
		/// <summary>
		/// Capt2 reads and writes the nested record's caption, so the accreditation section's title
		/// can be changed through this editor.
		/// </summary>
		[ValidatorProperty]
		public string Capt2 {
			get {
				return vxEditRecord1.CSRCaption;
			}
			set {
				vxEditRecord1.CSRCaption = value;
			}
		}
		/// <summary>
		/// Handlers are hooked only if the base AfterSetGVxod succeeds. If it returns false,
		/// nothing is attached and PPDGR keeps its previous value, which is false on a new
		/// instance.
		/// </summary>
		public override bool AfterSetGVxod()
		{
			if(!base.AfterSetGVxod()) return false;
			// PPDGR is the only switch for both checks below. While it is false, neither handler
			// reports anything.
			PPDGR = GVxod.PrzPPDGR;
			vxEditINN1.ValidateCSR = new Validator.EventValidateCSR(this.vxEditINN1_ValidateCSR);
			vxEditStringMask1.ValidateCSR = new Validator.EventValidateCSR(this.vxEditStringMask1_ValidateCSR);
			return true;
		}

		/// <summary>
		/// Returns Ok with an empty mes when PPDGR is false, the field is null or the field is
		/// empty. Otherwise the text from CheckNZA decides: an empty string means Ok, and anything
		/// else becomes an Error with that text.
		/// </summary>
		private ValidateRes vxEditStringMask1_ValidateCSR(out string mes, out bool stopValidate)
		{
			mes = "";
			ValidateRes res = ValidateRes.Ok;
			if ((PPDGR) && (vxEditStringMask1.Field != null) && (!vxEditStringMask1.Field.IsEmpty())) {
				mes = BasicChecks.CheckNZA(vxEditStringMask1.Field.AsString);
				if (mes != "") {
					// The error is recorded on this record editor, not on the child, through
					// SetValidateRes before returning.
					stopValidate = true;
					res = ValidateRes.Error;
					SetValidateRes(res, mes);
					return res;
				}
			}
			stopValidate = false;
			return res;
		}

		private ValidateRes vxEditINN1_ValidateCSR(out string mes, out bool stopValidate)
		{
			mes = "";
			int chk = 0;
			ValidateRes res = ValidateRes.Ok;
			if ((PPDGR) && (vxEditINN1.Field != null) && (!vxEditINN1.Field.IsEmpty())) {
				// CheckINN is called with the UInn kind, and its int result is cast to
				// CheckInnResultEnum. Only Syntax, CheckSumCheck and NotForCurrentSubjectType
				// count as errors; any other result passes.
				chk = BasicChecks.CheckINN(vxEditINN1.Field.AsString, CheckInnTypeEnum.UInn);
				if ((BasicChecks.CheckInnResultEnum)chk == BasicChecks.CheckInnResultEnum.Syntax || (BasicChecks.CheckInnResultEnum)chk == BasicChecks.CheckInnResultEnum.CheckSumCheck || (BasicChecks.CheckInnResultEnum)chk == BasicChecks.CheckInnResultEnum.NotForCurrentSubjectType) {
					// Because mes starts empty, the result is "ИНН:" followed by the text from
					// ErrorToString, trimmed at both ends.
					mes = (mes + " ИНН: " + BasicChecks.ErrorToString(chk)).Trim();
				}
				if (mes != "") {
					stopValidate = true;
					res = ValidateRes.Error;
					SetValidateRes(res, mes);
					return res;
				}
			}
			stopValidate = false;
			return res;
		}
		/// <summary>
		/// Public handles to the children. vxEditStringMask1 sits under vxEditRecord1, not directly
		/// under this editor.
		/// </summary>
		public VxEditRecord_ vxEditRecord1;
		public VxEditStringMask_ vxEditStringMask1;
		public VxEditINN_ vxEditINN1;
		/// <summary>
		/// Copied from GVxod.PrzPPDGR in AfterSetGVxod and read by both validation handlers.
		/// </summary>
		private bool PPDGR;
	}
}
