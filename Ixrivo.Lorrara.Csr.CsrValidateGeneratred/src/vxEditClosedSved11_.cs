/*
 * Configures a one-position masked editor and tightens its validation. The base check runs first.
 * If it returns Ok, the stored text must be exactly "1" or empty. Any other value records an error
 * with a fixed message, and that error is returned.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// One-digit restricted-access flag; only "1" or an empty value passes.
	/// </summary>
	public class vxEditClosedSved11_ : VxEditStringMask_
	{
		public vxEditClosedSved11_(IValidator control, Validator parent)
			: base(control, parent)
		{
			this.CSRControlName = "0 Ограничение доступа к сведениям ";
			this.CSRCaptionPoint = "0";
			base.CSRCaption = "Ограничение доступа к сведениям\r\n";
			base.CSRRecordType = "";
			base.CSRRecordFilterByParent = false;
			base.CSRRecordFilterByParent2 = false;
			base.CSRRecordFilterField = "";
			base.CSRRecordFilterField2 = "";
			base.CSRRecordFilterValue = 0L;
			base.CSRRecordFilterValue1 = 0L;
			base.CSRRecordFilterValue2 = "";
			base.CSRRecordName = "";
			base.CSRScipGVxod = false;
			base.IsVisible = true;
			base.CSRSkipValidate = false;
			base.CanBeEmpty = false;
			base.Enabled = true;
			base.Name = "vxEditClosedSved11";
			// A single mask position, so the later check only ever compares one entered character.
			this.Mask = "n";
			base.CSRCaptionInvisible = false;
		}
		
		public override ValidateRes AfterValidate()
		{
			ValidateRes validateRes = base.AfterValidate();
			ValidateRes result;
			// The digit rule runs only after the base mask check has succeeded, so the base error
			// message takes priority.
			if (validateRes != ValidateRes.Ok)
			{
				result = validateRes;
			}
			else if (base.Field.AsString == "1" || base.Field.IsEmpty())
			{
				result = ValidateRes.Ok;
			}
			else
			{
				base.SetValidateRes(ValidateRes.Error, "Допускается только цифра 1");
				result = ValidateRes.Error;
			}
			return result;
		}
	}
}
