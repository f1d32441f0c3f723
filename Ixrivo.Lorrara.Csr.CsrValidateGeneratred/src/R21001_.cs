/*
 * Builds the validator tree for form Р21001, the application for state registration of a natural
 * person as an individual entrepreneur, and adds checks that compare values across its sections.
 * The constructor creates each child validator, looks up its matching control by name when a
 * control is supplied, sets its caption and record and field bindings, and registers it in its
 * parent's Controls. After GVxod is set, AfterSetGVxod adjusts the applicant sheet and hooks the
 * two document checks, and SetChildGVxod hooks the citizenship change handler and runs it once.
 * AfterValidate then copies the entrepreneur's name parts from the first IPFL entry into the IP
 * record and composes NameFIO.
 */
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Form-level validator whose direct children are the title sheet held in vxEditMainList, sheet
    /// А with activity codes, sheet Б with applicant details, the document table and a comment
    /// block. The private handlers below read values from several sibling sections at once, such as
    /// citizenship, birth date and document kind.
    /// </summary>
    public class R21001_ : VxEditForm_
    {
        /// <summary>
        /// Title-sheet record block bound to record KFX; it holds only the vxEditVidIssue1 field
        /// and may stay empty as a whole.
        /// </summary>
        public VxEditRecord_ vxEditRecord2;

        /// <summary>
        /// Field inside vxEditRecord2 bound to PrzKfx with a one-position mask; it may be left
        /// empty.
        /// </summary>
        public VxEditVidIssue_ vxEditVidIssue1;

        /// <summary>
        /// Title-sheet record block bound to Contact.Contact that holds the optional e-mail field
        /// vxEditString1.
        /// </summary>
        public VxEditRecord_ vxEditRecord1;

        public VxEditString_ vxEditString1;

        /// <summary>
        /// Residence document section bound to record DRez. vxEditCitizen1_ValueChanged resets its
        /// collapsed state, its emptiness rule and its contents, and vxEditFlDocRez1_ValidateCSR
        /// checks it against the identity document and the birth date.
        /// </summary>
        public VxEditFlDocRez_ vxEditFlDocRez1;

        public VxEditAdrFias2_ vxEditAdrFias1;

        /// <summary>
        /// Identity document section bound to DUL; its document kind (eVidDok) and its issue date
        /// are checked by vxEditFLDoc1_ValidateCSR.
        /// </summary>
        public VxEditFLDoc_ vxEditFLDoc1;

        /// <summary>
        /// Citizenship section of record type CSRObjectIP. Its VidCitizen value drives the
        /// residence document and name controls, and the value of its inner vxEditCase1 selects
        /// which identity document codes are accepted.
        /// </summary>
        public VxEditCitizen16_ vxEditCitizen1;

        /// <summary>
        /// Birth details bound to IPFL; its vxEditDate1 supplies the birth date for both issue-date
        /// checks, and its vxEditString4 is forced visible and required by the citizenship handler.
        /// </summary>
        public VxEditBirtday_ vxEditBirtday1;

        public VxEditCase_ vxEditCase1;

        /// <summary>
        /// Optional INN field on IPFL with a twelve-position mask.
        /// </summary>
        public VxEditStringMask_ vxEditStringMask1;

        /// <summary>
        /// Name block bound to IPFL; its inner vxEditRecord2 is shown or hidden by the citizenship
        /// handler.
        /// </summary>
        public VxEditFIORL_ vxEditFIORL1;

        public VxEditListOKVED_ vxEditListOKVED1;

        /// <summary>
        /// Sheet Б applicant list; its ShowNotary and ShowKudaPredst flags are set in AfterSetGVxod
        /// from GVxod.PrzPPDGR.
        /// </summary>
        public VxEditListZayavitel_ vxEditListZayavitel2;

        /// <summary>
        /// Table validator registered in the form's Controls under the key vxEditListDoc1.
        /// vxEditListDoc1 is attached to it as MainValidator rather than being added to Controls
        /// itself.
        /// </summary>
        public TableListValidator vxEditListDoc1M;

        public VxEditListDoc_ vxEditListDoc1;

        public VxComment_ vxComment1;

        /// <summary>
        /// Builds the tree parent before child: each child is constructed with its parent validator
        /// and then added to that parent's Controls, so a block can only follow the block that
        /// creates its parent. When control is null, every child gets a null control and only the
        /// settings below apply. Otherwise each title-sheet child's control is found by first
        /// looking up the parent's name under control and then the child's name under that result.
        /// </summary>
        public R21001_(IValidator control, Validator parent) :
                base(control, parent)
        {
            //
            // vxEditMainList
            //
            this.vxEditMainList.CSRControlName = "Титульный лист";
            // vxEditMainList is not declared in this class and is set up here as the title sheet.
            // The title-sheet sections below are added to its Controls, not to the form's.
            this.vxEditMainList.CSRCaptionPoint = "";
            this.vxEditMainList.CSRCaption = @"Заявление о государственной регистрации
физического лица в качестве индивидуального предпринимателя
 ";
            this.vxEditMainList.CSRRecordType = "";
            this.vxEditMainList.CSRRecordFilterByParent = false;
            this.vxEditMainList.CSRRecordFilterByParent2 = false;
            this.vxEditMainList.CSRRecordFilterField = "";
            this.vxEditMainList.CSRRecordFilterField2 = "";
            this.vxEditMainList.CSRRecordFilterValue = 0L;
            this.vxEditMainList.CSRRecordFilterValue1 = 0L;
            this.vxEditMainList.CSRRecordFilterValue2 = "";
            this.vxEditMainList.CSRRecordName = "";
            this.vxEditMainList.CSRScipGVxod = false;
            this.vxEditMainList.IsVisible = true;
            this.vxEditMainList.CSRSkipValidate = false;
            this.vxEditMainList.CanBeEmpty = false;
            this.vxEditMainList.Enabled = true;
            this.vxEditMainList.Name = @"vxEditMainList";
            this.vxEditMainList.VxInfo = "";
            // VxForm and VxList name the form and the sheet. The title sheet leaves VxList empty,
            // while sheets А, Б and Документы each set their own.
            this.vxEditMainList.VxForm = "Форма Р21001";
            this.vxEditMainList.VxList = "";
            this.vxEditMainList.CaptionPointStart = 0;
            // Every title-sheet section repeats the same steps: construct it under vxEditMainList,
            // assign its properties, then add it to vxEditMainList.Controls.
            this.vxEditRecord2 = new VxEditRecord_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditRecord2", true),
                                                       this.vxEditMainList);
            //
            // vxEditRecord2
            //
            this.vxEditRecord2.CSRControlName = @"0 Индивидуальный предприниматель является главой крестьянского (фермерского) хозяйства в соответствии
 со статьей 23 Гражданского кодекса Российской Федерации";
            this.vxEditRecord2.CSRCaptionPoint = "0";
            this.vxEditRecord2.CSRCaption = @"Индивидуальный предприниматель является главой крестьянского (фермерского) хозяйства в соответствии
 со статьей 23 Гражданского кодекса Российской Федерации";
            this.vxEditRecord2.CSRRecordType = "";
            this.vxEditRecord2.CSRRecordFilterByParent = false;
            this.vxEditRecord2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2.CSRRecordFilterField = "";
            this.vxEditRecord2.CSRRecordFilterField2 = "";
            this.vxEditRecord2.CSRRecordFilterValue = 0L;
            this.vxEditRecord2.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord2.CSRRecordFilterValue2 = "";
            // CSRRecordName selects the record a block binds to. Leaf fields such as
            // vxEditVidIssue1 then name a field inside it through CSRRecordFieldName.
            this.vxEditRecord2.CSRRecordName = "KFX";
            this.vxEditRecord2.CSRScipGVxod = false;
            this.vxEditRecord2.IsVisible = true;
            this.vxEditRecord2.CSRSkipValidate = false;
            // The KFX block may stay empty, unlike the required title-sheet sections such as the
            // identity document, the address, citizenship and birth details.
            this.vxEditRecord2.CanBeEmpty = true;
            this.vxEditRecord2.Enabled = true;
            this.vxEditRecord2.Name = @"vxEditRecord2";
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.CSRCaptionPointSkip = true;
            this.vxEditRecord2.CSRCaptionPointStart = 0;
            this.vxEditRecord2.CSRCaptionInvisible = false;
            // The key passed to Controls.Add equals the Name assigned above, as it does for every
            // block in this constructor.
            this.vxEditMainList.Controls.Add("vxEditRecord2", this.vxEditRecord2);
            // A nested field is found in two steps: first its record block by name under control,
            // then the field by name under that block.
            this.vxEditVidIssue1 = new VxEditVidIssue_(control == null ? null : control.FindControl("vxEditRecord2", true).FindControl("vxEditVidIssue1", true),
                                                               this.vxEditRecord2);
            //
            // vxEditVidIssue1
            //
            this.vxEditVidIssue1.CSRControlName = @" ";
            this.vxEditVidIssue1.CSRCaptionPoint = "";
            this.vxEditVidIssue1.CSRCaption = "";
            this.vxEditVidIssue1.CSRRecordType = "";
            this.vxEditVidIssue1.CSRRecordFilterByParent = false;
            this.vxEditVidIssue1.CSRRecordFilterByParent2 = false;
            this.vxEditVidIssue1.CSRRecordFilterField = "";
            this.vxEditVidIssue1.CSRRecordFilterField2 = "";
            this.vxEditVidIssue1.CSRRecordFilterValue = 0L;
            this.vxEditVidIssue1.CSRRecordFilterValue1 = 0L;
            this.vxEditVidIssue1.CSRRecordFilterValue2 = "";
            this.vxEditVidIssue1.CSRRecordName = "";
            this.vxEditVidIssue1.CSRScipGVxod = false;
            this.vxEditVidIssue1.IsVisible = true;
            this.vxEditVidIssue1.CSRSkipValidate = false;
            this.vxEditVidIssue1.CanBeEmpty = true;
            this.vxEditVidIssue1.Enabled = true;
            this.vxEditVidIssue1.Name = @"vxEditVidIssue1";
            this.vxEditVidIssue1.Mask = @"n";
            // Binds this field to PrzKfx inside the KFX record set on its parent vxEditRecord2.
            this.vxEditVidIssue1.CSRRecordFieldName = "PrzKfx";
            this.vxEditVidIssue1.CSRCaptionInvisible = false;
            this.vxEditRecord2.Controls.Add("vxEditVidIssue1", this.vxEditVidIssue1);
            this.vxEditRecord1 = new VxEditRecord_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditRecord1", true),
                                                       this.vxEditMainList);
            //
            // vxEditRecord1
            //
            this.vxEditRecord1.CSRControlName = "0 Адрес электронной почты индивидуального предпринимателя";
            this.vxEditRecord1.CSRCaptionPoint = "0";
            this.vxEditRecord1.CSRCaption = "Адрес электронной почты индивидуального предпринимателя";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue = 0L;
            this.vxEditRecord1.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord1.CSRRecordFilterValue2 = "";
            // The dotted record name Contact.Contact is passed as it stands; vxEditString1 binds
            // EMail inside it.
            this.vxEditRecord1.CSRRecordName = "Contact.Contact";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.IsVisible = true;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.CanBeEmpty = true;
            this.vxEditRecord1.Enabled = true;
            this.vxEditRecord1.Name = @"vxEditRecord1";
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.CSRCaptionPointSkip = false;
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditMainList.Controls.Add("vxEditRecord1", this.vxEditRecord1);
            // Parented to vxEditRecord1 rather than to the title sheet, so it is added to that
            // record's Controls.
            this.vxEditString1 = new VxEditString_(control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditString1", true),
                                                       this.vxEditRecord1);
            //
            // vxEditString1
            //
            this.vxEditString1.CSRControlName = @" ";
            this.vxEditString1.CSRCaptionPoint = "";
            this.vxEditString1.CSRCaption = "";
            this.vxEditString1.CSRRecordType = "";
            this.vxEditString1.CSRRecordFilterByParent = false;
            this.vxEditString1.CSRRecordFilterByParent2 = false;
            this.vxEditString1.CSRRecordFilterField = "";
            this.vxEditString1.CSRRecordFilterField2 = "";
            this.vxEditString1.CSRRecordFilterValue = 0L;
            this.vxEditString1.CSRRecordFilterValue1 = 0L;
            this.vxEditString1.CSRRecordFilterValue2 = "";
            this.vxEditString1.CSRRecordName = "";
            this.vxEditString1.CSRScipGVxod = false;
            this.vxEditString1.IsVisible = true;
            this.vxEditString1.CSRSkipValidate = false;
            this.vxEditString1.CanBeEmpty = true;
            this.vxEditString1.Enabled = true;
            this.vxEditString1.Name = @"vxEditString1";
            // With CanBeEmpty true on both this field and its record, the e-mail may be left
            // blank.
            this.vxEditString1.CSRRecordFieldName = "EMail";
            this.vxEditString1.CSRCaptionInvisible = false;
            this.vxEditRecord1.Controls.Add("vxEditString1", this.vxEditString1);
            this.vxEditFlDocRez1 = new VxEditFlDocRez_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditFlDocRez1", true),
                                                               this.vxEditMainList);
            //
            // vxEditFlDocRez1
            //
            this.vxEditFlDocRez1.CSRControlName = @"0 Сведения о документе, подтверждающем право иностранного гражданина или лица без гражданства 
