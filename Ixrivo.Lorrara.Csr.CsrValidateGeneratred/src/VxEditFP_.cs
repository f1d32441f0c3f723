/*
 * Record validator for a branch entry. The constructor adds two required editors to its own
 * Controls: the NZA under an eleven-character mask and the full name as text. Each one is tied to
 * the child of the incoming control with the same name and takes this record as its parent.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// VxEditFP (Rapf) - филиал/представительство из РАФП: НЗА и полное наименование записи FP.
	/// </summary>
	public class VxEditFP_ : VxEditRecord_
	{
		public VxEditStringMask_ eNZA;
		public VxEditText_ eNameP;

		public VxEditFP_(IValidator control, Validator parent) : base(control, parent)
		{

			#region 1 НЗА (eNZA)
			// CanBeEmpty is false here, whereas the editNZA editor in VO_Sved_ may be empty.
			eNZA = new VxEditStringMask_(control?.FindControl("eNZA", true), this)
			{
				CSRControlName = @"1 НЗА",
				CSRCaptionPoint = @"1",
				CSRCaption = @"НЗА",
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
				Name = "eNZA",
				CSRRecordFieldName = "NZA",
				Mask = "nnnnnnnnnnn",
				CSRCaptionInvisible = false
			};
			Controls.Add("eNZA", eNZA);
			#endregion

			#region 2 Полное наименование (eNameP)
			// Caption point 2 follows the NZA's 1. The full name maps to field NameP and is
			// required as well.
			eNameP = new VxEditText_(control?.FindControl("eNameP", true), this)
			{
				CSRControlName = @"2 Полное наименование",
				CSRCaptionPoint = @"2",
				CSRCaption = @"Полное наименование",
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
				Name = "eNameP",
				CSRRecordFieldName = "NameP",
				CSRCaptionInvisible = false
			};
			Controls.Add("eNameP", eNameP);
			#endregion
		}
	}
}
