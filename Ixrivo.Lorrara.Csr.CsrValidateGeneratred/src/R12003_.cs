/*
 * Builds and drives the validator tree for form R12003. The constructor creates one child
 * validator per named UI element, finding each with FindControl when a control is given and
 * passing null otherwise, then sets their captions, record bindings and filters. The load hooks
 * run after that: BeforeSetGVxod sets the notary display flag, SetChildGVxod wires the vxEditCase1
 * change handler and runs it once, and AfterSetGVxod attaches the custom check on the Sheet B
 * list. AfterValidate adds checks across sheets that compare the IdVidReg value with the number
 * and kind of Sheet A records in the first UL.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CommunicationContract;


namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Form-level validator. The inherited vxEditMainList holds the title-sheet children, and the
    /// sheet lists are registered in this.Controls under the same names used to find their UI
    /// controls.
    /// </summary>
    public class R12003_ : Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditForm_
    {
        /// <summary>
        /// Second selector bound to the same IdVidReg record field as vxEditCase1.
        /// vxEditCase1_ValueChanged enables it, disables it, clears it or skips its validation,
        /// depending on the value selected in vxEditCase1.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditCase_ vxEditCase2;

        /// <summary>
        /// Sub-block of the title sheet bound to the SvedReshDok record of a CSRObjectUL. It is
        /// built hidden and optional, and BeforeSetGVxod keeps it that way on every load.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditSvedReshDok_ vxEditSvedReshDok1;

        /// <summary>
        /// Driving selector on the IdVidReg field. Its value picks the branch in
        /// vxEditCase1_ValueChanged.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditCase_ vxEditCase1;

        /// <summary>
        /// Table wrapper for the Sheet A list. Only this wrapper is added to this.Controls, and it
        /// forwards to vxListPreem120031 through MainValidator.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator vxListPreem120031M;

        /// <summary>
        /// Sheet A validator holding the Preem records. It is reached only through
        /// vxListPreem120031M.MainValidator, not through Controls.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.vxListPreem12003_ vxListPreem120031;

        /// <summary>
        /// Sheet B list. It has no table wrapper and is optional by its settings.
        /// vxListObjection1_ValidateCSR decides whether it must be filled or must stay empty.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.vxListObjection_ vxListObjection1;

        /// <summary>
        /// Table wrapper for the Sheet V applicant list (GOtpr records), paired with
        /// vxListZayav120031 through MainValidator.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator vxListZayav120031M;

        /// <summary>
        /// Applicant list validator. BeforeSetGVxod sets its ShowNotary flag from the loaded GVxod.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxListZayav12003_ vxListZayav120031;

        /// <summary>
        /// Table wrapper for the document list (GDok records), paired with vxEditListDoc1.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator vxEditListDoc1M;

        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditListDoc_ vxEditListDoc1;

        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxComment_ vxComment1;

        /// <summary>
        /// The control argument may be null. Every lookup is then skipped and each child gets a
        /// null control, so the same tree can be built without a live UI. Each wrapper's
        /// MainValidator is assigned only after its paired validator exists, which is why every
        /// pair is built wrapper first, then the main validator, then the link.
        /// </summary>
        public R12003_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) : 
                base(control, parent)
        {
            // Settings for the inherited title-sheet validator. It is configured before its
            // children are created because each of them receives it as parent.
            this.vxEditMainList.CSRControlName = "Титульный лист";
            this.vxEditMainList.CSRCaptionPoint = "";
            this.vxEditMainList.CSRCaption = "Уведомление\r\n  о начале процедуры реорганизации\r\n ";
            this.vxEditMainList.CSRRecordType = "CSRObjectGVxod";
            this.vxEditMainList.CSRRecordFilterByParent = false;
            this.vxEditMainList.CSRRecordFilterByParent2 = false;
            this.vxEditMainList.CSRRecordFilterField = "";
            this.vxEditMainList.CSRRecordFilterField2 = "";
            this.vxEditMainList.CSRRecordFilterValue = 0;
            this.vxEditMainList.CSRRecordFilterValue1 = 0;
            this.vxEditMainList.CSRRecordFilterValue2 = "";
            this.vxEditMainList.CSRRecordName = "";
            this.vxEditMainList.CSRScipGVxod = false;
            this.vxEditMainList.IsVisible = true;
            this.vxEditMainList.CSRSkipValidate = false;
            this.vxEditMainList.CanBeEmpty = false;
            this.vxEditMainList.Enabled = true;
            this.vxEditMainList.Name = "vxEditMainList";
            this.vxEditMainList.VxInfo = "";
            this.vxEditMainList.VxForm = "Форма Р12003";
            this.vxEditMainList.VxList = "";
            this.vxEditMainList.CaptionPointStart = 0;
            this.vxEditCase2 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditCase_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditCase2", true), this.vxEditMainList);
            this.vxEditCase2.CSRControlName = "0  Форма реорганизации  (для значения 1 пункта 1  настоящего уведомления) ";
            this.vxEditCase2.CSRCaptionPoint = "0";
            this.vxEditCase2.CSRCaption = " Форма реорганизации \r\n(для значения 1 пункта 1 \r\nнастоящего уведомления) ";
            this.vxEditCase2.CSRRecordType = "CSRObjectGVxod";
            this.vxEditCase2.CSRRecordFilterByParent = false;
            this.vxEditCase2.CSRRecordFilterByParent2 = false;
            this.vxEditCase2.CSRRecordFilterField = "";
            this.vxEditCase2.CSRRecordFilterField2 = "";
            this.vxEditCase2.CSRRecordFilterValue = 0;
            this.vxEditCase2.CSRRecordFilterValue1 = 0;
            this.vxEditCase2.CSRRecordFilterValue2 = "";
            this.vxEditCase2.CSRRecordName = "";
            this.vxEditCase2.CSRScipGVxod = false;
            this.vxEditCase2.IsVisible = true;
            this.vxEditCase2.CSRSkipValidate = false;
            this.vxEditCase2.CanBeEmpty = false;
            this.vxEditCase2.Enabled = true;
            this.vxEditCase2.Name = "vxEditCase2";
            this.vxEditCase2.CSRRecordFieldName = "IdVidReg";
            this.vxEditCase2.CSRCaptionInvisible = false;
            this.vxEditMainList.Controls.Add("vxEditCase2", this.vxEditCase2);
            // Bound to CSRObjectUL record SvedReshDok. CSRCaptionPointSkip and CSRCaptionInvisible
            // are set so that the hidden block's caption is not shown.
            this.vxEditSvedReshDok1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditSvedReshDok_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditSvedReshDok1", true), this.vxEditMainList);
            this.vxEditSvedReshDok1.CSRControlName = "";
            this.vxEditSvedReshDok1.CSRCaptionPoint = "";
            this.vxEditSvedReshDok1.CSRCaption = "";
            this.vxEditSvedReshDok1.CSRRecordType = "CSRObjectUL";
            this.vxEditSvedReshDok1.CSRRecordFilterByParent = false;
            this.vxEditSvedReshDok1.CSRRecordFilterByParent2 = false;
            this.vxEditSvedReshDok1.CSRRecordFilterField = "";
            this.vxEditSvedReshDok1.CSRRecordFilterField2 = "";
            this.vxEditSvedReshDok1.CSRRecordFilterValue = 0;
            this.vxEditSvedReshDok1.CSRRecordFilterValue1 = 0;
            this.vxEditSvedReshDok1.CSRRecordFilterValue2 = "";
            this.vxEditSvedReshDok1.CSRRecordName = "SvedReshDok";
            this.vxEditSvedReshDok1.CSRScipGVxod = false;
            // Built hidden and optional. BeforeSetGVxod reapplies the optional flag and sets
            // IsVisibleEnabled false on every load.
            this.vxEditSvedReshDok1.IsVisible = false;
            this.vxEditSvedReshDok1.CSRSkipValidate = false;
            this.vxEditSvedReshDok1.CanBeEmpty = true;
            this.vxEditSvedReshDok1.Enabled = true;
            this.vxEditSvedReshDok1.Name = "vxEditSvedReshDok1";
            this.vxEditSvedReshDok1.Capt = "     Для значений 1 и 2 указать";
            this.vxEditSvedReshDok1.Capt1 = "дата принятия решения \r\nо реорганизации";
            this.vxEditSvedReshDok1.Capt2 = "номер решения";
            this.vxEditSvedReshDok1.Colapsable = false;
            this.vxEditSvedReshDok1.Colapsed = false;
            this.vxEditSvedReshDok1.CSRCaptionPointSkip = true;
            this.vxEditSvedReshDok1.CSRCaptionPointStart = 0;
            this.vxEditSvedReshDok1.CSRCaptionInvisible = true;
            this.vxEditMainList.Controls.Add("vxEditSvedReshDok1", this.vxEditSvedReshDok1);
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditCase_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditCase1", true), this.vxEditMainList);
            this.vxEditCase1.CSRControlName = "0 Причина представления  уведомления";
            this.vxEditCase1.CSRCaptionPoint = "0";
            this.vxEditCase1.CSRCaption = "Причина представления \r\nуведомления";
            this.vxEditCase1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue = 0;
            this.vxEditCase1.CSRRecordFilterValue1 = 0;
            this.vxEditCase1.CSRRecordFilterValue2 = "";
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.IsVisible = true;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.Enabled = true;
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.CSRRecordFieldName = "IdVidReg";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditMainList.Controls.Add("vxEditCase1", this.vxEditCase1);
            this.vxListPreem120031M = new Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator(control == null ? null : control.FindControl("vxListPreem120031", true), this);
            this.vxListPreem120031M.CSRControlName = "Лист А уведомления";
            this.vxListPreem120031M.CSRCaptionPoint = "";
            this.vxListPreem120031M.CSRCaption = "Сведения о реорганизуемом юридическом лице";
            this.vxListPreem120031M.CSRRecordType = "CSRObjectUL";
            this.vxListPreem120031M.CSRRecordFilterByParent = false;
            this.vxListPreem120031M.CSRRecordFilterByParent2 = false;
            this.vxListPreem120031M.CSRRecordFilterField = "";
            // Sheet A records are filtered on the IdVidObj field against the pipe-separated list
            // in CSRRecordFilterValue2.
            this.vxListPreem120031M.CSRRecordFilterField2 = "IdVidObj";
            this.vxListPreem120031M.CSRRecordFilterValue = 0;
            this.vxListPreem120031M.CSRRecordFilterValue1 = 0;
            // The list is split across two literals in the middle of a value: "...|100" +
            // "053|..." joins to "...|100053|...". Any edit has to keep the joined string intact.
            this.vxListPreem120031M.CSRRecordFilterValue2 = "100001|100002|100020|100050|100025|100027|100028|100046|100024|100051|100052|100" +
                "053|100055|100056|100029|100059";
            this.vxListPreem120031M.CSRRecordName = "Preem";
            this.vxListPreem120031M.CSRScipGVxod = false;
            this.vxListPreem120031M.IsVisible = true;
            this.vxListPreem120031M.CSRSkipValidate = false;
            this.vxListPreem120031M.CanBeEmpty = false;
            this.vxListPreem120031M.Enabled = true;
            this.vxListPreem120031M.Name = "vxListPreem120031";
            // Records in this list get sequential values in their Num field.
            this.vxListPreem120031M.CSRAutoIncrementField = "Num";
            this.vxListPreem120031M.VxInfo = "";
            this.vxListPreem120031M.VxForm = "Форма № Р12003";
            this.vxListPreem120031M.VxList = "Лист А уведомления";
            this.vxListPreem120031M.CaptionPointStart = 0;
            // Only the wrapper is registered under this key. The main validator created next is
            // reached through MainValidator.
            this.Controls.Add("vxListPreem120031", this.vxListPreem120031M);
            this.vxListPreem120031 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.vxListPreem12003_(control == null ? null : control.FindControl("vxListPreem120031", true), this);
            this.vxListPreem120031.CSRControlName = "Лист А уведомления";
            this.vxListPreem120031.CSRCaptionPoint = "";
            this.vxListPreem120031.CSRCaption = "Сведения о реорганизуемом юридическом лице";
            this.vxListPreem120031.CSRRecordType = "CSRObjectUL";
            this.vxListPreem120031.CSRRecordFilterByParent = false;
            this.vxListPreem120031.CSRRecordFilterByParent2 = false;
            this.vxListPreem120031.CSRRecordFilterField = "";
            this.vxListPreem120031.CSRRecordFilterField2 = "IdVidObj";
            this.vxListPreem120031.CSRRecordFilterValue = 0;
            this.vxListPreem120031.CSRRecordFilterValue1 = 0;
            this.vxListPreem120031.CSRRecordFilterValue2 = "100001|100002|100020|100050|100025|100027|100028|100046|100024|100051|100052|100" +
                "053|100055|100056|100029|100059";
            this.vxListPreem120031.CSRRecordName = "Preem";
            this.vxListPreem120031.CSRScipGVxod = false;
            this.vxListPreem120031.IsVisible = true;
            this.vxListPreem120031.CSRSkipValidate = false;
            this.vxListPreem120031.CanBeEmpty = false;
            this.vxListPreem120031.Enabled = true;
            this.vxListPreem120031.Name = "vxListPreem120031";
            this.vxListPreem120031.CSRAutoIncrementField = "Num";
            this.vxListPreem120031.VxInfo = "";
            this.vxListPreem120031.VxForm = "Форма № Р12003";
            this.vxListPreem120031.VxList = "Лист А уведомления";
            this.vxListPreem120031.CaptionPointStart = 0;
            // Links the wrapper to the validator it forwards to. This must run after
            // vxListPreem120031 is constructed, or the wrapper would receive null.
            this.vxListPreem120031M.MainValidator = this.vxListPreem120031;
            // Added directly to Controls without a TableListValidator wrapper. CanBeEmpty is true
            // here, and the rule on whether the list must be filled is added later by
            // AfterSetGVxod.
            this.vxListObjection1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.vxListObjection_(control == null ? null : control.FindControl("vxListObjection1", true), this);
            this.vxListObjection1.CSRControlName = "Лист Б уведомления";
            this.vxListObjection1.CSRCaptionPoint = "";
            this.vxListObjection1.CSRCaption = "Ограничение доступа к сведениям о юридическом лице";
            this.vxListObjection1.CSRRecordType = "";
            this.vxListObjection1.CSRRecordFilterByParent = false;
            this.vxListObjection1.CSRRecordFilterByParent2 = false;
            this.vxListObjection1.CSRRecordFilterField = "";
            this.vxListObjection1.CSRRecordFilterField2 = "";
            this.vxListObjection1.CSRRecordFilterValue = 0;
            this.vxListObjection1.CSRRecordFilterValue1 = 0;
            this.vxListObjection1.CSRRecordFilterValue2 = "";
            this.vxListObjection1.CSRRecordName = "Оbjection38001";
            this.vxListObjection1.CSRScipGVxod = false;
            this.vxListObjection1.IsVisible = true;
            this.vxListObjection1.CSRSkipValidate = false;
            this.vxListObjection1.CanBeEmpty = true;
            this.vxListObjection1.Enabled = true;
            this.vxListObjection1.Name = "vxListObjection1";
            this.vxListObjection1.VxInfo = "";
            this.vxListObjection1.VxForm = " Форма Р12003";
            this.vxListObjection1.VxList = "Лист Б уведомления";
            this.vxListObjection1.CaptionPointStart = 0;
            this.Controls.Add("vxListObjection1", this.vxListObjection1);
            // Applicant sheet: the same wrapper/main pairing as Sheet A, bound to GOtpr records
            // with no IdVidObj filter.
            this.vxListZayav120031M = new Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator(control == null ? null : control.FindControl("vxListZayav120031", true), this);
            this.vxListZayav120031M.CSRControlName = "Лист В уведомления";
            this.vxListZayav120031M.CSRCaptionPoint = "";
            this.vxListZayav120031M.CSRCaption = "Сведения о заявителе";
            this.vxListZayav120031M.CSRRecordType = "CSRObjectUL";
            this.vxListZayav120031M.CSRRecordFilterByParent = false;
            this.vxListZayav120031M.CSRRecordFilterByParent2 = false;
            this.vxListZayav120031M.CSRRecordFilterField = "";
            this.vxListZayav120031M.CSRRecordFilterField2 = "";
            this.vxListZayav120031M.CSRRecordFilterValue = 0;
            this.vxListZayav120031M.CSRRecordFilterValue1 = 0;
            this.vxListZayav120031M.CSRRecordFilterValue2 = "";
            this.vxListZayav120031M.CSRRecordName = "GOtpr";
            this.vxListZayav120031M.CSRScipGVxod = false;
            this.vxListZayav120031M.IsVisible = true;
            this.vxListZayav120031M.CSRSkipValidate = false;
            this.vxListZayav120031M.CanBeEmpty = false;
            this.vxListZayav120031M.Enabled = true;
            this.vxListZayav120031M.Name = "vxListZayav120031";
            this.vxListZayav120031M.CSRAutoIncrementField = "Num";
            this.vxListZayav120031M.VxInfo = "";
            this.vxListZayav120031M.VxForm = "Форма № Р12003";
            this.vxListZayav120031M.VxList = "Лист В уведомления";
            this.vxListZayav120031M.CaptionPointStart = 0;
            this.Controls.Add("vxListZayav120031", this.vxListZayav120031M);
            this.vxListZayav120031 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxListZayav12003_(control == null ? null : control.FindControl("vxListZayav120031", true), this);
            this.vxListZayav120031.CSRControlName = "Лист В уведомления";
            this.vxListZayav120031.CSRCaptionPoint = "";
            this.vxListZayav120031.CSRCaption = "Сведения о заявителе";
            this.vxListZayav120031.CSRRecordType = "CSRObjectUL";
            this.vxListZayav120031.CSRRecordFilterByParent = false;
            this.vxListZayav120031.CSRRecordFilterByParent2 = false;
            this.vxListZayav120031.CSRRecordFilterField = "";
            this.vxListZayav120031.CSRRecordFilterField2 = "";
            this.vxListZayav120031.CSRRecordFilterValue = 0;
            this.vxListZayav120031.CSRRecordFilterValue1 = 0;
            this.vxListZayav120031.CSRRecordFilterValue2 = "";
            this.vxListZayav120031.CSRRecordName = "GOtpr";
            this.vxListZayav120031.CSRScipGVxod = false;
            this.vxListZayav120031.IsVisible = true;
            this.vxListZayav120031.CSRSkipValidate = false;
            this.vxListZayav120031.CanBeEmpty = false;
            this.vxListZayav120031.Enabled = true;
            this.vxListZayav120031.Name = "vxListZayav120031";
            this.vxListZayav120031.CSRAutoIncrementField = "Num";
            this.vxListZayav120031.VxInfo = "";
            this.vxListZayav120031.VxForm = "Форма № Р12003";
            this.vxListZayav120031.VxList = "Лист В уведомления";
            this.vxListZayav120031.CaptionPointStart = 0;
            this.vxListZayav120031M.MainValidator = this.vxListZayav120031;
            // Document list: the wrapper and main validator are bound to GDok records of the
            // GVxod.
            this.vxEditListDoc1M = new Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator(control == null ? null : control.FindControl("vxEditListDoc1", true), this);
            this.vxEditListDoc1M.CSRControlName = "Документы";
            this.vxEditListDoc1M.CSRCaptionPoint = "";
            this.vxEditListDoc1M.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            this.vxEditListDoc1M.CSRRecordType = "CSRObjectGVxod";
            this.vxEditListDoc1M.CSRRecordFilterByParent = false;
            this.vxEditListDoc1M.CSRRecordFilterByParent2 = false;
            this.vxEditListDoc1M.CSRRecordFilterField = "";
            this.vxEditListDoc1M.CSRRecordFilterField2 = "VidPost";
            this.vxEditListDoc1M.CSRRecordFilterValue = 0;
            this.vxEditListDoc1M.CSRRecordFilterValue1 = 0;
            this.vxEditListDoc1M.CSRRecordFilterValue2 = "1|2|3|4";
            this.vxEditListDoc1M.CSRRecordName = "GDok";
            this.vxEditListDoc1M.CSRScipGVxod = false;
            this.vxEditListDoc1M.IsVisible = true;
            this.vxEditListDoc1M.CSRSkipValidate = false;
            this.vxEditListDoc1M.CanBeEmpty = false;
            this.vxEditListDoc1M.Enabled = true;
            this.vxEditListDoc1M.Name = "vxEditListDoc1";
            this.vxEditListDoc1M.VxInfo = "";
            this.vxEditListDoc1M.VxForm = "Р12003";
            this.vxEditListDoc1M.VxList = "Документы";
            this.vxEditListDoc1M.CaptionPointStart = 0;
            this.Controls.Add("vxEditListDoc1", this.vxEditListDoc1M);
            this.vxEditListDoc1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditListDoc_(control == null ? null : control.FindControl("vxEditListDoc1", true), this);
            this.vxEditListDoc1.CSRControlName = "Документы";
            this.vxEditListDoc1.CSRCaptionPoint = "";
            this.vxEditListDoc1.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            this.vxEditListDoc1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditListDoc1.CSRRecordFilterByParent = false;
            this.vxEditListDoc1.CSRRecordFilterByParent2 = false;
            this.vxEditListDoc1.CSRRecordFilterField = "";
            this.vxEditListDoc1.CSRRecordFilterField2 = "VidPost";
            this.vxEditListDoc1.CSRRecordFilterValue = 0;
            this.vxEditListDoc1.CSRRecordFilterValue1 = 0;
            this.vxEditListDoc1.CSRRecordFilterValue2 = "1|2|3|4";
            this.vxEditListDoc1.CSRRecordName = "GDok";
            this.vxEditListDoc1.CSRScipGVxod = false;
            this.vxEditListDoc1.IsVisible = true;
            this.vxEditListDoc1.CSRSkipValidate = false;
            this.vxEditListDoc1.CanBeEmpty = false;
            this.vxEditListDoc1.Enabled = true;
            this.vxEditListDoc1.Name = "vxEditListDoc1";
            this.vxEditListDoc1.VxInfo = "";
            this.vxEditListDoc1.VxForm = "Р12003";
            this.vxEditListDoc1.VxList = "Документы";
            this.vxEditListDoc1.CaptionPointStart = 0;
            // Completes the document pair, after both halves exist.
            this.vxEditListDoc1M.MainValidator = this.vxEditListDoc1;
            // Comment block for the incoming record. It is added directly to Controls with no
            // wrapper and has CanBeEmpty set to false.
            this.vxComment1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxComment_(control == null ? null : control.FindControl("vxComment1", true), this);
            this.vxComment1.CSRControlName = "Комментарии к входящему";
            this.vxComment1.CSRCaptionPoint = "";
            this.vxComment1.CSRCaption = "Комментарии к входящему";
            this.vxComment1.CSRRecordType = "CSRObjectGVxod";
            this.vxComment1.CSRRecordFilterByParent = false;
            this.vxComment1.CSRRecordFilterByParent2 = false;
            this.vxComment1.CSRRecordFilterField = "";
            this.vxComment1.CSRRecordFilterField2 = "";
            this.vxComment1.CSRRecordFilterValue = 0;
            this.vxComment1.CSRRecordFilterValue1 = 0;
            this.vxComment1.CSRRecordFilterValue2 = "";
            this.vxComment1.CSRRecordName = "";
            this.vxComment1.CSRScipGVxod = false;
            this.vxComment1.IsVisible = true;
            this.vxComment1.CSRSkipValidate = false;
            this.vxComment1.CanBeEmpty = false;
            this.vxComment1.Enabled = true;
            this.vxComment1.Name = "vxComment1";
            this.vxComment1.Colapsable = false;
            this.vxComment1.Colapsed = false;
            this.vxComment1.CSRCaptionPointSkip = false;
            this.vxComment1.CSRCaptionPointStart = 0;
            this.vxComment1.CSRCaptionInvisible = false;
            this.Controls.Add("vxComment1", this.vxComment1);
            // The form's own settings are applied last, after every child has been created and
            // registered.
            this.CSRControlName = "Форма Р12003";
            this.CSRCaptionPoint = "";
            this.CSRCaption = "";
            this.CSRRecordType = "CSRObjectGVxod";
            this.CSRRecordFilterByParent = false;
            this.CSRRecordFilterByParent2 = false;
            this.CSRRecordFilterField = "";
            this.CSRRecordFilterField2 = "";
            this.CSRRecordFilterValue = 0;
            this.CSRRecordFilterValue1 = 0;
            this.CSRRecordFilterValue2 = "";
            this.CSRRecordName = "";
            this.CSRScipGVxod = false;
            this.IsVisible = true;
            this.CSRSkipValidate = false;
            this.CanBeEmpty = false;
            this.Enabled = true;
            this.Name = "R12003";
            this.CsrCaptionAutoSet = false;
        }

        /// <summary>
        /// Returns false and skips its own steps when the base hook rejects the record. Otherwise
        /// it derives the notary flag and locks the hidden decision block before the data is bound
        /// to the children.
        /// </summary>
        protected override bool BeforeSetGVxod(Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod gVxod)
        {
            if ((base.BeforeSetGVxod(gVxod) == false))
            {
                return false;
            }
            // comput start
            if ((gVxod.PrzPPDGR == true))
            {
                this.vxListZayav120031.ShowNotary = false;
            }
            else
            {
                this.vxListZayav120031.ShowNotary = true;
            }
            // comput end
			this.vxEditSvedReshDok1.CanBeEmpty = true;
			this.vxEditSvedReshDok1.IsVisibleEnabled = false;
            return true;
        }

        /// <summary>
        /// Runs the base binding first, then wires the change handler. The base result is returned
        /// even when it is false.
        /// </summary>
        public override bool SetChildGVxod()
        {
            bool result = base.SetChildGVxod();
            // comput start
            this.vxEditCase1.ValueChanged = new ValueChangedHandler(this.vxEditCase1_ValueChanged);
            // Called once directly with a null sender so the state that depends on the selector
            // matches the value just loaded, not only later changes.
            this.vxEditCase1_ValueChanged(null);
            // comput end
            return result;
        }

        /// <summary>
        /// Attaches the custom Sheet B check only after the base post-load hook succeeds. When the
        /// base fails, the method returns false without attaching it.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            if ((base.AfterSetGVxod() == false))
            {
                return false;
            }
            // comput start
            this.vxListObjection1.ValidateCSR = new CsrValidate.Validator.EventValidateCSR(this.vxListObjection1_ValidateCSR);
            // comput end
            return true;
        }

        /// <summary>
        /// Sets the state of vxEditCase2, the Sheet B list and the Sheet A records from the current
        /// IdVidReg value. The sender is not used. The branches for 124011, 124012 and 124031 index
        /// GVxod.UL[0], so they need a loaded GVxod with at least one UL record. The 0 branch and
        /// the default branch do not touch UL.
        /// </summary>
        private void vxEditCase1_ValueChanged(object sender)
        {
            // comput start
            switch (this.vxEditCase1.Field.AsInt)
            {
				// No value selected: the secondary selector is emptied, made optional and
				// disabled, and Sheet B is disabled and cleared.
				case 0: {
				
						this.vxEditCase2.Clear();
						this.vxEditCase2.CanBeEmpty = true;
						this.vxEditCase2.Enabled = false;
						this.vxListObjection1.Enabled = false;
						this.vxListObjection1.Clear();
						break;
				}
				// For 124011 or 124012, the secondary selector becomes optional. Only when it is
				// currently visible-enabled is it also disabled and excluded from validation, and
				// the shared field is written as 124011, so a selected 124012 is stored as 124011.
				case 124011: case 124012: {
				
						this.vxEditCase2.CanBeEmpty = true;
						if (this.vxEditCase2.IsVisibleEnabled == true)
						{
							this.vxEditCase2.Enabled = false;
							this.vxEditCase2.CSRSkipValidate = true;
							// Because vxEditCase2 is bound to the same IdVidReg field, this write
							// also changes the value that selector reads.
							this.vxEditCase1.Field.AsInt = 124011;
						}
						// Sheet B is disabled and cleared in this branch, so any rows entered
						// there are discarded.
						this.vxListObjection1.Enabled = false;
						this.vxListObjection1.Clear();
						// Each Preem record of the first UL is switched to IdVidObj 100001 through
						// ChangeIdVidObj. For example, three Sheet A records with different
						// IdVidObj values all end up with 100001.
						foreach (RecordPreem Preem in this.GVxod.UL[0].Preem)
						{
							Preem.ChangeIdVidObj(100001);
						}
						break;
				}
				// Same as the branch above except that Sheet B stays enabled and is not cleared,
				// and the value written back is 124031 itself.
				case 124031: {
				
						this.vxEditCase2.CanBeEmpty = true;
						if (this.vxEditCase2.IsVisibleEnabled == true)
						{
							this.vxEditCase2.Enabled = false;
							this.vxEditCase2.CSRSkipValidate = true;
							this.vxEditCase1.Field.AsInt = 124031;
						}
						this.vxListObjection1.Enabled = true;
						foreach (RecordPreem Preem in this.GVxod.UL[0].Preem)
						{
							Preem.ChangeIdVidObj(100001);
						}
						break;
				}
				// Any other value, including each IdVidReg chosen later through vxEditCase2: the
				// secondary selector is made visible-enabled, required and validated again,
				// UpdateControl refreshes it, and Sheet B is enabled. The Preem records are left
				// unchanged.
				default: {
				
						this.vxEditCase2.IsVisibleEnabled = true;
						this.vxEditCase2.CSRSkipValidate = false;
						this.vxEditCase2.CanBeEmpty = false;
						this.vxEditCase2.UpdateControl();
						this.vxListObjection1.Enabled = true;
						break;
				}
            }
            // comput end
        }

        /// <summary>
        /// The base result is computed but res is reset to Ok on the next lines, so the returned
        /// value reflects only the checks in this method. SetValidateRes is called on every path,
        /// including Ok with an empty message.
        /// </summary>
        public override ValidateRes AfterValidate()
        {
            ValidateRes res = base.AfterValidate();
            // comput start
			string mes = "";
            res = ValidateRes.Ok;
            // The checks run only when a GVxod is loaded, it has at least one UL, and that UL has
            // at least one Preem record. Otherwise the result stays Ok.
            if ((this.GVxod != null) && (this.GVxod.UL.Any() == true) && (this.GVxod.UL[0].Preem.Any() == true))
            {
                int NumPreem = this.GVxod.UL[0].Preem.Count();
                // IdVidReg is read from the record field, not from the selector, and is held as a
                // long for the comparisons below.
                long IdVidReg = this.GVxod.IdVidReg.AsInt;
                if (NumPreem > 1)
                {
					// With more than one Sheet A record, these six values require exactly one
					// record. For example, IdVidReg 123011 with two Preem records gives an error.
					if ((IdVidReg == 123015) || (IdVidReg == 123011) || (IdVidReg == 123031) || (IdVidReg == 123035) || (IdVidReg == 123041) || (IdVidReg == 123045))
					{
						res = ValidateRes.Error;
						mes = "Для выбранной Формы реорганизации заполняется только один Лист А; ";
					}

				}
				else
				{
					// Reached with exactly one Preem record, since an empty list never gets here.
					// These six values require at least two, so 123021 with one record fails.
					if ((IdVidReg == 123025) || (IdVidReg == 123021) || (IdVidReg == 123051) || (IdVidReg == 123055) || (IdVidReg == 123101) || (IdVidReg == 123102))
					{
						res = ValidateRes.Error;
						mes = "Для выбранной Формы реорганизации заполняется не менее двух Листов А; ";
					}
				}
				// Одно из должно быть значение 1
				if ((IdVidReg == 123051) || (IdVidReg == 123052) || (IdVidReg == 123055) || (IdVidReg == 123056))
				{
					int ounEliq = 0;
					foreach (RecordPreem Preem in this.GVxod.UL[0].Preem)
					{
						// Example: records with IdVidObj 100020 and 100001 give ounEliq 1 and
						// pass. Records with 100020 and 100046 give 2 and fail.
						if ((Preem.IdVidObj.AsInt == 100020) || (Preem.IdVidObj.AsInt == 100024) || (Preem.IdVidObj.AsInt == 100025) || (Preem.IdVidObj.AsInt == 100027) || (Preem.IdVidObj.AsInt == 100028) || (Preem.IdVidObj.AsInt == 100046))
						{
							ounEliq++;
						}
					}
					if (ounEliq == 0)
					{
						// Each error overwrites mes instead of appending. For example, 123051 with
						// a single Preem of IdVidObj 100001 first gets the "at least two" message,
						// then this one replaces it, so only the last message is reported.
						res = ValidateRes.Error;
						mes = "Для выбранной Формы реорганизации в одном из Листов А в поле Сведения о состоянии юридического лица после завершения реорганизации должно быть указано значение 1; ";
					}
					if (ounEliq > 1)
					{
						res = ValidateRes.Error;
						mes = "Для выбранной Формы реорганизации не более чем в одном из Листов А в поле Сведения о состоянии юридического лица после завершения реорганизации должно быть указано значение 1; ";
					}
				}
            }
			// Reports the final result and message on this form every time, whatever branch was
			// taken.
			this.SetValidateRes(res, mes);
            // comput end
            return res;
        }

        /// <summary>
        /// Enforces a two-way rule for Sheet B: when PrzPPDGR is true, the list must be filled if
        /// and only if the first UL has at least one ClosedSved entry with IdStatus 1. stopValidate
        /// is always false, and when PrzPPDGR is not true the result is always Ok.
        /// </summary>
        private ValidateRes vxListObjection1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;
            if ((this.GVxod != null) && (this.GVxod.UL.Any() == true) && (this.GVxod.PrzPPDGR == true))
            {
                CSRObjectUL UL1 = this.GVxod.UL[0];
                // Filled list with no ClosedSved entry of status 1: error, and the method returns
                // at once.
                if (this.vxListObjection1.IsEmpty() == false)
                {
                    if (UL1.ClosedSved.Where(r => r.IdStatus.Value == 1).Count() == 0)
                    {
                        mes = "Может заполняться только в случае, если хотя бы где-то на форме проставлен признак Ограничение доступа к сведениям";
                        res = ValidateRes.Error;
                        return res;
                    }
                }
                else
                {
                    // Empty list while at least one ClosedSved entry has status 1: error. For
                    // example, two entries with statuses 1 and 0 give a count of 1, so the empty
                    // sheet fails.
                    if (UL1.ClosedSved.Where(r => r.IdStatus.Value == 1).Count() > 0)
                    {
                        mes = "Лист должен быть заполнен, т.к. где-то на форме проставлен признак Ограничение доступа к сведениям";
                        res = ValidateRes.Error;
                        return res;
                    }
                }
            }
            return res;
        }
    }
}
