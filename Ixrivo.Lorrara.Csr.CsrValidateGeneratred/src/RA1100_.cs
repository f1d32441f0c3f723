/*
 * Builds the validation tree for the form that opens a representative office of a foreign legal
 * entity. The constructor fills the inherited title sheet and the form's properties, then adds one
 * block, the foreign entity's name. Unlike the other forms in this group, it has no FP block and
 * no document list.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// RA1100 (Rapf) - открытие представительства иностранного юридического лица (вид 11000).
	/// </summary>
	public class RA1100_ : VxEditForm_
	{
		/// <summary>
		/// The form's only field, bound through the dotted record name FP.IUL with record type
		/// CSRObjectGVxod.
		/// </summary>
		public VxEditIUL_ vxEditIUL1;

		public RA1100_(IValidator control, Validator parent) : base(control, parent)
		{

			#region Титульный лист (vxEditMainList)
			vxEditMainList.CSRControlName = "Титульный лист";
			vxEditMainList.CSRCaption = "Открытие представительства\r\nиностранного юридического лица";
			vxEditMainList.CSRRecordType = "";
			// The title sheet has no record name. The one child reaches its data through the path
			// FP.IUL instead.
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
			Name = "RA1100";
			#endregion

			#region 1 Наименование иностранного юридического лица (vxEditIUL1)
			// Found through vxEditMainList when a control tree is given. With a null control, the
			// whole chain is null.
			vxEditIUL1 = new VxEditIUL_(control?.FindControl("vxEditMainList", true).FindControl("vxEditIUL1", true), vxEditMainList)
			{
				CSRControlName = @"1 Наименование иностранного юридического лица",
				CSRCaptionPoint = @"1",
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
			vxEditMainList.Controls.Add("vxEditIUL1", vxEditIUL1);
			#endregion
		}
	}
}
