/*
 * Builds the validation tree for the form that reissues an accreditation certificate. The title
 * sheet gets the required FP record block and a reason choice read from FP.Svid. Two lists are
 * attached to the form itself: applicant data, and a document list. The document list is built
 * twice from the same UI control, once as a TableListValidator registered in Controls and once as
 * a VxEditListDoc_ that the table holds as its MainValidator. Names and keys follow each child's
 * Name, so the form-level Controls end up with the keys vxEditListZayav1 and vxEditListDoc1.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// SvidRepeat (Rapf) - повторная выдача свидетельства об аккредитации (вид 60001); this assembly's SvidRepeat_ is the IP form of that name, so Rapf's form builds this one by name.
	/// </summary>
	public class RafpSvidRepeat_ : VxEditForm_
	{
		public VxEditFP_ vxEditFP1;
		public VxEditCase_ vxEditCase1;
		public VxEditListZayav_ vxEditListZayav1;
		public TableListValidator vxEditListDoc1M;
		public VxEditListDoc_ vxEditListDoc1;

		public RafpSvidRepeat_(IValidator control, Validator parent) : base(control, parent)
		{

			#region Титульный лист (vxEditMainList)
			vxEditMainList.CSRControlName = "Титульный лист";
			vxEditMainList.CSRCaption = "Повторная выдача свидетельства об аккредитации";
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
			// The form is named SvidRepeat, without the Rafp prefix the class carries.
			Name = "SvidRepeat";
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

			#region Причина повторной выдачи (vxEditCase1)
			// The only title-sheet child with an empty CSRRecordType. It reads column IdSostSvid
			// of the FP.Svid record, and it is required.
			vxEditCase1 = new VxEditCase_(control?.FindControl("vxEditMainList", true).FindControl("vxEditCase1", true), vxEditMainList)
			{
				CSRControlName = @"Причина повторной выдачи",
				CSRCaptionPoint = @"",
				CSRCaption = @"Причина повторной выдачи",
				CSRRecordType = @"",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"FP.Svid",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditCase1",
				CSRRecordFieldName = "IdSostSvid",
				CSRCaptionInvisible = false
			};
			vxEditMainList.Controls.Add("vxEditCase1", vxEditCase1);
			#endregion

			#region Сведения о заявителе (vxEditListZayav1)
			// Looked up directly under the form and parented to this, not to the title sheet. It
			// uses record type RafpObjectFP and reads GOtpr records, filtered on field Num with
			// CSRRecordFilterValue1 set to 1, while the other filter values stay at zero or empty.
			// ShowVidOtpr is turned off for this form.
			vxEditListZayav1 = new VxEditListZayav_(control?.FindControl("vxEditListZayav1", true), this)
			{
				CSRControlName = @"Сведения о заявителе",
				CSRCaptionPoint = @"",
				CSRCaption = @"Сведения о заявителе",
				CSRRecordType = @"RafpObjectFP",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = @"Num",
				CSRRecordFilterField2 = @"",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 1,
				CSRRecordFilterValue2 = @"",
				CSRRecordName = @"GOtpr",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditListZayav1",
				VxInfo = "",
				VxForm = "",
				VxList = @"Заявитель",
				CaptionPointStart = 0,
				ShowVidOtpr = false
			};
			// Registered on the form's own Controls, before the document table, so the applicant
			// list comes first in that collection.
			Controls.Add("vxEditListZayav1", vxEditListZayav1);
			#endregion

			#region Сведения о документах, представленных при регистрации (vxEditListDoc1M)
			// Same lookup and settings as vxEditListDoc1 below: records named GDok, filter field 2
			// VidPost with the value 1|2|3|4, and a caption split by \r\n.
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
			// Never added to any Controls collection. It is reachable only as the table's
			// MainValidator, which is assigned at the end of the constructor.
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
			// Has to come after both constructions. If it were dropped, the inner list validator
			// would be referenced by nothing but this field.
			vxEditListDoc1M.MainValidator = vxEditListDoc1;
			#endregion
		}
	}
}