временно или постоянно проживать на территории Российской Федерации 
 ";
            this.vxEditFlDocRez1.CSRCaptionPoint = "0";
            this.vxEditFlDocRez1.CSRCaption = @"Сведения о документе, подтверждающем право иностранного гражданина или лица без гражданства 
временно или постоянно проживать на территории Российской Федерации 
 ";
            this.vxEditFlDocRez1.CSRRecordType = "";
            this.vxEditFlDocRez1.CSRRecordFilterByParent = false;
            this.vxEditFlDocRez1.CSRRecordFilterByParent2 = false;
            this.vxEditFlDocRez1.CSRRecordFilterField = "";
            this.vxEditFlDocRez1.CSRRecordFilterField2 = "";
            this.vxEditFlDocRez1.CSRRecordFilterValue = 0L;
            this.vxEditFlDocRez1.CSRRecordFilterValue1 = 0L;
            this.vxEditFlDocRez1.CSRRecordFilterValue2 = "";
            // DRez is the record behind the residence document section.
            this.vxEditFlDocRez1.CSRRecordName = "DRez";
            this.vxEditFlDocRez1.CSRScipGVxod = false;
            this.vxEditFlDocRez1.IsVisible = true;
            this.vxEditFlDocRez1.CSRSkipValidate = false;
            // These are starting values only. vxEditCitizen1_ValueChanged overwrites CanBeEmpty
            // and Colapsed from VidCitizen when SetChildGVxod first calls it.
            this.vxEditFlDocRez1.CanBeEmpty = false;
            this.vxEditFlDocRez1.Enabled = true;
            this.vxEditFlDocRez1.Name = @"vxEditFlDocRez1";
            this.vxEditFlDocRez1.viddokCaption = "";
            this.vxEditFlDocRez1.Colapsable = false;
            this.vxEditFlDocRez1.Colapsed = true;
            this.vxEditFlDocRez1.CSRCaptionPointSkip = true;
            this.vxEditFlDocRez1.CSRCaptionPointStart = 0;
            this.vxEditFlDocRez1.CSRCaptionInvisible = false;
            this.vxEditMainList.Controls.Add("vxEditFlDocRez1", this.vxEditFlDocRez1);
            this.vxEditAdrFias1 = new VxEditAdrFias2_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditAdrFias1", true),
                                                              this.vxEditMainList);
            //
            // vxEditAdrFias1
            //
            this.vxEditAdrFias1.CSRControlName = "0 Адрес места жительства в Российской Федерации";
            this.vxEditAdrFias1.CSRCaptionPoint = "0";
            this.vxEditAdrFias1.CSRCaption = "Адрес места жительства в Российской Федерации";
            this.vxEditAdrFias1.CSRRecordType = "";
            this.vxEditAdrFias1.CSRRecordFilterByParent = false;
            this.vxEditAdrFias1.CSRRecordFilterByParent2 = false;
            this.vxEditAdrFias1.CSRRecordFilterField = "";
            this.vxEditAdrFias1.CSRRecordFilterField2 = "";
            this.vxEditAdrFias1.CSRRecordFilterValue = 0L;
            this.vxEditAdrFias1.CSRRecordFilterValue1 = 0L;
            this.vxEditAdrFias1.CSRRecordFilterValue2 = "";
            // The address block on record Adr is required.
            this.vxEditAdrFias1.CSRRecordName = "Adr";
            this.vxEditAdrFias1.CSRScipGVxod = false;
            this.vxEditAdrFias1.IsVisible = true;
            this.vxEditAdrFias1.CSRSkipValidate = false;
            this.vxEditAdrFias1.CanBeEmpty = false;
            this.vxEditAdrFias1.Enabled = true;
            this.vxEditAdrFias1.Name = @"vxEditAdrFias1";
            this.vxEditAdrFias1.Colapsable = false;
            this.vxEditAdrFias1.Colapsed = false;
            this.vxEditAdrFias1.CSRCaptionPointSkip = true;
            this.vxEditAdrFias1.CSRCaptionPointStart = 0;
            this.vxEditAdrFias1.CSRCaptionInvisible = false;
            this.vxEditMainList.Controls.Add("vxEditAdrFias1", this.vxEditAdrFias1);
            this.vxEditFLDoc1 = new VxEditFLDoc_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditFLDoc1", true),
                                                         this.vxEditMainList);
            //
            // vxEditFLDoc1
            //
            this.vxEditFLDoc1.CSRControlName = "0 Сведения о документе, удостоверяющем личность";
            this.vxEditFLDoc1.CSRCaptionPoint = "0";
            this.vxEditFLDoc1.CSRCaption = "Сведения о документе, удостоверяющем личность";
            this.vxEditFLDoc1.CSRRecordType = "";
            this.vxEditFLDoc1.CSRRecordFilterByParent = false;
            this.vxEditFLDoc1.CSRRecordFilterByParent2 = false;
            this.vxEditFLDoc1.CSRRecordFilterField = "";
            this.vxEditFLDoc1.CSRRecordFilterField2 = "";
            this.vxEditFLDoc1.CSRRecordFilterValue = 0L;
            this.vxEditFLDoc1.CSRRecordFilterValue1 = 0L;
            this.vxEditFLDoc1.CSRRecordFilterValue2 = "";
            // DUL is the record behind the identity document section; its eVidDok and vxEditDate1
            // children are read by both document checks.
            this.vxEditFLDoc1.CSRRecordName = "DUL";
            this.vxEditFLDoc1.CSRScipGVxod = false;
            this.vxEditFLDoc1.IsVisible = true;
            this.vxEditFLDoc1.CSRSkipValidate = false;
            this.vxEditFLDoc1.CanBeEmpty = false;
            this.vxEditFLDoc1.Enabled = true;
            this.vxEditFLDoc1.Name = @"vxEditFLDoc1";
            this.vxEditFLDoc1.Colapsable = false;
            this.vxEditFLDoc1.Colapsed = false;
            this.vxEditFLDoc1.CSRCaptionPointSkip = true;
            this.vxEditFLDoc1.CSRCaptionPointStart = 0;
            this.vxEditFLDoc1.CSRCaptionInvisible = false;
            this.vxEditMainList.Controls.Add("vxEditFLDoc1", this.vxEditFLDoc1);
            this.vxEditCitizen1 = new VxEditCitizen16_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditCitizen1", true),
                                                               this.vxEditMainList);
            //
            // vxEditCitizen1
            //
            this.vxEditCitizen1.CSRControlName = "0 Гражданство";
            this.vxEditCitizen1.CSRCaptionPoint = "0";
            this.vxEditCitizen1.CSRCaption = "Гражданство";
            // Uses the same record type CSRObjectIP as the form itself, while the other
            // title-sheet sections leave CSRRecordType empty.
            this.vxEditCitizen1.CSRRecordType = "CSRObjectIP";
            this.vxEditCitizen1.CSRRecordFilterByParent = false;
            this.vxEditCitizen1.CSRRecordFilterByParent2 = false;
            this.vxEditCitizen1.CSRRecordFilterField = "";
            this.vxEditCitizen1.CSRRecordFilterField2 = "";
            this.vxEditCitizen1.CSRRecordFilterValue = 0L;
            this.vxEditCitizen1.CSRRecordFilterValue1 = 0L;
            this.vxEditCitizen1.CSRRecordFilterValue2 = "";
            this.vxEditCitizen1.CSRRecordName = "Citizen";
            this.vxEditCitizen1.CSRScipGVxod = false;
            this.vxEditCitizen1.IsVisible = true;
            this.vxEditCitizen1.CSRSkipValidate = false;
            this.vxEditCitizen1.CanBeEmpty = false;
            this.vxEditCitizen1.Enabled = true;
            this.vxEditCitizen1.Name = @"vxEditCitizen1";
            this.vxEditCitizen1.Colapsable = false;
            this.vxEditCitizen1.Colapsed = false;
            this.vxEditCitizen1.CSRCaptionPointSkip = true;
            this.vxEditCitizen1.CSRCaptionPointStart = 0;
            this.vxEditCitizen1.CSRCaptionInvisible = false;
            this.vxEditMainList.Controls.Add("vxEditCitizen1", this.vxEditCitizen1);
            this.vxEditBirtday1 = new VxEditBirtday_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditBirtday1", true),
                                                             this.vxEditMainList);
            //
            // vxEditBirtday1
            //
            this.vxEditBirtday1.CSRControlName = "0 Сведения о рождении";
            this.vxEditBirtday1.CSRCaptionPoint = "0";
            this.vxEditBirtday1.CSRCaption = "Сведения о рождении";
            this.vxEditBirtday1.CSRRecordType = "";
            this.vxEditBirtday1.CSRRecordFilterByParent = false;
            this.vxEditBirtday1.CSRRecordFilterByParent2 = false;
            this.vxEditBirtday1.CSRRecordFilterField = "";
            this.vxEditBirtday1.CSRRecordFilterField2 = "";
            this.vxEditBirtday1.CSRRecordFilterValue = 0L;
            this.vxEditBirtday1.CSRRecordFilterValue1 = 0L;
            this.vxEditBirtday1.CSRRecordFilterValue2 = "";
            // Four title-sheet controls bind to IPFL: birth details, sex, INN and the name block.
            this.vxEditBirtday1.CSRRecordName = "IPFL";
            this.vxEditBirtday1.CSRScipGVxod = false;
            this.vxEditBirtday1.IsVisible = true;
            this.vxEditBirtday1.CSRSkipValidate = false;
            this.vxEditBirtday1.CanBeEmpty = false;
            this.vxEditBirtday1.Enabled = true;
            this.vxEditBirtday1.Name = @"vxEditBirtday1";
            this.vxEditBirtday1.Colapsable = false;
            this.vxEditBirtday1.Colapsed = false;
            this.vxEditBirtday1.CSRCaptionPointSkip = true;
            this.vxEditBirtday1.CSRCaptionPointStart = 0;
            this.vxEditBirtday1.CSRCaptionInvisible = false;
            this.vxEditMainList.Controls.Add("vxEditBirtday1", this.vxEditBirtday1);
            this.vxEditCase1 = new VxEditCase_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditCase1", true),
                                                       this.vxEditMainList);
            //
            // vxEditCase1
            //
            this.vxEditCase1.CSRControlName = "0 Пол";
            this.vxEditCase1.CSRCaptionPoint = "0";
            this.vxEditCase1.CSRCaption = "Пол";
            this.vxEditCase1.CSRRecordType = "";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue = 0L;
            this.vxEditCase1.CSRRecordFilterValue1 = 0L;
            this.vxEditCase1.CSRRecordFilterValue2 = "";
            this.vxEditCase1.CSRRecordName = "IPFL";
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.IsVisible = true;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.Enabled = true;
            this.vxEditCase1.Name = @"vxEditCase1";
            // Sex is read from field IdSex of IPFL and is required.
            this.vxEditCase1.CSRRecordFieldName = "IdSex";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditMainList.Controls.Add("vxEditCase1", this.vxEditCase1);
            this.vxEditStringMask1 = new VxEditStringMask_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditStringMask1", true),
                                                                   this.vxEditMainList);
            //
            // vxEditStringMask1
            //
            this.vxEditStringMask1.CSRControlName = "0 ИНН (при наличии)";
            this.vxEditStringMask1.CSRCaptionPoint = "0";
            this.vxEditStringMask1.CSRCaption = "ИНН (при наличии)";
            this.vxEditStringMask1.CSRRecordType = "";
            this.vxEditStringMask1.CSRRecordFilterByParent = false;
            this.vxEditStringMask1.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask1.CSRRecordFilterField = "";
            this.vxEditStringMask1.CSRRecordFilterField2 = "";
            this.vxEditStringMask1.CSRRecordFilterValue = 0L;
            this.vxEditStringMask1.CSRRecordFilterValue1 = 0L;
            this.vxEditStringMask1.CSRRecordFilterValue2 = "";
            this.vxEditStringMask1.CSRRecordName = "IPFL";
            this.vxEditStringMask1.CSRScipGVxod = false;
            this.vxEditStringMask1.IsVisible = true;
            this.vxEditStringMask1.CSRSkipValidate = false;
            this.vxEditStringMask1.CanBeEmpty = true;
            this.vxEditStringMask1.Enabled = true;
            this.vxEditStringMask1.Name = @"vxEditStringMask1";
            // Twelve mask positions; CanBeEmpty true keeps the INN optional.
            this.vxEditStringMask1.Mask = @"nnnnnnnnnnnn";
            this.vxEditStringMask1.CSRRecordFieldName = "INN";
            this.vxEditStringMask1.CSRCaptionInvisible = false;
            this.vxEditMainList.Controls.Add("vxEditStringMask1", this.vxEditStringMask1);
            this.vxEditFIORL1 = new VxEditFIORL_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditFIORL1", true),
                                                         this.vxEditMainList);
            //
            // vxEditFIORL1
            //
            this.vxEditFIORL1.CSRControlName = "0 Фамилия, имя, отчество";
            this.vxEditFIORL1.CSRCaptionPoint = "0";
            this.vxEditFIORL1.CSRCaption = "Фамилия, имя, отчество";
            this.vxEditFIORL1.CSRRecordType = "";
            this.vxEditFIORL1.CSRRecordFilterByParent = false;
            this.vxEditFIORL1.CSRRecordFilterByParent2 = false;
            this.vxEditFIORL1.CSRRecordFilterField = "";
            this.vxEditFIORL1.CSRRecordFilterField2 = "";
            this.vxEditFIORL1.CSRRecordFilterValue = 0L;
            this.vxEditFIORL1.CSRRecordFilterValue1 = 0L;
            this.vxEditFIORL1.CSRRecordFilterValue2 = "";
            this.vxEditFIORL1.CSRRecordName = "IPFL";
            this.vxEditFIORL1.CSRScipGVxod = false;
            this.vxEditFIORL1.IsVisible = true;
            this.vxEditFIORL1.CSRSkipValidate = false;
            this.vxEditFIORL1.CanBeEmpty = false;
            this.vxEditFIORL1.Enabled = true;
            this.vxEditFIORL1.Name = @"vxEditFIORL1";
            this.vxEditFIORL1.Colapsable = false;
            this.vxEditFIORL1.Colapsed = false;
            this.vxEditFIORL1.CSRCaptionPointSkip = true;
            this.vxEditFIORL1.CSRCaptionPointStart = 0;
            this.vxEditFIORL1.CSRCaptionInvisible = false;
            this.vxEditMainList.Controls.Add("vxEditFIORL1", this.vxEditFIORL1);
            // Sheet А is a direct child of the form. Its control is looked up by its own name
            // only, and the form itself is passed as parent.
            this.vxEditListOKVED1 = new VxEditListOKVED_(control == null ? null : control.FindControl("vxEditListOKVED1", true),
                                                                 this);
            //
            // vxEditListOKVED1
            //
            this.vxEditListOKVED1.CSRControlName = "Лист А";
            this.vxEditListOKVED1.CSRCaptionPoint = "";
            this.vxEditListOKVED1.CSRCaption = @"Сведения о кодах по Общероссийскому классификатору 
