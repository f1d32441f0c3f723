/*
 * Sheet validator for the head of a branch. The constructor adds three editors under this sheet: a
 * required name block that carries record name FL, and two optional plain strings for Telefon and
 * EMail. Each editor takes its control from the child of the incoming control with the same name
 * and is registered in this sheet's Controls under that name. The sheet's own record binding is
 * set by whoever creates it, as VO_Sved_ does with FLObj.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// VxEditListDolgn (Rapf) - лист "Руководитель": запись FLObj объекта FP.
	/// </summary>
	public class VxEditListDolgn_ : VxEditList_
	{
		public VxEditFIO_ vxEditFIO1;
		public VxEditString_ eTelefon;
		public VxEditString_ eEMail;

		public VxEditListDolgn_(IValidator control, Validator parent) : base(control, parent)
		{

			#region 1 Фамилия, имя, отчество (vxEditFIO1)
			// The name block is the only editor here with its own CSRRecordName, FL, and the only
			// required one.
			vxEditFIO1 = new VxEditFIO_(control?.FindControl("vxEditFIO1", true), this)
			{
				CSRControlName = @"1 Фамилия, имя, отчество",
				CSRCaptionPoint = @"1",
				CSRCaption = @"Фамилия, имя, отчество",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"FL",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditFIO1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditFIO1", vxEditFIO1);
			#endregion

			#region 2 Телефон (eTelefon)
			// Phone and e-mail are both optional, with no mask, and map to fields Telefon and
			// EMail.
			eTelefon = new VxEditString_(control?.FindControl("eTelefon", true), this)
			{
				CSRControlName = @"2 Телефон",
				CSRCaptionPoint = @"2",
				CSRCaption = @"Телефон",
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
				Name = "eTelefon",
				CSRRecordFieldName = "Telefon",
				CSRCaptionInvisible = false
			};
			Controls.Add("eTelefon", eTelefon);
			#endregion

			#region 3 Адрес электронной почты (eEMail)
			eEMail = new VxEditString_(control?.FindControl("eEMail", true), this)
			{
				CSRControlName = @"3 Адрес электронной почты",
				CSRCaptionPoint = @"3",
				CSRCaption = @"Адрес электронной почты",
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
				Name = "eEMail",
				CSRRecordFieldName = "EMail",
				CSRCaptionInvisible = false
			};
			Controls.Add("eEMail", eEMail);
			#endregion
		}
	}
}
