/*
 * Configures a required masked editor with a ten-position mask, bound to the INN field. Only the
 * constructor is defined here, so all input handling and checking comes from VxEditStringMask_.
 */
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrValidate;


namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	public class VxEditINNRmo_ : VxEditStringMask_
	{
		//---------------------------------------------------------------------
		// --- Ctor
		//---------------------------------------------------------------------
		public VxEditINNRmo_(IValidator control, Validator parent) : base(control,parent)
		{
			// --- Общие свойства --- 

			CSRControlName = @"0 ИНН";
			CSRCaptionPoint = @"0";
			CSRCaption = "ИНН";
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
			// Required, unlike the optional twelve-position INN child of VxEditFLRmo_, which is
			// bound to INNFL instead.
			CanBeEmpty = false;
			Enabled = true;
			Name = "VxEditINNRmo";

			// --- Свойства  --- 

			Mask = "nnnnnnnnnn";
			CSRRecordFieldName = @"INN";
			CSRCaptionInvisible = false;

		}

   	}
}
