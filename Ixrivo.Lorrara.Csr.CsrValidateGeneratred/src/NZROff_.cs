/*
 * Builds the validation tree for the form that declares an earlier register entry invalid because
 * of a technical error. The constructor fills the inherited title sheet and the form's properties.
 * It then places the FP block and a record table of invalidated entries under the title sheet, one
 * field inside the table, and the table list / document list pair on the form. Unlike the two
 * liquidation forms, the title sheet here has no record name; the FP block binds to FP itself,
 * with type CSRObjectGVxod.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// NZROff (Rapf) - признание ранее внесенной записи недействительной в связи с технической ошибкой.
	/// </summary>
	public class NZROff_ : VxEditForm_
	{
		public VxEditFP_ vxEditFP1;
		/// <summary>
		/// A table bound to record name GKorr, whose rows are checked through the one field added
		/// to its Controls, vxSelectNZR1.
		/// </summary>
		public VxEditRecordTable_ vxEditRecordTable1;
		/// <summary>
		/// Holds the record field IdReg for each row of the GKorr table.
		/// </summary>
		public VxEditField_ vxSelectNZR1;
		public TableListValidator vxEditListDoc1M;
		public VxEditListDoc_ vxEditListDoc1;

		public NZROff_(IValidator control, Validator parent) : base(control, parent)
		{

			#region Титульный лист (vxEditMainList)
			vxEditMainList.CSRControlName = "Титульный лист";
			vxEditMainList.CSRCaption = "Признание ранее внесенной записи недействительной \r\nв связи с технической ошибкой";
			vxEditMainList.CSRRecordType = "";
			// Left empty here, unlike LikvidationByNO_ and LikvidationBySud_, where the title
			// sheet binds to FP. In this form, vxEditFP1 carries that binding itself.
			vxEditMainList.CSRRecordName = "";
			vxEditMainList.VxInfo = "";
			vxEditMainList.VxForm = "";
			vxEditMainList.VxList = "";
			#endregion

			#region Реквизиты формы
			CSRControlName = "";
			CSRCaptionPoint = "";
			CSRCaption = "";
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
			Name = "NZROff";
			#endregion

			#region Сведения о филиале/представительстве, содержащегося в РАФП (vxEditFP1)
			// Has no caption point, so the numbering starts at the record table below, which is
			// point 1.
			vxEditFP1 = new VxEditFP_(control?.FindControl("vxEditMainList", true).FindControl("vxEditFP1", true), vxEditMainList)
			{
				CSRControlName = @"Сведения о филиале/представительстве, содержащегося в РАФП",
				CSRCaptionPoint = @"",
				CSRCaption = @"Сведения о филиале/представительстве, содержащегося в РАФП",
				CSRRecordType = @"CSRObjectGVxod",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"FP",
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

			#region 1 Список недействительных НЗР (vxEditRecordTable1)
			// Point 1 of the title sheet, a table over GKorr rows with record type CSRObjectGVxod.
			vxEditRecordTable1 = new VxEditRecordTable_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecordTable1", true), vxEditMainList)
			{
				CSRControlName = @"1 Список недействительных НЗР",
				CSRCaptionPoint = @"1",
				CSRCaption = @"Список недействительных НЗР",
				CSRRecordType = @"CSRObjectGVxod",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"GKorr",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditRecordTable1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			vxEditMainList.Controls.Add("vxEditRecordTable1", vxEditRecordTable1);
			#endregion

			#region 1.1 НЗР (vxSelectNZR1)
			// Unlike the other nested lookups in these forms, this one searches from the root
			// control directly for vxEditRecordTable1 rather than going through vxEditMainList.
			// The parent passed is still vxEditRecordTable1.
			vxSelectNZR1 = new VxEditField_(control?.FindControl("vxEditRecordTable1", true).FindControl("vxSelectNZR1", true), vxEditRecordTable1)
			{
				CSRControlName = @"1.1 НЗР",
				CSRCaptionPoint = @"1.1",
				CSRCaption = @"НЗР",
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
				Name = "vxSelectNZR1",
				CSRRecordFieldName = "IdReg",
				CSRCaptionInvisible = false
			};
			vxEditRecordTable1.Controls.Add("vxSelectNZR1", vxSelectNZR1);
			#endregion

			#region Сведения о документах, представленных при регистрации (vxEditListDoc1M)
			// Same document list as in the two liquidation forms: parented to the form and
			// filtered by VidPost against "1|2|3|4".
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
			// Must keep the same settings as the table list above. Only that table list is in
			// Controls.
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
			// Attaches the document validator to the table list; without this line it is not
			// linked into the form.
			vxEditListDoc1M.MainValidator = vxEditListDoc1;
			#endregion
		}
	}
}