видов экономической деятельности";
            this.vxEditListOKVED1.CSRRecordType = "";
            this.vxEditListOKVED1.CSRRecordFilterByParent = false;
            this.vxEditListOKVED1.CSRRecordFilterByParent2 = false;
            this.vxEditListOKVED1.CSRRecordFilterField = "";
            this.vxEditListOKVED1.CSRRecordFilterField2 = "";
            this.vxEditListOKVED1.CSRRecordFilterValue = 0L;
            this.vxEditListOKVED1.CSRRecordFilterValue1 = 0L;
            this.vxEditListOKVED1.CSRRecordFilterValue2 = "";
            this.vxEditListOKVED1.CSRRecordName = "OKVED";
            this.vxEditListOKVED1.CSRScipGVxod = false;
            this.vxEditListOKVED1.IsVisible = true;
            this.vxEditListOKVED1.CSRSkipValidate = false;
            this.vxEditListOKVED1.CanBeEmpty = false;
            this.vxEditListOKVED1.Enabled = true;
            this.vxEditListOKVED1.Name = @"vxEditListOKVED1";
            // Entries come from record OKVED. CSRCap11First captions the main activity code and
            // CSRCap11Second captions the additional codes.
            this.vxEditListOKVED1.IsOKVED2 = true;
            this.vxEditListOKVED1.CSRCapInv11 = true;
            this.vxEditListOKVED1.LabelsInv = true;
            this.vxEditListOKVED1.CSRCapPoint11 = "";
            this.vxEditListOKVED1.CSRCap11First = "Код основного вида деятельности";
            this.vxEditListOKVED1.CSRCap11Second = "Коды дополнительных видов деятельности";
            this.vxEditListOKVED1.CSRIsOKVEDIskl = false;
            this.vxEditListOKVED1.CSRAutoIncrementField = "";
            this.vxEditListOKVED1.VxInfo = "";
            this.vxEditListOKVED1.VxForm = "Форма Р21001";
            this.vxEditListOKVED1.VxList = "Лист А";
            this.vxEditListOKVED1.CaptionPointStart = 0;
            this.Controls.Add("vxEditListOKVED1", this.vxEditListOKVED1);
            // Sheet Б is also a direct child of the form and binds to record type CSRObjectGVxod;
            // it may be left empty.
            this.vxEditListZayavitel2 = new VxEditListZayavitel_(control == null ? null : control.FindControl("vxEditListZayavitel2", true),
                                                                         this);
            //
            // vxEditListZayavitel2
            //
            this.vxEditListZayavitel2.CSRControlName = "Лист Б";
            this.vxEditListZayavitel2.CSRCaptionPoint = @" 
 ";
            this.vxEditListZayavitel2.CSRCaption = "";
            this.vxEditListZayavitel2.CSRRecordType = "CSRObjectGVxod";
            this.vxEditListZayavitel2.CSRRecordFilterByParent = false;
            this.vxEditListZayavitel2.CSRRecordFilterByParent2 = false;
            this.vxEditListZayavitel2.CSRRecordFilterField = "";
            this.vxEditListZayavitel2.CSRRecordFilterField2 = "";
            this.vxEditListZayavitel2.CSRRecordFilterValue = 0L;
            this.vxEditListZayavitel2.CSRRecordFilterValue1 = 0L;
            this.vxEditListZayavitel2.CSRRecordFilterValue2 = "";
            this.vxEditListZayavitel2.CSRRecordName = "";
            this.vxEditListZayavitel2.CSRScipGVxod = false;
            this.vxEditListZayavitel2.IsVisible = true;
            this.vxEditListZayavitel2.CSRSkipValidate = false;
            this.vxEditListZayavitel2.CanBeEmpty = true;
            this.vxEditListZayavitel2.Enabled = true;
            this.vxEditListZayavitel2.Name = @"vxEditListZayavitel2";
            this.vxEditListZayavitel2.Rec2Caption = "Документы, связанные с предоставлением государственной услуги по государственной регистрации индивидуального " +
                " предпринимателя, ";
            this.vxEditListZayavitel2.VxInfo = "";
            this.vxEditListZayavitel2.VxForm = "Форма Р21001";
            this.vxEditListZayavitel2.VxList = "Лист Б";
            this.vxEditListZayavitel2.CaptionPointStart = 0;
            this.Controls.Add("vxEditListZayavitel2", this.vxEditListZayavitel2);
            // The table validator and vxEditListDoc1 are both looked up under the same control
            // name, vxEditListDoc1, so when control is given they receive the same control.
            this.vxEditListDoc1M = new Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator(control == null ? null : control.FindControl("vxEditListDoc1", true),
                                                                                          this);
            //
            // vxEditListDoc1M
            //
            this.vxEditListDoc1M.CSRControlName = "Документы";
            this.vxEditListDoc1M.CSRCaptionPoint = "";
            this.vxEditListDoc1M.CSRCaption = @"Сведения о документах,
