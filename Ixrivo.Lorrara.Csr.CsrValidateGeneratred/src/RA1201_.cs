/*
 * Builds the validation tree for the form that changes a branch or office record. The constructor
 * sets the title sheet caption and the form-level record settings. It then adds two numbered
 * blocks to the title sheet, each bound to the UI control of the same name under it: point 1 reads
 * the record at path FP, and point 2 reads FP.IUL. Both blocks are required, and they go into the
 * title sheet's Controls in caption order.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// RA1201 (Rapf) - внесение изменений в сведения о филиале, представительстве (вид 12010).
	/// </summary>
	public class RA1201_ : VxEditForm_
	{
		public VxEditFP_ vxEditFP1;
		public VxEditIUL_ vxEditIUL1;

		/// <summary>
		/// Runs after the base constructor, which provides vxEditMainList. When control is null,
		/// both children are still created, but with null controls.
		/// </summary>
		public RA1201_(IValidator control, Validator parent) : base(control, parent)
		{

			#region Титульный лист (vxEditMainList)
			vxEditMainList.CSRControlName = "Титульный лист";
			vxEditMainList.CSRCaption = "Внесение изменений в сведения\r\nо филиале, представительстве";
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
			Name = "RA1201";
			#endregion

			#region 1 Сведения о филиале/представительстве, содержащегося в РАФП (vxEditFP1)
			// A null control makes the whole ?. chain yield null. The block reads the whole FP
			// record, while the next block reads the nested FP.IUL path.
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
			// The collection is keyed by the same string as Name. Point 1 is added before point 2.
			vxEditMainList.Controls.Add("vxEditFP1", vxEditFP1);
			#endregion

			#region 2 Наименование иностранного юридического лица (vxEditIUL1)
			// Same lookup pattern as point 1. CSRCaptionPoint is 2 here, so the same entity-name
			// block that is point 1 in the accreditation form gets the second number.
			vxEditIUL1 = new VxEditIUL_(control?.FindControl("vxEditMainList", true).FindControl("vxEditIUL1", true), vxEditMainList)
			{
				CSRControlName = @"2 Наименование иностранного юридического лица",
				CSRCaptionPoint = @"2",
				CSRCaption = @"Наименование иностранного юридического лица",
				CSRRecordType = @"CSRObjectGVxod",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"FP.IUL",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditIUL1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			// Registered on the title sheet after vxEditFP1, so the two blocks sit side by side
			// under one parent.
			vxEditMainList.Controls.Add("vxEditIUL1", vxEditIUL1);
			#endregion
		}
	}
}
