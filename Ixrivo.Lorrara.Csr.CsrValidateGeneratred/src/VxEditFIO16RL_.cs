/*
 * Edits a person's surname, first name and patronymic, bound to FamFL, NameFL and OtchFL. It also
 * holds a caption-only editor noting Russian transcription for foreign citizens and stateless
 * persons. All three name fields allow empty values at field level; the rules about missing parts
 * live in AfterValidate, which runs after the base checks. That method rejects a record missing
 * both surname and first name. Otherwise it turns each missing part into a warning and joins their
 * messages into one text.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxEditFIO16RL_ : CsrValidateGeneratred.VxEditRecord_
    {
		public VxEditFIO16RL_(CsrValidate.IValidator control, CsrValidate.Validator parent)
        : base (control, parent)
        {
			vxEditString3 = new VxEditString_(control?.FindControl("vxEditString3"), this)
			{
				CSRControlName = " Отчество (при наличии)",
				CSRCaptionPoint = "",
				CSRCaption = "Отчество (при наличии)" ,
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
				CSRControlName = " Имя",
				CSRCaptionPoint = "",
				CSRCaption = "Имя" ,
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
				CSRRecordFieldName = "NameFL", 
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditString2",vxEditString2);
			vxEditString1 = new VxEditString_(control?.FindControl("vxEditString1"), this)
			{
				CSRControlName = " Фамилия",
				CSRCaptionPoint = "",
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
				CanBeEmpty = true, 
				Enabled = true, 
				Name = "vxEditString1", 
				CSRRecordFieldName = "FamFL", 
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditString1",vxEditString1);
			// This editor gets no CSRRecordFieldName, unlike the three name fields, so it carries
			// only the transcription caption.
			vxEditBase1 = new VxEditBase_(control?.FindControl("vxEditBase1"), this)
			{
				CSRControlName = " (в русской транскрипции для иностранного гражданина и лица без гражданства)",
				CSRCaptionPoint = "",
				CSRCaption = "(в русской транскрипции для иностранного гражданина и лица без гражданства)" ,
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
				Name = "vxEditBase1", 
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditBase1",vxEditBase1);
		}
		
		public override bool AfterSetGVxod() 
        {
			return base.AfterSetGVxod();
		}
		
		public override ValidateRes AfterValidate()
        {
			string mes = "";
			ValidateRes ret = base.AfterValidate();
			// A non-Ok base result is reported with an empty message and returned at once, so none
			// of the name rules below run.
			if (ret != ValidateRes.Ok)
            { 
				SetValidateRes(ret, mes);
				return ret;
			}
            // Surname and first name both empty gives Error and returns immediately, without
            // adding the patronymic warning.
            if (vxEditString1.IsEmpty() && vxEditString2.IsEmpty())
            {
				mes = "У ФЛ не могут одновременно отсутствовать фамилия и имя";
				ret = ValidateRes.Error;
				SetValidateRes(ret, mes);
				return ret;
			}
            else if (vxEditString1.IsEmpty())
            {
				mes = "Фамилия может отсутствовать, если её нет в документе, удостоверяющем личность; ";
				ret = ValidateRes.Warning;
			}
			else if (vxEditString2.IsEmpty())
			{
				mes = "Имя может отсутствовать, если его нет в документе, удостоверяющем личность; ";
				ret = ValidateRes.Warning;
			}
			// This check is independent of the chain above. Example: empty surname, filled first
			// name and empty patronymic give Warning with both messages joined. All three filled
			// leaves ret Ok and mes empty.
			if (vxEditString3.IsEmpty())
            {
				mes += "Отчество может отсутствовать, если его нет в документе, удостоверяющем личность";
				ret = ValidateRes.Warning;
			}
			// SetValidateRes is reached on every remaining path, including Ok with an empty
			// message.
			SetValidateRes(ret, mes);
			return ret;
		}

        public VxEditString_ vxEditString3;
		public VxEditString_ vxEditString2;
		public VxEditString_ vxEditString1;
		public VxEditBase_ vxEditBase1;
	}
}
