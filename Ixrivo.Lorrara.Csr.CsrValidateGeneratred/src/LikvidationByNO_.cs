/*
 * Builds the validation tree for the form that records ending an accreditation on tax-authority
 * data. The constructor fills the inherited title sheet (vxEditMainList) with its caption and
 * record name and sets the form's own properties. It then hangs two fields under the title sheet
 * and a document list on the form itself. Each validator receives the control of the same name
 * found in the passed control tree; when no control is passed, the null-conditional stops the
 * whole chain and null is handed on. The document list is a pair: a TableListValidator kept in the
 * form's Controls and a VxEditListDoc_ linked to it as its MainValidator.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// LikvidationByNO (Rapf) - решение о прекращении аккредитации на основании данных налоговых органов.
	/// </summary>
	public class LikvidationByNO_ : VxEditForm_
	{
		public VxEditFP_ vxEditFP1;
		/// <summary>
		/// Point 2 of the title sheet, checked against the record field NamePIUL and numbered after
		/// the FP block's point 1.
		/// </summary>
		public VxEditText_ eNamePIUL;
		/// <summary>
		/// The only half of the document pair that is put into a Controls collection;
		/// vxEditListDoc1 below is reached only through this object's MainValidator.
		/// </summary>
		public TableListValidator vxEditListDoc1M;
		public VxEditListDoc_ vxEditListDoc1;

		public LikvidationByNO_(IValidator control, Validator parent) : base(control, parent)
		{

			#region Титульный лист (vxEditMainList)
			vxEditMainList.CSRControlName = "Титульный лист";
			vxEditMainList.CSRCaption = "Решение о прекращении аккредитации\r\nна основании данных налоговых органов";
			vxEditMainList.CSRRecordType = "";
			// The title sheet binds to record name FP, while vxEditFP1 leaves its own record name
			// empty.
			vxEditMainList.CSRRecordName = "FP";
			vxEditMainList.VxInfo = "";
			vxEditMainList.VxForm = "";
			vxEditMainList.VxList = "";
			#endregion

			#region Реквизиты формы
			CSRControlName = "";
			CSRCaptionPoint = "";
			CSRCaption = "";
			// Form-level record type; the document list below uses the same CSRObjectGVxod.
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
			Name = "LikvidationByNO";
			#endregion

			#region 1 Сведения о филиале/представительстве, содержащегося в РАФП (vxEditFP1)
			// The lookup goes through the found vxEditMainList control, which mirrors the parent
			// passed as the second argument.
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
			// The key matches the Name property, and every child in this file is added under its
			// own Name.
			vxEditMainList.Controls.Add("vxEditFP1", vxEditFP1);
			#endregion

			#region 2 Иностранное юридическое лицо (полное наименование) (eNamePIUL)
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

			#region Сведения о документах, представленных при регистрации (vxEditListDoc1M)
			// Unlike the fields above, this is looked up from the root control and parented to the
			// form itself, so the document list sits beside the title sheet rather than inside it.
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
			// Built from the same found control with settings identical to the table list's, item
			// for item, so any change to its filter, captions or record name has to be made in
			// both places.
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
			// This can only run once both objects exist. It is the single link between them,
			// because vxEditListDoc1 is never added to Controls.
			vxEditListDoc1M.MainValidator = vxEditListDoc1;
			#endregion
		}
	}
}
