/*
 * Builds the validation tree for the error-correction form. Two children sit on the title sheet:
 * the FP record block and a field that selects the record to correct. The document list is built
 * twice from the same UI control, with identical settings. The TableListValidator instance is
 * registered on the form itself, while the VxEditListDoc_ instance is not registered anywhere;
 * instead it is attached as the table's MainValidator. This pairing only works if the table is
 * created first, so the assignment at the end has both objects ready.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// CorrectZap (Rapf) - внесение изменений в РАФП в связи с ошибками; this assembly's CorrectZap_ is the IP form of that name, so Rapf's form builds this one by name.
	/// </summary>
	public class RafpCorrectZap_ : VxEditForm_
	{
		public VxEditFP_ vxEditFP1;
		/// <summary>
		/// Despite the Select prefix, this is a VxEditField_ bound to a single column.
		/// </summary>
		public VxEditField_ vxSelectNZR1;
		public TableListValidator vxEditListDoc1M;
		public VxEditListDoc_ vxEditListDoc1;

		public RafpCorrectZap_(IValidator control, Validator parent) : base(control, parent)
		{

			#region Титульный лист (vxEditMainList)
			vxEditMainList.CSRControlName = "Титульный лист";
			vxEditMainList.CSRCaption = "Внесение изменений в РАФП в связи с ошибками";
			vxEditMainList.CSRRecordType = "";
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
			// The form Name is CorrectZap, not the class name, so anything that looks the form up
			// by Name sees that string.
			Name = "CorrectZap";
			#endregion

			#region Сведения о филиале/представительстве, содержащегося в РАФП (vxEditFP1)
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

			#region Запись для исправления (vxSelectNZR1)
			// Reads column IdReg of the GKorr record, not of FP. It is required, and its caption
			// has no point number because CSRCaptionPoint is empty.
			vxSelectNZR1 = new VxEditField_(control?.FindControl("vxEditMainList", true).FindControl("vxSelectNZR1", true), vxEditMainList)
			{
				CSRControlName = @"Запись для исправления",
				CSRCaptionPoint = @"",
				CSRCaption = @"Запись для исправления",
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
				Name = "vxSelectNZR1",
				CSRRecordFieldName = "IdReg",
				CSRCaptionInvisible = false
			};
			vxEditMainList.Controls.Add("vxSelectNZR1", vxSelectNZR1);
			#endregion

			#region Сведения о документах, представленных при регистрации (vxEditListDoc1M)
			// The lookup searches directly under the form, not under vxEditMainList, and the
			// parent is this, so the list belongs to the form rather than to the title sheet.
			// Filter field 2 is VidPost, with the pipe-separated value 1|2|3|4, and the list reads
			// records named GDok. The caption's \r\n line breaks include a trailing one.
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
			// Only the table wrapper goes into the form's Controls, keyed vxEditListDoc1, so a
			// lookup by that key finds the table, not the inner list.
			Controls.Add("vxEditListDoc1", vxEditListDoc1M);
			#endregion

			#region Сведения о документах, представленных при регистрации (vxEditListDoc1)
			// Built from the same UI control and with the same settings as vxEditListDoc1M, but it
			// is never added to a Controls collection. It is reached only through the table's
			// MainValidator.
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
			// This link is made last, because both objects must already exist. Without it the
			// table would have no inner validator of its own, since the list is registered nowhere
			// else.
			vxEditListDoc1M.MainValidator = vxEditListDoc1;
			#endregion
		}
	}
}
