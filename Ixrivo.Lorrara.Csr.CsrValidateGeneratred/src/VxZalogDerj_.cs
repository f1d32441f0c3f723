/*
 * Builds and runs the validators for the pledgeholder block of an application form, one validator
 * per UI control. The constructor creates each child validator, binds it to the UI control of the
 * same name when a control is supplied, and links it to its parent validator. It then registers
 * the child in that parent's Controls, and last sets this record's own captions and record filter.
 * Two sections, 1.1 in vxEditRecord2 and 1.2 in vxEditRecord3, each offer three alternative person
 * types: individual, foreign legal entity and Russian legal entity. Once SetChildGVxod wires the
 * status selector, its value decides which sections are expanded, cleared and required.
 * AfterSetGVxod adds checks that at most one alternative per section is filled, and AfterValidate
 * rejects, for status 2, a person type filled in 1.2 whose counterpart in 1.1 is empty.
 */
using System;

using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred {
    /// <summary>
    /// Record-level validator for the pledgeholder block. It is itself a VxEditRecord_, so its
    /// top-level children go into this.Controls the same way nested records add their own children
    /// to their Controls.
    /// </summary>
    public class VxZalogDerj_ : VxEditRecord_ {
        /// <summary>
        /// Section 1.2 (data to be entered into the register). It is the only child record whose
        /// CSRRecordFilterByParent and CSRRecordFilterByParent2 flags are set to true, and
        /// vxEditRecord3_ValidateCSR checks the three alternatives under it.
        /// </summary>
        public VxEditRecord_ vxEditRecord3;
        /// <summary>
        /// Individual alternative of section 1.2. It holds the person editor vxEditFL16_22_FL,
        /// which is bound to record name FLObj.
        /// </summary>
        public VxEditRecord_ vxEditRecord22_FL;
        public VxEditFL16_ vxEditFL16_22_FL;
        /// <summary>
        /// Foreign legal entity alternative of section 1.2, bound to record name IULObj.IUL. It
        /// holds a registration subrecord, the Latin and Russian names and an INN field.
        /// </summary>
        public VxEditRecord_ vxEditRecord3_2;
        /// <summary>
        /// Registration subrecord of the foreign alternative in section 1.2. It groups the taxpayer
        /// code, the registration number and the country of origin.
        /// </summary>
        public VxEditRecord_ vxEditRecord3_2_4;
        public VxEditString_ vxEditString3_2_43;
        public VxEditString_ vxEditString3_2_42;
        public VxEditStringSprKode_ vxEditStringSprKode3_2_41;
        public VxEditText_ vxEditText3_2_3;
        public VxEditText_ vxEditText3_2_2;
        public VxEditStringMask_ vxEditStringMask3_2_1;
        /// <summary>
        /// Russian legal entity alternative of section 1.2, bound to record name RULObj.RUL.
        /// </summary>
        public VxEditSvedULEGRULName_ vxEditSvedULEGRUL3_1;
        /// <summary>
        /// Section 1.1 (data already held in the register). It holds its own three alternatives
        /// plus vxEditBase2, and vxEditRecord2_ValidateCSR checks the alternatives.
        /// </summary>
        public VxEditRecord_ vxEditRecord2;
        /// <summary>
        /// Individual alternative of section 1.1, bound to record name FLBef. Its only child is the
        /// smaller person editor vxEditFLSmall21_RUL.
        /// </summary>
        public VxEditRecord_ vxEditRecord21_FL;
        public VxEditFLSmall_ vxEditFLSmall21_RUL;
        /// <summary>
        /// Foreign legal entity alternative of section 1.1, bound to record name IULBef. It has
        /// fewer fields than its section 1.2 counterpart: no registration subrecord and no Latin
        /// name.
        /// </summary>
        public VxEditRecord_ vxEditRecord2_2;
        public VxEditStringSprKode_ vxEditStringSprKode2_2_3;
        public VxEditText_ vxEditText2_2_2;
        public VxEditStringMask_ vxEditStringMask2_2_1;
        /// <summary>
        /// Russian legal entity alternative of section 1.1, bound to record name RULBef.
        /// </summary>
        public VxEditSvedULEGRULName_ vxEditSvedULEGRULName2_1;
        /// <summary>
        /// Child of section 1.1 with no record or field name set in this file. Only its caption,
        /// visibility and optional flag are configured.
        /// </summary>
        public VxEditBase_ vxEditBase2;
        /// <summary>
        /// Status selector bound to field IdStatus. Its integer value drives
        /// vxEditCase1_ValueChanged and the status-2 check in AfterValidate.
        /// </summary>
        public VxEditCase_ vxEditCase1;
        /// <summary>
        /// Hidden selector bound to field IdVidObj. IsVisible is false, but CSRSkipValidate is
        /// false and CanBeEmpty is false.
        /// </summary>
        public VxEditCase_ vxEditCase0;
        /// <summary>
        /// control may be null, because every lookup is guarded by control == null; the whole tree
        /// is then built with null UI bindings. A parent must be created before its children, since
        /// each child's constructor receives the parent validator object and the child is then
        /// added to that parent's Controls.
        /// </summary>
        public VxZalogDerj_(IValidator control, Validator parent) : base(control, parent) {
            // Root-level children are looked up by name directly in the passed control and get
            // this record as parent.
            this.vxEditRecord3 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditRecord3", true)), this);
            // The control name joins the caption point 1.2 with the caption text. The long text is
            // split with + only to keep the source lines short.
            this.vxEditRecord3.CSRControlName = "1.2 Сведения о залогодержателе, подлежащие внесению в Единый государственный реестр юри"+
                "дических лиц";
            this.vxEditRecord3.CSRCaptionPoint = "1.2";
            this.vxEditRecord3.CSRCaption = "Сведения о залогодержателе, подлежащие внесению в Единый государственный реестр юридиче"+
                "ских лиц";
            this.vxEditRecord3.CSRRecordType = "";
            // Both filter-by-parent flags are true for section 1.2 only. Every other child in this
            // file sets them to false.
            this.vxEditRecord3.CSRRecordFilterByParent = true;
            this.vxEditRecord3.CSRRecordFilterByParent2 = true;
            this.vxEditRecord3.CSRRecordFilterField = "";
            this.vxEditRecord3.CSRRecordFilterField2 = "";
            this.vxEditRecord3.CSRRecordFilterValue = 0L;
            this.vxEditRecord3.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord3.CSRRecordFilterValue2 = "";
            this.vxEditRecord3.CSRRecordName = "";
            this.vxEditRecord3.CSRScipGVxod = false;
            this.vxEditRecord3.IsVisible = true;
            this.vxEditRecord3.CSRSkipValidate = false;
            // Section 1.2 starts out required. vxEditCase1_ValueChanged later resets CanBeEmpty
            // and Colapsed for this section according to the status value.
            this.vxEditRecord3.CanBeEmpty = false;
            this.vxEditRecord3.Enabled = true;
            this.vxEditRecord3.Name = "vxEditRecord3";
            this.vxEditRecord3.Colapsable = false;
            this.vxEditRecord3.Colapsed = false;
            this.vxEditRecord3.CSRCaptionPointSkip = true;
            this.vxEditRecord3.CSRCaptionPointStart = 0;
            this.vxEditRecord3.CSRCaptionInvisible = false;
            // Registered under the same string as its Name and as the name used in the UI lookup,
            // so all three must be kept in step when renaming.
            this.Controls.Add("vxEditRecord3", this.vxEditRecord3);
            // A nested lookup first finds the parent's UI control vxEditRecord3 and then searches
            // for this child inside it. The parent validator passed is vxEditRecord3, and the
            // child is added to vxEditRecord3.Controls.
            this.vxEditRecord22_FL = new VxEditRecord_((control == null ? null : control.FindControl("vxEditRecord3", true).FindControl("vxEditRecord22_FL", true)), this.vxEditRecord3);
            this.vxEditRecord22_FL.CSRControlName = "Залогодержателем является физическое лицо";
            this.vxEditRecord22_FL.CSRCaptionPoint = "";
            this.vxEditRecord22_FL.CSRCaption = "Залогодержателем является физическое лицо";
            this.vxEditRecord22_FL.CSRRecordType = "";
            this.vxEditRecord22_FL.CSRRecordFilterByParent = false;
            this.vxEditRecord22_FL.CSRRecordFilterByParent2 = false;
            this.vxEditRecord22_FL.CSRRecordFilterField = "";
            this.vxEditRecord22_FL.CSRRecordFilterField2 = "";
            this.vxEditRecord22_FL.CSRRecordFilterValue = 0L;
            this.vxEditRecord22_FL.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord22_FL.CSRRecordFilterValue2 = "";
            this.vxEditRecord22_FL.CSRRecordName = "";
            this.vxEditRecord22_FL.CSRScipGVxod = false;
            this.vxEditRecord22_FL.IsVisible = true;
            this.vxEditRecord22_FL.CSRSkipValidate = false;
            // The alternative itself may stay empty, since only one of the three person types is
            // expected. Overfilling is rejected in vxEditRecord3_ValidateCSR, not here.
            this.vxEditRecord22_FL.CanBeEmpty = true;
            this.vxEditRecord22_FL.Enabled = true;
            this.vxEditRecord22_FL.Name = "vxEditRecord22_FL";
            this.vxEditRecord22_FL.Colapsable = false;
            this.vxEditRecord22_FL.Colapsed = false;
            this.vxEditRecord22_FL.CSRCaptionPointSkip = true;
            this.vxEditRecord22_FL.CSRCaptionPointStart = 0;
            this.vxEditRecord22_FL.CSRCaptionInvisible = false;
            this.vxEditRecord3.Controls.Add("vxEditRecord22_FL", this.vxEditRecord22_FL);
            this.vxEditFL16_22_FL = new VxEditFL16_((control == null ? null : control.FindControl("vxEditRecord22_FL", true).FindControl("vxEditFL16_22_FL", true)), this.vxEditRecord22_FL);
            this.vxEditFL16_22_FL.CSRControlName = "";
            this.vxEditFL16_22_FL.CSRCaptionPoint = "";
            this.vxEditFL16_22_FL.CSRCaption = "";
            this.vxEditFL16_22_FL.CSRRecordType = "";
            this.vxEditFL16_22_FL.CSRRecordFilterByParent = false;
            this.vxEditFL16_22_FL.CSRRecordFilterByParent2 = false;
            this.vxEditFL16_22_FL.CSRRecordFilterField = "";
            this.vxEditFL16_22_FL.CSRRecordFilterField2 = "";
            this.vxEditFL16_22_FL.CSRRecordFilterValue = 0L;
            this.vxEditFL16_22_FL.CSRRecordFilterValue1 = 0L;
            this.vxEditFL16_22_FL.CSRRecordFilterValue2 = "";
            // The person editor reads record FLObj, while its parent vxEditRecord22_FL has an
            // empty CSRRecordName.
            this.vxEditFL16_22_FL.CSRRecordName = "FLObj";
            this.vxEditFL16_22_FL.CSRScipGVxod = false;
            this.vxEditFL16_22_FL.IsVisible = true;
            this.vxEditFL16_22_FL.CSRSkipValidate = false;
            this.vxEditFL16_22_FL.CanBeEmpty = false;
            this.vxEditFL16_22_FL.Enabled = true;
            this.vxEditFL16_22_FL.Name = "vxEditFL16_22_FL";
            // Person editor options: full name and identity document are required, and the INN is
            // shown with the caption INN (if any) but not required. Birthday is not required, and
            // the OGRNIP and position fields are hidden.
            this.vxEditFL16_22_FL.NeedINN = false;
            this.vxEditFL16_22_FL.OGRNIPSubCaption = "";
            this.vxEditFL16_22_FL.InnCaption = "ИНН (при наличии)";
            this.vxEditFL16_22_FL.NeedBirthday = false;
            this.vxEditFL16_22_FL.NeedFIO = true;
            this.vxEditFL16_22_FL.NeedDUL = true;
            this.vxEditFL16_22_FL.ShowOGRNIP = false;
            this.vxEditFL16_22_FL.ShowINN = true;
            this.vxEditFL16_22_FL.ShowDolgn = false;
            this.vxEditFL16_22_FL.Colapsable = false;
            this.vxEditFL16_22_FL.Colapsed = false;
            this.vxEditFL16_22_FL.CSRCaptionPointSkip = true;
            this.vxEditFL16_22_FL.CSRCaptionPointStart = 0;
            // The embedded editor's own caption is hidden; the caption of vxEditRecord22_FL is the
            // one that labels this block.
            this.vxEditFL16_22_FL.CSRCaptionInvisible = true;
            this.vxEditRecord22_FL.Controls.Add("vxEditFL16_22_FL", this.vxEditFL16_22_FL);
            this.vxEditRecord3_2 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditRecord3", true).FindControl("vxEditRecord3_2", true)), this.vxEditRecord3);
            this.vxEditRecord3_2.CSRControlName = "Залогодержателем является иностранное юридическое лицо";
            this.vxEditRecord3_2.CSRCaptionPoint = "";
            this.vxEditRecord3_2.CSRCaption = "Залогодержателем является иностранное юридическое лицо";
            this.vxEditRecord3_2.CSRRecordType = "";
            this.vxEditRecord3_2.CSRRecordFilterByParent = false;
            this.vxEditRecord3_2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3_2.CSRRecordFilterField = "";
            this.vxEditRecord3_2.CSRRecordFilterField2 = "";
            this.vxEditRecord3_2.CSRRecordFilterValue = 0L;
            this.vxEditRecord3_2.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord3_2.CSRRecordFilterValue2 = "";
            this.vxEditRecord3_2.CSRRecordName = "IULObj.IUL";
            this.vxEditRecord3_2.CSRScipGVxod = false;
            this.vxEditRecord3_2.IsVisible = true;
            this.vxEditRecord3_2.CSRSkipValidate = false;
            this.vxEditRecord3_2.CanBeEmpty = true;
            this.vxEditRecord3_2.Enabled = true;
            this.vxEditRecord3_2.Name = "vxEditRecord3_2";
            this.vxEditRecord3_2.Colapsable = false;
            this.vxEditRecord3_2.Colapsed = false;
            this.vxEditRecord3_2.CSRCaptionPointSkip = true;
            this.vxEditRecord3_2.CSRCaptionPointStart = 0;
            this.vxEditRecord3_2.CSRCaptionInvisible = false;
            this.vxEditRecord3.Controls.Add("vxEditRecord3_2", this.vxEditRecord3_2);
            // The registration subrecord is looked up inside vxEditRecord3_2's UI control and
            // added to vxEditRecord3_2.Controls.
            this.vxEditRecord3_2_4 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditRecord3_2", true).FindControl("vxEditRecord3_2_4", true)), this.vxEditRecord3_2);
            this.vxEditRecord3_2_4.CSRControlName = "Cведения о регистрации в стране происхождения";
            this.vxEditRecord3_2_4.CSRCaptionPoint = "";
            this.vxEditRecord3_2_4.CSRCaption = "Cведения о регистрации в стране происхождения";
            this.vxEditRecord3_2_4.CSRRecordType = "";
            this.vxEditRecord3_2_4.CSRRecordFilterByParent = false;
            this.vxEditRecord3_2_4.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3_2_4.CSRRecordFilterField = "";
            this.vxEditRecord3_2_4.CSRRecordFilterField2 = "";
            this.vxEditRecord3_2_4.CSRRecordFilterValue = 0L;
            this.vxEditRecord3_2_4.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord3_2_4.CSRRecordFilterValue2 = "";
            this.vxEditRecord3_2_4.CSRRecordName = "";
            this.vxEditRecord3_2_4.CSRScipGVxod = false;
            this.vxEditRecord3_2_4.IsVisible = true;
            this.vxEditRecord3_2_4.CSRSkipValidate = false;
            this.vxEditRecord3_2_4.CanBeEmpty = false;
            this.vxEditRecord3_2_4.Enabled = true;
            this.vxEditRecord3_2_4.Name = "vxEditRecord3_2_4";
            this.vxEditRecord3_2_4.Colapsable = false;
            this.vxEditRecord3_2_4.Colapsed = false;
            this.vxEditRecord3_2_4.CSRCaptionPointSkip = true;
            this.vxEditRecord3_2_4.CSRCaptionPointStart = 0;
            this.vxEditRecord3_2_4.CSRCaptionInvisible = false;
            this.vxEditRecord3_2.Controls.Add("vxEditRecord3_2_4", this.vxEditRecord3_2_4);
            this.vxEditString3_2_43 = new VxEditString_((control == null ? null : control.FindControl("vxEditRecord3_2_4", true).FindControl("vxEditString3_2_43", true)), this.vxEditRecord3_2_4);
            // The control name holds the caption text on one line with spaces, while CSRCaption
            // below keeps \r\n line breaks for display.
            this.vxEditString3_2_43.CSRControlName = " Код налогоплательщика  в стране происхождения  или аналог (при наличии) ";
            this.vxEditString3_2_43.CSRCaptionPoint = "";
            this.vxEditString3_2_43.CSRCaption = "Код налогоплательщика \r\nв стране происхождения \r\nили аналог (при наличии) ";
            this.vxEditString3_2_43.CSRRecordType = "";
            this.vxEditString3_2_43.CSRRecordFilterByParent = false;
            this.vxEditString3_2_43.CSRRecordFilterByParent2 = false;
            this.vxEditString3_2_43.CSRRecordFilterField = "";
            this.vxEditString3_2_43.CSRRecordFilterField2 = "";
            this.vxEditString3_2_43.CSRRecordFilterValue = 0L;
            this.vxEditString3_2_43.CSRRecordFilterValue1 = 0L;
            this.vxEditString3_2_43.CSRRecordFilterValue2 = "";
            this.vxEditString3_2_43.CSRRecordName = "";
            this.vxEditString3_2_43.CSRScipGVxod = false;
            this.vxEditString3_2_43.IsVisible = true;
            this.vxEditString3_2_43.CSRSkipValidate = false;
            // The taxpayer code is optional; it is stored in field KodNP.
            this.vxEditString3_2_43.CanBeEmpty = true;
            this.vxEditString3_2_43.Enabled = true;
            this.vxEditString3_2_43.Name = "vxEditString3_2_43";
            this.vxEditString3_2_43.CSRRecordFieldName = "KodNP";
            this.vxEditString3_2_43.CSRCaptionInvisible = false;
            this.vxEditRecord3_2_4.Controls.Add("vxEditString3_2_43", this.vxEditString3_2_43);
            this.vxEditString3_2_42 = new VxEditString_((control == null ? null : control.FindControl("vxEditRecord3_2_4", true).FindControl("vxEditString3_2_42", true)), this.vxEditRecord3_2_4);
            this.vxEditString3_2_42.CSRControlName = " Регистрационный номер";
            this.vxEditString3_2_42.CSRCaptionPoint = "";
            this.vxEditString3_2_42.CSRCaption = "Регистрационный номер";
            this.vxEditString3_2_42.CSRRecordType = "";
            this.vxEditString3_2_42.CSRRecordFilterByParent = false;
            this.vxEditString3_2_42.CSRRecordFilterByParent2 = false;
            this.vxEditString3_2_42.CSRRecordFilterField = "";
            this.vxEditString3_2_42.CSRRecordFilterField2 = "";
            this.vxEditString3_2_42.CSRRecordFilterValue = 0L;
            this.vxEditString3_2_42.CSRRecordFilterValue1 = 0L;
            this.vxEditString3_2_42.CSRRecordFilterValue2 = "";
            this.vxEditString3_2_42.CSRRecordName = "";
            this.vxEditString3_2_42.CSRScipGVxod = false;
            this.vxEditString3_2_42.IsVisible = true;
            this.vxEditString3_2_42.CSRSkipValidate = false;
            // The registration number is required within the subrecord and is stored in field
            // RegNum.
            this.vxEditString3_2_42.CanBeEmpty = false;
            this.vxEditString3_2_42.Enabled = true;
            this.vxEditString3_2_42.Name = "vxEditString3_2_42";
            this.vxEditString3_2_42.CSRRecordFieldName = "RegNum";
            this.vxEditString3_2_42.CSRCaptionInvisible = false;
            this.vxEditRecord3_2_4.Controls.Add("vxEditString3_2_42", this.vxEditString3_2_42);
            // Country of origin, chosen through a dictionary-backed code editor.
            this.vxEditStringSprKode3_2_41 = new VxEditStringSprKode_((control == null ? null : control.FindControl("vxEditRecord3_2_4", true).FindControl("vxEditStringSprKode3_2_41", true)), this.vxEditRecord3_2_4);
            this.vxEditStringSprKode3_2_41.CSRControlName = " Страна происхождения";
            this.vxEditStringSprKode3_2_41.CSRCaptionPoint = "";
            this.vxEditStringSprKode3_2_41.CSRCaption = "Страна происхождения";
            this.vxEditStringSprKode3_2_41.CSRRecordType = "";
            this.vxEditStringSprKode3_2_41.CSRRecordFilterByParent = false;
            this.vxEditStringSprKode3_2_41.CSRRecordFilterByParent2 = false;
            this.vxEditStringSprKode3_2_41.CSRRecordFilterField = "";
            this.vxEditStringSprKode3_2_41.CSRRecordFilterField2 = "";
            this.vxEditStringSprKode3_2_41.CSRRecordFilterValue = 0L;
            this.vxEditStringSprKode3_2_41.CSRRecordFilterValue1 = 0L;
            this.vxEditStringSprKode3_2_41.CSRRecordFilterValue2 = "";
            this.vxEditStringSprKode3_2_41.CSRRecordName = "";
            this.vxEditStringSprKode3_2_41.CSRScipGVxod = false;
            this.vxEditStringSprKode3_2_41.IsVisible = true;
            this.vxEditStringSprKode3_2_41.CSRSkipValidate = false;
            this.vxEditStringSprKode3_2_41.CanBeEmpty = false;
            this.vxEditStringSprKode3_2_41.Enabled = true;
            this.vxEditStringSprKode3_2_41.Name = "vxEditStringSprKode3_2_41";
            // The dictionary column Kod supplies the code stored in record field IdOKSM. With
            // CSRDictNoAutoLoad false, the dictionary is not marked as excluded from automatic
            // loading.
            this.vxEditStringSprKode3_2_41.CSRDictKodeField = "Kod";
            this.vxEditStringSprKode3_2_41.CSRDictNoAutoLoad = false;
            this.vxEditStringSprKode3_2_41.CSRRecordFieldName = "IdOKSM";
            this.vxEditStringSprKode3_2_41.CSRCaptionInvisible = false;
            this.vxEditRecord3_2_4.Controls.Add("vxEditStringSprKode3_2_41", this.vxEditStringSprKode3_2_41);
            // The name in Latin transcription is required and stored in field NameLat. It is a
            // direct child of the foreign alternative, not of the registration subrecord.
            this.vxEditText3_2_3 = new VxEditText_((control == null ? null : control.FindControl("vxEditRecord3_2", true).FindControl("vxEditText3_2_3", true)), this.vxEditRecord3_2);
            this.vxEditText3_2_3.CSRControlName = " в латинской транскрипции";
            this.vxEditText3_2_3.CSRCaptionPoint = "";
            this.vxEditText3_2_3.CSRCaption = "в латинской транскрипции";
            this.vxEditText3_2_3.CSRRecordType = "";
            this.vxEditText3_2_3.CSRRecordFilterByParent = false;
            this.vxEditText3_2_3.CSRRecordFilterByParent2 = false;
            this.vxEditText3_2_3.CSRRecordFilterField = "";
            this.vxEditText3_2_3.CSRRecordFilterField2 = "";
            this.vxEditText3_2_3.CSRRecordFilterValue = 0L;
            this.vxEditText3_2_3.CSRRecordFilterValue1 = 0L;
            this.vxEditText3_2_3.CSRRecordFilterValue2 = "";
            this.vxEditText3_2_3.CSRRecordName = "";
            this.vxEditText3_2_3.CSRScipGVxod = false;
            this.vxEditText3_2_3.IsVisible = true;
            this.vxEditText3_2_3.CSRSkipValidate = false;
            this.vxEditText3_2_3.CanBeEmpty = false;
            this.vxEditText3_2_3.Enabled = true;
            this.vxEditText3_2_3.Name = "vxEditText3_2_3";
            this.vxEditText3_2_3.CSRRecordFieldName = "NameLat";
            this.vxEditText3_2_3.CSRCaptionInvisible = false;
            this.vxEditRecord3_2.Controls.Add("vxEditText3_2_3", this.vxEditText3_2_3);
            // The full name in Russian transcription is required and stored in field NameP.
            this.vxEditText3_2_2 = new VxEditText_((control == null ? null : control.FindControl("vxEditRecord3_2", true).FindControl("vxEditText3_2_2", true)), this.vxEditRecord3_2);
            this.vxEditText3_2_2.CSRControlName = " Полное наименование в русской транскрипции";
            this.vxEditText3_2_2.CSRCaptionPoint = "";
            this.vxEditText3_2_2.CSRCaption = "Полное наименование\r\nв русской транскрипции";
            this.vxEditText3_2_2.CSRRecordType = "";
            this.vxEditText3_2_2.CSRRecordFilterByParent = false;
            this.vxEditText3_2_2.CSRRecordFilterByParent2 = false;
            this.vxEditText3_2_2.CSRRecordFilterField = "";
            this.vxEditText3_2_2.CSRRecordFilterField2 = "";
            this.vxEditText3_2_2.CSRRecordFilterValue = 0L;
            this.vxEditText3_2_2.CSRRecordFilterValue1 = 0L;
            this.vxEditText3_2_2.CSRRecordFilterValue2 = "";
            this.vxEditText3_2_2.CSRRecordName = "";
            this.vxEditText3_2_2.CSRScipGVxod = false;
            this.vxEditText3_2_2.IsVisible = true;
            this.vxEditText3_2_2.CSRSkipValidate = false;
            this.vxEditText3_2_2.CanBeEmpty = false;
            this.vxEditText3_2_2.Enabled = true;
            this.vxEditText3_2_2.Name = "vxEditText3_2_2";
            this.vxEditText3_2_2.CSRRecordFieldName = "NameP";
            this.vxEditText3_2_2.CSRCaptionInvisible = false;
            this.vxEditRecord3_2.Controls.Add("vxEditText3_2_2", this.vxEditText3_2_2);
            this.vxEditStringMask3_2_1 = new VxEditStringMask_((control == null ? null : control.FindControl("vxEditRecord3_2", true).FindControl("vxEditStringMask3_2_1", true)), this.vxEditRecord3_2);
            this.vxEditStringMask3_2_1.CSRControlName = " ИНН (при наличии)";
            this.vxEditStringMask3_2_1.CSRCaptionPoint = "";
            this.vxEditStringMask3_2_1.CSRCaption = "ИНН (при наличии)";
            this.vxEditStringMask3_2_1.CSRRecordType = "";
            this.vxEditStringMask3_2_1.CSRRecordFilterByParent = false;
            this.vxEditStringMask3_2_1.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask3_2_1.CSRRecordFilterField = "";
            this.vxEditStringMask3_2_1.CSRRecordFilterField2 = "";
            this.vxEditStringMask3_2_1.CSRRecordFilterValue = 0L;
            this.vxEditStringMask3_2_1.CSRRecordFilterValue1 = 0L;
            this.vxEditStringMask3_2_1.CSRRecordFilterValue2 = "";
            this.vxEditStringMask3_2_1.CSRRecordName = "";
            this.vxEditStringMask3_2_1.CSRScipGVxod = false;
            this.vxEditStringMask3_2_1.IsVisible = true;
            this.vxEditStringMask3_2_1.CSRSkipValidate = false;
            this.vxEditStringMask3_2_1.CanBeEmpty = true;
            this.vxEditStringMask3_2_1.Enabled = true;
            this.vxEditStringMask3_2_1.Name = "vxEditStringMask3_2_1";
            this.vxEditStringMask3_2_1.Mask = "nnnnnnnnnn";
            this.vxEditStringMask3_2_1.CSRRecordFieldName = "INN";
            this.vxEditStringMask3_2_1.CSRCaptionInvisible = false;
            this.vxEditRecord3_2.Controls.Add("vxEditStringMask3_2_1", this.vxEditStringMask3_2_1);
            // The Russian legal entity alternative of section 1.2 uses a register-data editor
            // bound to record RULObj.RUL.
            this.vxEditSvedULEGRUL3_1 = new VxEditSvedULEGRULName_((control == null ? null : control.FindControl("vxEditRecord3", true).FindControl("vxEditSvedULEGRUL3_1", true)), this.vxEditRecord3);
            this.vxEditSvedULEGRUL3_1.CSRControlName = "Залогодержателем является российское юридическое лицо";
            this.vxEditSvedULEGRUL3_1.CSRCaptionPoint = "";
            this.vxEditSvedULEGRUL3_1.CSRCaption = "Залогодержателем является российское юридическое лицо";
            this.vxEditSvedULEGRUL3_1.CSRRecordType = "";
            this.vxEditSvedULEGRUL3_1.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL3_1.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL3_1.CSRRecordFilterField = "";
            this.vxEditSvedULEGRUL3_1.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL3_1.CSRRecordFilterValue = 0L;
            this.vxEditSvedULEGRUL3_1.CSRRecordFilterValue1 = 0L;
            this.vxEditSvedULEGRUL3_1.CSRRecordFilterValue2 = "";
            this.vxEditSvedULEGRUL3_1.CSRRecordName = "RULObj.RUL";
            this.vxEditSvedULEGRUL3_1.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL3_1.IsVisible = true;
            this.vxEditSvedULEGRUL3_1.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL3_1.CanBeEmpty = true;
            this.vxEditSvedULEGRUL3_1.Enabled = true;
            this.vxEditSvedULEGRUL3_1.Name = "vxEditSvedULEGRUL3_1";
            // OGRN and INN are both required, and the name display is turned off.
            this.vxEditSvedULEGRUL3_1.NeedOGRN = true;
            this.vxEditSvedULEGRUL3_1.ShowName = false;
            this.vxEditSvedULEGRUL3_1.NeedINN = true;
            this.vxEditSvedULEGRUL3_1.Colapsable = false;
            this.vxEditSvedULEGRUL3_1.Colapsed = false;
            this.vxEditSvedULEGRUL3_1.CSRCaptionPointSkip = true;
            this.vxEditSvedULEGRUL3_1.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL3_1.CSRAutoIncrementField = "";
            this.vxEditSvedULEGRUL3_1.CSRCaptionInvisible = false;
            this.vxEditRecord3.Controls.Add("vxEditSvedULEGRUL3_1", this.vxEditSvedULEGRUL3_1);
            // Section 1.1 is a root-level child like section 1.2, but it is created after all of
            // section 1.2's children.
            this.vxEditRecord2 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditRecord2", true)), this);
            this.vxEditRecord2.CSRControlName = "1.1 Сведения о залогодержателе, содержащиеся в Едином государственном реестре юриди"+
                "ческих лиц";
            this.vxEditRecord2.CSRCaptionPoint = "1.1";
            this.vxEditRecord2.CSRCaption = "Сведения о залогодержателе, содержащиеся в Едином государственном реестре юридически" +
                "х лиц";
            this.vxEditRecord2.CSRRecordType = "";
            // Unlike section 1.2, both filter-by-parent flags are false here.
            this.vxEditRecord2.CSRRecordFilterByParent = false;
            this.vxEditRecord2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2.CSRRecordFilterField = "";
            this.vxEditRecord2.CSRRecordFilterField2 = "";
            this.vxEditRecord2.CSRRecordFilterValue = 0L;
            this.vxEditRecord2.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord2.CSRRecordFilterValue2 = "";
            this.vxEditRecord2.CSRRecordName = "";
            this.vxEditRecord2.CSRScipGVxod = false;
            this.vxEditRecord2.IsVisible = true;
            this.vxEditRecord2.CSRSkipValidate = false;
            // Section 1.1 also starts out required until the status handler runs.
            this.vxEditRecord2.CanBeEmpty = false;
            this.vxEditRecord2.Enabled = true;
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.CSRCaptionPointSkip = true;
            this.vxEditRecord2.CSRCaptionPointStart = 0;
            this.vxEditRecord2.CSRCaptionInvisible = false;
            this.Controls.Add("vxEditRecord2", this.vxEditRecord2);
            // The individual alternative of section 1.1 is bound to record FLBef and may be empty.
            this.vxEditRecord21_FL = new VxEditRecord_((control == null ? null : control.FindControl("vxEditRecord2", true).FindControl("vxEditRecord21_FL", true)), this.vxEditRecord2);
            this.vxEditRecord21_FL.CSRControlName = "Залогодержателем является физическое лицо";
            this.vxEditRecord21_FL.CSRCaptionPoint = "";
            this.vxEditRecord21_FL.CSRCaption = "Залогодержателем является физическое лицо";
            this.vxEditRecord21_FL.CSRRecordType = "";
            this.vxEditRecord21_FL.CSRRecordFilterByParent = false;
            this.vxEditRecord21_FL.CSRRecordFilterByParent2 = false;
            this.vxEditRecord21_FL.CSRRecordFilterField = "";
            this.vxEditRecord21_FL.CSRRecordFilterField2 = "";
            this.vxEditRecord21_FL.CSRRecordFilterValue = 0L;
            this.vxEditRecord21_FL.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord21_FL.CSRRecordFilterValue2 = "";
            this.vxEditRecord21_FL.CSRRecordName = "FLBef";
            this.vxEditRecord21_FL.CSRScipGVxod = false;
            this.vxEditRecord21_FL.IsVisible = true;
            this.vxEditRecord21_FL.CSRSkipValidate = false;
            this.vxEditRecord21_FL.CanBeEmpty = true;
            this.vxEditRecord21_FL.Enabled = true;
            this.vxEditRecord21_FL.Name = "vxEditRecord21_FL";
            this.vxEditRecord21_FL.Colapsable = false;
            this.vxEditRecord21_FL.Colapsed = false;
            this.vxEditRecord21_FL.CSRCaptionPointSkip = true;
            this.vxEditRecord21_FL.CSRCaptionPointStart = 0;
            this.vxEditRecord21_FL.CSRCaptionInvisible = false;
            this.vxEditRecord2.Controls.Add("vxEditRecord21_FL", this.vxEditRecord21_FL);
            // Person editor for the full name in Russian. It is a VxEditFLSmall_ with no person
            // options set in this file, unlike vxEditFL16_22_FL.
            this.vxEditFLSmall21_RUL = new VxEditFLSmall_((control == null ? null : control.FindControl("vxEditRecord21_FL", true).FindControl("vxEditFLSmall21_RUL", true)), this.vxEditRecord21_FL);
            this.vxEditFLSmall21_RUL.CSRControlName = "Фамилия, имя, отчество на русском языке";
            this.vxEditFLSmall21_RUL.CSRCaptionPoint = "";
            this.vxEditFLSmall21_RUL.CSRCaption = "Фамилия, имя, отчество на русском языке";
            this.vxEditFLSmall21_RUL.CSRRecordType = "";
            this.vxEditFLSmall21_RUL.CSRRecordFilterByParent = false;
            this.vxEditFLSmall21_RUL.CSRRecordFilterByParent2 = false;
            this.vxEditFLSmall21_RUL.CSRRecordFilterField = "";
            this.vxEditFLSmall21_RUL.CSRRecordFilterField2 = "";
            this.vxEditFLSmall21_RUL.CSRRecordFilterValue = 0L;
            this.vxEditFLSmall21_RUL.CSRRecordFilterValue1 = 0L;
            this.vxEditFLSmall21_RUL.CSRRecordFilterValue2 = "";
            this.vxEditFLSmall21_RUL.CSRRecordName = "";
            this.vxEditFLSmall21_RUL.CSRScipGVxod = false;
            this.vxEditFLSmall21_RUL.IsVisible = true;
            this.vxEditFLSmall21_RUL.CSRSkipValidate = false;
            this.vxEditFLSmall21_RUL.CanBeEmpty = false;
            this.vxEditFLSmall21_RUL.Enabled = true;
            this.vxEditFLSmall21_RUL.Name = "vxEditFLSmall21_RUL";
            this.vxEditFLSmall21_RUL.Colapsable = false;
            this.vxEditFLSmall21_RUL.Colapsed = false;
            // This is the only child in the file with CSRCaptionPointSkip set to false; every
            // other child sets it to true.
            this.vxEditFLSmall21_RUL.CSRCaptionPointSkip = false;
            this.vxEditFLSmall21_RUL.CSRCaptionPointStart = 0;
            this.vxEditFLSmall21_RUL.CSRCaptionInvisible = false;
            this.vxEditRecord21_FL.Controls.Add("vxEditFLSmall21_RUL", this.vxEditFLSmall21_RUL);
            // The foreign alternative of section 1.1 is bound to record IULBef and may be empty.
            // It is created after the individual alternative but before the Russian one.
            this.vxEditRecord2_2 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditRecord2", true).FindControl("vxEditRecord2_2", true)), this.vxEditRecord2);
            this.vxEditRecord2_2.CSRControlName = "Залогодержателем является иностранное юридическое лицо";
            this.vxEditRecord2_2.CSRCaptionPoint = "";
            this.vxEditRecord2_2.CSRCaption = "Залогодержателем является иностранное юридическое лицо";
            this.vxEditRecord2_2.CSRRecordType = "";
            this.vxEditRecord2_2.CSRRecordFilterByParent = false;
            this.vxEditRecord2_2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2_2.CSRRecordFilterField = "";
            this.vxEditRecord2_2.CSRRecordFilterField2 = "";
            this.vxEditRecord2_2.CSRRecordFilterValue = 0L;
            this.vxEditRecord2_2.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord2_2.CSRRecordFilterValue2 = "";
            this.vxEditRecord2_2.CSRRecordName = "IULBef";
            this.vxEditRecord2_2.CSRScipGVxod = false;
            this.vxEditRecord2_2.IsVisible = true;
            this.vxEditRecord2_2.CSRSkipValidate = false;
            this.vxEditRecord2_2.CanBeEmpty = true;
            this.vxEditRecord2_2.Enabled = true;
            this.vxEditRecord2_2.Name = "vxEditRecord2_2";
            this.vxEditRecord2_2.Colapsable = false;
            this.vxEditRecord2_2.Colapsed = false;
            this.vxEditRecord2_2.CSRCaptionPointSkip = true;
            this.vxEditRecord2_2.CSRCaptionPointStart = 0;
            this.vxEditRecord2_2.CSRCaptionInvisible = false;
            this.vxEditRecord2.Controls.Add("vxEditRecord2_2", this.vxEditRecord2_2);
            // Country code, required, resolved through dictionary column Kod into field IdOKSM, as
            // in section 1.2.
            this.vxEditStringSprKode2_2_3 = new VxEditStringSprKode_((control == null ? null : control.FindControl("vxEditRecord2_2", true).FindControl("vxEditStringSprKode2_2_3", true)), this.vxEditRecord2_2);
            this.vxEditStringSprKode2_2_3.CSRControlName = " Код страны  происхождения";
            this.vxEditStringSprKode2_2_3.CSRCaptionPoint = "";
            this.vxEditStringSprKode2_2_3.CSRCaption = "Код страны \r\nпроисхождения";
            this.vxEditStringSprKode2_2_3.CSRRecordType = "";
            this.vxEditStringSprKode2_2_3.CSRRecordFilterByParent = false;
            this.vxEditStringSprKode2_2_3.CSRRecordFilterByParent2 = false;
            this.vxEditStringSprKode2_2_3.CSRRecordFilterField = "";
            this.vxEditStringSprKode2_2_3.CSRRecordFilterField2 = "";
            this.vxEditStringSprKode2_2_3.CSRRecordFilterValue = 0L;
            this.vxEditStringSprKode2_2_3.CSRRecordFilterValue1 = 0L;
            this.vxEditStringSprKode2_2_3.CSRRecordFilterValue2 = "";
            this.vxEditStringSprKode2_2_3.CSRRecordName = "";
            this.vxEditStringSprKode2_2_3.CSRScipGVxod = false;
            this.vxEditStringSprKode2_2_3.IsVisible = true;
            this.vxEditStringSprKode2_2_3.CSRSkipValidate = false;
            this.vxEditStringSprKode2_2_3.CanBeEmpty = false;
            this.vxEditStringSprKode2_2_3.Enabled = true;
            this.vxEditStringSprKode2_2_3.Name = "vxEditStringSprKode2_2_3";
            this.vxEditStringSprKode2_2_3.CSRDictKodeField = "Kod";
            this.vxEditStringSprKode2_2_3.CSRDictNoAutoLoad = false;
            this.vxEditStringSprKode2_2_3.CSRRecordFieldName = "IdOKSM";
            this.vxEditStringSprKode2_2_3.CSRCaptionInvisible = false;
            this.vxEditRecord2_2.Controls.Add("vxEditStringSprKode2_2_3", this.vxEditStringSprKode2_2_3);
            this.vxEditText2_2_2 = new VxEditText_((control == null ? null : control.FindControl("vxEditRecord2_2", true).FindControl("vxEditText2_2_2", true)), this.vxEditRecord2_2);
            this.vxEditText2_2_2.CSRControlName = " Полное наименование в русской транскрипции";
            this.vxEditText2_2_2.CSRCaptionPoint = "";
            this.vxEditText2_2_2.CSRCaption = "Полное наименование в русской транскрипции";
            this.vxEditText2_2_2.CSRRecordType = "";
            this.vxEditText2_2_2.CSRRecordFilterByParent = false;
            this.vxEditText2_2_2.CSRRecordFilterByParent2 = false;
            this.vxEditText2_2_2.CSRRecordFilterField = "";
            this.vxEditText2_2_2.CSRRecordFilterField2 = "";
            this.vxEditText2_2_2.CSRRecordFilterValue = 0L;
            this.vxEditText2_2_2.CSRRecordFilterValue1 = 0L;
            this.vxEditText2_2_2.CSRRecordFilterValue2 = "";
            this.vxEditText2_2_2.CSRRecordName = "";
            this.vxEditText2_2_2.CSRScipGVxod = false;
            this.vxEditText2_2_2.IsVisible = true;
            this.vxEditText2_2_2.CSRSkipValidate = false;
            this.vxEditText2_2_2.CanBeEmpty = false;
            this.vxEditText2_2_2.Enabled = true;
            this.vxEditText2_2_2.Name = "vxEditText2_2_2";
            this.vxEditText2_2_2.CSRRecordFieldName = "NameP";
            this.vxEditText2_2_2.CSRCaptionInvisible = false;
            this.vxEditRecord2_2.Controls.Add("vxEditText2_2_2", this.vxEditText2_2_2);
            // Same ten-position mask and optional INN as the section 1.2 foreign alternative.
            this.vxEditStringMask2_2_1 = new VxEditStringMask_((control == null ? null : control.FindControl("vxEditRecord2_2", true).FindControl("vxEditStringMask2_2_1", true)), this.vxEditRecord2_2);
            this.vxEditStringMask2_2_1.CSRControlName = " ИНН (при наличии)";
            this.vxEditStringMask2_2_1.CSRCaptionPoint = "";
            this.vxEditStringMask2_2_1.CSRCaption = "ИНН (при наличии)";
            this.vxEditStringMask2_2_1.CSRRecordType = "";
            this.vxEditStringMask2_2_1.CSRRecordFilterByParent = false;
            this.vxEditStringMask2_2_1.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask2_2_1.CSRRecordFilterField = "";
            this.vxEditStringMask2_2_1.CSRRecordFilterField2 = "";
            this.vxEditStringMask2_2_1.CSRRecordFilterValue = 0L;
            this.vxEditStringMask2_2_1.CSRRecordFilterValue1 = 0L;
            this.vxEditStringMask2_2_1.CSRRecordFilterValue2 = "";
            this.vxEditStringMask2_2_1.CSRRecordName = "";
            this.vxEditStringMask2_2_1.CSRScipGVxod = false;
            this.vxEditStringMask2_2_1.IsVisible = true;
            this.vxEditStringMask2_2_1.CSRSkipValidate = false;
            this.vxEditStringMask2_2_1.CanBeEmpty = true;
            this.vxEditStringMask2_2_1.Enabled = true;
            this.vxEditStringMask2_2_1.Name = "vxEditStringMask2_2_1";
            this.vxEditStringMask2_2_1.Mask = "nnnnnnnnnn";
            this.vxEditStringMask2_2_1.CSRRecordFieldName = "INN";
            this.vxEditStringMask2_2_1.CSRCaptionInvisible = false;
            this.vxEditRecord2_2.Controls.Add("vxEditStringMask2_2_1", this.vxEditStringMask2_2_1);
            // The Russian legal entity alternative of section 1.1 is bound to record RULBef, with
            // OGRN and INN required and the name hidden.
            this.vxEditSvedULEGRULName2_1 = new VxEditSvedULEGRULName_((control == null ? null : control.FindControl("vxEditRecord2", true).FindControl("vxEditSvedULEGRULName2_1", true)), this.vxEditRecord2);
            this.vxEditSvedULEGRULName2_1.CSRControlName = "Залогодержателем является российское юридическое лицо";
            this.vxEditSvedULEGRULName2_1.CSRCaptionPoint = "";
            this.vxEditSvedULEGRULName2_1.CSRCaption = "Залогодержателем является российское юридическое лицо";
            this.vxEditSvedULEGRULName2_1.CSRRecordType = "";
            this.vxEditSvedULEGRULName2_1.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRULName2_1.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRULName2_1.CSRRecordFilterField = "";
            this.vxEditSvedULEGRULName2_1.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRULName2_1.CSRRecordFilterValue = 0L;
            this.vxEditSvedULEGRULName2_1.CSRRecordFilterValue1 = 0L;
            this.vxEditSvedULEGRULName2_1.CSRRecordFilterValue2 = "";
            this.vxEditSvedULEGRULName2_1.CSRRecordName = "RULBef";
            this.vxEditSvedULEGRULName2_1.CSRScipGVxod = false;
            this.vxEditSvedULEGRULName2_1.IsVisible = true;
            this.vxEditSvedULEGRULName2_1.CSRSkipValidate = false;
            this.vxEditSvedULEGRULName2_1.CanBeEmpty = true;
            this.vxEditSvedULEGRULName2_1.Enabled = true;
            this.vxEditSvedULEGRULName2_1.Name = "vxEditSvedULEGRULName2_1";
            this.vxEditSvedULEGRULName2_1.NeedOGRN = true;
            this.vxEditSvedULEGRULName2_1.ShowName = false;
            this.vxEditSvedULEGRULName2_1.NeedINN = true;
            this.vxEditSvedULEGRULName2_1.Colapsable = false;
            this.vxEditSvedULEGRULName2_1.Colapsed = false;
            this.vxEditSvedULEGRULName2_1.CSRCaptionPointSkip = true;
            this.vxEditSvedULEGRULName2_1.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRULName2_1.CSRCaptionInvisible = false;
            this.vxEditRecord2.Controls.Add("vxEditSvedULEGRULName2_1", this.vxEditSvedULEGRULName2_1);
            // vxEditBase2 is looked up inside vxEditRecord2's UI control and added to
            // vxEditRecord2.Controls. It is optional, and no field name is set in this file.
            this.vxEditBase2 = new VxEditBase_((control == null ? null : control.FindControl("vxEditRecord2", true).FindControl("vxEditBase2", true)), this.vxEditRecord2);
            this.vxEditBase2.CSRControlName = " (для значений 2 и 3 пункта 6.2 настоящего листа заявления)";
            this.vxEditBase2.CSRCaptionPoint = "";
            this.vxEditBase2.CSRCaption = "(для значений 2 и 3 пункта 6.2 настоящего листа заявления)";
            this.vxEditBase2.CSRRecordType = "";
            this.vxEditBase2.CSRRecordFilterByParent = false;
            this.vxEditBase2.CSRRecordFilterByParent2 = false;
            this.vxEditBase2.CSRRecordFilterField = "";
            this.vxEditBase2.CSRRecordFilterField2 = "";
            this.vxEditBase2.CSRRecordFilterValue = 0L;
            this.vxEditBase2.CSRRecordFilterValue1 = 0L;
            this.vxEditBase2.CSRRecordFilterValue2 = "";
            this.vxEditBase2.CSRRecordName = "";
            this.vxEditBase2.CSRScipGVxod = false;
            this.vxEditBase2.IsVisible = true;
            this.vxEditBase2.CSRSkipValidate = false;
            this.vxEditBase2.CanBeEmpty = true;
            this.vxEditBase2.Enabled = true;
            this.vxEditBase2.Name = "vxEditBase2";
            this.vxEditBase2.CSRCaptionInvisible = false;
            this.vxEditRecord2.Controls.Add("vxEditBase2", this.vxEditBase2);
            // The status selector is a root-level child bound to IdStatus and must not be empty.
            // Its ValueChanged handler is attached later, in SetChildGVxod, not here.
            this.vxEditCase1 = new VxEditCase_((control == null ? null : control.FindControl("vxEditCase1", true)), this);
            this.vxEditCase1.CSRControlName = "  ";
            this.vxEditCase1.CSRCaptionPoint = " ";
            this.vxEditCase1.CSRCaption = "";
            this.vxEditCase1.CSRRecordType = "";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue = 0L;
            this.vxEditCase1.CSRRecordFilterValue1 = 0L;
            this.vxEditCase1.CSRRecordFilterValue2 = "";
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.IsVisible = true;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.Enabled = true;
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.CSRRecordFieldName = "IdStatus";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.Controls.Add("vxEditCase1", this.vxEditCase1);
            this.vxEditCase0 = new VxEditCase_((control == null ? null : control.FindControl("vxEditCase0", true)), this);
            this.vxEditCase0.CSRControlName = "    ";
            this.vxEditCase0.CSRCaptionPoint = " ";
            this.vxEditCase0.CSRCaption = "  ";
            this.vxEditCase0.CSRRecordType = "";
            this.vxEditCase0.CSRRecordFilterByParent = false;
            this.vxEditCase0.CSRRecordFilterByParent2 = false;
            this.vxEditCase0.CSRRecordFilterField = "";
            this.vxEditCase0.CSRRecordFilterField2 = "";
            this.vxEditCase0.CSRRecordFilterValue = 0L;
            this.vxEditCase0.CSRRecordFilterValue1 = 0L;
            this.vxEditCase0.CSRRecordFilterValue2 = "";
            this.vxEditCase0.CSRRecordName = "";
            this.vxEditCase0.CSRScipGVxod = false;
            this.vxEditCase0.IsVisible = false;
            this.vxEditCase0.CSRSkipValidate = false;
            this.vxEditCase0.CanBeEmpty = false;
            this.vxEditCase0.Enabled = true;
            this.vxEditCase0.Name = "vxEditCase0";
            this.vxEditCase0.CSRRecordFieldName = "IdVidObj";
            this.vxEditCase0.CSRCaptionInvisible = false;
            this.Controls.Add("vxEditCase0", this.vxEditCase0);
            // The record's own properties are set only after all children exist and have been
            // registered.
            this.CSRControlName = "1 Сведения о залогодержателе";
            this.CSRCaptionPoint = "1";
            this.CSRCaption = "Сведения о залогодержателе";
            // This record reads record type CSRObjectUL under record name Uchr.
            this.CSRRecordType = "CSRObjectUL";
            this.CSRRecordFilterByParent = false;
            this.CSRRecordFilterByParent2 = false;
            // The record is filtered on two fields, IdVidObj and Num. FilterValue, FilterValue1
            // and FilterValue2 below carry the filter values as set here, and their meaning is not
            // interpreted in this file.
            this.CSRRecordFilterField = "IdVidObj";
            this.CSRRecordFilterField2 = "Num";
            this.CSRRecordFilterValue = 0L;
            this.CSRRecordFilterValue1 = 570L;
            this.CSRRecordFilterValue2 = "1";
            this.CSRRecordName = "Uchr";
            this.CSRScipGVxod = false;
            this.IsVisible = true;
            this.CSRSkipValidate = false;
            this.CanBeEmpty = false;
            this.Enabled = true;
            this.Name = "VxZalogDerj";
            this.Colapsable = false;
            this.Colapsed = false;
            this.CSRCaptionPointSkip = false;
            this.CSRCaptionPointStart = 0;
            this.CSRCaptionInvisible = false;
        }
        /// <summary>
        /// The base call runs first and its result is returned unchanged. The handler is attached
        /// with =, which replaces any earlier delegate. It is then called once with a null sender,
        /// so that collapsed, cleared and required states match the current status value before any
        /// user change.
        /// </summary>
        public override bool SetChildGVxod() {
            bool retVal = base.SetChildGVxod();
            this.vxEditCase1.ValueChanged = new ValueChangedHandler(this.vxEditCase1_ValueChanged);
            this.vxEditCase1_ValueChanged(null);
            return retVal;
        }
        /// <summary>
        /// Maps the IdStatus value to the layout of the two sections. A collapsed section is also
        /// cleared and made optional; an expanded section is made required. The sender is never
        /// read, so the null call from SetChildGVxod works the same as a real change.
        /// </summary>
        private void vxEditCase1_ValueChanged(object sender) {
            // The value is read through Field.AsInt and widened to long, so the case labels are
            // compared as long values.
            long val = this.vxEditCase1.Field.AsInt;
            switch (val) {
                // Status 0: both sections are collapsed and cleared, so any data entered in 1.1 or
                // 1.2 is discarded, and neither section is required.
                case 0:
                    this.vxEditRecord2.Colapsed = true;
                    this.vxEditRecord2.Clear();
                    this.vxEditRecord2.CanBeEmpty = true;
                    this.vxEditRecord3.Colapsed = true;
                    this.vxEditRecord3.Clear();
                    this.vxEditRecord3.CanBeEmpty = true;
                    break;
                // Status 1: only section 1.2 is used. Section 1.1 is cleared and made optional,
                // while 1.2 is expanded and required. Nothing restores data earlier cleared from
                // 1.2.
                case 1:
                    this.vxEditRecord2.Colapsed = true;
                    this.vxEditRecord2.Clear();
                    this.vxEditRecord2.CanBeEmpty = true;
                    this.vxEditRecord3.Colapsed = false;
                    this.vxEditRecord3.CanBeEmpty = false;
                    break;
                // Status 3 comes before status 2 in the source; the order of case labels does not
                // change the result. Only section 1.1 is used here, and section 1.2 is cleared.
                case 3:
                    this.vxEditRecord2.Colapsed = false;
                    this.vxEditRecord2.CanBeEmpty = false;
                    this.vxEditRecord3.Colapsed = true;
                    this.vxEditRecord3.Clear();
                    this.vxEditRecord3.CanBeEmpty = true;
                    break;
                // Status 2: both sections are expanded and required, and nothing is cleared. This
                // is the only status that AfterValidate checks further.
                case 2:
                    this.vxEditRecord2.Colapsed = false;
                    this.vxEditRecord2.CanBeEmpty = false;
                    this.vxEditRecord3.Colapsed = false;
                    this.vxEditRecord3.CanBeEmpty = false;
                    break;
                // Any other value changes nothing, so the previous layout stays. For example,
                // going from 1 to 5 leaves 1.2 open and required and 1.1 collapsed.
                default:
                    break;
            }//switch(val)
        }
        /// <summary>
        /// Assigns, and so replaces, the custom ValidateCSR delegates of both sections. It always
        /// returns true, and it does not call the base method.
        /// </summary>
        public override bool AfterSetGVxod() {
            this.vxEditRecord3.ValidateCSR = new Validator.EventValidateCSR(vxEditRecord3_ValidateCSR);
            this.vxEditRecord2.ValidateCSR = new Validator.EventValidateCSR(vxEditRecord2_ValidateCSR);
            return true;
        }
        /// <summary>
        /// Counts how many of section 1.2's three alternatives are non-empty. Only a count of 2 or
        /// 3 is an error; 0 or 1 passes this check. For example, a filled individual plus a filled
        /// Russian entity gives Count 2 and an Error. stopValidate is always false, so validation
        /// carries on after this check.
        /// </summary>
        private ValidateRes vxEditRecord3_ValidateCSR(out String mes, out bool stopValidate) {
            stopValidate = false;
            mes = "";
            ValidateRes result = ValidateRes.Ok;
            int Count = 0;
            if (!this.vxEditRecord3_2.IsEmpty()) {
                Count++;
            }
            if (!this.vxEditSvedULEGRUL3_1.IsEmpty()) {
                Count++;
            }
            if (!this.vxEditRecord22_FL.IsEmpty()) {
                Count++;
            }
            // A single message covers every overfilled combination, and it does not name which
            // alternatives clash.
            if (Count > 1) {
                mes = "Одновременное заполнение сведений о ФЛ, российском или иностранном ЮЛ не допускается (должно быть указано строго одно лицо);";
                result = ValidateRes.Error;
            }//if (Count > 1) 
            return result;
        }//vxEditRecord3_ValidateCSR()
        /// <summary>
        /// Same rule as vxEditRecord3_ValidateCSR, applied to section 1.1's alternatives
        /// vxEditRecord2_2, vxEditSvedULEGRULName2_1 and vxEditRecord21_FL. Zero or one filled
        /// alternative passes, and two or more return Error with the same message.
        /// </summary>
        private ValidateRes vxEditRecord2_ValidateCSR(out String mes, out bool stopValidate) {
            stopValidate = false;
            mes = "";
            ValidateRes result = ValidateRes.Ok;
            int Count = 0;
            if (!this.vxEditRecord2_2.IsEmpty()) {
                Count++;
            }
            if (!this.vxEditSvedULEGRULName2_1.IsEmpty()) {
                Count++;
            }
            if (!this.vxEditRecord21_FL.IsEmpty()) {
                Count++;
            }
            if (Count > 1) {
                mes = "Одновременное заполнение сведений о ФЛ, российском или иностранном ЮЛ не допускается (должно быть указано строго одно лицо);";
                result = ValidateRes.Error;
            }//if (Count > 1) 
            return result;
        }//vxEditRecord2_ValidateCSR()
        /// <summary>
        /// Starts from the base result. That result is kept unless the status-2 type check below
        /// fails.
        /// </summary>
        public override ValidateRes AfterValidate() {
            ValidateRes tmpVR = base.AfterValidate();
            string mes = "";
            // Status is read again from the selector field. The check applies only for value 2,
            // where the status handler has made both sections required.
            if (vxEditCase1.Field.AsInt == 2)
            {
                // Both sections must be non-empty before their person types are compared.
                if (!vxEditRecord3.IsEmpty() && !vxEditRecord2.IsEmpty())
                {
                    // && binds tighter than ||, so this is three pairs: foreign, Russian and
                    // individual, each true when the type is empty in 1.1 but filled in 1.2. For
                    // example, a Russian entity in 1.1 and an individual in 1.2 makes the third
                    // pair true, which gives an Error. A type filled in 1.1 and empty in 1.2 does
                    // not trigger this on its own.
                    if (vxEditRecord2_2.IsEmpty() && !vxEditRecord3_2.IsEmpty() || vxEditSvedULEGRULName2_1.IsEmpty() && !vxEditSvedULEGRUL3_1.IsEmpty()
                            || vxEditRecord21_FL.IsEmpty() && !vxEditRecord22_FL.IsEmpty())
                    { mes = "При изменении полномочий не допускается, чтобы лицо меняло свой тип (ИП, РосЮЛ, ИнЮЛ)."; tmpVR = ValidateRes.Error; }
                }
            }
            // The chosen result and message are applied to this record. With no mismatch, mes is
            // empty and tmpVR is the base result. A mismatch replaces the base result with Error.
            SetValidateRes(tmpVR, mes);
            return tmpVR;
        }
    }//class VxZalogDerj_
}//namespace
