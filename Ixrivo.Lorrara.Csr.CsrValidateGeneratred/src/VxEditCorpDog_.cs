/*
 * Validates the corporate-agreement section through two checkboxes, each bound to IdStatus of a
 * CharterCorp record. The records are picked by IdType filter values 1 and 2. After base binding
 * succeeds, AfterSetGVxod attaches a custom check to the first checkbox only. When that box is
 * set, the check reads the organisation's legal-form code and its participant lists, and returns a
 * warning if the participants are too few for that form. The check never stops further validation
 * and never returns an error.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.SharedTypes;
using System;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	public class VxEditCorpDog_ : VxEditRecord_
	{
		public VxEditCorpDog_(IValidator control, Validator parent)
			: base(control, parent)
		{
			// Second flag: CharterCorp record with IdType filter value 2; may be left empty.
			this.vxEditCheckBox2 = new VxEditCheckBox_((control == null) ? null : control.FindControl("vxEditCheckBox2", true), this)
			{
				CSRControlName = "1.2 предусматривающего ограничения и условия  отчуждения долей (акций)",
				CSRCaptionPoint = "1.2",
				CSRCaption = "предусматривающего ограничения и условия \r\nотчуждения долей (акций)",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "IdType",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 2L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "CharterCorp",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditCheckBox2",
				CSRRecordFieldName = "IdStatus",
				CSRCaptionInvisible = false
			};
			this.Controls.Add("vxEditCheckBox2", this.vxEditCheckBox2);
			// First flag: CharterCorp record with IdType filter value 1; the only one given the
			// custom check.
			this.vxEditCheckBox1 = new VxEditCheckBox_((control == null) ? null : control.FindControl("vxEditCheckBox1", true), this)
			{
				CSRControlName = "1.1 определяющего объем правомочий участников хозяйственного  общества непропорционально размерам принадлежащих им  долей в уставном капитале хозяйственного общества ",
				CSRCaptionPoint = "1.1",
				CSRCaption = "определяющего объем правомочий участников хозяйственного \r\nобщества непропорционально размерам принадлежащих им \r\nдолей в уставном капитале хозяйственного общества ",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "IdType",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0L,
				CSRRecordFilterValue1 = 1L,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "CharterCorp",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditCheckBox1",
				CSRRecordFieldName = "IdStatus",
				CSRCaptionInvisible = false
			};
			this.Controls.Add("vxEditCheckBox1", this.vxEditCheckBox1);
			this.CSRControlName = "1 Сведения о наличии корпоративного договора";
			this.CSRCaptionPoint = "1";
			base.CSRCaption = "Сведения о наличии корпоративного договора";
			base.CSRRecordType = "CSRObjectUL";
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
			base.Name = "VxEditCorpDog";
			this.Colapsable = false;
			this.Colapsed = false;
			base.CSRCaptionPointSkip = false;
			this.CSRCaptionPointStart = 0;
			base.CSRCaptionInvisible = false;
		}
		
		public override bool AfterSetGVxod()
		{
			bool result;
			// On a failed base step the check is not attached and false is returned.
			if (!base.AfterSetGVxod())
			{
				result = false;
			}
			else
			{
				this.vxEditCheckBox1.ValidateCSR = new Validator.EventValidateCSR(this.vxEditCheckBox1_ValidateCSR);
				result = true;
			}
			return result;
		}
		
		private ValidateRes vxEditCheckBox1_ValidateCSR(out string mes, out bool stopValidate)
		{
			// stopValidate is always false, so the warnings below never end validation early.
			stopValidate = false;
			mes = "";
			ValidateRes result = ValidateRes.Ok;
			// An unchecked box passes without looking at the organisation.
			if (!this.vxEditCheckBox1.IsEmpty())
			{
				CSRObjectUL ul = base.GetUL();
				long okopf = 0L;
				// Only the first name record supplies the legal-form code; with no name records it
				// stays 0.
				if (ul.NameUL.Any<RecordNameUL>())
				{
					okopf = ul.NameUL[0].OKOPF12.Value;
				}
				// A zero code skips the participant checks and returns Ok.
				if (okopf == 0L)
				{
					result = ValidateRes.Ok;
				}
				else
				{
					// OOO case: fewer than two Uchr records gives a warning, so 0 or 1 participant
					// warns.
					if (BasicChecks.IsOOO(okopf) && ul.Uchr.Count<RecordUchr>() < 2)
					{
						mes += "Для заполнения первого признака в п.10 у ООО должно быть заполнено не менее двух листов с Участниками";
						result = ValidateRes.Warning;
					}
					if (BasicChecks.IsAO(okopf))
					{
						// Only participants whose IdVidObj is below 4 are counted, and UchrRF
						// records are added to that count.
						int uchrCount = ul.Uchr.Count((RecordUchr r) => r.IdVidObj.AsInt < 4L);
						// Exactly one counted participant warns: one Uchr with IdVidObj 2 and no
						// UchrRF gives 1 and warns, while zero total does not.
						if (uchrCount + ul.UchrRF.Count<RecordUchrRF>() == 1)
						{
							// Messages are appended to mes, so when more than one check fires
							// their texts are joined.
							mes += "Для заполнения первого признака в п.10 у АО должно быть несколько участников. В таком случае листы с Участниками не заполняются";
							result = ValidateRes.Warning;
						}
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Checkbox for the CharterCorp record selected with IdType filter value 2.
		/// </summary>
		public VxEditCheckBox_ vxEditCheckBox2;
		
		/// <summary>
		/// Checkbox for the CharterCorp record selected with IdType filter value 1, validated by
		/// vxEditCheckBox1_ValidateCSR.
		/// </summary>
		public VxEditCheckBox_ vxEditCheckBox1;
	}
}
