/*
 * Builds the validation tree for the form that ends a branch or office accreditation. After the
 * title sheet caption and the form-level record settings, it adds two children to the title sheet,
 * both looked up by name under it. Point 1 is the required FP record block. Point 2 is a single
 * field, NZR, read from the FP.GosReg record; it is the only child here with CanBeEmpty set to
 * true.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// RA1301 (Rapf) - прекращение аккредитации филиала, представительства (виды 13010, 13011).
	/// </summary>
	public class RA1301_ : VxEditForm_
	{
		public VxEditFP_ vxEditFP1;
		/// <summary>
		/// A plain field validator rather than a record block, so its binding adds
		/// CSRRecordFieldName alongside CSRRecordName.
		/// </summary>
		public VxEditField_ vxEditNZR1;

		public RA1301_(IValidator control, Validator parent) : base(control, parent)
		{

			#region Титульный лист (vxEditMainList)
			vxEditMainList.CSRControlName = "Титульный лист";
			vxEditMainList.CSRCaption = "Прекращение аккредитации\r\nфилиала, представительства";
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
			Name = "RA1301";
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

			#region 2 НЗР (vxEditNZR1)
			// The field reads column NZR of the record at path FP.GosReg. Because CanBeEmpty is
			// true, the form can pass with this field left blank, unlike vxEditFP1.
			vxEditNZR1 = new VxEditField_(control?.FindControl("vxEditMainList", true).FindControl("vxEditNZR1", true), vxEditMainList)
			{
				CSRControlName = @"2 НЗР",
				CSRCaptionPoint = @"2",
				CSRCaption = @"НЗР",
				CSRRecordType = @"CSRObjectGVxod",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"FP.GosReg",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditNZR1",
				CSRRecordFieldName = "NZR",
				CSRCaptionInvisible = false
			};
			// Added after vxEditFP1 under its own Name key, on the title sheet that was given as
			// its parent.
			vxEditMainList.Controls.Add("vxEditNZR1", vxEditNZR1);
			#endregion
		}
	}
}
