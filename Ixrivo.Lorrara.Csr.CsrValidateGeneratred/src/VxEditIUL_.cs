/*
 * Record validator for a foreign legal entity's names. It adds a required full-name text editor
 * and an optional short-name text editor to its own Controls, each tied to the child of the
 * incoming control with the same name and mapped to one field.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// VxEditIUL (Rapf) - наименования иностранного юридического лица, запись FP.IUL: полное обязательно, сокращенное - нет.
	/// </summary>
	public class VxEditIUL_ : VxEditRecord_
	{
		public VxEditText_ eNameP;
		public VxEditText_ eNameS;

		public VxEditIUL_(IValidator control, Validator parent) : base(control, parent)
		{

			#region 1.2 Полное (eNameP)
			// Added before the short name even though its caption point, 1.2, is higher than the
			// short name's 1.1.
			eNameP = new VxEditText_(control?.FindControl("eNameP", true), this)
			{
				CSRControlName = @"1.2 Полное",
				CSRCaptionPoint = @"1.2",
				CSRCaption = @"Полное",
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

			#region 1.1 Сокращенное (eNameS)
			// The editor named eNameS maps to field NameC. Its CanBeEmpty true makes it the
			// optional one of the pair.
			eNameS = new VxEditText_(control?.FindControl("eNameS", true), this)
			{
				CSRControlName = @"1.1 Сокращенное",
				CSRCaptionPoint = @"1.1",
				CSRCaption = @"Сокращенное",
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
				Name = "eNameS",
				CSRRecordFieldName = "NameC",
				CSRCaptionInvisible = false
			};
			Controls.Add("eNameS", eNameS);
			#endregion
		}
	}
}
