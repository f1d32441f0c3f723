/*
 * Configures a required masked string editor captioned ИНН with caption point 0 and the name
 * VxEditINN. Every setting is assigned in the constructor after the VxEditStringMask_ base has
 * been built from the given control and parent.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;


namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	[Validator("ИНН", TableCap = "", VxCaption = "", Grp = "", Main = 1)]
	public class VxEditINN_ : VxEditStringMask_
	{
		public VxEditINN_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) : base(control, parent)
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
			Name = "VxEditINN";
			// The mask has ten n positions. VxEditInUL_ sets the same mask again on its own
			// instance.
			Mask = "nnnnnnnnnn";
			CSRCaptionInvisible = false;
		}
	}
}
