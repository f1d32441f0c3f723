/*
 * Builds a record editor for the applicant's contact phone, the way of issue and an e-mail
 * address, all stored as fields of the GOtpr record of CSRObjectUL. BeforeSetGVxod makes the phone
 * required or optional from the incoming GVxod's PrzPPDGR flag. AfterSetGVxod then hooks a phone
 * format check that can only warn. The record caption is the literal text lCaption.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;


namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	[Validator("1 lCaption", TableCap = "", VxCaption = "", Grp = "", Main = 1, CaptionPointStart = 1)]
	public class VxEditIss_ : VxEditRecord_
	{
		public VxEditIss_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) : base(control, parent)
		{
			// When control is not null, each child's control is looked up by the child's Name. A
			// null control gives the children a null control as well.
			vxEditStringPhone = new VxEditString_((control == null) ? null : control.FindControl("vxEditStringPhone", true), this);
			vxEditStringPhone.CSRControlName = " Номер контактного  телефона заявителя";
			vxEditStringPhone.CSRCaptionPoint = "";
			vxEditStringPhone.CSRCaption = "Номер контактного \r\nтелефона заявителя";
			vxEditStringPhone.CSRRecordType = "";
			vxEditStringPhone.CSRRecordFilterByParent = false;
			vxEditStringPhone.CSRRecordFilterByParent2 = false;
			vxEditStringPhone.CSRRecordFilterField = "";
			vxEditStringPhone.CSRRecordFilterField2 = "";
			vxEditStringPhone.CSRRecordFilterValue = 0;
			vxEditStringPhone.CSRRecordFilterValue1 = 0;
			vxEditStringPhone.CSRRecordFilterValue2 = "";
			vxEditStringPhone.CSRRecordName = "";
			vxEditStringPhone.CSRScipGVxod = false;
			vxEditStringPhone.IsVisible = true;
			vxEditStringPhone.CSRSkipValidate = false;
			vxEditStringPhone.CanBeEmpty = false;
			vxEditStringPhone.Enabled = true;
			vxEditStringPhone.Name = "vxEditStringPhone";
			vxEditStringPhone.CSRRecordFieldName = "Telefon";
			vxEditStringPhone.CSRCaptionInvisible = false;
			this.Controls.Add("vxEditStringPhone", vxEditStringPhone);
			// Way-of-issue field. Unlike its siblings, it has the record type CSRObjectGVxod, a
			// one-position mask, and CanBeEmpty set to true. Its value is stored in IdVidIssue.
			vxEditVidIssue1 = new VxEditVidIssue_((control == null) ? null : control.FindControl("vxEditVidIssue1", true), this);
			vxEditVidIssue1.CSRControlName = " выдать на бумажном носителе";
			vxEditVidIssue1.CSRCaptionPoint = "";
			vxEditVidIssue1.CSRCaption = "выдать на бумажном носителе";
			vxEditVidIssue1.CSRRecordType = "CSRObjectGVxod";
			vxEditVidIssue1.CSRRecordFilterByParent = false;
			vxEditVidIssue1.CSRRecordFilterByParent2 = false;
			vxEditVidIssue1.CSRRecordFilterField = "";
			vxEditVidIssue1.CSRRecordFilterField2 = "";
			vxEditVidIssue1.CSRRecordFilterValue = 0;
			vxEditVidIssue1.CSRRecordFilterValue1 = 0;
			vxEditVidIssue1.CSRRecordFilterValue2 = "";
			vxEditVidIssue1.CSRRecordName = "";
			vxEditVidIssue1.CSRScipGVxod = false;
			vxEditVidIssue1.IsVisible = true;
			vxEditVidIssue1.CSRSkipValidate = false;
			vxEditVidIssue1.CanBeEmpty = true;
			vxEditVidIssue1.Enabled = true;
			vxEditVidIssue1.Name = "vxEditVidIssue1";
			vxEditVidIssue1.Mask = "n";
			vxEditVidIssue1.CSRRecordFieldName = "IdVidIssue";
			vxEditVidIssue1.CSRCaptionInvisible = false;
			this.Controls.Add("vxEditVidIssue1", vxEditVidIssue1);
			// The e-mail value goes to the EMail field and is required. No check is attached to it
			// in this class.
			vxEditStringMail = new VxEditString_((control == null) ? null : control.FindControl("vxEditStringMail", true), this);
			vxEditStringMail.CSRControlName = " направить по указанному  адресу электронной почты ";
			vxEditStringMail.CSRCaptionPoint = "";
			vxEditStringMail.CSRCaption = "направить по указанному \r\nадресу электронной почты ";
			vxEditStringMail.CSRRecordType = "";
			vxEditStringMail.CSRRecordFilterByParent = false;
			vxEditStringMail.CSRRecordFilterByParent2 = false;
			vxEditStringMail.CSRRecordFilterField = "";
			vxEditStringMail.CSRRecordFilterField2 = "";
			vxEditStringMail.CSRRecordFilterValue = 0;
			vxEditStringMail.CSRRecordFilterValue1 = 0;
			vxEditStringMail.CSRRecordFilterValue2 = "";
			vxEditStringMail.CSRRecordName = "";
			vxEditStringMail.CSRScipGVxod = false;
			vxEditStringMail.IsVisible = true;
			vxEditStringMail.CSRSkipValidate = false;
			vxEditStringMail.CanBeEmpty = false;
			vxEditStringMail.Enabled = true;
			vxEditStringMail.Name = "vxEditStringMail";
			vxEditStringMail.CSRRecordFieldName = "EMail";
			vxEditStringMail.CSRCaptionInvisible = false;
			this.Controls.Add("vxEditStringMail", vxEditStringMail);

			CSRControlName = "1 lCaption";
			CSRCaptionPoint = "1";
			CSRCaption = "lCaption";
			CSRRecordType = "CSRObjectUL";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "";
			CSRRecordFilterField2 = "";
			CSRRecordFilterValue = 0;
			CSRRecordFilterValue1 = 0;
			CSRRecordFilterValue2 = "";
			CSRRecordName = "GOtpr";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "VxEditIss";
			Colapsable = false;
			Colapsed = false;
			// Caption points are skipped for this record, and every child also has an empty
			// CSRCaptionPoint.
			CSRCaptionPointSkip = true;
			CSRCaptionPointStart = 0;
			CSRCaptionInvisible = false;
		}
		/// <summary>
		/// Runs before the GVxod is attached. If the base rejects it, this returns false and leaves
		/// the phone's CanBeEmpty unchanged.
		/// </summary>
		protected override bool BeforeSetGVxod(Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod gVxod)
		{
			if(!base.BeforeSetGVxod(gVxod)) return false;
			// The phone is required exactly when PrzPPDGR is set. For example, PrzPPDGR true gives
			// CanBeEmpty false, and false gives true; either way this replaces the constructor's
			// value.
			vxEditStringPhone.CanBeEmpty = !(gVxod.PrzPPDGR);
			return true;
		}
		public override bool AfterSetGVxod()
		{
			if(!base.AfterSetGVxod()) return false;
			// The handler is assigned here, not in the constructor, and only after the base step
			// succeeds.
			vxEditStringPhone.ValidateCSR = new Validator.EventValidateCSR(this.vxEditStringPhone_ValidateCSR);
			return true;
		}

		/// <summary>
		/// Skips the check when the editor or its field is null, or when the text is empty.
		/// Otherwise CheckPhone returns either an empty string or a message. A message is returned
		/// as mes with Warning. stopValidate is always false here, and SetValidateRes is not
		/// called.
		/// </summary>
		private ValidateRes vxEditStringPhone_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			ValidateRes res = ValidateRes.Ok;
			if ((vxEditStringPhone != null) && (vxEditStringPhone.Field != null) && (vxEditStringPhone.Field.AsString != "")) {
				string checkPhone = BasicChecks.CheckPhone(vxEditStringPhone.Field.AsString);
				if (checkPhone != "") {
					mes = checkPhone;
					res = ValidateRes.Warning;
				}
			}
			return res;
		}
		/// <summary>
		/// Public handles to the three children, the same objects stored in Controls.
		/// </summary>
		public VxEditString_ vxEditStringPhone;
		public VxEditVidIssue_ vxEditVidIssue1;
		public VxEditString_ vxEditStringMail;
	}
}
