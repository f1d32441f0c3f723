/*
 * Defines a list-table validator over the "Adr" record of "CSRObjectUL" that holds a single
 * address editor child, and decides before each validation whether the list may be empty based on
 * two values read from GVxod.
 */
using System;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	public class VxListAdr38001_ : VxEditListTable_
	{
		/// <summary>
		/// The only child of this list, registered in Controls under its own name.
		/// </summary>
		public VxEditAdrFias2_ vxEditAdrFias21;

		public VxListAdr38001_(IValidator control, CsrValidate.Validator parent) : base(control, parent)
		{
			// The child is bound to the control found as "vxEditAdrFias21" under control (or to
			// null when control is null) with this list as parent; unlike the list's own later
			// settings, its CSRCaptionPoint is a single space.
			vxEditAdrFias21 = new VxEditAdrFias2_(control?.FindControl("vxEditAdrFias21", true), this) {CSRControlName = "Адрес, относительно предстоящего внесения которого в Единый государственный реестр юридических лиц представлено возражение", CSRCaptionPoint = " ", CSRCaption = "Адрес, относительно предстоящего внесения которого в Единый государственный реестр юридических лиц представлено возражение", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditAdrFias21", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false};
			Controls.Add("vxEditAdrFias21", vxEditAdrFias21);
			CSRControlName = "lVxList Лист В";
			CSRCaptionPoint = "";
			base.CSRCaption = "";
			base.CSRRecordType = "CSRObjectUL";
			base.CSRRecordFilterByParent = false;
			base.CSRRecordFilterByParent2 = false;
			base.CSRRecordFilterField = "";
			base.CSRRecordFilterField2 = "";
			base.CSRRecordFilterValue = 0;
			base.CSRRecordFilterValue1 = 0;
			base.CSRRecordFilterValue2 = "";
			base.CSRRecordName = "Adr";
			base.CSRScipGVxod = false;
			base.IsVisible = true;
			base.CSRSkipValidate = false;
			base.CanBeEmpty = false;
			base.Enabled = true;
			base.Name = "VxListAdr38001";
			CSRAutoIncrementField = "";
			VxInfo = "";
			VxForm = " Форма Р11001";
			VxList = "lVxList Лист В";
			CaptionPointStart = 0;
		}

		public override void BeforeValidate()
		{
			base.BeforeValidate();
			// Reset on every call so that a true left by an earlier run does not carry over once
			// GVxod changes; it also overrides whatever base.BeforeValidate set.
			base.CanBeEmpty = false;
			// Without GVxod the list stays required.
			if (base.GVxod != null)
			{
				// Either check alone makes the list optional: Object 0 with Sved 2 gives true,
				// while Object 0 with Sved 1 leaves it false.
				if (base.GVxod.Оbjection38001.Object.Value == 1)
				{
					base.CanBeEmpty = true;
				}
				if (base.GVxod.Оbjection38001.Sved.Value == 2 || base.GVxod.Оbjection38001.Sved.Value == 3)
				{
					base.CanBeEmpty = true;
				}
			}
		}
	}
}
