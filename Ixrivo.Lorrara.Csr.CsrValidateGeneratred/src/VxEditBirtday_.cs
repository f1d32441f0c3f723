/*
 * Builds the birth record editor from two child editors: a birthplace text field bound to record
 * field Birthplace and a birth date field bound to Birthday. Each child wraps the UI control found
 * by the same name and is registered in Controls under that name. The date is required, while the
 * place may be empty.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxEditBirtday_ : CsrValidateGeneratred.VxEditRecord_
    {
		public VxEditBirtday_(CsrValidate.IValidator control, CsrValidate.Validator parent)
        : base (control, parent)
        {
			// The null-conditional lookup lets this run without a UI control, passing null to the
			// child. The lookup name, the Controls key and Name must stay identical.
			vxEditString4 = new VxEditString_(control?.FindControl("vxEditString4"), this)
			{
				CSRControlName = "1.2 Место рождения",
				CSRCaptionPoint = "1.2",
				CSRCaption = "Место рождения" ,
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
				Name = "vxEditString4", 
				CSRRecordFieldName = "Birthplace", 
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditString4",vxEditString4);
			// Unlike the birthplace, CanBeEmpty is false here, so the date is the required part of
			// this record.
			vxEditDate1 = new VxEditDate_(control?.FindControl("vxEditDate1"), this)
			{
				CSRControlName = "1.1 Дата рождения",
				CSRCaptionPoint = "1.1",
				CSRCaption = "Дата рождения" ,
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
				CanBeEmpty = false, 
				Enabled = true, 
				Name = "vxEditDate1", 
				CSRRecordFieldName = "Birthday", 
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditDate1",vxEditDate1);
		}
		public VxEditString_ vxEditString4;
		public VxEditDate_ vxEditDate1;
	}
}
