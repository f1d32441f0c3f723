/*
 * Sets up the applicant sheet with two child validators: a dictionary field for the kind of
 * applicant and a nested organization record. Both are registered in Controls under the same names
 * they carry in Name. Each child gets its matching UI control, looked up by that name in the
 * passed control, and has this sheet as parent. ShowVidOtpr lets the sheet's owner hide the first
 * point at run time.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// VxEditListZayav (Rapf) - лист "Заявитель": запись GOtpr объекта FP.
	/// </summary>
	public class VxEditListZayav_ : VxEditList_
	{
		public VxEditStringSpr_ vxEditVidOtpr;
		public VxEditOtpr_ vxEditOtpr1;

		public VxEditListZayav_(IValidator control, Validator parent) : base(control, parent)
		{

			#region 1 Вид заявителя (vxEditVidOtpr)
			// Bound to record field IdVidOtpr and required (CanBeEmpty false). The ?. lets
			// construction go on with a null child control when no control is passed.
			vxEditVidOtpr = new VxEditStringSpr_(control?.FindControl("vxEditVidOtpr", true), this)
			{
				CSRControlName = @"1 Вид заявителя",
				CSRCaptionPoint = @"1",
				CSRCaption = @"Вид заявителя",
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
				Name = "vxEditVidOtpr",
				CSRRecordFieldName = "IdVidOtpr",
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditVidOtpr", vxEditVidOtpr);
			#endregion

			#region 2 Сведения о заявителе (vxEditOtpr1)
			// Nested record editor with no CSRRecordFieldName of its own; the fields it holds are
			// bound inside VxEditOtpr_.
			vxEditOtpr1 = new VxEditOtpr_(control?.FindControl("vxEditOtpr1", true), this)
			{
				CSRControlName = @"2 Сведения о заявителе",
				CSRCaptionPoint = @"2",
				CSRCaption = @"Сведения о заявителе",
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
				Name = "vxEditOtpr1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			// The key matches Name and the FindControl lookup string, so renaming the point means
			// changing all three.
			Controls.Add("vxEditOtpr1", vxEditOtpr1);
			#endregion
		}

		/// <summary>
		/// There is no backing field: the getter reads vxEditVidOtpr.IsVisible. The setter first
		/// records the value through SetControlProperty and then applies it to the child.
		/// </summary>
		[ValidatorProperty]
		public bool ShowVidOtpr { get { return vxEditVidOtpr.IsVisible; } set { SetControlProperty("ShowVidOtpr", value); vxEditVidOtpr.IsVisible = value; } }
	}
}
