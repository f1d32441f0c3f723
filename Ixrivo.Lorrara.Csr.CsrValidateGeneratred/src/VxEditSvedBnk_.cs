/*
 * Validates the servicing-bank record with three points numbered 1.1 to 1.3: bank name, SWIFT code
 * and account number. The constructor creates each child bound to its field on the current record.
 * It looks up each child's UI control by the same string used for Name and the Controls key, and
 * registers the children in point order. Of the three, only the SWIFT code may be left empty.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// VxEditSvedBnk (Rapf) - обслуживающий банк, запись Bank объекта FP.
	/// </summary>
	public class VxEditSvedBnk_ : VxEditRecord_
	{
		public VxEditText_ eName;
		public VxEditString_ eSviftKod;
		public VxEditString_ eNomSchet;

		public VxEditSvedBnk_(IValidator control, Validator parent) : base(control, parent)
		{

			#region 1.1 Наименование банка (eName)
			// Text editor bound to field Name; required.
			eName = new VxEditText_(control?.FindControl("eName", true), this)
			{
				CSRControlName = @"1.1 Наименование банка",
				CSRCaptionPoint = @"1.1",
				CSRCaption = @"Наименование банка",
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
				Name = "eName",
				CSRRecordFieldName = "Name",
				CSRCaptionInvisible = false
			};
			Controls.Add("eName", eName);
			#endregion

			#region 1.2 SWIFT-код (eSviftKod)
			// Plain string editor with no mask, so no pattern is set here. CanBeEmpty true makes
			// this the one optional point of the three.
			eSviftKod = new VxEditString_(control?.FindControl("eSviftKod", true), this)
			{
				CSRControlName = @"1.2 SWIFT-код",
				CSRCaptionPoint = @"1.2",
				CSRCaption = @"SWIFT-код",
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
				Name = "eSviftKod",
				CSRRecordFieldName = "SviftKod",
				CSRCaptionInvisible = false
			};
			Controls.Add("eSviftKod", eSviftKod);
			#endregion

			#region 1.3 Номер счета (eNomSchet)
			// Also an unmasked string, bound to NomSchet, but required, unlike the SWIFT code
			// above.
			eNomSchet = new VxEditString_(control?.FindControl("eNomSchet", true), this)
			{
				CSRControlName = @"1.3 Номер счета",
				CSRCaptionPoint = @"1.3",
				CSRCaption = @"Номер счета",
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
				Name = "eNomSchet",
				CSRRecordFieldName = "NomSchet",
				CSRCaptionInvisible = false
			};
			Controls.Add("eNomSchet", eNomSchet);
			#endregion
		}
	}
}