представленных при регистрации
";
            this.vxEditListDoc1M.CSRRecordType = "CSRObjectGVxod";
            this.vxEditListDoc1M.CSRRecordFilterByParent = false;
            this.vxEditListDoc1M.CSRRecordFilterByParent2 = false;
            this.vxEditListDoc1M.CSRRecordFilterField = "";
            // The second filter pairs field VidPost with the pipe-separated value list 1|2|3|4 on
            // record GDok.
            this.vxEditListDoc1M.CSRRecordFilterField2 = "VidPost";
            this.vxEditListDoc1M.CSRRecordFilterValue = 0L;
            this.vxEditListDoc1M.CSRRecordFilterValue1 = 0L;
            this.vxEditListDoc1M.CSRRecordFilterValue2 = "1|2|3|4";
            this.vxEditListDoc1M.CSRRecordName = "GDok";
            this.vxEditListDoc1M.CSRScipGVxod = false;
            this.vxEditListDoc1M.IsVisible = true;
            this.vxEditListDoc1M.CSRSkipValidate = false;
            this.vxEditListDoc1M.CanBeEmpty = false;
            this.vxEditListDoc1M.Enabled = true;
            this.vxEditListDoc1M.Name = @"vxEditListDoc1";
            // Num is named as the auto-increment field for rows of this table.
            this.vxEditListDoc1M.CSRAutoIncrementField = "Num";
            this.vxEditListDoc1M.VxInfo = "";
            this.vxEditListDoc1M.VxForm = "Форма Р21001";
            this.vxEditListDoc1M.VxList = "Документы";
            this.vxEditListDoc1M.CaptionPointStart = 0;
            // Registered under the key vxEditListDoc1 even though the field is named
            // vxEditListDoc1M, matching the Name set above.
            this.Controls.Add("vxEditListDoc1", this.vxEditListDoc1M);
            // Configured with the same caption, record, filter and auto-increment settings as
            // vxEditListDoc1M, but not added to any Controls.
            this.vxEditListDoc1 = new VxEditListDoc_(control == null ? null : control.FindControl("vxEditListDoc1", true),
                                                             this);
            //
            // vxEditListDoc1
            //
            this.vxEditListDoc1.CSRControlName = "Документы";
            this.vxEditListDoc1.CSRCaptionPoint = "";
            this.vxEditListDoc1.CSRCaption = @"Сведения о документах,
