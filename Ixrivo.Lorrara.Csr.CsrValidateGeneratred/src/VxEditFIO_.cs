/*
 * Edits surname, first name and patronymic, bound to FamFL, NameFL and OtchFL, under a MustBeBoth
 * switch. When the switch is true, surname and first name are marked as not allowed to be empty.
 * When it is false, either may be empty: per-field checks warn when just one is missing, and
 * AfterValidate raises Error when both are. The per-field checks are attached in AfterSetGVxod,
 * and only if the base step succeeds.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxEditFIO_ : CsrValidateGeneratred.VxEditRecord_
    {
		/// <summary>
		/// Starts true, matching the constructor's CanBeEmpty false on both surname and first name.
		/// </summary>
		private bool _MustBeBoth = true;
		public VxEditFIO_(CsrValidate.IValidator control, CsrValidate.Validator parent)
        : base (control, parent)
        {
			vxEditString3 = new VxEditString_(control?.FindControl("vxEditString3"), this)
			{
				CSRControlName = "1.3 Отчество (при наличии)",
				CSRCaptionPoint = "1.3",
				CSRCaption = @"Отчество
(при наличии)" ,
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
				Name = "vxEditString3", 
				CSRRecordFieldName = "OtchFL", 
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditString3",vxEditString3);
			vxEditString2 = new VxEditString_(control?.FindControl("vxEditString2"), this)
			{
				CSRControlName = "1.2 Имя ",
				CSRCaptionPoint = "1.2",
				CSRCaption = @"Имя " ,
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
				Name = "vxEditString2", 
				CSRRecordFieldName = "NameFL", 
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditString2",vxEditString2);
			vxEditString1 = new VxEditString_(control?.FindControl("vxEditString1"), this)
			{
				CSRControlName = "1.1 Фамилия",
				CSRCaptionPoint = "1.1",
				CSRCaption = "Фамилия" ,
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
				Name = "vxEditString1", 
				CSRRecordFieldName = "FamFL", 
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditString1",vxEditString1);
		}
		[ValidatorProperty]
		public bool MustBeBoth
        { 
			get { return _MustBeBoth; }
			// Keeps CanBeEmpty on surname and first name the inverse of the flag. Both fields
			// already exist, because the constructor creates them.
			set
            {
				vxEditString1.CanBeEmpty = !value;
				vxEditString2.CanBeEmpty = !value;
				_MustBeBoth = value;
			}
        }
		private ValidateRes vxEditString1_ValidateCSR(out string mes, out bool stopValidate)
		{
			mes = "";
			stopValidate = false;
			// Warns only when the flag is off and the surname alone is missing. For example, empty
			// surname with a filled first name gives Warning. Both empty gives Ok here and is left
			// to AfterValidate.
			if (!MustBeBoth && vxEditString1.IsEmpty() && !vxEditString2.IsEmpty())
			{
				mes = "Фамилия может отсутствовать, если её нет в документе, удостоверяющем личность";
				return ValidateRes.Warning;
			}
			else { return ValidateRes.Ok; }
		}
		private ValidateRes vxEditString2_ValidateCSR(out string mes, out bool stopValidate)
		{
			mes = "";
			stopValidate = false;
			// Mirrors the surname check with the two fields swapped.
			if (!MustBeBoth && vxEditString2.IsEmpty() && !vxEditString1.IsEmpty())
			{
				mes = "Имя может отсутствовать, если его нет в документе, удостоверяющем личность";
				return ValidateRes.Warning;
			}
			else { return ValidateRes.Ok; }
		}
		public override bool AfterSetGVxod()
		{	
			// If the base step fails, returns false without attaching the per-field checks.
			if (!base.AfterSetGVxod())
			{
				return false;
			}
			vxEditString2.ValidateCSR = 
				new Validator.EventValidateCSR(vxEditString2_ValidateCSR);
			vxEditString1.ValidateCSR = 
				new Validator.EventValidateCSR(vxEditString1_ValidateCSR);
			return true;
		}

		public override ValidateRes AfterValidate()
        {
			ValidateRes ret = base.AfterValidate();
			string mes = "";
            // With MustBeBoth true this block never fires. Otherwise, both fields empty replaces
            // the base result with Error. In every other case the base result is passed on with an
            // empty message.
            if (!MustBeBoth && vxEditString1.IsEmpty() && vxEditString2.IsEmpty())
            {
				mes = "У ФЛ не могут одновременно отсутствовать фамилия и имя";
				ret = ValidateRes.Error;
			}
			SetValidateRes(ret, mes);
			return ret;
		}
		public VxEditString_ vxEditString3;
		public VxEditString_ vxEditString2;
		public VxEditString_ vxEditString1;
	}
}
