/*
 * Validates a tax-office registration record with seven points: ИНН, КПП, tax office, registration
 * date and reason, and deregistration date and reason. The constructor creates the children in
 * point order and binds each through CSRRecordFieldName to a field of the current record. Each
 * child is registered in Controls under its Name. Points 1, 2, 4 and 5 are required, while the tax
 * office and both deregistration points may stay empty. The three dictionary points match codes on
 * dictionary field Kod.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// VxEditUchetNO (Rapf) - учет филиала, представительства в налоговом органе, запись UchetNO объекта FP.
	/// </summary>
	public class VxEditUchetNO_ : VxEditRecord_
	{
		/// <summary>
		/// Field names are generic; the constructor regions show which point each holds.
		/// vxEditDate3 is point 4 and vxEditDate1 is point 6. vxEditStringSprKode1 is point 5 and
		/// vxEditStringSprKode2 is point 7.
		/// </summary>
		public VxEditINN_ vxEditINN1;
		public VxEditStringMask_ vxEditStringMask1;
		public VxEditStringSprKode_ vxEditTorm;
		public VxEditDate_ vxEditDate3;
		public VxEditStringSprKode_ vxEditStringSprKode1;
		public VxEditDate_ vxEditDate1;
		public VxEditStringSprKode_ vxEditStringSprKode2;

		public VxEditUchetNO_(IValidator control, Validator parent) : base(control, parent)
		{

			#region 1 ИНН (vxEditINN1)
			// Uses the dedicated VxEditINN_ type, still with a mask of 10 'n' positions. The
			// organization editor handles ИНН with VxEditStringMask_ instead.
			vxEditINN1 = new VxEditINN_(control?.FindControl("vxEditINN1", true), this)
			{
				CSRControlName = @"1 ИНН",
				CSRCaptionPoint = @"1",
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
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditINN1",
				CSRRecordFieldName = "INN",
				Mask = "nnnnnnnnnn",
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditINN1", vxEditINN1);
			#endregion

			#region 2 КПП (vxEditStringMask1)
			// КПП with a 9-position mask, bound to KPP; required.
			vxEditStringMask1 = new VxEditStringMask_(control?.FindControl("vxEditStringMask1", true), this)
			{
				CSRControlName = @"2 КПП",
				CSRCaptionPoint = @"2",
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
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditStringMask1",
				CSRRecordFieldName = "KPP",
				Mask = "nnnnnnnnn",
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditStringMask1", vxEditStringMask1);
			#endregion

			#region 3 ИФНС (vxEditTorm)
			// Dictionary-backed code stored in IdSOUN and optional. It is the only dictionary
			// point here that sets CSRDictNoAutoLoad to true; the two reason points leave it
			// unset.
			vxEditTorm = new VxEditStringSprKode_(control?.FindControl("vxEditTorm", true), this)
			{
				CSRControlName = @"3 ИФНС",
				CSRCaptionPoint = @"3",
				CSRCaption = @"ИФНС",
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
				Name = "vxEditTorm",
				CSRRecordFieldName = "IdSOUN",
				CSRCaptionInvisible = false,
				CSRDictKodeField = "Kod",
				CSRDictNoAutoLoad = true
			};
			Controls.Add("vxEditTorm", vxEditTorm);
			#endregion

			#region 4 Дата постановки (vxEditDate3)
			// Registration date in DtPost; required.
			vxEditDate3 = new VxEditDate_(control?.FindControl("vxEditDate3", true), this)
			{
				CSRControlName = @"4 Дата постановки",
				CSRCaptionPoint = @"4",
				CSRCaption = @"Дата постановки",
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
				Name = "vxEditDate3",
				CSRRecordFieldName = "DtPost",
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditDate3", vxEditDate3);
			#endregion

			#region 5 Причина постановки (vxEditStringSprKode1)
			// Registration reason in KodPrichPost, matched on Kod; required, unlike the
			// deregistration reason at point 7.
			vxEditStringSprKode1 = new VxEditStringSprKode_(control?.FindControl("vxEditStringSprKode1", true), this)
			{
				CSRControlName = @"5 Причина постановки",
				CSRCaptionPoint = @"5",
				CSRCaption = @"Причина постановки",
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
				Name = "vxEditStringSprKode1",
				CSRRecordFieldName = "KodPrichPost",
				CSRCaptionInvisible = false,
				CSRDictKodeField = "Kod"
			};
			Controls.Add("vxEditStringSprKode1", vxEditStringSprKode1);
			#endregion

			#region 6 Дата снятия (vxEditDate1)
			// Deregistration date DtSn; optional. This constructor sets no link between it and
			// point 7, so either can be filled without the other.
			vxEditDate1 = new VxEditDate_(control?.FindControl("vxEditDate1", true), this)
			{
				CSRControlName = @"6 Дата снятия",
				CSRCaptionPoint = @"6",
				CSRCaption = @"Дата снятия",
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
				Name = "vxEditDate1",
				CSRRecordFieldName = "DtSn",
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditDate1", vxEditDate1);
			#endregion

			#region 7 Причина снятия (vxEditStringSprKode2)
			// Deregistration reason in KodPrichSn, matched on Kod; optional.
			vxEditStringSprKode2 = new VxEditStringSprKode_(control?.FindControl("vxEditStringSprKode2", true), this)
			{
				CSRControlName = @"7 Причина снятия",
				CSRCaptionPoint = @"7",
				CSRCaption = @"Причина снятия",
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
				Name = "vxEditStringSprKode2",
				CSRRecordFieldName = "KodPrichSn",
				CSRCaptionInvisible = false,
				CSRDictKodeField = "Kod"
			};
			Controls.Add("vxEditStringSprKode2", vxEditStringSprKode2);
			#endregion
		}
	}
}