представленных при регистрации
";
            this.vxEditListDoc1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditListDoc1.CSRRecordFilterByParent = false;
            this.vxEditListDoc1.CSRRecordFilterByParent2 = false;
            this.vxEditListDoc1.CSRRecordFilterField = "";
            this.vxEditListDoc1.CSRRecordFilterField2 = "VidPost";
            this.vxEditListDoc1.CSRRecordFilterValue = 0L;
            this.vxEditListDoc1.CSRRecordFilterValue1 = 0L;
            this.vxEditListDoc1.CSRRecordFilterValue2 = "1|2|3|4";
            this.vxEditListDoc1.CSRRecordName = "GDok";
            this.vxEditListDoc1.CSRScipGVxod = false;
            this.vxEditListDoc1.IsVisible = true;
            this.vxEditListDoc1.CSRSkipValidate = false;
            this.vxEditListDoc1.CanBeEmpty = false;
            this.vxEditListDoc1.Enabled = true;
            this.vxEditListDoc1.Name = @"vxEditListDoc1";
            this.vxEditListDoc1.CSRAutoIncrementField = "Num";
            this.vxEditListDoc1.VxInfo = "";
            this.vxEditListDoc1.VxForm = "Форма Р21001";
            this.vxEditListDoc1.VxList = "Документы";
            this.vxEditListDoc1.CaptionPointStart = 0;
            // Links the list to the table validator; this assignment is the only place that
            // connects vxEditListDoc1 to the tree.
            this.vxEditListDoc1M.MainValidator = this.vxEditListDoc1;
            // Optional comment block, direct child of the form on record type CSRObjectGVxod.
            this.vxComment1 = new VxComment_(control == null ? null : control.FindControl("vxComment1", true),
                                                     this);
            //
            // vxComment1
            //
            this.vxComment1.CSRControlName = "";
            this.vxComment1.CSRCaptionPoint = "";
            this.vxComment1.CSRCaption = "";
            this.vxComment1.CSRRecordType = "CSRObjectGVxod";
            this.vxComment1.CSRRecordFilterByParent = false;
            this.vxComment1.CSRRecordFilterByParent2 = false;
            this.vxComment1.CSRRecordFilterField = "";
            this.vxComment1.CSRRecordFilterField2 = "";
            this.vxComment1.CSRRecordFilterValue = 0L;
            this.vxComment1.CSRRecordFilterValue1 = 0L;
            this.vxComment1.CSRRecordFilterValue2 = "";
            this.vxComment1.CSRRecordName = "";
            this.vxComment1.CSRScipGVxod = false;
            this.vxComment1.IsVisible = true;
            this.vxComment1.CSRSkipValidate = false;
            this.vxComment1.CanBeEmpty = true;
            this.vxComment1.Enabled = true;
            this.vxComment1.Name = @"vxComment1";
            this.vxComment1.Colapsable = false;
            this.vxComment1.Colapsed = false;
            this.vxComment1.CSRCaptionPointSkip = false;
            this.vxComment1.CSRCaptionPointStart = 0;
            this.vxComment1.CSRCaptionInvisible = false;
            this.Controls.Add("vxComment1", this.vxComment1);
            //
            // R21001
            //
            this.CSRControlName = "Форма Р21001";
            this.CSRCaptionPoint = "";
            this.CSRCaption = "";
            this.CSRRecordType = "CSRObjectIP";
            this.CSRRecordFilterByParent = false;
            this.CSRRecordFilterByParent2 = false;
            this.CSRRecordFilterField = "";
            this.CSRRecordFilterField2 = "";
            this.CSRRecordFilterValue = 0L;
            this.CSRRecordFilterValue1 = 0L;
            this.CSRRecordFilterValue2 = "";
            this.CSRRecordName = "";
            this.CSRScipGVxod = false;
            this.IsVisible = true;
            this.CSRSkipValidate = false;
            this.CanBeEmpty = false;
            this.Enabled = true;
            this.Name = @"R21001";
            CsrCaptionAutoSet = false;
        }

        /// <summary>
        /// If the base returns false, this method returns at once, before the applicant flags are
        /// set or either document check is hooked.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod()) return false;
            // With PrzPPDGR set, both the notary and the KudaPredst parts of sheet Б are switched
            // off. Otherwise only ShowNotary is switched on, and ShowKudaPredst keeps whatever
            // value it already had.
            if (GVxod.PrzPPDGR)
            {
                // нет ПП ДГР в печати
                vxEditListZayavitel2.ShowNotary = false;
                vxEditListZayavitel2.ShowKudaPredst = false;
            }
            else
            {
                vxEditListZayavitel2.ShowNotary = true;
            }
            // Plain assignment, so each call replaces any check previously set on these two
            // sections rather than adding another one.
            vxEditFLDoc1.ValidateCSR = vxEditFLDoc1_ValidateCSR;
            vxEditFlDocRez1.ValidateCSR = vxEditFlDocRez1_ValidateCSR;
            return true;
        }

        /// <summary>
        /// The base result is saved and returned unchanged. The citizenship handler is hooked and
        /// run even when the base reports false.
        /// </summary>
        public override bool SetChildGVxod()
        {
            bool result = base.SetChildGVxod();
            vxEditCitizen1.ValueChanged = vxEditCitizen1_ValueChanged;
            // The handler ignores sender, so calling it directly with null applies the current
            // citizenship state at once, without waiting for a change.
            vxEditCitizen1_ValueChanged(null);
            return result;
        }

        /// <summary>
        /// The base result is computed first and returned unchanged; the name copy below runs
        /// whether or not the base found errors.
        /// </summary>
        public override ValidateRes AfterValidate()
        {
            ValidateRes baseV = base.AfterValidate();
            // Both counts are checked so that the [0] indexing below only runs when IP and its
            // IPFL each have at least one entry.
            if (GVxod.IP.Count > 0 && GVxod.IP[0].IPFL.Count > 0)
            {
                GVxod.IP[0].FamFL.Value = GVxod.IP[0].IPFL[0].FamFL.Value;
                GVxod.IP[0].NameFL.Value = GVxod.IP[0].IPFL[0].NameFL.Value;
                GVxod.IP[0].OtchFL.Value = GVxod.IP[0].IPFL[0].OtchFL.Value;
                // Joins surname, name and patronymic with single spaces. For example, surname A,
                // name B and an empty patronymic give "A B " with a trailing space.
                GVxod.NameFIO.Value = $"{GVxod.IP[0].FamFL.Value} {GVxod.IP[0].NameFL.Value} {GVxod.IP[0].OtchFL.Value}";
            }
            return baseV;
        }

        /// <summary>
        /// Returns Error with a message for the first broken rule and Ok with an empty message
        /// otherwise; every path assigns both out parameters, as C# requires. Citizenship
        /// mismatches set stopValidate true, while the date rules set it false.
        /// </summary>
        private ValidateRes vxEditFLDoc1_ValidateCSR(out string mes, out bool stopValidate)
        {
            // The citizenship rule is checked only when both citizenship and the identity document
            // kind are filled in.
            if (!vxEditCitizen1.IsEmpty() && !vxEditFLDoc1.eVidDok.Field.IsEmpty())
            {
                // The switch uses the value of the inner vxEditCase1, not VidCitizen. Values other
                // than 1, 2 and 3 match no case, so no document-kind rule applies to them.
                switch (vxEditCitizen1.vxEditCase1.Field.AsInt)
                {
                    // Value 1 accepts only identity codes 21 and 3. For example, code 10 fails
                    // both comparisons and returns Error with the passport message.
                    case 1:
                        if (vxEditFLDoc1.eVidDok.Field.AsInt != 21 && vxEditFLDoc1.eVidDok.Field.AsInt != 3)
                        {
                            mes = "Для граждан РФ идентифицирующим документом является паспорт";
                            stopValidate = true;
                            return ValidateRes.Error;
                        }
                        break;
                    // Value 2 accepts only codes 10, 13 and 19; any other code returns Error.
                    case 2:
                        if (vxEditFLDoc1.eVidDok.Field.AsInt != 10 && vxEditFLDoc1.eVidDok.Field.AsInt != 13 && vxEditFLDoc1.eVidDok.Field.AsInt != 19)
                        {
                            mes = "Иностранные граждане в качестве идентифицирующего документа должны использовать документы с кодом 10, 13 или 19";
                            stopValidate = true;
                            return ValidateRes.Error;
                        }
                        break;
                    // Value 3 accepts codes 12, 13, 15 and 19; for example, code 21 fails all four
                    // comparisons and returns Error.
                    case 3:
                        if (vxEditFLDoc1.eVidDok.Field.AsInt != 12 && vxEditFLDoc1.eVidDok.Field.AsInt != 13 && vxEditFLDoc1.eVidDok.Field.AsInt != 15 && vxEditFLDoc1.eVidDok.Field.AsInt != 19)
                        {
                            mes = "Лица без гражданства в качестве идентифицирующего документа должны использовать документы с кодом 12, 13, 15 или 19";
                            stopValidate = true;
                            return ValidateRes.Error;
                        }
                        break;
                }
            }

            // Both date rules run only when the birth date and the issue date are both filled in.
            if (!vxEditBirtday1.vxEditDate1.IsEmpty() && !vxEditFLDoc1.vxEditDate1.IsEmpty())
            {
                // The comparison is strict, so an issue date on the birth day itself passes this
                // rule and goes on to the next one.
                if (vxEditBirtday1.vxEditDate1.Field.AsDate > vxEditFLDoc1.vxEditDate1.Field.AsDate)
                {
                    mes = "Дата выдачи документа, удостоверяющего личность, не может быть меньше даты рождения";
                    stopValidate = false;
                    return ValidateRes.Error;
                }
                // Short-circuit order means BasicChecks.Is14Years is called only when the document
                // code is neither 3 nor 10; those two codes skip this rule. For any other code, a
                // false result returns Error.
                if (vxEditFLDoc1.eVidDok.Field.AsInt != 3 && vxEditFLDoc1.eVidDok.Field.AsInt != 10 && !BasicChecks.Is14Years(vxEditBirtday1.vxEditDate1.Field.AsDate, vxEditFLDoc1.vxEditDate1.Field.AsDate))
                {
                    mes = "Разница между датой рождения и датой выдачи документа не может быть меньше 14 лет";
                    stopValidate = false;
                    return ValidateRes.Error;
                }
            }

            // Reached when no rule failed, or when the needed fields were empty.
            stopValidate = false;
            mes = "";
            return ValidateRes.Ok;
        }

        /// <summary>
        /// Runs on every citizenship change and once from SetChildGVxod. For example, VidCitizen 1
        /// collapses and clears the residence section, lets it be empty and hides the name block's
        /// vxEditRecord2; VidCitizen 2 expands the section, makes it required and shows
        /// vxEditRecord2.
        /// </summary>
        private void vxEditCitizen1_ValueChanged(object sender)
        {
            // The same test, VidCitizen < 2, sets both the collapsed state and the emptiness rule,
            // so a collapsed residence section is never required.
            vxEditFlDocRez1.Colapsed = vxEditCitizen1.VidCitizen < 2;
            vxEditFlDocRez1.CanBeEmpty = vxEditCitizen1.VidCitizen < 2;
            if (vxEditCitizen1.VidCitizen < 2)
            {
                // Clears the residence section only when it is collapsed, so no residence data is
                // left in a section that is hidden.
                vxEditFlDocRez1.Clear();
            }
            // Shown only when VidCitizen > 1. For whole-number values this is exactly when the
            // residence section above is expanded.
            vxEditFIORL1.vxEditRecord2.IsVisibleEnabled = vxEditCitizen1.VidCitizen > 1;
            // These three settings do not depend on citizenship: vxEditRecord2 may always be
            // empty, and birth detail vxEditString4 is always visible and required.
            vxEditFIORL1.vxEditRecord2.CanBeEmpty = true;
            vxEditBirtday1.vxEditString4.IsVisibleEnabled = true;
            vxEditBirtday1.vxEditString4.CanBeEmpty = false;
        }

        /// <summary>
        /// Hooked in AfterSetGVxod as the check for the residence section. It uses the same
        /// out-parameter contract as the identity document check.
        /// </summary>
        private ValidateRes vxEditFlDocRez1_ValidateCSR(out string mes, out bool stopValidate)
        {
            // Fails only when citizenship is filled in, the identity document code is 12, and the
            // residence section's inner vxEditCase1 is not 12. For example, codes 12 and 5 return
            // Error with stopValidate true.
            if (!vxEditCitizen1.IsEmpty() && vxEditFLDoc1.eVidDok.Field.AsInt == 12 && vxEditFlDocRez1.vxEditCase1.Field.AsInt != 12)
            {
                mes = "Значение 2 не является допустимым, если в качестве документа, удостоверяющего личность, указан вид на жительство ";
                stopValidate = true;
                return ValidateRes.Error;
            }

            // Compares the birth date with the residence document's own issue date, and only when
            // both are filled in.
            if (!vxEditBirtday1.vxEditDate1.IsEmpty() && !vxEditFlDocRez1.vxEditDate1.IsEmpty())
            {
                if (vxEditBirtday1.vxEditDate1.Field.AsDate > vxEditFlDocRez1.vxEditDate1.Field.AsDate)
                {
                    mes = "Дата выдачи документа, удостоверяющего личность, не может быть меньше даты рождения";
                    stopValidate = false;
                    return ValidateRes.Error;
                }
                // Unlike the identity document check, no document code is exempt here, and a false
                // result gives Warning instead of Error.
                if (!BasicChecks.Is14Years(vxEditBirtday1.vxEditDate1.Field.AsDate, vxEditFlDocRez1.vxEditDate1.Field.AsDate))
                {
                    mes = "Разница между датой рождения и датой выдачи документа не может быть меньше 14 лет";
                    stopValidate = false;
                    return ValidateRes.Warning;
                }
            }

            // Reached when no rule failed, or when the needed fields were empty.
            stopValidate = false;
            mes = "";
            return ValidateRes.Ok;
        }
    }

}
