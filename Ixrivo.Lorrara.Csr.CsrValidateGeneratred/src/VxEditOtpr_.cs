/*
 * Validates an organization record with five points: full name, ОГРН, ИНН, КПП and an address in
 * Russia. The constructor creates the children in caption-point order 1 to 5 and registers each in
 * Controls under its Name. The first four are bound through CSRRecordFieldName to fields of the
 * record this editor sits on. The address child is bound instead through record type RafpObjectFP
 * and record name AdrObj.Adr. It is also the only one of the five allowed to stay empty.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// VxEditOtpr (Rapf) - организация (орган), запись GOtpr объекта FP: наименование, ОГРН, ИНН, КПП и адрес в Российской Федерации (таблица AdrObj объекта FP).
	/// </summary>
	public class VxEditOtpr_ : VxEditRecord_
	{
		public VxEditText_ eNameP;
		public VxEditStringMask_ eOGRN;
		public VxEditStringMask_ eINN;
		public VxEditStringMask_ eKPP;
		public VxEditAdrRus_ vxEditAdrRus1;

		/// <summary>
		/// Each child's UI control is found by the same string later used for Name and the Controls
		/// key; with a null control, every child is built without one.
		/// </summary>
		public VxEditOtpr_(IValidator control, Validator parent) : base(control, parent)
		{

			#region 1 Полное наименование (eNameP)
			// Free text bound to NameP; CanBeEmpty false makes the name required.
			eNameP = new VxEditText_(control?.FindControl("eNameP", true), this)
			{
				CSRControlName = @"1 Полное наименование",
				CSRCaptionPoint = @"1",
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

			#region 2 ОГРН (eOGRN)
			// Bound to OGRN with a mask of 13 'n' positions, compared with 10 for ИНН and 9 for
			// КПП below; the three share one editor type and differ only in field and mask.
			eOGRN = new VxEditStringMask_(control?.FindControl("eOGRN", true), this)
			{
				CSRControlName = @"2 ОГРН",
				CSRCaptionPoint = @"2",
				CSRCaption = @"ОГРН",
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
				Name = "eOGRN",
				CSRRecordFieldName = "OGRN",
				Mask = "nnnnnnnnnnnnn",
				CSRCaptionInvisible = false
			};
			Controls.Add("eOGRN", eOGRN);
			#endregion

			#region 3 ИНН (eINN)
			// Bound to INN with a 10-position mask; required like ОГРН.
			eINN = new VxEditStringMask_(control?.FindControl("eINN", true), this)
			{
				CSRControlName = @"3 ИНН",
				CSRCaptionPoint = @"3",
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
				Name = "eINN",
				CSRRecordFieldName = "INN",
				Mask = "nnnnnnnnnn",
				CSRCaptionInvisible = false
			};
			Controls.Add("eINN", eINN);
			#endregion

			#region 4 КПП (eKPP)
			// Bound to KPP with a 9-position mask; required.
			eKPP = new VxEditStringMask_(control?.FindControl("eKPP", true), this)
			{
				CSRControlName = @"4 КПП",
				CSRCaptionPoint = @"4",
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
				Name = "eKPP",
				CSRRecordFieldName = "KPP",
				Mask = "nnnnnnnnn",
				CSRCaptionInvisible = false
			};
			Controls.Add("eKPP", eKPP);
			#endregion

			#region 5 Адрес в Российской Федерации (vxEditAdrRus1)
			// Unlike points 1 to 4, this point sets CSRRecordType RafpObjectFP and CSRRecordName
			// AdrObj.Adr and gives no CSRRecordFieldName, so the address is located by record type
			// and name. CanBeEmpty true lets it be left blank.
			vxEditAdrRus1 = new VxEditAdrRus_(control?.FindControl("vxEditAdrRus1", true), this)
			{
				CSRControlName = @"5 Адрес в Российской Федерации",
				CSRCaptionPoint = @"5",
				CSRCaption = @"Адрес в Российской Федерации",
				CSRRecordType = @"RafpObjectFP",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"AdrObj.Adr",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditAdrRus1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			// Registered last, after the four scalar points, so Controls holds the points in
			// caption order.
			Controls.Add("vxEditAdrRus1", vxEditAdrRus1);
			#endregion
		}
	}
}
