/*
 * Builds a record block with nine numbered inputs for a foreign legal entity's details. Every
 * child is looked up by name under the given control, parented to this block and added to its
 * Controls under its Name. None of them sets CSRRecordName, so each simple field binds only
 * through its CSRRecordFieldName. The bool properties at the end are exposed as validator
 * properties: each getter reads a child's state directly, and each setter first passes the value
 * to SetControlProperty under the property's own name, then applies it to the child. Because they
 * touch these child fields, the properties work only after the constructor has assigned them.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// VxEditSvedUL (Rapf, namespace Rafp.UserControls) - иностранное юридическое лицо, запись IUL объекта FP; this assembly's VxEditSvedUL_ is the UL forms' block of that name.
	/// </summary>
	public class RafpVxEditSvedUL_ : VxEditRecord_
	{
		public VxEditIUL_ vxEditIUL1;
		public VxEditText_ eNamePLat;
		public VxEditString_ eRegNum;
		public VxEditDate_ eDtReg;
		public VxEditText_ eRegOrg;
		public VxEditText_ eInAdr;
		public VxEditStringMask_ eINN;
		public VxEditStringMask_ eKPP;
		public VxEditString_ eSummaCapital;

		/// <summary>
		/// A null control is passed on as null to every child through ?.. Of the nine children,
		/// only points 1, 3 and 4 have CanBeEmpty set to false.
		/// </summary>
		public RafpVxEditSvedUL_(IValidator control, Validator parent) : base(control, parent)
		{

			#region 1 Наименование иностранного юридического лица (vxEditIUL1)
			// The nested name block has an empty record type and record name, so it has no binding
			// of its own in this class. Its visibility is what ShowNameP reads and writes.
			vxEditIUL1 = new VxEditIUL_(control?.FindControl("vxEditIUL1", true), this)
			{
				CSRControlName = @"1 Наименование иностранного юридического лица",
				CSRCaptionPoint = @"1",
				CSRCaption = @"Наименование иностранного юридического лица",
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
				Name = "vxEditIUL1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			// Added first, so the block's Controls follow the caption numbering: 1 through 9 in
			// insertion order.
			Controls.Add("vxEditIUL1", vxEditIUL1);
			#endregion

			#region 2 Наименование латинскими буквами (eNamePLat)
			// An optional text field bound to column NamePLat. CanBeEmpty is true.
			eNamePLat = new VxEditText_(control?.FindControl("eNamePLat", true), this)
			{
				CSRControlName = @"2 Наименование латинскими буквами",
				CSRCaptionPoint = @"2",
				CSRCaption = @"Наименование латинскими буквами",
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
				Name = "eNamePLat",
				CSRRecordFieldName = "NamePLat",
				CSRCaptionInvisible = false
			};
			Controls.Add("eNamePLat", eNamePLat);
			#endregion

			#region 3 Регистрационный номер в стране происхождения (eRegNum)
			// A required single-line field bound to column RegNum. Together with points 1 and 4,
			// it is one of the three required inputs.
			eRegNum = new VxEditString_(control?.FindControl("eRegNum", true), this)
			{
				CSRControlName = @"3 Регистрационный номер в стране происхождения",
				CSRCaptionPoint = @"3",
				CSRCaption = @"Регистрационный номер в стране происхождения",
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
				Name = "eRegNum",
				CSRRecordFieldName = "RegNum",
				CSRCaptionInvisible = false
			};
			Controls.Add("eRegNum", eRegNum);
			#endregion

			#region 4 Дата регистрации (eDtReg)
			// A date editor bound to column DtReg. It is required, since CanBeEmpty is false.
			eDtReg = new VxEditDate_(control?.FindControl("eDtReg", true), this)
			{
				CSRControlName = @"4 Дата регистрации",
				CSRCaptionPoint = @"4",
				CSRCaption = @"Дата регистрации",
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
				Name = "eDtReg",
				CSRRecordFieldName = "DtReg",
				CSRCaptionInvisible = false
			};
			Controls.Add("eDtReg", eDtReg);
			#endregion

			#region 5 Наименование регистрирующего органа (eRegOrg)
			eRegOrg = new VxEditText_(control?.FindControl("eRegOrg", true), this)
			{
				CSRControlName = @"5 Наименование регистрирующего органа",
				CSRCaptionPoint = @"5",
				CSRCaption = @"Наименование регистрирующего органа",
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
				Name = "eRegOrg",
				CSRRecordFieldName = "RegOrg",
				CSRCaptionInvisible = false
			};
			Controls.Add("eRegOrg", eRegOrg);
			#endregion

			#region 6 Адрес в стране происхождения (eInAdr)
			eInAdr = new VxEditText_(control?.FindControl("eInAdr", true), this)
			{
				CSRControlName = @"6 Адрес в стране происхождения",
				CSRCaptionPoint = @"6",
				CSRCaption = @"Адрес в стране происхождения",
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
				Name = "eInAdr",
				CSRRecordFieldName = "InAdr",
				CSRCaptionInvisible = false
			};
			Controls.Add("eInAdr", eInAdr);
			#endregion

			#region 7 ИНН (eINN)
			// A masked field bound to column INN, with a ten-character mask. It starts with
			// CanBeEmpty set to true, which INNCanBeEmpty can later change.
			eINN = new VxEditStringMask_(control?.FindControl("eINN", true), this)
			{
				CSRControlName = @"7 ИНН",
				CSRCaptionPoint = @"7",
				CSRCaption = @"ИНН",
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
				Name = "eINN",
				CSRRecordFieldName = "INN",
				Mask = "nnnnnnnnnn",
				CSRCaptionInvisible = false
			};
			Controls.Add("eINN", eINN);
			#endregion

			#region 8 КПП (eKPP)
			// A masked field bound to column KPP, with a nine-character mask, one shorter than the
			// INN mask. KPPCanBeEmpty controls its CanBeEmpty, which starts as true.
			eKPP = new VxEditStringMask_(control?.FindControl("eKPP", true), this)
			{
				CSRControlName = @"8 КПП",
				CSRCaptionPoint = @"8",
				CSRCaption = @"КПП",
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
				Name = "eKPP",
				CSRRecordFieldName = "KPP",
				Mask = "nnnnnnnnn",
				CSRCaptionInvisible = false
			};
			Controls.Add("eKPP", eKPP);
			#endregion

			#region 9 Размер капитала (eSummaCapital)
			// A plain string field, not a masked one, bound to column SummaCapital. It is
			// optional, and ShowCapital toggles its visibility.
			eSummaCapital = new VxEditString_(control?.FindControl("eSummaCapital", true), this)
			{
				CSRControlName = @"9 Размер капитала",
				CSRCaptionPoint = @"9",
				CSRCaption = @"Размер капитала",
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
				Name = "eSummaCapital",
				CSRRecordFieldName = "SummaCapital",
				CSRCaptionInvisible = false
			};
			Controls.Add("eSummaCapital", eSummaCapital);
			#endregion
		}

		/// <summary>
		/// Setting this first records the value through SetControlProperty("ShowNameP", value),
		/// then sets vxEditIUL1.IsVisible. The getter reads IsVisible back directly, so a change
		/// made on the child elsewhere also shows here.
		/// </summary>
		[ValidatorProperty]
		public bool ShowNameP { get { return vxEditIUL1.IsVisible; } set { SetControlProperty("ShowNameP", value); vxEditIUL1.IsVisible = value; } }

		/// <summary>
		/// Same pattern for eINN. For example, setting ShowINN to false calls
		/// SetControlProperty("ShowINN", false) and then sets eINN.IsVisible to false, so a later
		/// read returns false.
		/// </summary>
		[ValidatorProperty]
		public bool ShowINN { get { return eINN.IsVisible; } set { SetControlProperty("ShowINN", value); eINN.IsVisible = value; } }

		[ValidatorProperty]
		public bool ShowKPP { get { return eKPP.IsVisible; } set { SetControlProperty("ShowKPP", value); eKPP.IsVisible = value; } }

		[ValidatorProperty]
		public bool ShowCapital { get { return eSummaCapital.IsVisible; } set { SetControlProperty("ShowCapital", value); eSummaCapital.IsVisible = value; } }

		/// <summary>
		/// eINN is constructed with CanBeEmpty true, so this reads true until it is set. Setting it
		/// to false passes false to SetControlProperty("INNCanBeEmpty", false), then to
		/// eINN.CanBeEmpty, so a later read returns false.
		/// </summary>
		[ValidatorProperty]
		public bool INNCanBeEmpty { get { return eINN.CanBeEmpty; } set { SetControlProperty("INNCanBeEmpty", value); eINN.CanBeEmpty = value; } }

		/// <summary>
		/// Mirrors INNCanBeEmpty for eKPP and likewise starts as true. The setter's string argument
		/// matches the property name, as it does in every property above.
		/// </summary>
		[ValidatorProperty]
		public bool KPPCanBeEmpty { get { return eKPP.CanBeEmpty; } set { SetControlProperty("KPPCanBeEmpty", value); eKPP.CanBeEmpty = value; } }
	}
}
