/*
 * Configures a required single-line masked editor with a thirteen-position mask, bound to the OGRN
 * field of the record it edits. It adds no checks of its own beyond those of VxEditStringMask_.
 */
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrValidate;


namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	public class VxEditGRNRmo_ : VxEditStringMask_
	{
		//---------------------------------------------------------------------
		// --- Ctor
		//---------------------------------------------------------------------
		public VxEditGRNRmo_(IValidator control, Validator parent) : base(control,parent)
		{
			// --- Общие свойства --- 

			CSRControlName = @"0 lCaption";
			CSRCaptionPoint = @"0";
			CSRCaption = "lCaption";
			CSRRecordType = "";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "";
			CSRRecordFilterField2 = "";
			CSRRecordFilterValue = 0L;
			CSRRecordFilterValue1 = 0L;
			CSRRecordFilterValue2 = "";
			CSRRecordName = @"";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "VxEditGRNRmo";

			// --- Свойства  --- 

			Mask = "nnnnnnnnnnnnn";
			CSRRecordFieldName = @"OGRN";
			CSRCaptionInvisible = false;

		}

   	}
}
