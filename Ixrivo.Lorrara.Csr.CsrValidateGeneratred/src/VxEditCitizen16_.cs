/*
 * Edits citizenship data using a choice field bound to IdVidCitizen and a dictionary-coded country
 * field bound to IdOKSM. The choice drives the country field, which is enabled only when the
 * choice value is 2 and is otherwise cleared and disabled. After the base setup runs,
 * SetChildGVxod applies that rule once. It then attaches a check that rejects country code 643
 * while the choice is 2.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxEditCitizen16_ : CsrValidateGeneratred.VxEditRecord_
    {
		public VxEditCitizen16_(CsrValidate.IValidator control, CsrValidate.Validator parent)
        : base (control, parent)
        {
			// Country values come from a dictionary keyed by its Kod field. The field's string
			// value is what vxEditCitiz_Validate compares.
			vxEditCitiz = new VxEditStringSprKode_(control?.FindControl("vxEditCitiz"), this)
			{
				CSRControlName = "1.1 Государство гражданства иностранного гражданина",
				CSRCaptionPoint = "1.1",
				CSRCaption = @"Государство гражданства
иностранного гражданина" ,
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
				Name = "vxEditCitiz", 
				CSRDictKodeField = "Kod",
				CSRDictNoAutoLoad = false,
				CSRRecordFieldName = "IdOKSM", 
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditCitiz",vxEditCitiz);
			vxEditCase1 = new VxEditCase_(control?.FindControl("vxEditCase1"), this)
			{
				CSRControlName = " ",
				CSRCaptionPoint = "",
				CSRCaption = "" ,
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
				Name = "vxEditCase1", 
				CSRRecordFieldName = "IdVidCitizen", 
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditCase1",vxEditCase1);
			// Wiring the handler here means every later change of the choice reruns the enable
			// rule.
			vxEditCase1.ValueChanged = vxEditCase1_ValueChanged;
		}
		
		public long VidCitizen
        {
			get
            {
				// Returns 0 when the choice editor or its field is null, instead of dereferencing
				// null.
				return  vxEditCase1?.Field != null ? vxEditCase1.Field.AsInt : 0;
            }
			set
            {
				vxEditCase1.Field.AsInt = value;
            }
		}
		
		public override bool SetChildGVxod()
        {
			bool res = base.SetChildGVxod(); 
//! после загрузки Gvxod инициализируем все режимы открытости одним событием
			vxEditCase1_ValueChanged(null); 
			// The country check is attached only after the base setup has run.
			vxEditCitiz.ValidateCSR = vxEditCitiz_Validate;
			return res;
        }
		
		private ValidateRes vxEditCitiz_Validate(out string mes, out bool stopValidate)
        {
			stopValidate = false;
			// For example, choice 2 with country "643" returns Error with the message. Any other
			// choice or code returns Ok with an empty message. stopValidate is always false here.
			if (vxEditCase1.Field.AsInt == 2 && vxEditCitiz.Field.AsString == "643")
            {
				mes = "Недопустимое значение страны для иностранного гражданина";
				return ValidateRes.Error;
			}
			mes = "";
			return ValidateRes.Ok;

		}
		
		
		private void vxEditCase1_ValueChanged(object sender)
        {
			if (vxEditCase1.Field.AsInt == 2)
            {
				vxEditCitiz.Enabled = true;
			}
			else
            {
				// Clear is called before disabling, so a country entered under choice 2 is dropped
				// once the choice moves away from 2.
				vxEditCitiz.Clear();
				vxEditCitiz.Enabled = false;
            }
        }
		
		public VxEditStringSprKode_ vxEditCitiz;
		public VxEditCase_ vxEditCase1;
	}
}
