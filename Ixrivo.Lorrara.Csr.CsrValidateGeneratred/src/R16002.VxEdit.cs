/*
 * Builds the validator tree for form R16002. The constructor configures the inherited title-sheet
 * validator vxEditMainList, creates each section validator bound to its matching named control and
 * parent, and registers each one by name in a parent's Controls collection. Most sections hang
 * under vxEditMainList. One section nests under vxEditRecordFictiv, while the document list and
 * the comment attach to the form itself. When a record is checked, BeforeSetGVxod runs the base
 * check first and then hides the notary section if the record's PrzPPDGR flag is set.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred {
    /// <summary>
    /// Form-level validator whose behaviour beyond its base is the constructor setup and the
    /// PrzPPDGR check in BeforeSetGVxod.
    /// </summary>
    public class R16002_ : VxEditForm_ {
		/// <summary>
		/// Section 5, the one section whose visibility changes after construction, in
		/// BeforeSetGVxod.
		/// </summary>
		public vxEditNotary_ vxEditNotary1;
		/// <summary>
		/// Section 4 and the parent that vxEditVidIssue is added to.
		/// </summary>
		public VxEditRecord_ vxEditRecordFictiv;
		public VxEditIss_ vxEditVidIssue;
		public VxEditFL16Short_ vxEditFL1;
		public VxEditCase_ vxEditCase16002;
		public VxEditCase_ vxEditCase1;
		public VxEditSvedULEGRULName_ vxEditSvedULEGRULName1;
		/// <summary>
		/// Table validator registered in the form's Controls for the documents list; it is linked
		/// to vxEditListDoc1 through MainValidator.
		/// </summary>
		public TableListValidator vxEditListDoc1M;
		/// <summary>
		/// Configured like vxEditListDoc1M and bound to the same control, but not added to any
		/// Controls collection; it is reached through vxEditListDoc1M.MainValidator and this field.
		/// </summary>
		public VxEditListDoc_ vxEditListDoc1;
		public VxComment_ vxComment1;

	    public R16002_(IValidator control, Validator parent)
            : base(control, parent) {
            // The title-sheet validator is inherited, so the constructor only sets its properties;
            // every section below that names vxEditMainList as parent hangs off this object.
            vxEditMainList.CSRControlName = "Титульный лист";
                vxEditMainList.CSRCaptionPoint = "";
                vxEditMainList.CSRCaption = "Заявление\r\nо внесении в Единый государственный реестр юридических лиц\r\nзаписи о прекращении унитарного предприятия или учреждения";
                vxEditMainList.CSRRecordType = "CSRObjectGVxod";
                vxEditMainList.CSRRecordFilterByParent = false;
                vxEditMainList.CSRRecordFilterByParent2 = false;
                vxEditMainList.CSRRecordFilterField = "";
                vxEditMainList.CSRRecordFilterField2 = "";
                vxEditMainList.CSRRecordFilterValue = 0;
                vxEditMainList.CSRRecordFilterValue1 = 0;
                vxEditMainList.CSRRecordFilterValue2 = "";
                vxEditMainList.CSRRecordName = "";
                vxEditMainList.CSRScipGVxod=false;
                vxEditMainList.IsVisible = true;
                vxEditMainList.CSRSkipValidate = false;
                vxEditMainList.CanBeEmpty = false;
                vxEditMainList.Enabled = true;
                vxEditMainList.Name = "vxEditMainList";
                vxEditMainList.VxInfo = "";
                vxEditMainList.VxForm = "Форма Р16002";
                vxEditMainList.VxList = "";
                vxEditMainList.CaptionPointStart = 0;
            // Each child gets its matching named control when control is non-null and gets null
            // otherwise, so the whole tree can be built without UI controls. The object
            // initializer runs before Controls.Add, so the child is registered fully configured.
            // CanBeEmpty is true here, unlike the required sections.
            vxEditNotary1 = new vxEditNotary_(control==null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditNotary1", true),vxEditMainList) {
	CSRControlName = "5 Свидетельствование подлинности подписи заявителя в нотариальном порядке",
	CSRCaptionPoint = "5",
	CSRCaption = "Свидетельствование подлинности подписи заявителя в нотариальном порядке",
	CSRRecordType = "CSRObjectGVxod",
	CSRRecordFilterByParent = true,
	CSRRecordFilterByParent2 = false,
	CSRRecordFilterField = "",
	CSRRecordFilterField2 = "",
	CSRRecordFilterValue = 0,
	CSRRecordFilterValue1 = 0,
	CSRRecordFilterValue2 = "",
	CSRRecordName = "Notary",
	CSRScipGVxod=false,
	IsVisible = true,
	CSRSkipValidate=false,
	CanBeEmpty=true,
	Enabled=true,
	Name="vxEditNotary1",
	Colapsable=false,
	Colapsed=false,
	CSRCaptionPointSkip=false,
	CSRCaptionPointStart=0,
	CSRAutoIncrementField = "",
	CSRCaptionInvisible = false};
// Children are added to vxEditMainList in descending caption point order, 5 down to 1, with the
// unnumbered applicant section placed between 4 and 3.
vxEditMainList.Controls.Add("vxEditNotary1",vxEditNotary1);
// CSRCaptionPointSkip is true here, unlike the notary section, although the caption point is still
// given as 4.
vxEditRecordFictiv = new VxEditRecord_(control==null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditRecordFictiv", true),vxEditMainList) {
	CSRControlName = "4 Документы, связанные с предоставлением государственной услуги по государственной регистрации юридического лица, ",
	CSRCaptionPoint = "4",
	CSRCaption = "Документы, связанные с предоставлением государственной услуги по государственной регистрации юридического лица, ",
	CSRRecordType = "CSRObjectUL",
	CSRRecordFilterByParent = false,
	CSRRecordFilterByParent2 = false,
	CSRRecordFilterField = "",
	CSRRecordFilterField2 = "",
	CSRRecordFilterValue = 0,
	CSRRecordFilterValue1 = 0,
	CSRRecordFilterValue2 = "",
	CSRRecordName = "GOtpr",
	CSRScipGVxod=false,
	IsVisible = true,
	CSRSkipValidate=false,
	CanBeEmpty=false,
	Enabled=true,
	Name="vxEditRecordFictiv",
	Colapsable=false,
	Colapsed=false,
	CSRCaptionPointSkip=true,
	CSRCaptionPointStart=0,
	CSRCaptionInvisible = false};
vxEditMainList.Controls.Add("vxEditRecordFictiv",vxEditRecordFictiv);
// Looked up under the vxEditRecordFictiv control, which matches its validator parent. Its caption
// is hidden through CSRCaptionInvisible, and it carries the auto-increment field Num.
vxEditVidIssue = new VxEditIss_(control==null ? null : control.FindControl("vxEditRecordFictiv", true).FindControl("vxEditVidIssue", true),vxEditRecordFictiv) {
	CSRControlName = "",
	CSRCaptionPoint = "",
	CSRCaption = "\r\n",
	CSRRecordType = "",
	CSRRecordFilterByParent = false,
	CSRRecordFilterByParent2 = false,
	CSRRecordFilterField = "",
	CSRRecordFilterField2 = "",
	CSRRecordFilterValue = 0,
	CSRRecordFilterValue1 = 0,
	CSRRecordFilterValue2 = "",
	CSRRecordName = "ContactObj.Contact",
	CSRScipGVxod=false,
	IsVisible = true,
	CSRSkipValidate=false,
	CanBeEmpty=true,
	Enabled=true,
	Name="vxEditVidIssue",
	Colapsable=false,
	Colapsed=false,
	CSRCaptionPointSkip=true,
	CSRCaptionPointStart=0,
	CSRAutoIncrementField = "Num",
	CSRCaptionInvisible = true};
vxEditRecordFictiv.Controls.Add("vxEditVidIssue",vxEditVidIssue);
// Filters on two fields: Num with CSRRecordFilterValue1 of -1, and IdVidObj with the string value
// 303. Among the person flags, NeedBirthday, NeedFIO and NeedDUL are true, NeedINN is false and
// ShowINN is true.
vxEditFL1 = new VxEditFL16Short_(control==null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditFL1", true),vxEditMainList) {
	CSRControlName = "Сведения о заявителе",
	CSRCaptionPoint = " ",
	CSRCaption = "Сведения о заявителе",
	CSRRecordType = "CSRObjectUL",
	CSRRecordFilterByParent = false,
	CSRRecordFilterByParent2 = false,
	CSRRecordFilterField = "Num",
	CSRRecordFilterField2 = "IdVidObj",
	CSRRecordFilterValue = 0,
	CSRRecordFilterValue1 = -1,
	CSRRecordFilterValue2 = "303",
	CSRRecordName = "FLObj",
	CSRScipGVxod=false,
	IsVisible = true,
	CSRSkipValidate=false,
	CanBeEmpty=false,
	Enabled=true,
	Name="vxEditFL1",
	NeedINN = false,InnCaption = "ИНН (при наличии)",NeedBirthday = true,NeedFIO = true,NeedDUL = true,ShowINN = true,
	Colapsable=false,
	Colapsed=false,
	CSRCaptionPointSkip=true,
	CSRCaptionPointStart=0,
	CSRCaptionInvisible = false};
vxEditMainList.Controls.Add("vxEditFL1",vxEditFL1);
// The two case validators differ mainly in CSRRecordFieldName. This one binds IdVidOtpr on the
// GOtpr record of type CSRObjectUL; the next binds IdVidReg with no record type or name.
vxEditCase16002 = new VxEditCase_(control==null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditCase16002", true),vxEditMainList) {
	CSRControlName = "3 Заявителем является",
	CSRCaptionPoint = "3",
	CSRCaption = "Заявителем является",
	CSRRecordType = "CSRObjectUL",
	CSRRecordFilterByParent = false,
	CSRRecordFilterByParent2 = false,
	CSRRecordFilterField = "Num",
	CSRRecordFilterField2 = "",
	CSRRecordFilterValue = 0,
	CSRRecordFilterValue1 = -1,
	CSRRecordFilterValue2 = "",
	CSRRecordName = "GOtpr",
	CSRScipGVxod=false,
	IsVisible = true,
	CSRSkipValidate=false,
	CanBeEmpty=false,
	Enabled=true,
	Name="vxEditCase16002",
	CSRRecordFieldName = "IdVidOtpr",
	CSRCaptionInvisible = false};
vxEditMainList.Controls.Add("vxEditCase16002",vxEditCase16002);
vxEditCase1 = new VxEditCase_(control==null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditCase1", true),vxEditMainList) {
	CSRControlName = "2 Основание прекращения",
	CSRCaptionPoint = "2",
	CSRCaption = "Основание прекращения",
	CSRRecordType = "",
	CSRRecordFilterByParent = false,
	CSRRecordFilterByParent2 = false,
	CSRRecordFilterField = "",
	CSRRecordFilterField2 = "",
	CSRRecordFilterValue = 0,
	CSRRecordFilterValue1 = 0,
	CSRRecordFilterValue2 = "",
	CSRRecordName = "",
	CSRScipGVxod=false,
	IsVisible = true,
	CSRSkipValidate=false,
	CanBeEmpty=false,
	Enabled=true,
	Name="vxEditCase1",
	CSRRecordFieldName = "IdVidReg",
	CSRCaptionInvisible = false};
vxEditMainList.Controls.Add("vxEditCase1",vxEditCase1);
// NeedOGRN and NeedINN are true and ShowName is false for the legal-entity section.
vxEditSvedULEGRULName1 = new VxEditSvedULEGRULName_(control==null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditSvedULEGRULName1", true),vxEditMainList) {
	CSRControlName = "1 Сведения о юридическом лице, содержащиеся в ЕГРЮЛ",
	CSRCaptionPoint = "1",
	CSRCaption = "Сведения о юридическом лице, содержащиеся в ЕГРЮЛ",
	CSRRecordType = "CSRObjectUL",
	CSRRecordFilterByParent = false,
	CSRRecordFilterByParent2 = false,
	CSRRecordFilterField = "",
	CSRRecordFilterField2 = "",
	CSRRecordFilterValue = 0,
	CSRRecordFilterValue1 = 0,
	CSRRecordFilterValue2 = "",
	CSRRecordName = "",
	CSRScipGVxod=false,
	IsVisible = true,
	CSRSkipValidate=false,
	CanBeEmpty=false,
	Enabled=true,
	Name="vxEditSvedULEGRULName1",NeedOGRN = true,ShowName = false,NeedINN = true,
	Colapsable=false,
	Colapsed=false,
	CSRCaptionPointSkip=true,
	CSRCaptionPointStart=0,
	CSRCaptionInvisible = false};
vxEditMainList.Controls.Add("vxEditSvedULEGRULName1",vxEditSvedULEGRULName1);
// Attached to the form itself (this), not to vxEditMainList, and looked up by the control name
// vxEditListDoc1 from the root. VxInfo, VxForm, VxList and CaptionPointStart are set after
// construction rather than in the initializer.
vxEditListDoc1M = new TableListValidator(control==null ? null : control.FindControl("vxEditListDoc1", true),this) {
	CSRControlName = "Документы",
	CSRCaptionPoint = "",
	CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n",
	CSRRecordType = "CSRObjectGVxod",
	CSRRecordFilterByParent = false,
	CSRRecordFilterByParent2 = false,
	CSRRecordFilterField = "",
	CSRRecordFilterField2 = "VidPost",
	CSRRecordFilterValue = 0,
	CSRRecordFilterValue1 = 0,
	CSRRecordFilterValue2 = "1|2|3|4",
	CSRRecordName = "GDok",
	CSRScipGVxod=false,
	IsVisible = true,
	CSRSkipValidate=false,
	CanBeEmpty=false,
	Enabled=true,
	Name="vxEditListDoc1"};
            vxEditListDoc1M.VxInfo = "";
            vxEditListDoc1M.VxForm = "Форма Р16002";
            vxEditListDoc1M.VxList = "Документы";
            vxEditListDoc1M.CaptionPointStart = 0;
Controls.Add("vxEditListDoc1",vxEditListDoc1M);
// Uses the same control lookup, parent and settings as vxEditListDoc1M, including the VidPost
// filter value, so a change to one should be mirrored in the other.
vxEditListDoc1 = new VxEditListDoc_(control==null ? null : control.FindControl("vxEditListDoc1", true),this) {
	CSRControlName = "Документы",
	CSRCaptionPoint = "",
	CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n",
	CSRRecordType = "CSRObjectGVxod",
	CSRRecordFilterByParent = false,
	CSRRecordFilterByParent2 = false,
	CSRRecordFilterField = "",
	CSRRecordFilterField2 = "VidPost",
	CSRRecordFilterValue = 0,
	CSRRecordFilterValue1 = 0,
	CSRRecordFilterValue2 = "1|2|3|4",
	CSRRecordName = "GDok",
	CSRScipGVxod=false,
	IsVisible = true,
	CSRSkipValidate=false,
	CanBeEmpty=false,
	Enabled=true,
	Name="vxEditListDoc1",
	VxInfo = "",
	VxForm = "Форма Р16002",
	VxList = "Документы",
	CaptionPointStart = 0};
// Links the two list validators; this has to come after both exist, because vxEditListDoc1 is
// created after vxEditListDoc1M.
vxEditListDoc1M.MainValidator = vxEditListDoc1;
// Optional comment block attached directly to the form; CanBeEmpty is true.
vxComment1 = new VxComment_(control==null ? null : control.FindControl("vxComment1", true),this) {
	CSRControlName = "",
	CSRCaptionPoint = "",
	CSRCaption = "",
	CSRRecordType = "CSRObjectGVxod",
	CSRRecordFilterByParent = false,
	CSRRecordFilterByParent2 = false,
	CSRRecordFilterField = "",
	CSRRecordFilterField2 = "",
	CSRRecordFilterValue = 0,
	CSRRecordFilterValue1 = 0,
	CSRRecordFilterValue2 = "",
	CSRRecordName = "",
	CSRScipGVxod=false,
	IsVisible = true,
	CSRSkipValidate=false,
	CanBeEmpty=true,
	Enabled=true,
	Name="vxComment1",
	Colapsable=false,
	Colapsed=false,
	CSRCaptionPointSkip=false,
	CSRCaptionPointStart=0,
	CSRCaptionInvisible=false};
Controls.Add("vxComment1",vxComment1);
// The form's own properties are set last, after all children are registered. The form's caption is
// left empty and CsrCaptionAutoSet is turned off.
CSRControlName = "Форма Р16002";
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
CSRScipGVxod=false;
IsVisible = true;
CSRSkipValidate=false;
CanBeEmpty=false;
Enabled=true;
Name="R16002";
CsrCaptionAutoSet = false;
}
/// <summary>
/// Returns false as soon as the base check rejects gVxod, leaving the notary section untouched;
/// otherwise it returns true.
/// </summary>
protected override bool BeforeSetGVxod(CSRObjectGVxod gVxod) {
            if (!base.BeforeSetGVxod(gVxod))
            {
                return false;
            }

                        // When PrzPPDGR is set, the notary section is hidden. When it is false,
                        // this method does not touch visibility, so a section hidden by an earlier
                        // call on this instance is not made visible again here.
                        if (gVxod.PrzPPDGR)
                        {
                            vxEditNotary1.IsVisible = false;
                        }
                        return true;
						}
    }
}
