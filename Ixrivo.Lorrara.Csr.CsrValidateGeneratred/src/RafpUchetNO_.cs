/*
 * Builds the validation tree for the form that records tax-office registration for a branch or
 * office. Once the title sheet caption and the form-level settings are set, two numbered blocks
 * are added to the title sheet, each bound to the UI control of the same name beneath it. Point 1
 * is the required FP record block with record type CSRObjectGVxod. Point 2 reads the UchetNO
 * record with record type RafpObjectFP, and it has an empty caption.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// UchetNO (Rapf) - сведения об учете филиала, представительства в налоговом органе (вид 42010); this assembly's UchetNO_ is the IP form of that name, so Rapf's form builds this one by name.
	/// </summary>
	public class RafpUchetNO_ : VxEditForm_
	{
		public VxEditFP_ vxEditFP1;
		public VxEditUchetNO_ vxEditUchetNO1;

		public RafpUchetNO_(IValidator control, Validator parent) : base(control, parent)
		{

			#region Титульный лист (vxEditMainList)
			vxEditMainList.CSRControlName = "Титульный лист";
			vxEditMainList.CSRCaption = "Сведения об учете в налоговом органе";
			vxEditMainList.CSRRecordType = "";
			vxEditMainList.CSRRecordName = "";
			vxEditMainList.VxInfo = "";
			vxEditMainList.VxForm = "";
			vxEditMainList.VxList = "";
			#endregion

			#region Реквизиты формы
			CSRControlName = "";
			CSRCaptionPoint = "";
			CSRCaption = "";
			CSRRecordType = "CSRObjectGVxod";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "";
			CSRRecordFilterField2 = "";
			CSRRecordFilterValue = 0;
			CSRRecordFilterValue1 = 0;
			CSRRecordFilterValue2 = "";
			CSRRecordName = "";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			// The form Name is UchetNO, so it differs from the class name in both the prefix and
			// the trailing underscore.
			Name = "UchetNO";
			#endregion

			#region 1 Сведения о филиале/представительстве, содержащегося в РАФП (vxEditFP1)
			vxEditFP1 = new VxEditFP_(control?.FindControl("vxEditMainList", true).FindControl("vxEditFP1", true), vxEditMainList)
			{
				CSRControlName = @"1 Сведения о филиале/представительстве, содержащегося в РАФП",
				CSRCaptionPoint = @"1",
				CSRCaption = @"Сведения о филиале/представительстве, содержащегося в РАФП",
				CSRRecordType = @"CSRObjectGVxod",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"FP",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditFP1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			vxEditMainList.Controls.Add("vxEditFP1", vxEditFP1);
			#endregion

			#region 2 (vxEditUchetNO1)
			// The control name is just the point number 2, because CSRCaption is empty, so nothing
			// but the number identifies this block. Unlike point 1, its record type is
			// RafpObjectFP, and it reads record UchetNO rather than a path under FP.
			vxEditUchetNO1 = new VxEditUchetNO_(control?.FindControl("vxEditMainList", true).FindControl("vxEditUchetNO1", true), vxEditMainList)
			{
				CSRControlName = @"2",
				CSRCaptionPoint = @"2",
				CSRCaption = @"",
				CSRRecordType = @"RafpObjectFP",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"UchetNO",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditUchetNO1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			// Registered after vxEditFP1 under its Name key, on the title sheet given as its
			// parent.
			vxEditMainList.Controls.Add("vxEditUchetNO1", vxEditUchetNO1);
			#endregion
		}
	}
}
