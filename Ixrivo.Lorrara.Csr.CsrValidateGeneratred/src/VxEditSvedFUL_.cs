/*
 * Validates a branch or representative office record: full and short names, an address as text and
 * the date of the decision to create it. Caption points here run from 2 to 5. By default only the
 * full name is required. Two ValidatorProperty switches let the owner make the address required or
 * hide the decision date. Each switch records the value through SetControlProperty before applying
 * it to the child, and each getter reads the child's own property back.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// VxEditSvedFUL (Rapf) - филиал/представительство, сама запись FP: наименования, адрес, дата решения о создании (запись Start).
	/// </summary>
	public class VxEditSvedFUL_ : VxEditRecord_
	{
		public VxEditText_ eNameP;
		public VxEditText_ eNameC;
		public VxEditText_ eAdresText;
		public VxEditDate_ eDtResh;

		public VxEditSvedFUL_(IValidator control, Validator parent) : base(control, parent)
		{

			#region 2 Полное наименование (eNameP)
			// Point 2, bound to NameP; the one required point in this editor.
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

			#region 3 Сокращенное наименование (eNameC)
			// Short name in NameC; optional (CanBeEmpty true).
			eNameC = new VxEditText_(control?.FindControl("eNameC", true), this)
			{
				CSRControlName = @"3 Сокращенное наименование",
				CSRCaptionPoint = @"3",
				CSRCaption = @"Сокращенное наименование",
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
				Name = "eNameC",
				CSRRecordFieldName = "NameC",
				CSRCaptionInvisible = false
			};
			Controls.Add("eNameC", eNameC);
			#endregion

			#region 4 Адрес (место нахождения) в Российской Федерации (eAdresText)
			// Address kept as free text in field AdresText rather than a structured address
			// editor. Its CanBeEmpty starts true and can be changed afterwards through
			// AdrCanBeEmpty.
			eAdresText = new VxEditText_(control?.FindControl("eAdresText", true), this)
			{
				CSRControlName = @"4 Адрес (место нахождения) в Российской Федерации",
				CSRCaptionPoint = @"4",
				CSRCaption = @"Адрес (место нахождения) в Российской Федерации",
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
				Name = "eAdresText",
				CSRRecordFieldName = "AdresText",
				CSRCaptionInvisible = false
			};
			Controls.Add("eAdresText", eAdresText);
			#endregion

			#region 5 Дата принятия решения о создании (eDtResh)
			// The only point here with a CSRRecordName, Start, so DtResh is taken from that named
			// record rather than from the record the other points use. It is optional, and visible
			// until ShowDateResh is set to false.
			eDtResh = new VxEditDate_(control?.FindControl("eDtResh", true), this)
			{
				CSRControlName = @"5 Дата принятия решения о создании",
				CSRCaptionPoint = @"5",
				CSRCaption = @"Дата принятия решения о создании",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"Start",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "eDtResh",
				CSRRecordFieldName = "DtResh",
				CSRCaptionInvisible = false
			};
			Controls.Add("eDtResh", eDtResh);
			#endregion
		}

		/// <summary>
		/// Setting AdrCanBeEmpty to false makes the address required. The getter returns
		/// eAdresText.CanBeEmpty directly, so no separate copy can drift out of step.
		/// </summary>
		[ValidatorProperty]
		public bool AdrCanBeEmpty { get { return eAdresText.CanBeEmpty; } set { SetControlProperty("AdrCanBeEmpty", value); eAdresText.CanBeEmpty = value; } }

		/// <summary>
		/// Shows or hides point 5. The value goes through SetControlProperty first and then onto
		/// eDtResh.IsVisible, which the getter reads back.
		/// </summary>
		[ValidatorProperty]
		public bool ShowDateResh { get { return eDtResh.IsVisible; } set { SetControlProperty("ShowDateResh", value); eDtResh.IsVisible = value; } }
	}
}
