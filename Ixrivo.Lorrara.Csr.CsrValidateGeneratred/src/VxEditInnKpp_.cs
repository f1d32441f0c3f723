/*
 * Configures a required masked string editor captioned ИНН, with caption point 0 and the name
 * VxEditInnKpp. It uses a ten-position mask and is bound to the INN field of its record.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;


namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	[Validator("ИНН", TableCap = "", VxCaption = "", Grp = "", Main = 1)]
	public class VxEditInnKpp_ : VxEditStringMask_
	{
		public VxEditInnKpp_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) : base(control, parent)
		{
			CSRControlName = "0 ИНН";
			CSRCaptionPoint = "0";
			CSRCaption = "ИНН";
			CSRRecordType = "";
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
			Name = "VxEditInnKpp";
			Mask = "nnnnnnnnnn";
			// The field binding is set in the constructor itself, so owners do not have to set
			// CSRRecordFieldName.
			CSRRecordFieldName = "INN";
			CSRCaptionInvisible = false;
		}
		/// <summary>
		/// Adds nothing beyond the base call and returns the base result.
		/// </summary>
		public override bool AfterSetGVxod()
		{
			if(!base.AfterSetGVxod()) return false;
			return true;
		}
	}
}
