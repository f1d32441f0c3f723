/*
 * Builds the contact record editor with two optional text fields: e-mail bound to record field
 * EMail, and telephone (code and number) bound to Telefon. Both children wrap UI controls found by
 * name and are registered in Controls under that name. Both have CanBeEmpty true, so neither is
 * required, and no extra validation is added.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxEditContact_ : CsrValidateGeneratred.VxEditRecord_
    {
		public VxEditContact_(CsrValidate.IValidator control, CsrValidate.Validator parent)
        : base (control, parent)
        {
			// CSRCaptionPoint holds the point number on its own, while CSRControlName joins point
			// and caption, as in "0.2 E-mail".
			vxEditString2 = new VxEditString_(control?.FindControl("vxEditString2"), this)
			{
				CSRControlName = "0.2 E-mail",
				CSRCaptionPoint = "0.2",
				CSRCaption = "E-mail" ,
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true, 
				Enabled = true, 
				Name = "vxEditString2", 
				CSRRecordFieldName = "EMail", 
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditString2",vxEditString2);
			// Created after the e-mail field, so it is the second entry added to Controls, even
			// though its point number 0.1 comes first.
			vxEditString1 = new VxEditString_(control?.FindControl("vxEditString1"), this)
			{
				CSRControlName = "0.1 Телефон (код и номер)",
				CSRCaptionPoint = "0.1",
				CSRCaption = "Телефон (код и номер)" ,
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true, 
				Enabled = true, 
				Name = "vxEditString1", 
				CSRRecordFieldName = "Telefon", 
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditString1",vxEditString1);
		}
		public VxEditString_ vxEditString2;
		public VxEditString_ vxEditString1;
	}
}
