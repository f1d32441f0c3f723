/*
 * Builds and drives the validators for one sheet of form P13014 that edits a participant record of
 * type CSRObjectUL. The constructor creates every child editor, binds each one to the UI control
 * of the same name when a control is given, and registers it in its parent's Controls.
 * SetChildGVxod attaches the value-change handlers and runs them once with BlockChildGvxod set, so
 * that the visible, collapsed, required and cleared state of points 2 to 6 follows the record's
 * IdVidObj and IdStatus. BeforeValidate stores the entity's OKOPF12 code in Opf, and AfterValidate
 * and the point 4 check read it. AfterSetGVxod attaches the two INN checks, which run only when
 * GVxod.PrzPPDGR is set.
 */
using System;
using System.Linq;

using System.Windows;

using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects.GroupCheck;


namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Sheet-level list validator. Its own record filter, set at the end of the constructor, keeps
    /// only Uchr records whose IdVidObj is 1 or 2. Those are the same two values that
    /// vxEditCase0_BeforeValueChanged switches on.
    /// </summary>
    public class VxListUchrUL14001_ : VxEditListTable_
    {
        /// <summary>
        /// Point 7 editor. SetChildGVxod also sets ListName on it and on its nested vxDovUprDop1
        /// each time it runs.
        /// </summary>
        public VxDovUpr13014_ vxEditDovUpr130141;
        public VxZalogNew_ vxZalogNew6;
        /// <summary>
        /// Point 5 record. It holds vxEditText5 and vxEditCase5, whose value decides whether
        /// vxEditText5 is shown and required.
        /// </summary>
        public VxEditRecord_ vxEditRecord5;
        public VxEditText_ vxEditText5;
        public VxEditCase_ vxEditCase5;
        /// <summary>
        /// Point 4 editor. Its ValidateCSR delegate is vxCapitalPartUL4_ValidateCSR, attached in
        /// SetChildGVxod.
        /// </summary>
        public VxCapitalPartUL_ vxCapitalPartUL4;
        /// <summary>
        /// Point 3 record. It is opened or collapsed by vxEditCase1_ValueChanged, while its
        /// children 3.1 and 3.2 are switched by vxEditCase0_BeforeValueChanged.
        /// </summary>
        public VxEditRecord_ vxEditRecord3;
        public VxEditRecord_ vxEditRecord3_2;
        public VxEditRecord_ vxEditRecord3_2_4;
        public VxEditString_ vxEditString3_2_43;
        public VxEditString_ vxEditString3_2_42;
        public VxEditStringSprKode_ vxEditStringSprKode3_2_41;
        public VxEditText_ vxEditText3_2_3;
        public VxEditText_ vxEditText3_2_2;
        public VxEditStringMask_ vxEditStringMask3_2_1;
        public VxEditSvedULEGRULName_ vxEditSvedULEGRUL3_1;
        public VxEditBase_ vxEditBase3;
        /// <summary>
        /// Point 2 record. It has the same layout as point 3 and is controlled by the same two
        /// handlers, with RULBef and IULBef as child record names.
        /// </summary>
        public VxEditRecord_ vxEditRecord2;
        public VxEditRecord_ vxEditRecord2_2;
        public VxEditStringSprKode_ vxEditStringSprKode2_2_3;
        public VxEditText_ vxEditText2_2_2;
        public VxEditStringMask_ vxEditStringMask2_2_1;
        public VxEditSvedULEGRULName_ vxEditSvedULEGRULName2_1;
        public VxEditBase_ vxEditBase2;
        public VxEditRecord_ vxEditRecord1;
        /// <summary>
        /// Access field under point 1. It edits IdStatus of the nested ClosedSved record and is
        /// hidden and cleared for the Ignore and Stop statuses.
        /// </summary>
        public VxEditCase_ vxEditCase1_2;
        /// <summary>
        /// Main status field of point 1, bound to IdStatus. AfterValidate reads its integer value
        /// and compares it with 3, and the point 4 check compares it with 1.
        /// </summary>
        public VxEditCase_ vxEditCase1;
        /// <summary>
        /// Object-kind selector bound to IdVidObj. Its BeforeValueChanged handler swaps between the
        /// 2.1/3.1 editors and the 2.2/3.2 records.
        /// </summary>
        public VxEditCase_ vxEditCase0;
        /// <summary>
        /// OKOPF12 code of the entity, written only by BeforeValidate. It starts at 0, which
        /// vxCapitalPartUL4_ValidateCSR treats as "no code". If GetUL returns null, Opf keeps the
        /// value from the previous validation.
        /// </summary>
        long Opf;
        /// <summary>
        /// Every child follows the same pattern. It takes the UI control found by name through a
        /// recursive FindControl under its parent's control, or null when no control is given, so
        /// the validator tree can be built without a UI. It receives its parent validator and is
        /// added to that parent's Controls under the same name. Renaming a child therefore means
        /// changing the field, the FindControl string, the Name property and the dictionary key
        /// together.
        /// </summary>
        public VxListUchrUL14001_(IValidator control, Validator parent)
            : base(control, parent)
        {
            // Point 7 has IdVidObj as its second filter field with a pipe-separated value list,
            // and it auto-numbers its rows through the Num field.
            this.vxEditDovUpr130141 = new VxDovUpr13014_(control != null ? control.FindControl("vxEditDovUpr130141", true) : null, this) {CSRControlName="7 Сведения о доверительном управлении", CSRCaptionPoint="7", CSRCaption="Сведения о доверительном управлении", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="IdVidObj", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="675|601|602|603|41|42", CSRRecordName="UchrUpr", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=true, Enabled=true, Name="vxEditDovUpr130141", ListName="В", Colapsable=false, Colapsed=false, CSRCaptionPointSkip=false, CSRCaptionPointStart= 0, CSRAutoIncrementField="Num", CSRCaptionInvisible=false };
            this.Controls.Add("vxEditDovUpr130141", this.vxEditDovUpr130141);
            this.vxZalogNew6 = new VxZalogNew_(control != null ? control.FindControl("vxZalogNew6", true) : null, this) {CSRControlName="6 Сведения о залоге доли или части доли участника общества с ограниченной ответственностью", CSRCaptionPoint="6", CSRCaption="Сведения о залоге доли или части доли участника общества с ограниченной ответственн" +
                    "остью", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="UchrZalogDolya", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=true, Enabled=true, Name="vxZalogNew6", Colapsable=false, Colapsed=false, CSRCaptionPointSkip=false, CSRCaptionPointStart= 0, CSRAutoIncrementField="Num", CSRCaptionInvisible=false };
            this.Controls.Add("vxZalogNew6", this.vxZalogNew6);
            // Point 5 maps to the UchrDolyaPrav record and has no auto-increment field, unlike
            // points 6 and 7.
            this.vxEditRecord5 = new VxEditRecord_(control != null ? control.FindControl("vxEditRecord5", true) : null, this) {CSRControlName="5 Сведения о предусмотренном корпоративным договором объеме правомочий участника " +
                    "ООО \r\n(количестве голосов, приходящихся на долю участника общества непропорционал" +
                    "ьно размеру этой доли)", CSRCaptionPoint="5", CSRCaption="Сведения о предусмотренном корпоративным договором объеме правомочий участника" +
                    " ООО \r\n(количестве голосов, приходящихся на долю участника общества непропорционал" +
                    "ьно размеру этой доли)", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="UchrDolyaPrav", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=true, Enabled=true, Name="vxEditRecord5", Colapsable=false, Colapsed=false, CSRCaptionPointSkip=true, CSRCaptionPointStart= 0, CSRCaptionInvisible=false };
            this.Controls.Add("vxEditRecord5", this.vxEditRecord5);
            // The free-text field PravDescr starts out optional. vxEditCase5_ValueChanged makes it
            // visible and required only when vxEditCase5 holds 1; otherwise it hides and clears
            // it.
            this.vxEditText5 = new VxEditText_(control != null ? control.FindControl("vxEditRecord5", true).FindControl("vxEditText5", true) : null, this.vxEditRecord5) {CSRControlName=" Для значения 1 указать соответствующие сведения", CSRCaptionPoint="", CSRCaption="Для значения 1 указать соответствующие сведения", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=true, Enabled=true, Name="vxEditText5", CSRRecordFieldName="PravDescr", CSRCaptionInvisible=false };
            this.vxEditRecord5.Controls.Add("vxEditText5", this.vxEditText5);
            // The status of point 5 is required, and its caption is hidden.
            this.vxEditCase5 = new VxEditCase_(control != null ? control.FindControl("vxEditRecord5", true).FindControl("vxEditCase5", true) : null, this.vxEditRecord5) {CSRControlName=" Причина изменений", CSRCaptionPoint="", CSRCaption="Причина изменений", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=false, Enabled=true, Name="vxEditCase5", CSRRecordFieldName="IdStatus", CSRCaptionInvisible=true };
            this.vxEditRecord5.Controls.Add("vxEditCase5", this.vxEditCase5);
            // Point 4 maps to UchrDolya and is filtered by parent on both filter flags. Whether it
            // must be filled depends on Opf and on the point 1 status, checked in
            // vxCapitalPartUL4_ValidateCSR.
            this.vxCapitalPartUL4 = new VxCapitalPartUL_(control != null ? control.FindControl("vxCapitalPartUL4", true) : null, this) {CSRControlName="4 Доля участника в уставном/складочном капитале, уставном/паевом фонде", CSRCaptionPoint="4", CSRCaption="Доля участника в уставном/складочном капитале, уставном/паевом фонде", CSRRecordType="", CSRRecordFilterByParent=true, CSRRecordFilterByParent2=true, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="UchrDolya", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=true, Enabled=true, Name="vxCapitalPartUL4", CsrStrSubCaption="Размер доли (для участника общества с ограниченной ответственностью)", Colapsable=false, Colapsed=false, CSRCaptionPointSkip=true, CSRCaptionPointStart= 0, CSRCaptionInvisible=false };
            this.Controls.Add("vxCapitalPartUL4", this.vxCapitalPartUL4);
            // Point 3 has no record name of its own, so its children name their records directly,
            // for example RULObj.RUL and IULObj.IUL.
            this.vxEditRecord3 = new VxEditRecord_(control != null ? control.FindControl("vxEditRecord3", true) : null, this) {CSRControlName="3 Сведения об участнике/учредителе, подлежащие внесению в Единый государственный" +
                    " реестр юридических лиц ", CSRCaptionPoint="3", CSRCaption="Сведения об участнике/учредителе, подлежащие внесению в Единый государственны" +
                    "й реестр юридических лиц ", CSRRecordType="", CSRRecordFilterByParent=true, CSRRecordFilterByParent2=true, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=true, Enabled=true, Name="vxEditRecord3", Colapsable=false, Colapsed=false, CSRCaptionPointSkip=false, CSRCaptionPointStart= 0, CSRCaptionInvisible=false };
            this.Controls.Add("vxEditRecord3", this.vxEditRecord3);
            // Point 3.2 maps to IULObj.IUL. vxEditCase0_BeforeValueChanged opens it and makes it
            // required for IdVidObj 2, and collapses, clears and makes it optional for IdVidObj 1.
            this.vxEditRecord3_2 = new VxEditRecord_(control != null ? control.FindControl("vxEditRecord3", true).FindControl("vxEditRecord3_2", true) : null, this.vxEditRecord3) {CSRControlName="3.2 Участником/учредителем является иностранное юридическое лицо", CSRCaptionPoint="3.2", CSRCaption="Участником/учредителем является иностранное юридическое лицо", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="IULObj.IUL", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=true, Enabled=true, Name="vxEditRecord3_2", Colapsable=false, Colapsed=false, CSRCaptionPointSkip=true, CSRCaptionPointStart= 0, CSRCaptionInvisible=false };
            this.vxEditRecord3.Controls.Add("vxEditRecord3_2", this.vxEditRecord3_2);
            // This registration sub-record is required whenever its parent 3.2 is validated.
            // Inside it, the registration number and the country are required and the taxpayer
            // code is optional.
            this.vxEditRecord3_2_4 = new VxEditRecord_(control != null ? control.FindControl("vxEditRecord3_2", true).FindControl("vxEditRecord3_2_4", true) : null, this.vxEditRecord3_2) {CSRControlName="Cведения о регистрации в стране происхождения", CSRCaptionPoint="", CSRCaption="Cведения о регистрации в стране происхождения", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=false, Enabled=true, Name="vxEditRecord3_2_4", Colapsable=false, Colapsed=false, CSRCaptionPointSkip=true, CSRCaptionPointStart= 0, CSRCaptionInvisible=false };
            this.vxEditRecord3_2.Controls.Add("vxEditRecord3_2_4", this.vxEditRecord3_2_4);
            this.vxEditString3_2_43 = new VxEditString_(control != null ? control.FindControl("vxEditRecord3_2_4", true).FindControl("vxEditString3_2_43", true) : null, this.vxEditRecord3_2_4) {CSRControlName=" Код налогоплательщика  в стране происхождения  или аналог (при наличии) ", CSRCaptionPoint="", CSRCaption="Код налогоплательщика \r\nв стране происхождения \r\nили аналог (при наличии) ", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=true, Enabled=true, Name="vxEditString3_2_43", CSRRecordFieldName="KodNP", CSRCaptionInvisible=false };
            this.vxEditRecord3_2_4.Controls.Add("vxEditString3_2_43", this.vxEditString3_2_43);
            this.vxEditString3_2_42 = new VxEditString_(control != null ? control.FindControl("vxEditRecord3_2_4", true).FindControl("vxEditString3_2_42", true) : null, this.vxEditRecord3_2_4) {CSRControlName=" Регистрационный номер", CSRCaptionPoint="", CSRCaption="Регистрационный номер", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=false, Enabled=true, Name="vxEditString3_2_42", CSRRecordFieldName="RegNum", CSRCaptionInvisible=false };
            this.vxEditRecord3_2_4.Controls.Add("vxEditString3_2_42", this.vxEditString3_2_42);
            // The country field is bound to IdOKSM and is looked up in a dictionary through its
            // Kod field.
            this.vxEditStringSprKode3_2_41 = new VxEditStringSprKode_(control != null ? control.FindControl("vxEditRecord3_2_4", true).FindControl("vxEditStringSprKode3_2_41", true) : null, this.vxEditRecord3_2_4) {CSRControlName=" Страна происхождения", CSRCaptionPoint="", CSRCaption="Страна происхождения", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=false, Enabled=true, Name="vxEditStringSprKode3_2_41", CSRDictKodeField="Kod", CSRDictNoAutoLoad=false, CSRRecordFieldName="IdOKSM", CSRCaptionInvisible=false };
            this.vxEditRecord3_2_4.Controls.Add("vxEditStringSprKode3_2_41", this.vxEditStringSprKode3_2_41);
            this.vxEditText3_2_3 = new VxEditText_(control != null ? control.FindControl("vxEditRecord3_2", true).FindControl("vxEditText3_2_3", true) : null, this.vxEditRecord3_2) {CSRControlName=" в латинской транскрипции", CSRCaptionPoint="", CSRCaption="в латинской транскрипции", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=false, Enabled=true, Name="vxEditText3_2_3", CSRRecordFieldName="NameLat", CSRCaptionInvisible=false };
            this.vxEditRecord3_2.Controls.Add("vxEditText3_2_3", this.vxEditText3_2_3);
            this.vxEditText3_2_2 = new VxEditText_(control != null ? control.FindControl("vxEditRecord3_2", true).FindControl("vxEditText3_2_2", true) : null, this.vxEditRecord3_2) {CSRControlName=" Полное наименование в русской транскрипции", CSRCaptionPoint="", CSRCaption="Полное наименование\r\nв русской транскрипции", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=false, Enabled=true, Name="vxEditText3_2_2", CSRRecordFieldName="NameP", CSRCaptionInvisible=false };
            this.vxEditRecord3_2.Controls.Add("vxEditText3_2_2", this.vxEditText3_2_2);
            // The optional INN has a ten-character mask. Its checksum rules are applied separately
            // by vxEditStringMask3_2_1_ValidateCSR once AfterSetGVxod attaches it.
            this.vxEditStringMask3_2_1 = new VxEditStringMask_(control != null ? control.FindControl("vxEditRecord3_2", true).FindControl("vxEditStringMask3_2_1", true) : null, this.vxEditRecord3_2) {CSRControlName=" ИНН (при наличии)", CSRCaptionPoint="", CSRCaption="ИНН (при наличии)", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=true, Enabled=true, Name="vxEditStringMask3_2_1", Mask="nnnnnnnnnn", CSRRecordFieldName="INN", CSRCaptionInvisible=false };
            this.vxEditRecord3_2.Controls.Add("vxEditStringMask3_2_1", this.vxEditStringMask3_2_1);
            // Point 3.1 maps to RULObj.RUL, with both OGRN and INN required and the name hidden.
            // It is the counterpart that vxEditCase0_BeforeValueChanged opens for IdVidObj 1.
            this.vxEditSvedULEGRUL3_1 = new VxEditSvedULEGRULName_(control != null ? control.FindControl("vxEditRecord3", true).FindControl("vxEditSvedULEGRUL3_1", true) : null, this.vxEditRecord3) {CSRControlName="3.1 Участником/учредителем является российское юридическое лицо", CSRCaptionPoint="3.1", CSRCaption="Участником/учредителем является российское юридическое лицо", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="RULObj.RUL", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=true, Enabled=true, Name="vxEditSvedULEGRUL3_1", NeedOGRN=true, ShowName=false, NeedINN=true, Colapsable=false, Colapsed=false, CSRCaptionPointSkip=true, CSRCaptionPointStart= 0, CSRAutoIncrementField="", CSRCaptionInvisible=false };
            this.vxEditRecord3.Controls.Add("vxEditSvedULEGRUL3_1", this.vxEditSvedULEGRUL3_1);
            // This caption-only editor is placed under point 3 and holds no record field.
            this.vxEditBase3 = new VxEditBase_(control != null ? control.FindControl("vxEditRecord3", true).FindControl("vxEditBase3", true) : null, this.vxEditRecord3) {CSRControlName="  (для значений 1 и 3 пункта 1 настоящего листа В заявления)", CSRCaptionPoint=" ", CSRCaption="(для значений 1 и 3 пункта 1 настоящего листа В заявления)", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=true, Enabled=true, Name="vxEditBase3", CSRCaptionInvisible=false };
            this.vxEditRecord3.Controls.Add("vxEditBase3", this.vxEditBase3);
            this.vxEditRecord2 = new VxEditRecord_(control != null ? control.FindControl("vxEditRecord2", true) : null, this) {CSRControlName="2 Сведения об участнике/учредителе, содержащиеся в Едином государственном ре" +
                    "естре юридических лиц ", CSRCaptionPoint="2", CSRCaption="Сведения об участнике/учредителе, содержащиеся в Едином государственном реестр" +
                    "е юридических лиц ", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=true, Enabled=true, Name="vxEditRecord2", Colapsable=false, Colapsed=false, CSRCaptionPointSkip=true, CSRCaptionPointStart= 0, CSRCaptionInvisible=false };
            this.Controls.Add("vxEditRecord2", this.vxEditRecord2);
            // Point 2.2 maps to IULBef and starts out required. The IdVidObj handler relaxes that
            // to optional and clears it when the object kind is 1.
            this.vxEditRecord2_2 = new VxEditRecord_(control != null ? control.FindControl("vxEditRecord2", true).FindControl("vxEditRecord2_2", true) : null, this.vxEditRecord2) {CSRControlName="Участником/учредителем является иностранное юридическое лицо", CSRCaptionPoint="", CSRCaption="Участником/учредителем является иностранное юридическое лицо", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="IULBef", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=false, Enabled=true, Name="vxEditRecord2_2", Colapsable=false, Colapsed=false, CSRCaptionPointSkip=true, CSRCaptionPointStart= 0, CSRCaptionInvisible=false };
            this.vxEditRecord2.Controls.Add("vxEditRecord2_2", this.vxEditRecord2_2);
            this.vxEditStringSprKode2_2_3 = new VxEditStringSprKode_(control != null ? control.FindControl("vxEditRecord2_2", true).FindControl("vxEditStringSprKode2_2_3", true) : null, this.vxEditRecord2_2) {CSRControlName=" Код страны  происхождения", CSRCaptionPoint="", CSRCaption="Код страны \r\nпроисхождения", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=false, Enabled=true, Name="vxEditStringSprKode2_2_3", CSRDictKodeField="Kod", CSRDictNoAutoLoad=false, CSRRecordFieldName="IdOKSM", CSRCaptionInvisible=false };
            this.vxEditRecord2_2.Controls.Add("vxEditStringSprKode2_2_3", this.vxEditStringSprKode2_2_3);
            this.vxEditText2_2_2 = new VxEditText_(control != null ? control.FindControl("vxEditRecord2_2", true).FindControl("vxEditText2_2_2", true) : null, this.vxEditRecord2_2) {CSRControlName=" Полное наименование в русской транскрипции", CSRCaptionPoint="", CSRCaption="Полное наименование в русской транскрипции", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=false, Enabled=true, Name="vxEditText2_2_2", CSRRecordFieldName="NameP", CSRCaptionInvisible=false };
            this.vxEditRecord2_2.Controls.Add("vxEditText2_2_2", this.vxEditText2_2_2);
            // The INN inside 2.2 uses the same mask as in 3.2 and has its own validator,
            // vxEditStringMask2_2_1_ValidateCSR.
            this.vxEditStringMask2_2_1 = new VxEditStringMask_(control != null ? control.FindControl("vxEditRecord2_2", true).FindControl("vxEditStringMask2_2_1", true) : null, this.vxEditRecord2_2) {CSRControlName=" ИНН (при наличии)", CSRCaptionPoint="", CSRCaption="ИНН (при наличии)", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=true, Enabled=true, Name="vxEditStringMask2_2_1", Mask="nnnnnnnnnn", CSRRecordFieldName="INN", CSRCaptionInvisible=false };
            this.vxEditRecord2_2.Controls.Add("vxEditStringMask2_2_1", this.vxEditStringMask2_2_1);
            // Point 2.1 maps to RULBef and starts out required. It is collapsed, made optional and
            // cleared for IdVidObj 2.
            this.vxEditSvedULEGRULName2_1 = new VxEditSvedULEGRULName_(control != null ? control.FindControl("vxEditRecord2", true).FindControl("vxEditSvedULEGRULName2_1", true) : null, this.vxEditRecord2) {CSRControlName="Участником/учредителем является российское юридическое лицо", CSRCaptionPoint="", CSRCaption="Участником/учредителем является российское юридическое лицо", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="RULBef", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=false, Enabled=true, Name="vxEditSvedULEGRULName2_1", NeedOGRN=true, ShowName=false, NeedINN=true, Colapsable=false, Colapsed=false, CSRCaptionPointSkip=true, CSRCaptionPointStart= 0, CSRCaptionInvisible=false };
            this.vxEditRecord2.Controls.Add("vxEditSvedULEGRULName2_1", this.vxEditSvedULEGRULName2_1);
            this.vxEditBase2 = new VxEditBase_(control != null ? control.FindControl("vxEditRecord2", true).FindControl("vxEditBase2", true) : null, this.vxEditRecord2) {CSRControlName=" (для значений 2 и 3 пункта 1 настоящего листа В заявления)", CSRCaptionPoint="", CSRCaption="(для значений 2 и 3 пункта 1 настоящего листа В заявления)", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=true, Enabled=true, Name="vxEditBase2", CSRCaptionInvisible=false };
            this.vxEditRecord2.Controls.Add("vxEditBase2", this.vxEditBase2);
            // Point 1 is required. Its two status fields both edit IdStatus: vxEditCase1 on the
            // main record and vxEditCase1_2 on ClosedSved.
            this.vxEditRecord1 = new VxEditRecord_(control != null ? control.FindControl("vxEditRecord1", true) : null, this) {CSRControlName="1 Причина внесения", CSRCaptionPoint="1", CSRCaption="Причина внесения", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=false, Enabled=true, Name="vxEditRecord1", Colapsable=false, Colapsed=false, CSRCaptionPointSkip=true, CSRCaptionPointStart= 0, CSRCaptionInvisible=false };
            this.Controls.Add("vxEditRecord1", this.vxEditRecord1);
            this.vxEditCase1_2 = new VxEditCase_(control != null ? control.FindControl("vxEditRecord1", true).FindControl("vxEditCase1_2", true) : null, this.vxEditRecord1) {CSRControlName=" Доступ к сведениям (может указываться для значений 1 и 3)", CSRCaptionPoint="", CSRCaption="Доступ к сведениям\r\n(может указываться для значений 1 и 3)", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="ClosedSved", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=true, Enabled=true, Name="vxEditCase1_2", CSRRecordFieldName="IdStatus", CSRCaptionInvisible=false };
            this.vxEditRecord1.Controls.Add("vxEditCase1_2", this.vxEditCase1_2);
            this.vxEditCase1 = new VxEditCase_(control != null ? control.FindControl("vxEditRecord1", true).FindControl("vxEditCase1", true) : null, this.vxEditRecord1) {CSRControlName=" ", CSRCaptionPoint="", CSRCaption="", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=false, Enabled=true, Name="vxEditCase1", CSRRecordFieldName="IdStatus", CSRCaptionInvisible=false };
            this.vxEditRecord1.Controls.Add("vxEditCase1", this.vxEditCase1);
            // The kind selector is added directly to the sheet, not under a record, and has blank
            // captions.
            this.vxEditCase0 = new VxEditCase_(control != null ? control.FindControl("vxEditCase0", true) : null, this) {CSRControlName="    ", CSRCaptionPoint=" ", CSRCaption="  ", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue= 0, CSRRecordFilterValue1= 0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=false, Enabled=true, Name="vxEditCase0", CSRRecordFieldName="IdVidObj", CSRCaptionInvisible=false };
            this.Controls.Add("vxEditCase0", this.vxEditCase0);
            // Sheet-level settings come after all children are built. They filter on IdVidObj by
            // "1|2", bind the sheet to the Uchr record of type CSRObjectUL, and auto-number rows
            // by Num.
            this.CSRControlName = "Лист В";
            this.CSRCaptionPoint = "";
            this.CSRCaption = "Сведения об участнике/учредителе – юридическом лице";
            this.CSRRecordType = "CSRObjectUL";
            this.CSRRecordFilterByParent = false;
            this.CSRRecordFilterByParent2 = false;
            this.CSRRecordFilterField = "";
            this.CSRRecordFilterField2 = "IdVidObj";
            this.CSRRecordFilterValue = 0L;
            this.CSRRecordFilterValue1 = 0L;
            this.CSRRecordFilterValue2 = "1|2";
            this.CSRRecordName = "Uchr";
            this.CSRScipGVxod = false;
            this.IsVisible = true;
            this.CSRSkipValidate = false;
            this.CanBeEmpty = false;
            this.Enabled = true;
            this.Name = "VxListUchrUL14001";
            this.CSRAutoIncrementField = "Num";
            this.VxInfo = "";
            this.VxForm = " Форма Р13014";
            this.VxList = "Лист В";
            this.CaptionPointStart = 0;
        }

        /// <summary>
        /// Fills Opf from the legal-entity object before the children are validated, so that
        /// AfterValidate and the point 4 check see the current code.
        /// </summary>
        public override void BeforeValidate()
        {
            // The base step runs first, and Opf is only refreshed afterwards.
            base.BeforeValidate();
        
            CSRObjectUL ObjUl = GetUL();
            if (ObjUl != null)
            {
                // When the entity has name entries, the code of the first entry in NameUL wins
                // over the object's own OKOPF12. For example, if NameUL[0].OKOPF12 is 12300 and
                // the object's OKOPF12 is 0, Opf becomes 12300.
                if (ObjUl.NameUL.Any())
                {
                    Opf = ObjUl.NameUL[0].OKOPF12.Value;
                }
                else
                {
                    Opf = ObjUl.OKOPF12.Value;
                }
            }
        }
        

        /// <summary>
        /// Adds a sheet-level rule on top of the base result. If the dictionary entry for Opf has
        /// an empty Count_Uchr_UL, any status other than 3 is an error.
        /// </summary>
        public override ValidateRes AfterValidate()
        {
            ValidateRes res1 = base.AfterValidate();
            string mess = "";
            // The lookup is keyed by Opf, and the "as" cast yields null when no
            // RecordSpProv_OPF_Uchr is found. In that case, including Opf 0 with no entry, the
            // base result is kept unchanged.
            RecordSpProv_OPF_Uchr spop = CSRDict.SpProv_OPF_Uchr.GetRecordByKey(Opf) as RecordSpProv_OPF_Uchr;
            if (spop != null)
            {
                if (spop.Count_Uchr_UL.IsEmpty())
                {
                    // Value 3 is the only status this rule accepts. The message says that for this
                    // OPF the sheet may only be filled for termination.
                    if (vxEditCase1.Field.AsInt != 3)
                    {
                        mess = "Для выбранной ОПФ Лист Учредители ЮЛ может заполняться только на прекращение";
                        // This overrides whatever the base returned, including a warning.
                        res1 = ValidateRes.Error;
                    }
                }
               
            }

            // SetValidateRes is called on every path, with an empty message whenever the rule did
            // not fire.
            SetValidateRes(res1, mess);
            return res1;
        }

        /// <summary>
        /// Validation delegate for point 4. It never stops further validation. It returns Ok when
        /// Opf is 0.
        /// </summary>
        ValidateRes vxCapitalPartUL4_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            var res = ValidateRes.Ok;
            if (Opf != 0)
            {
                // For codes that BasicChecks.IsNeCom accepts, a filled point 4 is only a warning.
                // For every other code, an empty point 4 is an error only while the point 1 status
                // is 1.
                if (BasicChecks.IsNeCom(Opf))
                {
                    if (!vxCapitalPartUL4.IsEmpty())
                    {
                        mes = "Для данной ОПФ пункт не заполняется;";
                        res = ValidateRes.Warning;
                        return res;
                    }
                }
                else
                {
                    // Example: Opf is a code that IsNeCom rejects, point 4 is empty and the status
                    // is 1, so the result is Error. With status 3 and the same inputs, the result
                    // is Ok.
                    if (vxCapitalPartUL4.IsEmpty() && vxEditCase1.Field.AsInt == 1)
                    {
                        mes = "Для данной ОПФ пункт должен быть заполнен;";
                        res = ValidateRes.Error;
                        return res;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Reapplies the child layout. It sets list names, attaches handlers, and replays the three
        /// handlers against the current record before calling the base.
        /// </summary>
        public override bool SetChildGVxod()
        {

            this.vxEditDovUpr130141.ListName = "В";
            this.vxEditDovUpr130141.vxDovUprDop1.ListName = "В";
            // Delegates are assigned, not added with +=, so repeated calls replace them rather
            // than stacking them.
            vxEditCase0.BeforeValueChanged = new BeforeValueChangedHandler(vxEditCase0_BeforeValueChanged);
            vxEditCase1.ValueChanged = new ValueChangedHandler(vxEditCase1_ValueChanged);
            vxEditCase5.ValueChanged = new ValueChangedHandler(vxEditCase5_ValueChanged);
            vxCapitalPartUL4.ValidateCSR = vxCapitalPartUL4_ValidateCSR;
            // Each handler calls SetChildGVxod when BlockChildGvxod is false. Without this flag
            // the replay below would recurse back into this method without end.
            BlockChildGvxod = true;
            // Passing null makes the IdVidObj handler read the kind from the record instead of
            // changing it. It runs before the status handler, which may then collapse and clear
            // all of points 2 and 3.
            vxEditCase0_BeforeValueChanged(null);
            vxEditCase5_ValueChanged(null);
            vxEditCase1_ValueChanged(null);
            // The flag is cleared before the base call, so later user edits to the three fields
            // trigger SetChildGVxod again.
            BlockChildGvxod = false;

            return base.SetChildGVxod();
        }

        /// <summary>
        /// Attaches the INN checks only after the base step succeeds. If the base returns false,
        /// neither validator is attached and false is passed on.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            
            if (!base.AfterSetGVxod())
                return false;
            vxEditStringMask3_2_1.ValidateCSR = vxEditStringMask3_2_1_ValidateCSR;
            vxEditStringMask2_2_1.ValidateCSR = vxEditStringMask2_2_1_ValidateCSR;

            return true;
        }

        /// <summary>
        /// Shows the point 5 free text only for status 1, and makes it required in that case. Cases
        /// 3 and default do the same thing: hide the text and clear it.
        /// </summary>
        private void vxEditCase5_ValueChanged(object sender)
        {
            // A null field leaves the text editor as it is.
            if (vxEditCase5.Field == null) return;
            switch (vxEditCase5.Field.AsInt)
            {
                case 1:
                    vxEditText5.IsVisible = true;
                    vxEditText5.CanBeEmpty = false;
                    break;
                case 3:
                    vxEditText5.IsVisible = false;
                    vxEditText5.Clear();
                    break;
                default:
                    vxEditText5.IsVisible = false;
                    vxEditText5.Clear();
                    break;
            }
        }

        /// <summary>
        /// Runs before the object-kind selector changes. It pushes the new kind into the record and
        /// swaps the Russian-entity editors 2.1/3.1 against the foreign-entity records 2.2/3.2.
        /// </summary>
        private void vxEditCase0_BeforeValueChanged(string newvalue)
        {
            // Without a RecordUchr there is nothing to switch, and SetChildGVxod is not triggered
            // either.
            var rec = this.Record as RecordUchr;
            if (rec == null)
                return;

            int idvidobj = 0;
            if (!string.IsNullOrEmpty(newvalue))
                int.TryParse(newvalue, out idvidobj);
            if (idvidobj != 0)
                rec.ChangeIdVidObj(idvidobj);
            if (string.IsNullOrEmpty(newvalue))
                idvidobj = (int)rec.IdVidObj.AsInt;
            switch (idvidobj)
            {
                // The opened side becomes required. The other side is made optional before it is
                // cleared, so that its emptied records do not fail validation.
                case 1:
                    this.vxEditSvedULEGRULName2_1.Colapsed = false;
                    this.vxEditSvedULEGRULName2_1.CanBeEmpty = false;
                    this.vxEditSvedULEGRUL3_1.Colapsed = false;
                    this.vxEditSvedULEGRUL3_1.CanBeEmpty = false;
                    this.vxEditRecord2_2.Colapsed = true;
                    this.vxEditRecord2_2.CanBeEmpty = true;
                    this.vxEditRecord2_2.Clear();
                    this.vxEditRecord3_2.Colapsed = true;
                    this.vxEditRecord3_2.CanBeEmpty = true;
                    this.vxEditRecord3_2.Clear();
                    break;
                case 2:
                    this.vxEditRecord2_2.Colapsed = false;
                    this.vxEditRecord2_2.CanBeEmpty = false;
                    this.vxEditRecord3_2.Colapsed = false;
                    this.vxEditRecord3_2.CanBeEmpty = false;
                    this.vxEditSvedULEGRULName2_1.Colapsed = true;
                    this.vxEditSvedULEGRULName2_1.CanBeEmpty = true;
                    this.vxEditSvedULEGRULName2_1.Clear();
                    this.vxEditSvedULEGRUL3_1.Colapsed = true;
                    this.vxEditSvedULEGRUL3_1.CanBeEmpty = true;
                    this.vxEditSvedULEGRUL3_1.Clear();
                    break;
                // Any other kind only collapses the two point 2 editors. Required flags and the
                // point 3 children keep their previous state.
                default:
                    this.vxEditRecord2_2.Colapsed = true;
                    this.vxEditSvedULEGRULName2_1.Colapsed = true;
                    break;
            }

            // Outside the replay, the layout is reapplied through SetChildGVxod, which also
            // replays the status handler.
            if (!BlockChildGvxod)
                SetChildGVxod();
        }
        /// <summary>
        /// Sets up points 2 to 6 from the record's IdStatus rather than from the field value passed
        /// in, so it relies on the edit already being written to the record.
        /// </summary>
        private void vxEditCase1_ValueChanged(object sender)
        {
            var rec = this.Record as Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr;
            if (rec == null)
                return;
            switch (rec.IdStatus.Value)
            {
                // Ignore collapses and clears points 2 to 5 and hides the access field. Point 6 is
                // collapsed but keeps its data.
                case CSRCodeObjChange.Ignore:

                    vxEditCase1_2.Clear();
                    vxEditCase1_2.IsVisible = false;


                    vxEditRecord2.Colapsed = true;
                    vxEditRecord2.Clear();
                    vxEditRecord2.CanBeEmpty = true;
                    vxEditRecord3.Colapsed = true;
                    vxEditRecord3.Clear();
                    vxEditRecord3.CanBeEmpty = true;
                    vxCapitalPartUL4.Colapsed = true;
                    vxCapitalPartUL4.Clear();
                    vxEditRecord5.Colapsed = true;
                    vxEditRecord5.Clear();
                    vxZalogNew6.Colapsed = true;
                    break;
                // ChangeYUL drops point 2, requires point 3, and opens points 4 to 6. The access
                // field is shown but keeps its value.
                case CSRCodeObjChange.ChangeYUL:

                    vxEditCase1_2.IsVisible = true;

                    vxEditRecord2.Colapsed = true;
                    vxEditRecord2.Clear();
                    vxEditRecord2.CanBeEmpty = true;

                    vxEditRecord3.Colapsed = false;
                    vxEditRecord3.CanBeEmpty = false;
                    vxCapitalPartUL4.Colapsed = false;
                    vxEditRecord5.Colapsed = false;
                    vxZalogNew6.Colapsed = false;  vxZalogNew6.IsVisible = true;

                    break;
                // Stop is the reverse of ChangeYUL. Point 2 becomes required, while points 3 to 6
                // are collapsed and cleared, including point 6 this time.
                case CSRCodeObjChange.Stop:

                    vxEditCase1_2.Clear();
                    vxEditCase1_2.IsVisible = false;

                    vxEditRecord2.Colapsed = false;
                    vxEditRecord2.CanBeEmpty = false;

                    vxEditRecord3.Colapsed = true;
                    vxEditRecord3.Clear();
                    vxEditRecord3.CanBeEmpty = true;
                    vxCapitalPartUL4.Colapsed = true;
                    vxCapitalPartUL4.Clear();
                    vxEditRecord5.Colapsed = true;
                    vxEditRecord5.Clear();
                    vxZalogNew6.Colapsed = true; vxZalogNew6.Clear();

                    break;
                // ChangeInfo requires both point 2 and point 3 and opens points 4 to 6.
                case CSRCodeObjChange.ChangeInfo:

                    vxEditCase1_2.IsVisible = true;

                    vxEditRecord2.Colapsed = false;
                    vxEditRecord2.CanBeEmpty = false;

                    vxEditRecord3.Colapsed = false;
                    vxEditRecord3.CanBeEmpty = false;
                    vxCapitalPartUL4.Colapsed = false;
                    vxEditRecord5.Colapsed = false;
                    vxZalogNew6.Colapsed = false;   vxZalogNew6.IsVisible = true;

                    break;
                // An unknown status leaves every editor as it was.
                default:
                    break;
            }
            // The same recursion guard as in the IdVidObj handler applies here.
            if (!BlockChildGvxod)
                SetChildGVxod();
        }

        /// <summary>
        /// INN check for point 3.2. It runs only when GVxod exists, GVxod.PrzPPDGR is true, and the
        /// field holds a value. Otherwise it returns Ok without stopping validation.
        /// </summary>
        private ValidateRes vxEditStringMask3_2_1_ValidateCSR(out string mes, out bool stopValidate)
        {
            mes = "";
            int res = 0;
            ValidateRes valrs = ValidateRes.Ok;
            if (GVxod != null && GVxod.PrzPPDGR && vxEditStringMask3_2_1.Field != null
                && !vxEditStringMask3_2_1.Field.IsEmpty())
            {
                // CheckINN is called with CheckInnTypeEnum.UInn, and only its codes 7, 3 and 8 are
                // reported. Any other code is ignored here.
                res = BasicChecks.CheckINN(vxEditStringMask3_2_1.Field.AsString, CheckInnTypeEnum.UInn);

                if (res == 7 || res == 3 || res == 8)
                    mes = (mes + " ИНН: " + BasicChecks.ErrorToString(res)).Trim();
                if (mes != "")
                {
                    // A reported code stops further validation of the field and records the error
                    // through SetValidateRes before returning.
                    stopValidate = true;
                    valrs = ValidateRes.Error;
                    SetValidateRes(valrs, mes);
                    return valrs;
                }
            }
            // stopValidate must be assigned on every path because it is an out parameter. The
            // no-error path assigns it here.
            stopValidate = false;
            return valrs;
        }

        /// <summary>
        /// INN check for point 2.2. It follows the same conditions, reported codes and message
        /// format as the point 3.2 check, but reads vxEditStringMask2_2_1.
        /// </summary>
        private ValidateRes vxEditStringMask2_2_1_ValidateCSR(out string mes, out bool stopValidate)
        {
            mes = "";
            int res = 0;
            ValidateRes valrs = ValidateRes.Ok;
            if (GVxod != null && GVxod.PrzPPDGR && vxEditStringMask2_2_1.Field != null
                && !vxEditStringMask2_2_1.Field.IsEmpty())
            {
                // The same UInn check and code filter apply. For example, a result of 8 yields
                // Error with stopValidate set, and a result of 0 falls through to Ok.
                res = BasicChecks.CheckINN(vxEditStringMask2_2_1.Field.AsString, CheckInnTypeEnum.UInn);

                if (res == 7 || res == 3 || res == 8)
                    mes = (mes + " ИНН: " + BasicChecks.ErrorToString(res)).Trim();
                if (mes != "")
                {
                    stopValidate = true;
                    valrs = ValidateRes.Error;
                    // The error is recorded here as well as returned, matching the point 3.2
                    // check.
                    SetValidateRes(valrs, mes);
                    return valrs;
                }
            }
            // Reached when GVxod is null, PrzPPDGR is false, the field is null or empty, or
            // CheckINN returned an unreported code.
            stopValidate = false;
            return valrs;
        }

    }
}
