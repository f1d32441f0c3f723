/*
 * Builds the validation tree for the form that records a court's or other competent body's
 * decision to end an accreditation. The constructor first fills the inherited title sheet and the
 * form's own properties. It then places three blocks under the title sheet: the FP block, the
 * foreign entity's name, and the record of the issuing body (GOtpr). Four fields go inside that
 * record, and the table list / document list pair goes on the form. Each validator gets the
 * control of the same name found along a path that mirrors its parent chain: form, vxEditMainList,
 * vxEditOtpr1, field. A null control makes the whole chain null.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// LikvidationBySud (Rapf) - решение судебных и иных компетентных органов о прекращении аккредитации.
	/// </summary>
	public class LikvidationBySud_ : VxEditForm_
	{
		public VxEditFP_ vxEditFP1;
		public VxEditText_ eNamePIUL;
		/// <summary>
		/// A plain VxEditRecord_ bound to record name GOtpr. Its four fields (KPP, INN, name, kind)
		/// are added to its own Controls, so they are checked within that record.
		/// </summary>
		public VxEditRecord_ vxEditOtpr1;
		/// <summary>
		/// One of only two fields in this form with CanBeEmpty = true, the other being eINN, so the
		/// body's KPP and INN may stay blank.
		/// </summary>
		public VxEditStringMask_ eKPP;
		public VxEditStringMask_ eINN;
		public VxEditString_ vxEditString1;
		/// <summary>
		/// Checked against the record field IdVidOtpr.
		/// </summary>
		public VxEditStringSpr_ vxEditVidOtpr;
		/// <summary>
		/// Kept in the form's Controls under the key vxEditListDoc1. The VxEditListDoc_ below is
		/// linked to it only as its MainValidator.
		/// </summary>
		public TableListValidator vxEditListDoc1M;
		public VxEditListDoc_ vxEditListDoc1;

		public LikvidationBySud_(IValidator control, Validator parent) : base(control, parent)
		{

			#region Титульный лист (vxEditMainList)
			vxEditMainList.CSRControlName = "Титульный лист";
			vxEditMainList.CSRCaption = "Решение судебных и иных компетентных органов\r\nо прекращении аккредитации";
			vxEditMainList.CSRRecordType = "";
			// Binds the title sheet to record name FP, matching LikvidationByNO_; the FP block
			// below leaves its own record name empty.
			vxEditMainList.CSRRecordName = "FP";
			vxEditMainList.VxInfo = "";
			vxEditMainList.VxForm = "";
			vxEditMainList.VxList = "";
			#endregion

			#region Реквизиты формы
			CSRControlName = "";
			CSRCaptionPoint = "";
			CSRCaption = "";
			// The form and its document list share the record type CSRObjectGVxod; every field
			// under the title sheet leaves the type empty.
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
			Name = "LikvidationBySud";
			#endregion

			#region 1 Сведения о филиале/представительстве, содержащегося в РАФП (vxEditFP1)
			// The same FP block as in LikvidationByNO_, with identical settings, caption point 1.
			vxEditFP1 = new VxEditFP_(control?.FindControl("vxEditMainList", true).FindControl("vxEditFP1", true), vxEditMainList)
			{
				CSRControlName = @"1 Сведения о филиале/представительстве, содержащегося в РАФП",
				CSRCaptionPoint = @"1",
				CSRCaption = @"Сведения о филиале/представительстве, содержащегося в РАФП",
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
				Name = "vxEditFP1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			vxEditMainList.Controls.Add("vxEditFP1", vxEditFP1);
			#endregion

			#region 2 Иностранное юридическое лицо (полное наименование) (eNamePIUL)
			// Point 2, checked against the record field NamePIUL.
			eNamePIUL = new VxEditText_(control?.FindControl("vxEditMainList", true).FindControl("eNamePIUL", true), vxEditMainList)
			{
				CSRControlName = @"2 Иностранное юридическое лицо (полное наименование)",
				CSRCaptionPoint = @"2",
				CSRCaption = @"Иностранное юридическое лицо (полное наименование)",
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
				Name = "eNamePIUL",
				CSRRecordFieldName = "NamePIUL",
				CSRCaptionInvisible = false
			};
			vxEditMainList.Controls.Add("eNamePIUL", eNamePIUL);
			#endregion

			#region 3 Сведения о судебном или ином компетентном органе (vxEditOtpr1)
			// Rapf's VxEditSudOtpr (not VxEditControls16's, whose VxEditSudOtpr_ has a name block): its four fields are listed here.
			vxEditOtpr1 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditOtpr1", true), vxEditMainList)
			{
				CSRControlName = @"3 Сведения о судебном или ином компетентном органе",
				CSRCaptionPoint = @"3",
				CSRCaption = @"Сведения о судебном или ином компетентном органе",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"GOtpr",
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
			// Added before its four fields are created. This works because those fields are built
			// with vxEditOtpr1 as their parent and added to its Controls afterwards.
			vxEditMainList.Controls.Add("vxEditOtpr1", vxEditOtpr1);
			#endregion

			#region 1.1 КПП (eKPP)
			// The lookup descends three levels to find eKPP inside vxEditOtpr1's control. Caption
			// points inside this record run 1.1 to 1.4 and are set as literal strings, not derived
			// from the record's point 3.
			eKPP = new VxEditStringMask_(control?.FindControl("vxEditMainList", true).FindControl("vxEditOtpr1", true).FindControl("eKPP", true), vxEditOtpr1)
			{
				CSRControlName = @"1.1 КПП",
				CSRCaptionPoint = @"1.1",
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
			vxEditOtpr1.Controls.Add("eKPP", eKPP);
			#endregion

			#region 1.2 ИНН (eINN)
			eINN = new VxEditStringMask_(control?.FindControl("vxEditMainList", true).FindControl("vxEditOtpr1", true).FindControl("eINN", true), vxEditOtpr1)
			{
				CSRControlName = @"1.2 ИНН",
				CSRCaptionPoint = @"1.2",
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
			vxEditOtpr1.Controls.Add("eINN", eINN);
			#endregion

			#region 1.3 Наименование органа (vxEditString1)
			vxEditString1 = new VxEditString_(control?.FindControl("vxEditMainList", true).FindControl("vxEditOtpr1", true).FindControl("vxEditString1", true), vxEditOtpr1)
			{
				CSRControlName = @"1.3 Наименование органа",
				CSRCaptionPoint = @"1.3",
				CSRCaption = @"Наименование органа",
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
				Name = "vxEditString1",
				CSRRecordFieldName = "NameP",
				CSRCaptionInvisible = false
			};
			vxEditOtpr1.Controls.Add("vxEditString1", vxEditString1);
			#endregion

			#region 1.4 Вид органа (vxEditVidOtpr)
			// A StringSpr validator holding the body's kind in the record field IdVidOtpr;
			// CanBeEmpty = false makes it required.
			vxEditVidOtpr = new VxEditStringSpr_(control?.FindControl("vxEditMainList", true).FindControl("vxEditOtpr1", true).FindControl("vxEditVidOtpr", true), vxEditOtpr1)
			{
				CSRControlName = @"1.4 Вид органа",
				CSRCaptionPoint = @"1.4",
				CSRCaption = @"Вид органа",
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
			vxEditOtpr1.Controls.Add("vxEditVidOtpr", vxEditVidOtpr);
			#endregion

			#region Сведения о документах, представленных при регистрации (vxEditListDoc1M)
			// Looked up from the root control and parented to the form, not to the title sheet.
			// The filter pairs the field VidPost with the string "1|2|3|4", the same in all three
			// forms of this group.
			vxEditListDoc1M = new TableListValidator(control?.FindControl("vxEditListDoc1", true), this)
			{
				CSRControlName = @"Сведения о документах, представленных при регистрации",
				CSRCaptionPoint = @"",
				CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n",
				CSRRecordType = @"CSRObjectGVxod",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"VidPost",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"1|2|3|4",
				CSRRecordName = @"GDok",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditListDoc1",
				VxInfo = "",
				VxForm = "",
				VxList = @"Документы",
				CaptionPointStart = 0
			};
			Controls.Add("vxEditListDoc1", vxEditListDoc1M);
			#endregion

			#region Сведения о документах, представленных при регистрации (vxEditListDoc1)
			// A copy of the table list's settings. A change to the filter or captions must be
			// repeated in both objects.
			vxEditListDoc1 = new VxEditListDoc_(control?.FindControl("vxEditListDoc1", true), this)
			{
				CSRControlName = @"Сведения о документах, представленных при регистрации",
				CSRCaptionPoint = @"",
				CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n",
				CSRRecordType = @"CSRObjectGVxod",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"VidPost",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"1|2|3|4",
				CSRRecordName = @"GDok",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditListDoc1",
				VxInfo = "",
				VxForm = "",
				VxList = @"Документы",
				CaptionPointStart = 0
			};
			// The only link between the pair, since vxEditListDoc1 is never added to any Controls
			// collection.
			vxEditListDoc1M.MainValidator = vxEditListDoc1;
			#endregion
		}
	}
}
