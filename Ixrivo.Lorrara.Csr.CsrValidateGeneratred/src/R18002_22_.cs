/*
 * Validates the registration form for an international company or fund. A tree of field validators
 * mirrors the controls under the title sheet, and validators for sheets А to Ж, the document list
 * and a comment block sit beside it. The constructor only builds and configures that tree.
 * SetChildGVxod then attaches change handlers and runs each once, so the stored reason code, OPF,
 * PrzMO and foreign-name rows decide which points are required, shown or emptied. AfterSetGVxod
 * binds per-field ValidateCSR delegates, which read the reason from GVxod.IdVidReg or from
 * vxEditCase1 and the OPF from the name block. The handlers share state only through the
 * CanBeEmpty, IsVisible and Enabled flags of the validators, so whichever handler writes a flag
 * last decides it.
 */
using System;
using System.Linq;


using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Validator for form Р18002 (2022). The constructor builds the tree of field validators under
    /// the title sheet and the list validators for sheets А to Ж. SetChildGVxod wires the rules
    /// that switch fields on and off by the reason for filing. AfterSetGVxod attaches the per-field
    /// checks, and AfterValidate runs the cross-sheet checks.
    /// </summary>
    public class R18002_22_ : VxEditForm_
    {

        /// <summary>
        /// Point 11 record, bound to the linked IULObj.IUL record. It holds the two names and the
        /// INN of the foreign entity directly, and its registration data in the country of origin
        /// through vxEditRecord11_4.
        /// </summary>
        public VxEditRecord_ vxEditRecord11;
        public VxEditRecord_ vxEditRecord11_4;
        public VxEditString_ vxEditString3;
        public VxEditString_ vxEditString2;
        public VxEditDate_ vxEditDate1;
        /// <summary>
        /// Country of origin inside point 11. It is the only child of the registration sub-block
        /// whose value is compared against fixed codes.
        /// </summary>
        public VxEditStringSprKode_ vxEditStringSprKode1;
        public VxEditText_ vxEditText11_3;
        public VxEditText_ vxEditText11_2;
        public VxEditString_ vxEditString11_1;
        /// <summary>
        /// Point 10. Its check reads both the reason and PrzMO, and no handler ever makes it
        /// required.
        /// </summary>
        public VxEditCorpDog_ vxEditCorpDog10;
        public VxEditRecord_ vxEditRecord9;
        public VxEditCase_ vxEditCase9;
        /// <summary>
        /// Point 8 block. Its CanBeEmpty is written by both the reason handler and the OPF handler,
        /// so the handler that ran last decides whether it is required.
        /// </summary>
        public VxEditRecord_ vxEditSvedULEGRUL168;
        public vxEditClosedSved11_ vxEditClosedSved8;
        public VxEditStringDouble_ vxEditStringDouble8;
        public VxEditRecord_ vxEditRecord7;
        /// <summary>
        /// Capital amount inside point 7. The share and minimum-capital checks are bound to this
        /// field, while vxEditRecord7 receives only the reason check.
        /// </summary>
        public VxEditCapitalSize_ vxEditCapitalSize1;
        public VxEditRecord_ vxEditRecord6;
        public VxEditString_ vxEditString6;
        public VxEditAdrFias2_ vxEditAdrFias5;
        public VxEditAdrFias2MN_ vxEditAdrFiasMN4;
        public VxEditRecord_ vxEditRecord3;
        public VxEditRecord_ vxEditRecord3_2;
        /// <summary>
        /// Short English name, bound to the NameCE row with IdType 4. Its requirement follows PrzMO
        /// through vxEditCase2_ValueChanged.
        /// </summary>
        public VxEditText_ vEsSortName;
        /// <summary>
        /// Full English name, bound to the NameCE row with IdType 3. It is checked for the OPF
        /// phrase, the OKIN 016 row and forbidden characters.
        /// </summary>
        public VxEditText_ EditNameUL;
        public VxEditOKINList_ vxEditOKINList1;
        /// <summary>
        /// Russian name block. It also owns vxEditOPFField1, through which the OPF is read by the
        /// OPF handler, the capital check, the PrzMO check, the point 8 check, both English-name
        /// checks and AfterValidate.
        /// </summary>
        public VxEditNameULRus_ vxEditNameULRus2;
        public VxEditRecord_ vxEditRecord1;
        public VxEditRecord_ vxEditRecord1_1;
        public VxEditStringDouble_ vxEditStringDouble1;
        /// <summary>
        /// PrzMO selector of point 1. The reason handler sets whether it is required, and its own
        /// change handler sets whether the English names are required.
        /// </summary>
        public VxEditCase_ vxEditCase2;
        /// <summary>
        /// Reason selector of point 1. Its field drives vxEditCase1_ValueChanged and several sheet
        /// checks, while other checks read the reason from GVxod.IdVidReg instead.
        /// </summary>
        public VxEditCase_ vxEditCase1;
        /// <summary>
        /// Sheet А takes Uchr rows whose IdVidObj is 1 or 2, and sheet Б below takes rows with
        /// IdVidObj 3. Together they make up the participants that AfterValidate counts with
        /// IdVidObj below 4.
        /// </summary>
        public TableListValidator vxListUchrUL110011M;
        public VxListUchrUL11001_ vxListUchrUL110011;
        public TableListValidator vxListUchrFL110011M;
        public VxListUchrFL11001_ vxListUchrFL110011;
        /// <summary>
        /// The sheet В wrapper is a MultiValidatorDolgn rather than a TableListValidator, but it is
        /// paired with its typed list through MainValidator in the same way.
        /// </summary>
        public MultiValidatorDolgn vxListDolgn110011M;
        public vxListDolgn11001_ vxListDolgn110011;
        /// <summary>
        /// Sheet Г has a single validator. It is added to Controls directly, enabled and cleared by
        /// the reason handler, and given its own ValidateCSR, so it has no M partner.
        /// </summary>
        public VxEditListOKVED_ vxEditListOKVED1;
        public TableListValidator vxListFil18002_221M;
        public VxListFil18002_22_ vxListFil18002_221;
        /// <summary>
        /// Sheet Е also has a single validator. Its check reads ClosedSved records from the whole
        /// entity rather than from its own rows.
        /// </summary>
        public vxListObjection_ vxListObjection1;
        public TableListValidator vxListZayav18002_221M;
        public VxListZayav18002_22_ vxListZayav18002_221;
        /// <summary>
        /// Document list. No ValidateCSR is bound to it in this class, and no reason branch
        /// enables, disables or clears it.
        /// </summary>
        public TableListValidator vxEditListDoc1M;
        public VxEditListDoc_ vxEditListDoc1;
        /// <summary>
        /// Comment block. It is bound to the input record type CSRObjectGVxod, like point 1 and the
        /// document list, and is never touched by the handlers.
        /// </summary>
        public VxComment_ vxComment1;


        /// <summary>
        /// vxEditMainList is not declared in this class, so it comes from VxEditForm_ and is used
        /// here straight after the base constructor, without a null check.
        /// </summary>
        public R18002_22_(IValidator control, Validator parent)
            : base(control, parent)
        {

            // The title sheet's own settings are filled before any child is created, because every
            // child below hangs under vxEditMainList.
            vxEditMainList.CSRControlName = "Титульный лист";
            vxEditMainList.CSRCaptionPoint = "";
            vxEditMainList.CSRCaption = "Заявление (уведомление) \r\nо государственной регистрации международной компании, международного фонда ";

            // The title sheet is bound to the entity record type CSRObjectUL. Its children reach
            // linked records through their own CSRRecordName and filter settings.
            vxEditMainList.CSRRecordType = "CSRObjectUL";
            vxEditMainList.CSRRecordFilterByParent = false;
            vxEditMainList.CSRRecordFilterByParent2 = false;

            // Empty filter fields with zero or empty values leave the title sheet without a record
            // filter. The same all-empty pattern recurs on most children below.
            vxEditMainList.CSRRecordFilterField = "";
            vxEditMainList.CSRRecordFilterField2 = "";
            vxEditMainList.CSRRecordFilterValue = 0;
            vxEditMainList.CSRRecordFilterValue1 = 0;

            vxEditMainList.CSRRecordFilterValue2 = "";

            vxEditMainList.CSRRecordName = "";
            vxEditMainList.CSRScipGVxod = false;
            vxEditMainList.IsVisible = true;
            vxEditMainList.CSRSkipValidate = false;
            vxEditMainList.CanBeEmpty = false;
            vxEditMainList.Enabled = true;
            vxEditMainList.Name = "vxEditMainList";
            vxEditMainList.VxInfo = "";
            vxEditMainList.VxForm = "Форма Р18002 (2022)";
            vxEditMainList.VxList = "";
            vxEditMainList.CaptionPointStart = 0;


            // Each child validator is bound to the control of the same name found under its
            // parent's control. When control is null the whole lookup chain yields null, so the
            // validator is built with no control.
            vxEditRecord11 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord11", true), vxEditMainList);
            // CSRControlName joins the point number and the caption, while CSRCaptionPoint carries
            // the number alone. The same pattern is used for every numbered point of the title
            // sheet.
            vxEditRecord11.CSRControlName = "11 Сведения об иностранном юридическом лице, принявшем решение об изменении своего личного закона";
            vxEditRecord11.CSRCaptionPoint = "11";
            vxEditRecord11.CSRCaption = "Сведения об иностранном юридическом лице, принявшем решение об изменении своего личного закона";

            vxEditRecord11.CSRRecordType = "";
            vxEditRecord11.CSRRecordFilterByParent = false;
            vxEditRecord11.CSRRecordFilterByParent2 = false;
            vxEditRecord11.CSRRecordFilterField = "IdVidObj";
            vxEditRecord11.CSRRecordFilterField2 = "";
            vxEditRecord11.CSRRecordFilterValue = 0;
            // Only linked records whose IdVidObj equals this value are bound to point 11.
            vxEditRecord11.CSRRecordFilterValue1 = 450;
            vxEditRecord11.CSRRecordFilterValue2 = "";
            // The dotted record name reaches the IUL record through the IULObj link. This is the
            // same shape that vxEditRecord9_ValidateCSR walks on sheet В rows as IULObj[0].IUL.
            vxEditRecord11.CSRRecordName = "IULObj.IUL";
            vxEditRecord11.CSRScipGVxod = false;
            vxEditRecord11.IsVisible = true;
            vxEditRecord11.CSRSkipValidate = false;
            // Point 11 starts as required. vxEditCase1_ValueChanged then sets it per reason: only
            // reason 111041 makes it required, and every other branch, including the default,
            // makes it optional.
            vxEditRecord11.CanBeEmpty = false;
            vxEditRecord11.Enabled = true;
            vxEditRecord11.Name = "vxEditRecord11";
            vxEditRecord11.Colapsable = false;
            vxEditRecord11.Colapsed = false;
            vxEditRecord11.CSRCaptionPointSkip = true;
            vxEditRecord11.CSRCaptionPointStart = 0;
            vxEditRecord11.CSRCaptionInvisible = false;
            vxEditMainList.Controls.Add("vxEditRecord11", vxEditRecord11);


            // This sub-record sits inside point 11, so clearing or hiding vxEditRecord11 also
            // takes the registration data in the country of origin with it.
            vxEditRecord11_4 = new VxEditRecord_(control?.FindControl("vxEditRecord11", true).FindControl("vxEditRecord11_4", true), vxEditRecord11);
            vxEditRecord11_4.CSRControlName = "Cведения о регистрации в стране происхождения";
            vxEditRecord11_4.CSRCaptionPoint = "";
            vxEditRecord11_4.CSRCaption = "Cведения о регистрации в стране происхождения";

            vxEditRecord11_4.CSRRecordType = "";
            vxEditRecord11_4.CSRRecordFilterByParent = false;
            vxEditRecord11_4.CSRRecordFilterByParent2 = false;
            vxEditRecord11_4.CSRRecordFilterField = "";
            vxEditRecord11_4.CSRRecordFilterField2 = "";
            vxEditRecord11_4.CSRRecordFilterValue = 0;
            vxEditRecord11_4.CSRRecordFilterValue1 = 0;
            vxEditRecord11_4.CSRRecordFilterValue2 = "";
            vxEditRecord11_4.CSRRecordName = "";
            vxEditRecord11_4.CSRScipGVxod = false;
            vxEditRecord11_4.IsVisible = true;
            vxEditRecord11_4.CSRSkipValidate = false;
            vxEditRecord11_4.CanBeEmpty = false;
            vxEditRecord11_4.Enabled = true;
            vxEditRecord11_4.Name = "vxEditRecord11_4";
            vxEditRecord11_4.Colapsable = false;
            vxEditRecord11_4.Colapsed = false;
            vxEditRecord11_4.CSRCaptionPointSkip = true;
            vxEditRecord11_4.CSRCaptionPointStart = 0;
            vxEditRecord11_4.CSRCaptionInvisible = false;
            vxEditRecord11.Controls.Add("vxEditRecord11_4", vxEditRecord11_4);


            vxEditString3 = new VxEditString_(control?.FindControl("vxEditRecord11_4", true).FindControl("vxEditString3", true), vxEditRecord11_4);
            vxEditString3.CSRControlName = " Код налогоплательщика  в стране происхождения  или аналог (при наличии) ";
            vxEditString3.CSRCaptionPoint = "";
            vxEditString3.CSRCaption = "Код налогоплательщика \r\nв стране происхождения \r\nили аналог (при наличии) ";

            vxEditString3.CSRRecordType = "";
            vxEditString3.CSRRecordFilterByParent = false;
            vxEditString3.CSRRecordFilterByParent2 = false;
            vxEditString3.CSRRecordFilterField = "";
            vxEditString3.CSRRecordFilterField2 = "";
            vxEditString3.CSRRecordFilterValue = 0;
            vxEditString3.CSRRecordFilterValue1 = 0;
            vxEditString3.CSRRecordFilterValue2 = "";
            vxEditString3.CSRRecordName = "";
            vxEditString3.CSRScipGVxod = false;
            vxEditString3.IsVisible = true;
            vxEditString3.CSRSkipValidate = false;
            // The taxpayer code is optional. The registration number, date and country below are
            // required whenever this block is filled.
            vxEditString3.CanBeEmpty = true;
            vxEditString3.Enabled = true;
            vxEditString3.Name = "vxEditString3";
            vxEditString3.CSRRecordFieldName = "KodNP";
            vxEditString3.CSRCaptionInvisible = false;
            vxEditRecord11_4.Controls.Add("vxEditString3", vxEditString3);


            vxEditString2 = new VxEditString_(control?.FindControl("vxEditRecord11_4", true).FindControl("vxEditString2", true), vxEditRecord11_4);
            vxEditString2.CSRControlName = " Регистрационный номер";
            vxEditString2.CSRCaptionPoint = "";
            vxEditString2.CSRCaption = "Регистрационный номер";

            vxEditString2.CSRRecordType = "";
            vxEditString2.CSRRecordFilterByParent = false;
            vxEditString2.CSRRecordFilterByParent2 = false;
            vxEditString2.CSRRecordFilterField = "";
            vxEditString2.CSRRecordFilterField2 = "";
            vxEditString2.CSRRecordFilterValue = 0;
            vxEditString2.CSRRecordFilterValue1 = 0;
            vxEditString2.CSRRecordFilterValue2 = "";
            vxEditString2.CSRRecordName = "";
            vxEditString2.CSRScipGVxod = false;
            vxEditString2.IsVisible = true;
            vxEditString2.CSRSkipValidate = false;
            vxEditString2.CanBeEmpty = false;
            vxEditString2.Enabled = true;
            vxEditString2.Name = "vxEditString2";
            vxEditString2.CSRRecordFieldName = "RegNum";
            vxEditString2.CSRCaptionInvisible = false;
            vxEditRecord11_4.Controls.Add("vxEditString2", vxEditString2);


            // Registration date of the foreign entity, stored in DtReg. vxEditDate1_ValidateCSR
            // compares it with a fixed upper limit.
            vxEditDate1 = new VxEditDate_(control?.FindControl("vxEditRecord11_4", true).FindControl("vxEditDate1", true), vxEditRecord11_4);
            vxEditDate1.CSRControlName = " Дата регистрации";
            vxEditDate1.CSRCaptionPoint = "";
            vxEditDate1.CSRCaption = "Дата регистрации";

            vxEditDate1.CSRRecordType = "";
            vxEditDate1.CSRRecordFilterByParent = false;
            vxEditDate1.CSRRecordFilterByParent2 = false;
            vxEditDate1.CSRRecordFilterField = "";
            vxEditDate1.CSRRecordFilterField2 = "";
            vxEditDate1.CSRRecordFilterValue = 0;
            vxEditDate1.CSRRecordFilterValue1 = 0;
            vxEditDate1.CSRRecordFilterValue2 = "";
            vxEditDate1.CSRRecordName = "";
            vxEditDate1.CSRScipGVxod = false;
            vxEditDate1.IsVisible = true;
            vxEditDate1.CSRSkipValidate = false;
            vxEditDate1.CanBeEmpty = false;
            vxEditDate1.Enabled = true;
            vxEditDate1.Name = "vxEditDate1";
            vxEditDate1.CSRRecordFieldName = "DtReg";
            vxEditDate1.CSRCaptionInvisible = false;
            vxEditRecord11_4.Controls.Add("vxEditDate1", vxEditDate1);


            vxEditStringSprKode1 = new VxEditStringSprKode_(control?.FindControl("vxEditRecord11_4", true).FindControl("vxEditStringSprKode1", true), vxEditRecord11_4);
            vxEditStringSprKode1.CSRControlName = " Страна происхождения";
            vxEditStringSprKode1.CSRCaptionPoint = "";
            vxEditStringSprKode1.CSRCaption = "Страна происхождения";

            vxEditStringSprKode1.CSRRecordType = "";
            vxEditStringSprKode1.CSRRecordFilterByParent = false;
            vxEditStringSprKode1.CSRRecordFilterByParent2 = false;
            vxEditStringSprKode1.CSRRecordFilterField = "";
            vxEditStringSprKode1.CSRRecordFilterField2 = "";
            vxEditStringSprKode1.CSRRecordFilterValue = 0;
            vxEditStringSprKode1.CSRRecordFilterValue1 = 0;
            vxEditStringSprKode1.CSRRecordFilterValue2 = "";
            vxEditStringSprKode1.CSRRecordName = "";
            vxEditStringSprKode1.CSRScipGVxod = false;
            vxEditStringSprKode1.IsVisible = true;
            vxEditStringSprKode1.CSRSkipValidate = false;
            vxEditStringSprKode1.CanBeEmpty = false;
            vxEditStringSprKode1.Enabled = true;
            vxEditStringSprKode1.Name = "vxEditStringSprKode1";
            // The country is stored as a dictionary code taken from the Kod column.
            // vxEditStringSprKode1_ValidateCSR compares it as an integer.
            vxEditStringSprKode1.CSRDictKodeField = "Kod";
            vxEditStringSprKode1.CSRDictNoAutoLoad = false;
            vxEditStringSprKode1.CSRRecordFieldName = "IdOKSM";
            vxEditStringSprKode1.CSRCaptionInvisible = false;
            vxEditRecord11_4.Controls.Add("vxEditStringSprKode1", vxEditStringSprKode1);


            // The Latin and Russian full names sit directly under point 11, beside the
            // registration sub-block. Neither may be empty while point 11 is being filled.
            vxEditText11_3 = new VxEditText_(control?.FindControl("vxEditRecord11", true).FindControl("vxEditText11_3", true), vxEditRecord11);
            vxEditText11_3.CSRControlName = " в латинской транскрипции";
            vxEditText11_3.CSRCaptionPoint = "";
            vxEditText11_3.CSRCaption = "в латинской транскрипции";

            vxEditText11_3.CSRRecordType = "";
            vxEditText11_3.CSRRecordFilterByParent = false;
            vxEditText11_3.CSRRecordFilterByParent2 = false;
            vxEditText11_3.CSRRecordFilterField = "";
            vxEditText11_3.CSRRecordFilterField2 = "";
            vxEditText11_3.CSRRecordFilterValue = 0;
            vxEditText11_3.CSRRecordFilterValue1 = 0;
            vxEditText11_3.CSRRecordFilterValue2 = "";
            vxEditText11_3.CSRRecordName = "";
            vxEditText11_3.CSRScipGVxod = false;
            vxEditText11_3.IsVisible = true;
            vxEditText11_3.CSRSkipValidate = false;
            vxEditText11_3.CanBeEmpty = false;
            vxEditText11_3.Enabled = true;
            vxEditText11_3.Name = "vxEditText11_3";
            vxEditText11_3.CSRRecordFieldName = "NameLat";
            vxEditText11_3.CSRCaptionInvisible = false;
            vxEditRecord11.Controls.Add("vxEditText11_3", vxEditText11_3);


            // Russian full name of the foreign entity, stored in NameP of the IUL record. The same
            // field name holds the full Russian name of this entity in point 2.
            vxEditText11_2 = new VxEditText_(control?.FindControl("vxEditRecord11", true).FindControl("vxEditText11_2", true), vxEditRecord11);
            vxEditText11_2.CSRControlName = " Полное наименование в русской транскрипции";
            vxEditText11_2.CSRCaptionPoint = "";
            vxEditText11_2.CSRCaption = "Полное наименование\r\nв русской транскрипции";

            vxEditText11_2.CSRRecordType = "";
            vxEditText11_2.CSRRecordFilterByParent = false;
            vxEditText11_2.CSRRecordFilterByParent2 = false;
            vxEditText11_2.CSRRecordFilterField = "";
            vxEditText11_2.CSRRecordFilterField2 = "";
            vxEditText11_2.CSRRecordFilterValue = 0;
            vxEditText11_2.CSRRecordFilterValue1 = 0;
            vxEditText11_2.CSRRecordFilterValue2 = "";
            vxEditText11_2.CSRRecordName = "";
            vxEditText11_2.CSRScipGVxod = false;
            vxEditText11_2.IsVisible = true;
            vxEditText11_2.CSRSkipValidate = false;
            vxEditText11_2.CanBeEmpty = false;
            vxEditText11_2.Enabled = true;
            vxEditText11_2.Name = "vxEditText11_2";
            vxEditText11_2.CSRRecordFieldName = "NameP";
            vxEditText11_2.CSRCaptionInvisible = false;
            vxEditRecord11.Controls.Add("vxEditText11_2", vxEditText11_2);


            vxEditString11_1 = new VxEditString_(control?.FindControl("vxEditRecord11", true).FindControl("vxEditString11_1", true), vxEditRecord11);
            vxEditString11_1.CSRControlName = " ИНН (при наличии)";
            vxEditString11_1.CSRCaptionPoint = "";
            vxEditString11_1.CSRCaption = "ИНН (при наличии)";

            vxEditString11_1.CSRRecordType = "";
            vxEditString11_1.CSRRecordFilterByParent = false;
            vxEditString11_1.CSRRecordFilterByParent2 = false;
            vxEditString11_1.CSRRecordFilterField = "";
            vxEditString11_1.CSRRecordFilterField2 = "";
            vxEditString11_1.CSRRecordFilterValue = 0;
            vxEditString11_1.CSRRecordFilterValue1 = 0;
            vxEditString11_1.CSRRecordFilterValue2 = "";
            vxEditString11_1.CSRRecordName = "";
            vxEditString11_1.CSRScipGVxod = false;
            vxEditString11_1.IsVisible = true;
            vxEditString11_1.CSRSkipValidate = false;
            // The INN may be left empty, unlike the two name fields of point 11.
            vxEditString11_1.CanBeEmpty = true;
            vxEditString11_1.Enabled = true;
            vxEditString11_1.Name = "vxEditString11_1";
            vxEditString11_1.CSRRecordFieldName = "INN";
            vxEditString11_1.CSRCaptionInvisible = false;
            vxEditRecord11.Controls.Add("vxEditString11_1", vxEditString11_1);


            // Point 10 starts as optional, and every branch of the reason handler keeps it
            // optional. Only vxEditCorpDog10_ValidateCSR restricts it, by reason and by PrzMO.
            vxEditCorpDog10 = new VxEditCorpDog_(control?.FindControl("vxEditMainList", true).FindControl("vxEditCorpDog10", true), vxEditMainList);
            vxEditCorpDog10.CSRControlName = "10 Сведения о наличии корпоративного договора";
            vxEditCorpDog10.CSRCaptionPoint = "10";
            vxEditCorpDog10.CSRCaption = "Сведения о наличии корпоративного договора";

            vxEditCorpDog10.CSRRecordType = "";
            vxEditCorpDog10.CSRRecordFilterByParent = false;
            vxEditCorpDog10.CSRRecordFilterByParent2 = false;
            vxEditCorpDog10.CSRRecordFilterField = "";
            vxEditCorpDog10.CSRRecordFilterField2 = "";
            vxEditCorpDog10.CSRRecordFilterValue = 0;
            vxEditCorpDog10.CSRRecordFilterValue1 = 0;
            vxEditCorpDog10.CSRRecordFilterValue2 = "";
            vxEditCorpDog10.CSRRecordName = "";
            vxEditCorpDog10.CSRScipGVxod = false;
            vxEditCorpDog10.IsVisible = true;
            vxEditCorpDog10.CSRSkipValidate = false;
            vxEditCorpDog10.CanBeEmpty = true;
            vxEditCorpDog10.Enabled = true;
            vxEditCorpDog10.Name = "vxEditCorpDog10";
            vxEditCorpDog10.Colapsable = false;
            vxEditCorpDog10.Colapsed = false;
            vxEditCorpDog10.CSRCaptionPointSkip = true;
            vxEditCorpDog10.CSRCaptionPointStart = 0;
            vxEditCorpDog10.CSRCaptionInvisible = false;
            vxEditMainList.Controls.Add("vxEditCorpDog10", vxEditCorpDog10);


            // Point 9 is optional in every branch of the reason handler. Its consistency with the
            // number of persons on sheet В is enforced only by vxEditRecord9_ValidateCSR.
            vxEditRecord9 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord9", true), vxEditMainList);
            vxEditRecord9.CSRControlName = "9 Если учредительным документом юридического лица предусмотрено, что полномочия выступать от имени юридического лица\r\n предоставлены нескольким лицам, действующим совместно или независимо друг от друга, \r\nуказать нужное ";
            vxEditRecord9.CSRCaptionPoint = "9";
            vxEditRecord9.CSRCaption = "Если учредительным документом юридического лица предусмотрено, что полномочия выступать от имени юридического лица\r\n предоставлены нескольким лицам, действующим совместно или независимо друг от друга, \r\nуказать нужное ";

            vxEditRecord9.CSRRecordType = "";
            vxEditRecord9.CSRRecordFilterByParent = false;
            vxEditRecord9.CSRRecordFilterByParent2 = false;
            vxEditRecord9.CSRRecordFilterField = "";
            vxEditRecord9.CSRRecordFilterField2 = "";
            vxEditRecord9.CSRRecordFilterValue = 0;
            vxEditRecord9.CSRRecordFilterValue1 = 0;
            vxEditRecord9.CSRRecordFilterValue2 = "";
            // Point 9 is stored in CharterDolgnType. vxEditRecord9_ValidateCSR compares it against
            // the number of persons on sheet В.
            vxEditRecord9.CSRRecordName = "CharterDolgnType";
            vxEditRecord9.CSRScipGVxod = false;
            vxEditRecord9.IsVisible = true;
            vxEditRecord9.CSRSkipValidate = false;
            vxEditRecord9.CanBeEmpty = true;
            vxEditRecord9.Enabled = true;
            vxEditRecord9.Name = "vxEditRecord9";
            vxEditRecord9.Colapsable = false;
            vxEditRecord9.Colapsed = false;
            vxEditRecord9.CSRCaptionPointSkip = false;
            vxEditRecord9.CSRCaptionPointStart = 0;
            vxEditRecord9.CSRCaptionInvisible = false;
            vxEditMainList.Controls.Add("vxEditRecord9", vxEditRecord9);


            // DolgnType is the only field under point 9, so point 9 is filled exactly when this
            // selector holds a value.
            vxEditCase9 = new VxEditCase_(control?.FindControl("vxEditRecord9", true).FindControl("vxEditCase9", true), vxEditRecord9);
            vxEditCase9.CSRControlName = " ";
            vxEditCase9.CSRCaptionPoint = "";
            vxEditCase9.CSRCaption = "";

            vxEditCase9.CSRRecordType = "";
            vxEditCase9.CSRRecordFilterByParent = false;
            vxEditCase9.CSRRecordFilterByParent2 = false;
            vxEditCase9.CSRRecordFilterField = "";
            vxEditCase9.CSRRecordFilterField2 = "";
            vxEditCase9.CSRRecordFilterValue = 0;
            vxEditCase9.CSRRecordFilterValue1 = 0;
            vxEditCase9.CSRRecordFilterValue2 = "";
            vxEditCase9.CSRRecordName = "";
            vxEditCase9.CSRScipGVxod = false;
            vxEditCase9.IsVisible = true;
            vxEditCase9.CSRSkipValidate = false;
            vxEditCase9.CanBeEmpty = false;
            vxEditCase9.Enabled = true;
            vxEditCase9.Name = "vxEditCase9";
            vxEditCase9.CSRRecordFieldName = "DolgnType";
            vxEditCase9.CSRCaptionInvisible = false;
            vxEditRecord9.Controls.Add("vxEditCase9", vxEditCase9);


            // Point 8 binds the RDA record with IdVidObj 202 and is optional by default. The
            // reason handler sets it optional in every branch, and only
            // vxEditNameULRus2_ValueChanged can make it required, so after a reason change the
            // joint-stock requirement holds again only once the OPF handler has run.
            vxEditSvedULEGRUL168 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditSvedULEGRUL168", true), vxEditMainList);
            vxEditSvedULEGRUL168.CSRControlName = "8 Сведения о держателе реестра акционеров акционерного общества";
            vxEditSvedULEGRUL168.CSRCaptionPoint = "8";
            vxEditSvedULEGRUL168.CSRCaption = "Сведения о держателе реестра акционеров акционерного общества";

            vxEditSvedULEGRUL168.CSRRecordType = "";
            vxEditSvedULEGRUL168.CSRRecordFilterByParent = false;
            vxEditSvedULEGRUL168.CSRRecordFilterByParent2 = false;
            vxEditSvedULEGRUL168.CSRRecordFilterField = "IdVidObj";
            vxEditSvedULEGRUL168.CSRRecordFilterField2 = "";
            vxEditSvedULEGRUL168.CSRRecordFilterValue = 0;
            // Only linked records whose IdVidObj equals this value are bound to point 8.
            vxEditSvedULEGRUL168.CSRRecordFilterValue1 = 202;
            vxEditSvedULEGRUL168.CSRRecordFilterValue2 = "";
            vxEditSvedULEGRUL168.CSRRecordName = "RDA";
            vxEditSvedULEGRUL168.CSRScipGVxod = false;
            vxEditSvedULEGRUL168.IsVisible = true;
            vxEditSvedULEGRUL168.CSRSkipValidate = false;
            vxEditSvedULEGRUL168.CanBeEmpty = true;
            vxEditSvedULEGRUL168.Enabled = true;
            vxEditSvedULEGRUL168.Name = "vxEditSvedULEGRUL168";
            vxEditSvedULEGRUL168.Colapsable = false;
            vxEditSvedULEGRUL168.Colapsed = false;
            vxEditSvedULEGRUL168.CSRCaptionPointSkip = true;
            vxEditSvedULEGRUL168.CSRCaptionPointStart = 0;
            vxEditSvedULEGRUL168.CSRCaptionInvisible = false;
            vxEditMainList.Controls.Add("vxEditSvedULEGRUL168", vxEditSvedULEGRUL168);


            // The access-restriction flag of point 8 is stored in a ClosedSved record. Setting it
            // to 1 can make sheet Е required, because the sheet Е check counts such records across
            // the whole entity.
            vxEditClosedSved8 = new vxEditClosedSved11_(control?.FindControl("vxEditSvedULEGRUL168", true).FindControl("vxEditClosedSved8", true), vxEditSvedULEGRUL168);
            vxEditClosedSved8.CSRControlName = " Ограничение доступа к сведениям ";
            vxEditClosedSved8.CSRCaptionPoint = "";
            vxEditClosedSved8.CSRCaption = "Ограничение доступа к сведениям\r\n";

            vxEditClosedSved8.CSRRecordType = "";
            vxEditClosedSved8.CSRRecordFilterByParent = false;
            vxEditClosedSved8.CSRRecordFilterByParent2 = false;
            vxEditClosedSved8.CSRRecordFilterField = "";
            vxEditClosedSved8.CSRRecordFilterField2 = "";
            vxEditClosedSved8.CSRRecordFilterValue = 0;
            vxEditClosedSved8.CSRRecordFilterValue1 = 0;
            vxEditClosedSved8.CSRRecordFilterValue2 = "";
            vxEditClosedSved8.CSRRecordName = "ClosedSved";
            vxEditClosedSved8.CSRScipGVxod = false;
            vxEditClosedSved8.IsVisible = true;
            vxEditClosedSved8.CSRSkipValidate = false;
            vxEditClosedSved8.CanBeEmpty = true;
            vxEditClosedSved8.Enabled = true;
            vxEditClosedSved8.Name = "vxEditClosedSved8";
            // Single-character numeric mask for the access-restriction flag.
            // vxListObjection1_ValidateCSR later reads IdStatus == 1 across the whole object.
            vxEditClosedSved8.Mask = "n";
            vxEditClosedSved8.CSRRecordFieldName = "IdStatus";
            vxEditClosedSved8.CSRCaptionInvisible = false;
            vxEditSvedULEGRUL168.Controls.Add("vxEditClosedSved8", vxEditClosedSved8);


            // The OGRN and the INN of the register holder form one control with two fields: OGRN
            // is the first field and INN is the second, with its own caption.
            vxEditStringDouble8 = new VxEditStringDouble_(control?.FindControl("vxEditSvedULEGRUL168", true).FindControl("vxEditStringDouble8", true), vxEditSvedULEGRUL168);
            vxEditStringDouble8.CSRControlName = " ОГРН";
            vxEditStringDouble8.CSRCaptionPoint = "";
            vxEditStringDouble8.CSRCaption = "ОГРН";

            vxEditStringDouble8.CSRRecordType = "";
            vxEditStringDouble8.CSRRecordFilterByParent = false;
            vxEditStringDouble8.CSRRecordFilterByParent2 = false;
            vxEditStringDouble8.CSRRecordFilterField = "";
            vxEditStringDouble8.CSRRecordFilterField2 = "";
            vxEditStringDouble8.CSRRecordFilterValue = 0;
            vxEditStringDouble8.CSRRecordFilterValue1 = 0;
            vxEditStringDouble8.CSRRecordFilterValue2 = "";
            // The holder is read through RULObj.RUL, the same link used for the first Russian
            // entity of a sheet В row in vxEditRecord9_ValidateCSR.
            vxEditStringDouble8.CSRRecordName = "RULObj.RUL";
            vxEditStringDouble8.CSRScipGVxod = false;
            vxEditStringDouble8.IsVisible = true;
            vxEditStringDouble8.CSRSkipValidate = false;
            vxEditStringDouble8.CanBeEmpty = false;
            vxEditStringDouble8.Enabled = true;
            vxEditStringDouble8.Name = "vxEditStringDouble8";
            vxEditStringDouble8.CSRRecordField2Name = "INN";
            // 13 digits for the OGRN and 10 for the INN. Both parts are required once the block is
            // filled.
            vxEditStringDouble8.FirstLen = 13;
            vxEditStringDouble8.SecondLen = 10;
            vxEditStringDouble8.CanBeEmpty1 = false;
            vxEditStringDouble8.CanBeEmpty2 = false;
            vxEditStringDouble8.CSRCaption2 = "ИНН";
            vxEditStringDouble8.CSRRecordFieldName = "OGRN";
            vxEditStringDouble8.CSRCaptionInvisible = false;
            vxEditSvedULEGRUL168.Controls.Add("vxEditStringDouble8", vxEditStringDouble8);


            // Point 7 binds the Capital record. vxEditCapitalSize1_ValidateCSR reads Capital[0]
            // from the entity object directly, not through this validator.
            vxEditRecord7 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord7", true), vxEditMainList);
            vxEditRecord7.CSRControlName = "7 Размер уставного капитала международной компании";
            vxEditRecord7.CSRCaptionPoint = "7";
            vxEditRecord7.CSRCaption = "Размер уставного капитала международной компании";

            vxEditRecord7.CSRRecordType = "";
            vxEditRecord7.CSRRecordFilterByParent = false;
            vxEditRecord7.CSRRecordFilterByParent2 = false;
            vxEditRecord7.CSRRecordFilterField = "";
            vxEditRecord7.CSRRecordFilterField2 = "";
            vxEditRecord7.CSRRecordFilterValue = 0;
            vxEditRecord7.CSRRecordFilterValue1 = 0;
            vxEditRecord7.CSRRecordFilterValue2 = "";
            vxEditRecord7.CSRRecordName = "Capital";
            vxEditRecord7.CSRScipGVxod = false;
            vxEditRecord7.IsVisible = true;
            vxEditRecord7.CSRSkipValidate = false;
            vxEditRecord7.CanBeEmpty = true;
            vxEditRecord7.Enabled = true;
            vxEditRecord7.Name = "vxEditRecord7";
            vxEditRecord7.Colapsable = false;
            vxEditRecord7.Colapsed = false;
            vxEditRecord7.CSRCaptionPointSkip = true;
            vxEditRecord7.CSRCaptionPointStart = 0;
            vxEditRecord7.CSRCaptionInvisible = false;
            vxEditMainList.Controls.Add("vxEditRecord7", vxEditRecord7);


            vxEditCapitalSize1 = new VxEditCapitalSize_(control?.FindControl("vxEditRecord7", true).FindControl("vxEditCapitalSize1", true), vxEditRecord7);
            vxEditCapitalSize1.CSRControlName = " Размер (рублей)";
            vxEditCapitalSize1.CSRCaptionPoint = "";
            vxEditCapitalSize1.CSRCaption = "Размер (рублей)";

            vxEditCapitalSize1.CSRRecordType = "";
            vxEditCapitalSize1.CSRRecordFilterByParent = false;
            vxEditCapitalSize1.CSRRecordFilterByParent2 = false;
            vxEditCapitalSize1.CSRRecordFilterField = "";
            vxEditCapitalSize1.CSRRecordFilterField2 = "";
            vxEditCapitalSize1.CSRRecordFilterValue = 0;
            vxEditCapitalSize1.CSRRecordFilterValue1 = 0;
            vxEditCapitalSize1.CSRRecordFilterValue2 = "";
            vxEditCapitalSize1.CSRRecordName = "";
            vxEditCapitalSize1.CSRScipGVxod = false;
            vxEditCapitalSize1.IsVisible = true;
            vxEditCapitalSize1.CSRSkipValidate = false;
            // The amount cannot be empty once point 7 is filled in. Whether point 7 itself may be
            // empty is set by the reason and OPF handlers.
            vxEditCapitalSize1.CanBeEmpty = false;
            vxEditCapitalSize1.Enabled = true;
            vxEditCapitalSize1.Name = "vxEditCapitalSize1";
            // The mask allows up to fifteen integer digits and four decimals. This matches the
            // "0.####" format used when the capital mismatch is reported.
            vxEditCapitalSize1.Mask = "nnn,nnn,nnn,nnn,nnn.nnnn";
            vxEditCapitalSize1.CSRRecordFieldName = "Summa";
            vxEditCapitalSize1.CSRCaptionInvisible = false;
            vxEditRecord7.Controls.Add("vxEditCapitalSize1", vxEditCapitalSize1);


            vxEditRecord6 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord6", true), vxEditMainList);
            vxEditRecord6.CSRControlName = "6 Адрес электронной почты юридического лица";
            vxEditRecord6.CSRCaptionPoint = "6";
            vxEditRecord6.CSRCaption = "Адрес электронной почты юридического лица";

            vxEditRecord6.CSRRecordType = "";
            vxEditRecord6.CSRRecordFilterByParent = false;
            vxEditRecord6.CSRRecordFilterByParent2 = false;
            vxEditRecord6.CSRRecordFilterField = "IdVidObj";
            vxEditRecord6.CSRRecordFilterField2 = "Num";
            vxEditRecord6.CSRRecordFilterValue = 0;
            // Only the contact record with IdVidObj 703 and Num "1" is bound, so other contact
            // records of the object are not touched by point 6.
            vxEditRecord6.CSRRecordFilterValue1 = 703;
            vxEditRecord6.CSRRecordFilterValue2 = "1";
            vxEditRecord6.CSRRecordName = "ContactObj.Contact";
            vxEditRecord6.CSRScipGVxod = false;
            vxEditRecord6.IsVisible = true;
            vxEditRecord6.CSRSkipValidate = false;
            vxEditRecord6.CanBeEmpty = true;
            vxEditRecord6.Enabled = true;
            vxEditRecord6.Name = "vxEditRecord6";
            vxEditRecord6.Colapsable = false;
            vxEditRecord6.Colapsed = false;
            vxEditRecord6.CSRCaptionPointSkip = false;
            vxEditRecord6.CSRCaptionPointStart = 0;
            vxEditRecord6.CSRCaptionInvisible = false;
            vxEditMainList.Controls.Add("vxEditRecord6", vxEditRecord6);


            vxEditString6 = new VxEditString_(control?.FindControl("vxEditRecord6", true).FindControl("vxEditString6", true), vxEditRecord6);
            vxEditString6.CSRControlName = " E-mail";
            vxEditString6.CSRCaptionPoint = "";
            vxEditString6.CSRCaption = "E-mail";

            vxEditString6.CSRRecordType = "";
            vxEditString6.CSRRecordFilterByParent = false;
            vxEditString6.CSRRecordFilterByParent2 = false;
            vxEditString6.CSRRecordFilterField = "";
            vxEditString6.CSRRecordFilterField2 = "";
            vxEditString6.CSRRecordFilterValue = 0;
            vxEditString6.CSRRecordFilterValue1 = 0;
            vxEditString6.CSRRecordFilterValue2 = "";
            vxEditString6.CSRRecordName = "";
            vxEditString6.CSRScipGVxod = false;
            vxEditString6.IsVisible = true;
            vxEditString6.CSRSkipValidate = false;
            vxEditString6.CanBeEmpty = true;
            vxEditString6.Enabled = true;
            vxEditString6.Name = "vxEditString6";
            vxEditString6.CSRRecordFieldName = "EMail";
            // The caption is hidden because the record caption of point 6 already names the field.
            vxEditString6.CSRCaptionInvisible = true;
            vxEditRecord6.Controls.Add("vxEditString6", vxEditString6);


            // Point 5 binds the Adr record as RecordAdr. vxEditAdrFias5_ValidateCSR casts its
            // Record to RecordULAdr, and the cast throws if the bound record is of another type.
            vxEditAdrFias5 = new VxEditAdrFias2_(control?.FindControl("vxEditMainList", true).FindControl("vxEditAdrFias5", true), vxEditMainList);
            vxEditAdrFias5.CSRControlName = "5 Адрес юридического лица в пределах места нахождения юридического лица";
            vxEditAdrFias5.CSRCaptionPoint = "5";
            vxEditAdrFias5.CSRCaption = "Адрес юридического лица в пределах места нахождения юридического лица";

            vxEditAdrFias5.CSRRecordType = "RecordAdr";
            vxEditAdrFias5.CSRRecordFilterByParent = false;
            vxEditAdrFias5.CSRRecordFilterByParent2 = false;
            vxEditAdrFias5.CSRRecordFilterField = "";
            vxEditAdrFias5.CSRRecordFilterField2 = "";
            vxEditAdrFias5.CSRRecordFilterValue = 0;
            vxEditAdrFias5.CSRRecordFilterValue1 = 0;
            vxEditAdrFias5.CSRRecordFilterValue2 = "";
            vxEditAdrFias5.CSRRecordName = "Adr";
            vxEditAdrFias5.CSRScipGVxod = false;
            vxEditAdrFias5.IsVisible = true;
            vxEditAdrFias5.CSRSkipValidate = false;
            vxEditAdrFias5.CanBeEmpty = false;
            vxEditAdrFias5.Enabled = true;
            vxEditAdrFias5.Name = "vxEditAdrFias5";
            vxEditAdrFias5.Colapsable = false;
            vxEditAdrFias5.Colapsed = false;
            vxEditAdrFias5.CSRCaptionPointSkip = false;
            vxEditAdrFias5.CSRCaptionPointStart = 0;
            vxEditAdrFias5.CSRCaptionInvisible = false;
            vxEditMainList.Controls.Add("vxEditAdrFias5", vxEditAdrFias5);


            // Point 4 binds AdrMN records. The point 5 check casts this record to RecordULAdrMN,
            // while vxEditAdrFiasMN4_ValidateCSR reads the first AdrMN of the first UL in GVxod.
            vxEditAdrFiasMN4 = new VxEditAdrFias2MN_(control?.FindControl("vxEditMainList", true).FindControl("vxEditAdrFiasMN4", true), vxEditMainList);
            vxEditAdrFiasMN4.CSRControlName = "4 Место нахождения юридического лица";
            vxEditAdrFiasMN4.CSRCaptionPoint = "4";
            vxEditAdrFiasMN4.CSRCaption = "Место нахождения юридического лица";

            vxEditAdrFiasMN4.CSRRecordType = "RecordAdr";
            vxEditAdrFiasMN4.CSRRecordFilterByParent = false;
            vxEditAdrFiasMN4.CSRRecordFilterByParent2 = false;
            vxEditAdrFiasMN4.CSRRecordFilterField = "";
            vxEditAdrFiasMN4.CSRRecordFilterField2 = "PrzMNCh";
            vxEditAdrFiasMN4.CSRRecordFilterValue = 0;
            vxEditAdrFiasMN4.CSRRecordFilterValue1 = 0;
            // Only address records whose PrzMNCh is one of the listed values are bound to point 4.
            vxEditAdrFiasMN4.CSRRecordFilterValue2 = "2|0";
            vxEditAdrFiasMN4.CSRRecordName = "AdrMN";
            vxEditAdrFiasMN4.CSRScipGVxod = false;
            vxEditAdrFiasMN4.IsVisible = true;
            vxEditAdrFiasMN4.CSRSkipValidate = false;
            vxEditAdrFiasMN4.CanBeEmpty = false;
            vxEditAdrFiasMN4.Enabled = true;
            vxEditAdrFiasMN4.Name = "vxEditAdrFiasMN4";
            vxEditAdrFiasMN4.Colapsable = false;
            vxEditAdrFiasMN4.Colapsed = false;
            vxEditAdrFiasMN4.CSRCaptionPointSkip = false;
            vxEditAdrFiasMN4.CSRCaptionPointStart = 0;
            vxEditAdrFiasMN4.CSRCaptionInvisible = false;
            vxEditMainList.Controls.Add("vxEditAdrFiasMN4", vxEditAdrFiasMN4);


            // Point 3 has no record name of its own. Its children bind NameCE rows for the English
            // names and NameI rows for the foreign-language list.
            vxEditRecord3 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord3", true), vxEditMainList);
            vxEditRecord3.CSRControlName = "3 Сведения о наличии у юридического лица наименования на языках народов Российской Федерации и (или) на иностранных языках";
            vxEditRecord3.CSRCaptionPoint = "3";
            vxEditRecord3.CSRCaption = "Сведения о наличии у юридического лица наименования на языках народов Российской Федерации и (или) на иностранных языках";

            vxEditRecord3.CSRRecordType = "";
            vxEditRecord3.CSRRecordFilterByParent = false;
            vxEditRecord3.CSRRecordFilterByParent2 = false;
            vxEditRecord3.CSRRecordFilterField = "";
            vxEditRecord3.CSRRecordFilterField2 = "";
            vxEditRecord3.CSRRecordFilterValue = 0;
            vxEditRecord3.CSRRecordFilterValue1 = 0;
            vxEditRecord3.CSRRecordFilterValue2 = "";
            vxEditRecord3.CSRRecordName = "";
            vxEditRecord3.CSRScipGVxod = false;
            vxEditRecord3.IsVisible = true;
            vxEditRecord3.CSRSkipValidate = false;
            // Point 3 starts as required. The branches for reasons 125011, 141501, 145001, 112021,
            // 112031 and the default branch all set it to optional.
            vxEditRecord3.CanBeEmpty = false;
            vxEditRecord3.Enabled = true;
            vxEditRecord3.Name = "vxEditRecord3";
            vxEditRecord3.Colapsable = false;
            vxEditRecord3.Colapsed = false;
            vxEditRecord3.CSRCaptionPointSkip = true;
            vxEditRecord3.CSRCaptionPointStart = 0;
            vxEditRecord3.CSRCaptionInvisible = false;
            vxEditMainList.Controls.Add("vxEditRecord3", vxEditRecord3);


            // The English-name sub-block starts as optional. Its requirement is decided by the
            // NameI rows in vxEditRecord3_ValueChanged, not by the reason.
            vxEditRecord3_2 = new VxEditRecord_(control?.FindControl("vxEditRecord3", true).FindControl("vxEditRecord3_2", true), vxEditRecord3);
            vxEditRecord3_2.CSRControlName = "Наименование юридического лица на английском языке";
            vxEditRecord3_2.CSRCaptionPoint = "";
            vxEditRecord3_2.CSRCaption = "Наименование юридического лица на английском языке";

            vxEditRecord3_2.CSRRecordType = "";
            vxEditRecord3_2.CSRRecordFilterByParent = false;
            vxEditRecord3_2.CSRRecordFilterByParent2 = false;
            vxEditRecord3_2.CSRRecordFilterField = "";
            vxEditRecord3_2.CSRRecordFilterField2 = "";
            vxEditRecord3_2.CSRRecordFilterValue = 0;
            vxEditRecord3_2.CSRRecordFilterValue1 = 0;
            vxEditRecord3_2.CSRRecordFilterValue2 = "";
            vxEditRecord3_2.CSRRecordName = "";
            vxEditRecord3_2.CSRScipGVxod = false;
            vxEditRecord3_2.IsVisible = true;
            vxEditRecord3_2.CSRSkipValidate = false;
            vxEditRecord3_2.CanBeEmpty = true;
            vxEditRecord3_2.Enabled = true;
            vxEditRecord3_2.Name = "vxEditRecord3_2";
            vxEditRecord3_2.Colapsable = false;
            vxEditRecord3_2.Colapsed = false;
            vxEditRecord3_2.CSRCaptionPointSkip = true;
            vxEditRecord3_2.CSRCaptionPointStart = 0;
            vxEditRecord3_2.CSRCaptionInvisible = false;
            vxEditRecord3.Controls.Add("vxEditRecord3_2", vxEditRecord3_2);


            vEsSortName = new VxEditText_(control?.FindControl("vxEditRecord3_2", true).FindControl("vEsSortName", true), vxEditRecord3_2);
            vEsSortName.CSRControlName = " Сокращенное (при наличии)";
            vEsSortName.CSRCaptionPoint = "";
            vEsSortName.CSRCaption = "Сокращенное (при наличии)";

            vEsSortName.CSRRecordType = "";
            vEsSortName.CSRRecordFilterByParent = false;
            vEsSortName.CSRRecordFilterByParent2 = false;
            vEsSortName.CSRRecordFilterField = "IdType";
            vEsSortName.CSRRecordFilterField2 = "IdStatus";
            vEsSortName.CSRRecordFilterValue = 0;
            // Short and full English names are both NameCE rows with IdStatus "1". They differ
            // only by IdType (4 for short, 3 for full).
            vEsSortName.CSRRecordFilterValue1 = 4;
            vEsSortName.CSRRecordFilterValue2 = "1";
            vEsSortName.CSRRecordName = "NameCE";
            vEsSortName.CSRScipGVxod = false;
            vEsSortName.IsVisible = true;
            vEsSortName.CSRSkipValidate = false;
            vEsSortName.CanBeEmpty = true;
            vEsSortName.Enabled = true;
            vEsSortName.Name = "vEsSortName";
            vEsSortName.CSRRecordFieldName = "Name";
            vEsSortName.CSRCaptionInvisible = false;
            vxEditRecord3_2.Controls.Add("vEsSortName", vEsSortName);


            EditNameUL = new VxEditText_(control?.FindControl("vxEditRecord3_2", true).FindControl("EditNameUL", true), vxEditRecord3_2);
            EditNameUL.CSRControlName = " Полное (при наличии)";
            EditNameUL.CSRCaptionPoint = "";
            EditNameUL.CSRCaption = "Полное (при наличии)";

            EditNameUL.CSRRecordType = "";
            EditNameUL.CSRRecordFilterByParent = false;
            EditNameUL.CSRRecordFilterByParent2 = false;
            EditNameUL.CSRRecordFilterField = "IdType";
            EditNameUL.CSRRecordFilterField2 = "IdStatus";
            EditNameUL.CSRRecordFilterValue = 0;
            EditNameUL.CSRRecordFilterValue1 = 3;
            EditNameUL.CSRRecordFilterValue2 = "1";
            EditNameUL.CSRRecordName = "NameCE";
            EditNameUL.CSRScipGVxod = false;
            EditNameUL.IsVisible = true;
            EditNameUL.CSRSkipValidate = false;
            EditNameUL.CanBeEmpty = true;
            EditNameUL.Enabled = true;
            EditNameUL.Name = "EditNameUL";
            EditNameUL.CSRRecordFieldName = "Name";
            EditNameUL.CSRCaptionInvisible = false;
            vxEditRecord3_2.Controls.Add("EditNameUL", EditNameUL);


            vxEditOKINList1 = new VxEditOKINList_(control?.FindControl("vxEditRecord3", true).FindControl("vxEditOKINList1", true), vxEditRecord3);
            vxEditOKINList1.CSRControlName = " ";
            vxEditOKINList1.CSRCaptionPoint = "";
            vxEditOKINList1.CSRCaption = "";

            vxEditOKINList1.CSRRecordType = "CSRObjectUL";
            vxEditOKINList1.CSRRecordFilterByParent = false;
            vxEditOKINList1.CSRRecordFilterByParent2 = false;
            vxEditOKINList1.CSRRecordFilterField = "IdType";
            vxEditOKINList1.CSRRecordFilterField2 = "IdStatus";
            vxEditOKINList1.CSRRecordFilterValue = 0;
            // Foreign-language names are NameI rows with IdType 2 and IdStatus "1". The OKIN code
            // "016" in these rows decides whether the English names are required.
            vxEditOKINList1.CSRRecordFilterValue1 = 2;
            vxEditOKINList1.CSRRecordFilterValue2 = "1";
            vxEditOKINList1.CSRRecordName = "NameI";
            vxEditOKINList1.CSRScipGVxod = false;
            vxEditOKINList1.IsVisible = true;
            vxEditOKINList1.CSRSkipValidate = false;
            vxEditOKINList1.CanBeEmpty = false;
            vxEditOKINList1.Enabled = true;
            vxEditOKINList1.Name = "vxEditOKINList1";
            vxEditOKINList1.CSRCaptionInvisible = false;
            vxEditRecord3.Controls.Add("vxEditOKINList1", vxEditOKINList1);


            // The Russian name block keeps the full and short names in NameP and NameC of the
            // NameUL record. It is required for reasons 111041, 112021 and 112031 and optional for
            // the rest.
            vxEditNameULRus2 = new VxEditNameULRus_(control?.FindControl("vxEditMainList", true).FindControl("vxEditNameULRus2", true), vxEditMainList);
            vxEditNameULRus2.CSRControlName = "2 Наименование юридического лица на русском языке";
            vxEditNameULRus2.CSRCaptionPoint = "2";
            vxEditNameULRus2.CSRCaption = "Наименование юридического лица на русском языке";

            vxEditNameULRus2.CSRRecordType = "";
            vxEditNameULRus2.CSRRecordFilterByParent = false;
            vxEditNameULRus2.CSRRecordFilterByParent2 = false;
            vxEditNameULRus2.CSRRecordFilterField = "";
            vxEditNameULRus2.CSRRecordFilterField2 = "";
            vxEditNameULRus2.CSRRecordFilterValue = 0;
            vxEditNameULRus2.CSRRecordFilterValue1 = 0;
            vxEditNameULRus2.CSRRecordFilterValue2 = "";
            vxEditNameULRus2.CSRRecordName = "NameUL";
            vxEditNameULRus2.CSRScipGVxod = false;
            vxEditNameULRus2.IsVisible = true;
            vxEditNameULRus2.CSRSkipValidate = false;
            vxEditNameULRus2.CanBeEmpty = false;
            vxEditNameULRus2.Enabled = true;
            vxEditNameULRus2.Name = "vxEditNameULRus2";
            vxEditNameULRus2.CSRRecordFieldFullName = "NameP";
            vxEditNameULRus2.CSRRecordFieldShortName = "NameC";
            // Tells the name/OPF block it belongs to form 18002. BeforeSetGVxod sets the same flag
            // on the OPF field.
            vxEditNameULRus2.Is18002 = true;
            vxEditNameULRus2.Colapsable = false;
            vxEditNameULRus2.Colapsed = false;
            vxEditNameULRus2.CSRCaptionPointSkip = true;
            vxEditNameULRus2.CSRCaptionPointStart = 0;
            vxEditNameULRus2.CSRCaptionInvisible = false;
            vxEditMainList.Controls.Add("vxEditNameULRus2", vxEditNameULRus2);


            // Point 1 is bound to the CSRObjectGVxod record type, the same type as the input
            // record passed to BeforeSetGVxod.
            vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord1", true), vxEditMainList);
            vxEditRecord1.CSRControlName = "1 Причина представления заявления";
            vxEditRecord1.CSRCaptionPoint = "1";
            vxEditRecord1.CSRCaption = "Причина представления заявления";

            vxEditRecord1.CSRRecordType = "CSRObjectGVxod";
            vxEditRecord1.CSRRecordFilterByParent = false;
            vxEditRecord1.CSRRecordFilterByParent2 = false;
            vxEditRecord1.CSRRecordFilterField = "";
            vxEditRecord1.CSRRecordFilterField2 = "";
            vxEditRecord1.CSRRecordFilterValue = 0;
            vxEditRecord1.CSRRecordFilterValue1 = 0;
            vxEditRecord1.CSRRecordFilterValue2 = "";
            vxEditRecord1.CSRRecordName = "";
            vxEditRecord1.CSRScipGVxod = false;
            vxEditRecord1.IsVisible = true;
            vxEditRecord1.CSRSkipValidate = false;
            vxEditRecord1.CanBeEmpty = false;
            vxEditRecord1.Enabled = true;
            vxEditRecord1.Name = "vxEditRecord1";
            vxEditRecord1.Colapsable = false;
            vxEditRecord1.Colapsed = false;
            vxEditRecord1.CSRCaptionPointSkip = true;
            // The caption numbering of the title sheet starts from this record, point 1.
            vxEditRecord1.CSRCaptionPointStart = 1;
            vxEditRecord1.CSRCaptionInvisible = false;
            vxEditMainList.Controls.Add("vxEditRecord1", vxEditRecord1);


            vxEditRecord1_1 = new VxEditRecord_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditRecord1_1", true), vxEditRecord1);
            // Sub-block for the OGRN/INN of an existing entity. The reason switch makes it
            // required only for reasons 125011, 141501 and 145001.
            vxEditRecord1_1.CSRControlName = "Для значений 2, 3, 4 указать";
            vxEditRecord1_1.CSRCaptionPoint = "";
            vxEditRecord1_1.CSRCaption = "Для значений 2, 3, 4 указать";

            // Unlike its parent point 1, the OGRN/INN sub-block is bound to the CSRObjectUL record
            // type.
            vxEditRecord1_1.CSRRecordType = "CSRObjectUL";
            vxEditRecord1_1.CSRRecordFilterByParent = false;
            vxEditRecord1_1.CSRRecordFilterByParent2 = false;
            vxEditRecord1_1.CSRRecordFilterField = "";
            vxEditRecord1_1.CSRRecordFilterField2 = "";
            vxEditRecord1_1.CSRRecordFilterValue = 0;
            vxEditRecord1_1.CSRRecordFilterValue1 = 0;
            vxEditRecord1_1.CSRRecordFilterValue2 = "";
            vxEditRecord1_1.CSRRecordName = "";
            vxEditRecord1_1.CSRScipGVxod = false;
            vxEditRecord1_1.IsVisible = true;
            vxEditRecord1_1.CSRSkipValidate = false;
            vxEditRecord1_1.CanBeEmpty = false;
            vxEditRecord1_1.Enabled = true;
            vxEditRecord1_1.Name = "vxEditRecord1_1";
            vxEditRecord1_1.Colapsable = false;
            vxEditRecord1_1.Colapsed = false;
            vxEditRecord1_1.CSRCaptionPointSkip = true;
            vxEditRecord1_1.CSRCaptionPointStart = 0;
            vxEditRecord1_1.CSRCaptionInvisible = false;
            vxEditRecord1.Controls.Add("vxEditRecord1_1", vxEditRecord1_1);


            // This uses the same 13/10-digit OGRN/INN layout as the register holder of point 8,
            // with both parts required.
            vxEditStringDouble1 = new VxEditStringDouble_(control?.FindControl("vxEditRecord1_1", true).FindControl("vxEditStringDouble1", true), vxEditRecord1_1);
            vxEditStringDouble1.CSRControlName = " ОГРН";
            vxEditStringDouble1.CSRCaptionPoint = "";
            vxEditStringDouble1.CSRCaption = "ОГРН";

            vxEditStringDouble1.CSRRecordType = "";
            vxEditStringDouble1.CSRRecordFilterByParent = false;
            vxEditStringDouble1.CSRRecordFilterByParent2 = false;
            vxEditStringDouble1.CSRRecordFilterField = "";
            vxEditStringDouble1.CSRRecordFilterField2 = "";
            vxEditStringDouble1.CSRRecordFilterValue = 0;
            vxEditStringDouble1.CSRRecordFilterValue1 = 0;
            vxEditStringDouble1.CSRRecordFilterValue2 = "";
            vxEditStringDouble1.CSRRecordName = "";
            vxEditStringDouble1.CSRScipGVxod = false;
            vxEditStringDouble1.IsVisible = true;
            vxEditStringDouble1.CSRSkipValidate = false;
            vxEditStringDouble1.CanBeEmpty = false;
            vxEditStringDouble1.Enabled = true;
            vxEditStringDouble1.Name = "vxEditStringDouble1";
            vxEditStringDouble1.CSRRecordField2Name = "INN";
            vxEditStringDouble1.FirstLen = 13;
            vxEditStringDouble1.SecondLen = 10;
            vxEditStringDouble1.CanBeEmpty1 = false;
            vxEditStringDouble1.CanBeEmpty2 = false;
            vxEditStringDouble1.CSRCaption2 = "ИНН";
            vxEditStringDouble1.CSRRecordFieldName = "OGRN";
            vxEditStringDouble1.CSRCaptionInvisible = false;
            vxEditRecord1_1.Controls.Add("vxEditStringDouble1", vxEditStringDouble1);


            vxEditCase2 = new VxEditCase_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditCase2", true), vxEditRecord1);
            vxEditCase2.CSRControlName = " Для значений 1 и 5 указать";
            vxEditCase2.CSRCaptionPoint = "";
            vxEditCase2.CSRCaption = "Для значений 1 и 5 указать";

            vxEditCase2.CSRRecordType = "RecordStatusUL";
            vxEditCase2.CSRRecordFilterByParent = false;
            vxEditCase2.CSRRecordFilterByParent2 = false;
            vxEditCase2.CSRRecordFilterField = "";
            vxEditCase2.CSRRecordFilterField2 = "";
            vxEditCase2.CSRRecordFilterValue = 0;
            vxEditCase2.CSRRecordFilterValue1 = 0;
            vxEditCase2.CSRRecordFilterValue2 = "";
            // Stores PrzMO of the entity status. Value 1 makes the English names required, and
            // value 2 is treated as an international fund by several checks.
            vxEditCase2.CSRRecordName = "UL.Status";
            vxEditCase2.CSRScipGVxod = false;
            vxEditCase2.IsVisible = true;
            vxEditCase2.CSRSkipValidate = false;
            // PrzMO starts as optional. Reasons 111041 and 112021 make it required, and reasons
            // 125011, 141501, 145001 and 112031 make it optional again.
            vxEditCase2.CanBeEmpty = true;
            vxEditCase2.Enabled = true;
            vxEditCase2.Name = "vxEditCase2";
            vxEditCase2.CSRRecordFieldName = "PrzMO";
            vxEditCase2.CSRCaptionInvisible = false;
            vxEditRecord1.Controls.Add("vxEditCase2", vxEditCase2);


            // The reason selector is required, and no method in this class changes its CanBeEmpty.
            vxEditCase1 = new VxEditCase_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditCase1", true), vxEditRecord1);
            vxEditCase1.CSRControlName = " ";
            vxEditCase1.CSRCaptionPoint = "";
            vxEditCase1.CSRCaption = "";

            vxEditCase1.CSRRecordType = "";
            vxEditCase1.CSRRecordFilterByParent = false;
            vxEditCase1.CSRRecordFilterByParent2 = false;
            vxEditCase1.CSRRecordFilterField = "";
            vxEditCase1.CSRRecordFilterField2 = "";
            vxEditCase1.CSRRecordFilterValue = 0;
            vxEditCase1.CSRRecordFilterValue1 = 0;
            vxEditCase1.CSRRecordFilterValue2 = "";
            vxEditCase1.CSRRecordName = "";
            vxEditCase1.CSRScipGVxod = false;
            vxEditCase1.IsVisible = true;
            vxEditCase1.CSRSkipValidate = false;
            vxEditCase1.CanBeEmpty = false;
            vxEditCase1.Enabled = true;
            vxEditCase1.Name = "vxEditCase1";
            // The reason for filing. Every visibility and requirement switch in
            // vxEditCase1_ValueChanged keys off this IdVidReg value.
            vxEditCase1.CSRRecordFieldName = "IdVidReg";
            vxEditCase1.CSRCaptionInvisible = false;
            vxEditRecord1.Controls.Add("vxEditCase1", vxEditCase1);


            // Each list sheet has two validators. The ...M object is the one added to Controls and
            // validated; the typed one is reached only through MainValidator. The M object is the
            // one to enable, clear and give ValidateCSR to.
            vxListUchrUL110011M = new TableListValidator(control?.FindControl("vxListUchrUL110011", true), this);
            vxListUchrUL110011M.CSRControlName = "Лист А";
            vxListUchrUL110011M.CSRCaptionPoint = "";
            vxListUchrUL110011M.CSRCaption = "Сведения об участнике – юридическом лице";

            vxListUchrUL110011M.CSRRecordType = "CSRObjectUL";
            vxListUchrUL110011M.CSRRecordFilterByParent = false;
            vxListUchrUL110011M.CSRRecordFilterByParent2 = false;
            vxListUchrUL110011M.CSRRecordFilterField = "";
            vxListUchrUL110011M.CSRRecordFilterField2 = "IdVidObj";
            vxListUchrUL110011M.CSRRecordFilterValue = 0;
            vxListUchrUL110011M.CSRRecordFilterValue1 = 0;
            // The pipe-separated value lists the IdVidObj values accepted by the second filter
            // field, so sheet А shows only participant rows of kind 1 or 2.
            vxListUchrUL110011M.CSRRecordFilterValue2 = "1|2";
            vxListUchrUL110011M.CSRRecordName = "Uchr";
            vxListUchrUL110011M.CSRScipGVxod = false;
            vxListUchrUL110011M.IsVisible = true;
            vxListUchrUL110011M.CSRSkipValidate = false;
            vxListUchrUL110011M.CanBeEmpty = true;
            vxListUchrUL110011M.Enabled = true;
            // Within each pair, the Controls key, the Name and the looked-up control name are the
            // same string for both validators.
            vxListUchrUL110011M.Name = "vxListUchrUL110011";
            vxListUchrUL110011M.CSRAutoIncrementField = "Num";
            vxListUchrUL110011M.VxInfo = "";
            vxListUchrUL110011M.VxForm = "Форма Р18002";
            vxListUchrUL110011M.VxList = "Лист А";
            vxListUchrUL110011M.CaptionPointStart = 0;
            Controls.Add("vxListUchrUL110011", vxListUchrUL110011M);

            // The typed validator is built on the same control and parent as its M partner, but it
            // is never added to Controls.
            vxListUchrUL110011 = new VxListUchrUL11001_(control?.FindControl("vxListUchrUL110011", true), this);
            vxListUchrUL110011.CSRControlName = "Лист А";
            vxListUchrUL110011.CSRCaptionPoint = "";
            vxListUchrUL110011.CSRCaption = "Сведения об участнике – юридическом лице";

            vxListUchrUL110011.CSRRecordType = "CSRObjectUL";
            vxListUchrUL110011.CSRRecordFilterByParent = false;
            vxListUchrUL110011.CSRRecordFilterByParent2 = false;
            vxListUchrUL110011.CSRRecordFilterField = "";
            vxListUchrUL110011.CSRRecordFilterField2 = "IdVidObj";
            vxListUchrUL110011.CSRRecordFilterValue = 0;
            vxListUchrUL110011.CSRRecordFilterValue1 = 0;
            vxListUchrUL110011.CSRRecordFilterValue2 = "1|2";
            vxListUchrUL110011.CSRRecordName = "Uchr";
            vxListUchrUL110011.CSRScipGVxod = false;
            vxListUchrUL110011.IsVisible = true;
            vxListUchrUL110011.CSRSkipValidate = false;
            vxListUchrUL110011.CanBeEmpty = true;
            vxListUchrUL110011.Enabled = true;
            vxListUchrUL110011.Name = "vxListUchrUL110011";
            // Form number passed to the participant list so it applies the 18002 variant of its
            // rules.
            vxListUchrUL110011.WhatForm = 18002;
            vxListUchrUL110011.CSRAutoIncrementField = "Num";
            vxListUchrUL110011.VxInfo = "";
            vxListUchrUL110011.VxForm = "Форма Р18002";
            vxListUchrUL110011.VxList = "Лист А";
            vxListUchrUL110011.CaptionPointStart = 0;
            // MainValidator is assigned only after the typed validator's settings are complete.
            // The same pattern closes every pair below.
            vxListUchrUL110011M.MainValidator = vxListUchrUL110011;


            vxListUchrFL110011M = new TableListValidator(control?.FindControl("vxListUchrFL110011", true), this);
            vxListUchrFL110011M.CSRControlName = "Лист Б";
            vxListUchrFL110011M.CSRCaptionPoint = "";
            vxListUchrFL110011M.CSRCaption = "Сведения  об участнике - физическом лице";

            vxListUchrFL110011M.CSRRecordType = "CSRObjectUL";
            vxListUchrFL110011M.CSRRecordFilterByParent = false;
            vxListUchrFL110011M.CSRRecordFilterByParent2 = false;
            vxListUchrFL110011M.CSRRecordFilterField = "IdVidObj";
            vxListUchrFL110011M.CSRRecordFilterField2 = "";
            vxListUchrFL110011M.CSRRecordFilterValue = 0;
            // Sheet Б takes only records with IdVidObj 3. AfterValidate counts participants with
            // IdVidObj below 4 as sheet А or Б entries.
            vxListUchrFL110011M.CSRRecordFilterValue1 = 3;
            vxListUchrFL110011M.CSRRecordFilterValue2 = "";
            vxListUchrFL110011M.CSRRecordName = "Uchr";
            vxListUchrFL110011M.CSRScipGVxod = false;
            vxListUchrFL110011M.IsVisible = true;
            vxListUchrFL110011M.CSRSkipValidate = false;
            vxListUchrFL110011M.CanBeEmpty = true;
            vxListUchrFL110011M.Enabled = true;
            vxListUchrFL110011M.Name = "vxListUchrFL110011";
            vxListUchrFL110011M.CSRAutoIncrementField = "Num";
            vxListUchrFL110011M.VxInfo = "";
            vxListUchrFL110011M.VxForm = "Форма Р18002";
            vxListUchrFL110011M.VxList = "Лист Б";
            vxListUchrFL110011M.CaptionPointStart = 0;
            Controls.Add("vxListUchrFL110011", vxListUchrFL110011M);

            vxListUchrFL110011 = new VxListUchrFL11001_(control?.FindControl("vxListUchrFL110011", true), this);
            vxListUchrFL110011.CSRControlName = "Лист Б";
            vxListUchrFL110011.CSRCaptionPoint = "";
            vxListUchrFL110011.CSRCaption = "Сведения  об участнике - физическом лице";

            vxListUchrFL110011.CSRRecordType = "CSRObjectUL";
            vxListUchrFL110011.CSRRecordFilterByParent = false;
            vxListUchrFL110011.CSRRecordFilterByParent2 = false;
            vxListUchrFL110011.CSRRecordFilterField = "IdVidObj";
            vxListUchrFL110011.CSRRecordFilterField2 = "";
            vxListUchrFL110011.CSRRecordFilterValue = 0;
            vxListUchrFL110011.CSRRecordFilterValue1 = 3;
            vxListUchrFL110011.CSRRecordFilterValue2 = "";
            vxListUchrFL110011.CSRRecordName = "Uchr";
            vxListUchrFL110011.CSRScipGVxod = false;
            vxListUchrFL110011.IsVisible = true;
            vxListUchrFL110011.CSRSkipValidate = false;
            vxListUchrFL110011.CanBeEmpty = true;
            vxListUchrFL110011.Enabled = true;
            vxListUchrFL110011.Name = "vxListUchrFL110011";
            vxListUchrFL110011.WhatForm = 18002;
            // Individuals on sheet Б carry no OGRNIP in this form. Sheet В below does show it.
            vxListUchrFL110011.ShowOGRNP = false;
            vxListUchrFL110011.CSRAutoIncrementField = "Num";
            vxListUchrFL110011.VxInfo = "";
            vxListUchrFL110011.VxForm = "Форма Р18002";
            vxListUchrFL110011.VxList = "Лист Б";
            vxListUchrFL110011.CaptionPointStart = 0;
            vxListUchrFL110011M.MainValidator = vxListUchrFL110011;


            // Sheet В rows are Dolgn records with no record type or filter, so every Dolgn row of
            // the entity belongs to this sheet.
            vxListDolgn110011M = new MultiValidatorDolgn(control?.FindControl("vxListDolgn110011", true), this);
            vxListDolgn110011M.CSRControlName = "Лист В";
            vxListDolgn110011M.CSRCaptionPoint = "";
            vxListDolgn110011M.CSRCaption = "Сведения о лице, имеющем право без доверенности \r\nдействовать от имени юридического лица ";

            vxListDolgn110011M.CSRRecordType = "";
            vxListDolgn110011M.CSRRecordFilterByParent = false;
            vxListDolgn110011M.CSRRecordFilterByParent2 = false;
            vxListDolgn110011M.CSRRecordFilterField = "";
            vxListDolgn110011M.CSRRecordFilterField2 = "";
            vxListDolgn110011M.CSRRecordFilterValue = 0;
            vxListDolgn110011M.CSRRecordFilterValue1 = 0;
            vxListDolgn110011M.CSRRecordFilterValue2 = "";
            vxListDolgn110011M.CSRRecordName = "Dolgn";
            vxListDolgn110011M.CSRScipGVxod = false;
            vxListDolgn110011M.IsVisible = true;
            vxListDolgn110011M.CSRSkipValidate = false;
            vxListDolgn110011M.CanBeEmpty = true;
            vxListDolgn110011M.Enabled = true;
            vxListDolgn110011M.Name = "vxListDolgn110011";
            vxListDolgn110011M.CSRAutoIncrementField = "Num";
            vxListDolgn110011M.VxInfo = "";
            vxListDolgn110011M.VxForm = " Форма Р18002";
            vxListDolgn110011M.VxList = "Лист В";
            vxListDolgn110011M.CaptionPointStart = 0;
            Controls.Add("vxListDolgn110011", vxListDolgn110011M);

            vxListDolgn110011 = new vxListDolgn11001_(control?.FindControl("vxListDolgn110011", true), this);
            vxListDolgn110011.CSRControlName = "Лист В";
            vxListDolgn110011.CSRCaptionPoint = "";
            vxListDolgn110011.CSRCaption = "Сведения о лице, имеющем право без доверенности \r\nдействовать от имени юридического лица ";

            vxListDolgn110011.CSRRecordType = "";
            vxListDolgn110011.CSRRecordFilterByParent = false;
            vxListDolgn110011.CSRRecordFilterByParent2 = false;
            vxListDolgn110011.CSRRecordFilterField = "";
            vxListDolgn110011.CSRRecordFilterField2 = "";
            vxListDolgn110011.CSRRecordFilterValue = 0;
            vxListDolgn110011.CSRRecordFilterValue1 = 0;
            vxListDolgn110011.CSRRecordFilterValue2 = "";
            vxListDolgn110011.CSRRecordName = "Dolgn";
            vxListDolgn110011.CSRScipGVxod = false;
            vxListDolgn110011.IsVisible = true;
            vxListDolgn110011.CSRSkipValidate = false;
            vxListDolgn110011.CanBeEmpty = true;
            vxListDolgn110011.Enabled = true;
            vxListDolgn110011.Name = "vxListDolgn110011";
            // Sheet В turns on NeedDUL, ShowClosedSved and ShowOGRNIP. Sheet Б sets none of these
            // and only switches ShowOGRNP off.
            vxListDolgn110011.NeedDUL = true;
            vxListDolgn110011.ShowClosedSved = true;
            vxListDolgn110011.ShowOGRNIP = true;
            vxListDolgn110011.CSRAutoIncrementField = "Num";
            vxListDolgn110011.VxInfo = "";
            vxListDolgn110011.VxForm = " Форма Р18002";
            vxListDolgn110011.VxList = "Лист В";
            vxListDolgn110011.CaptionPointStart = 0;
            vxListDolgn110011M.MainValidator = vxListDolgn110011;


            // Sheet Г is bound directly to the OKVED rows of the entity. The reason handler clears
            // its control through Control?.Clear rather than through the validator.
            vxEditListOKVED1 = new VxEditListOKVED_(control?.FindControl("vxEditListOKVED1", true), this);
            vxEditListOKVED1.CSRControlName = "Лист Г";
            vxEditListOKVED1.CSRCaptionPoint = "";
            vxEditListOKVED1.CSRCaption = "Сведения о кодах по Общероссийскому классификатору видов экономической деятельности";

            vxEditListOKVED1.CSRRecordType = "CSRObjectUL";
            vxEditListOKVED1.CSRRecordFilterByParent = false;
            vxEditListOKVED1.CSRRecordFilterByParent2 = false;
            vxEditListOKVED1.CSRRecordFilterField = "";
            vxEditListOKVED1.CSRRecordFilterField2 = "";
            vxEditListOKVED1.CSRRecordFilterValue = 0;
            vxEditListOKVED1.CSRRecordFilterValue1 = 0;
            vxEditListOKVED1.CSRRecordFilterValue2 = "";
            vxEditListOKVED1.CSRRecordName = "OKVED";
            vxEditListOKVED1.CSRScipGVxod = false;
            vxEditListOKVED1.IsVisible = true;
            vxEditListOKVED1.CSRSkipValidate = false;
            vxEditListOKVED1.CanBeEmpty = true;
            vxEditListOKVED1.Enabled = true;
            vxEditListOKVED1.Name = "vxEditListOKVED1";
            // The list uses the OKVED2 classifier with a single main code and additional codes.
            // The point captions are hidden.
            vxEditListOKVED1.IsOKVED2 = true;
            vxEditListOKVED1.CSRCapInv11 = true;
            vxEditListOKVED1.LabelsInv = true;
            vxEditListOKVED1.CSRCapPoint11 = "";
            vxEditListOKVED1.CSRCap11First = "Код основного вида деятельности";
            vxEditListOKVED1.CSRCap11Second = "Коды дополнительных видов деятельности";
            vxEditListOKVED1.CSRIsOKVEDIskl = false;
            vxEditListOKVED1.VxInfo = "";
            vxEditListOKVED1.VxForm = "Форма Р18002";
            vxEditListOKVED1.VxList = "Лист Г";
            vxEditListOKVED1.CaptionPointStart = 0;
            Controls.Add("vxEditListOKVED1", vxEditListOKVED1);


            // Sheet Д has no record filter, so every Fil row of the entity is bound to it.
            vxListFil18002_221M = new TableListValidator(control?.FindControl("vxListFil18002_221", true), this);
            vxListFil18002_221M.CSRControlName = "Лист Д";
            vxListFil18002_221M.CSRCaptionPoint = "";
            vxListFil18002_221M.CSRCaption = "Сведения о филиале/представительстве";

            vxListFil18002_221M.CSRRecordType = "CSRObjectUL";
            vxListFil18002_221M.CSRRecordFilterByParent = false;
            vxListFil18002_221M.CSRRecordFilterByParent2 = false;
            vxListFil18002_221M.CSRRecordFilterField = "";
            vxListFil18002_221M.CSRRecordFilterField2 = "";
            vxListFil18002_221M.CSRRecordFilterValue = 0;
            vxListFil18002_221M.CSRRecordFilterValue1 = 0;
            vxListFil18002_221M.CSRRecordFilterValue2 = "";
            vxListFil18002_221M.CSRRecordName = "Fil";
            vxListFil18002_221M.CSRScipGVxod = false;
            vxListFil18002_221M.IsVisible = true;
            vxListFil18002_221M.CSRSkipValidate = false;
            vxListFil18002_221M.CanBeEmpty = true;
            vxListFil18002_221M.Enabled = true;
            vxListFil18002_221M.Name = "vxListFil18002_221";
            vxListFil18002_221M.CSRAutoIncrementField = "Num";
            vxListFil18002_221M.VxInfo = "";
            vxListFil18002_221M.VxForm = " Форма Р18002";
            vxListFil18002_221M.VxList = "Лист Д";
            vxListFil18002_221M.CaptionPointStart = 0;
            Controls.Add("vxListFil18002_221", vxListFil18002_221M);

            vxListFil18002_221 = new VxListFil18002_22_(control?.FindControl("vxListFil18002_221", true), this);
            vxListFil18002_221.CSRControlName = "Лист Д";
            vxListFil18002_221.CSRCaptionPoint = "";
            vxListFil18002_221.CSRCaption = "Сведения о филиале/представительстве";

            vxListFil18002_221.CSRRecordType = "CSRObjectUL";
            vxListFil18002_221.CSRRecordFilterByParent = false;
            vxListFil18002_221.CSRRecordFilterByParent2 = false;
            vxListFil18002_221.CSRRecordFilterField = "";
            vxListFil18002_221.CSRRecordFilterField2 = "";
            vxListFil18002_221.CSRRecordFilterValue = 0;
            vxListFil18002_221.CSRRecordFilterValue1 = 0;
            vxListFil18002_221.CSRRecordFilterValue2 = "";
            vxListFil18002_221.CSRRecordName = "Fil";
            vxListFil18002_221.CSRScipGVxod = false;
            vxListFil18002_221.IsVisible = true;
            vxListFil18002_221.CSRSkipValidate = false;
            vxListFil18002_221.CanBeEmpty = true;
            vxListFil18002_221.Enabled = true;
            vxListFil18002_221.Name = "vxListFil18002_221";
            vxListFil18002_221.CSRAutoIncrementField = "Num";
            vxListFil18002_221.VxInfo = "";
            vxListFil18002_221.VxForm = " Форма Р18002";
            vxListFil18002_221.VxList = "Лист Д";
            vxListFil18002_221.CaptionPointStart = 0;
            vxListFil18002_221M.MainValidator = vxListFil18002_221;


            // Sheet Е has no record name. Its check uses GetUL to read ClosedSved across the
            // entity.
            vxListObjection1 = new vxListObjection_(control?.FindControl("vxListObjection1", true), this);
            vxListObjection1.CSRControlName = "Лист Е";
            vxListObjection1.CSRCaptionPoint = "";
            vxListObjection1.CSRCaption = "Ограничение доступа к сведениям о юридическом лице";

            vxListObjection1.CSRRecordType = "";
            vxListObjection1.CSRRecordFilterByParent = false;
            vxListObjection1.CSRRecordFilterByParent2 = false;
            vxListObjection1.CSRRecordFilterField = "";
            vxListObjection1.CSRRecordFilterField2 = "";
            vxListObjection1.CSRRecordFilterValue = 0;
            vxListObjection1.CSRRecordFilterValue1 = 0;
            vxListObjection1.CSRRecordFilterValue2 = "";
            vxListObjection1.CSRRecordName = "";
            vxListObjection1.CSRScipGVxod = false;
            vxListObjection1.IsVisible = true;
            vxListObjection1.CSRSkipValidate = false;
            vxListObjection1.CanBeEmpty = true;
            vxListObjection1.Enabled = true;
            vxListObjection1.Name = "vxListObjection1";
            vxListObjection1.VxInfo = "";
            vxListObjection1.VxForm = " Форма Р18002";
            vxListObjection1.VxList = "Лист Е";
            vxListObjection1.CaptionPointStart = 0;
            Controls.Add("vxListObjection1", vxListObjection1);


            // Sheet Ж binds the GOtpr rows, the applicants that AfterValidate compares by
            // IdVidOtpr.
            vxListZayav18002_221M = new TableListValidator(control?.FindControl("vxListZayav18002_221", true), this);
            vxListZayav18002_221M.CSRControlName = "Лист Ж";
            vxListZayav18002_221M.CSRCaptionPoint = "";
            vxListZayav18002_221M.CSRCaption = "Сведения о заявителе";

            vxListZayav18002_221M.CSRRecordType = "CSRObjectUL";
            vxListZayav18002_221M.CSRRecordFilterByParent = false;
            vxListZayav18002_221M.CSRRecordFilterByParent2 = false;
            vxListZayav18002_221M.CSRRecordFilterField = "";
            vxListZayav18002_221M.CSRRecordFilterField2 = "";
            vxListZayav18002_221M.CSRRecordFilterValue = 0;
            vxListZayav18002_221M.CSRRecordFilterValue1 = 0;
            vxListZayav18002_221M.CSRRecordFilterValue2 = "";
            vxListZayav18002_221M.CSRRecordName = "GOtpr";
            vxListZayav18002_221M.CSRScipGVxod = false;
            vxListZayav18002_221M.IsVisible = true;
            vxListZayav18002_221M.CSRSkipValidate = false;
            // The applicant sheet can never be empty, unlike sheets А to Е.
            vxListZayav18002_221M.CanBeEmpty = false;
            vxListZayav18002_221M.Enabled = true;
            vxListZayav18002_221M.Name = "vxListZayav18002_221";
            vxListZayav18002_221M.CSRAutoIncrementField = "Num";
            vxListZayav18002_221M.VxInfo = "";
            vxListZayav18002_221M.VxForm = " Форма Р18002";
            vxListZayav18002_221M.VxList = "Лист Ж";
            vxListZayav18002_221M.CaptionPointStart = 0;
            Controls.Add("vxListZayav18002_221", vxListZayav18002_221M);

            vxListZayav18002_221 = new VxListZayav18002_22_(control?.FindControl("vxListZayav18002_221", true), this);
            vxListZayav18002_221.CSRControlName = "Лист Ж";
            vxListZayav18002_221.CSRCaptionPoint = "";
            vxListZayav18002_221.CSRCaption = "Сведения о заявителе";

            vxListZayav18002_221.CSRRecordType = "CSRObjectUL";
            vxListZayav18002_221.CSRRecordFilterByParent = false;
            vxListZayav18002_221.CSRRecordFilterByParent2 = false;
            vxListZayav18002_221.CSRRecordFilterField = "";
            vxListZayav18002_221.CSRRecordFilterField2 = "";
            vxListZayav18002_221.CSRRecordFilterValue = 0;
            vxListZayav18002_221.CSRRecordFilterValue1 = 0;
            vxListZayav18002_221.CSRRecordFilterValue2 = "";
            vxListZayav18002_221.CSRRecordName = "GOtpr";
            vxListZayav18002_221.CSRScipGVxod = false;
            vxListZayav18002_221.IsVisible = true;
            vxListZayav18002_221.CSRSkipValidate = false;
            vxListZayav18002_221.CanBeEmpty = false;
            vxListZayav18002_221.Enabled = true;
            vxListZayav18002_221.Name = "vxListZayav18002_221";
            vxListZayav18002_221.CSRAutoIncrementField = "Num";
            vxListZayav18002_221.VxInfo = "";
            vxListZayav18002_221.VxForm = " Форма Р18002";
            vxListZayav18002_221.VxList = "Лист Ж";
            vxListZayav18002_221.CaptionPointStart = 0;
            vxListZayav18002_221M.MainValidator = vxListZayav18002_221;


            // The document list binds GDok rows of the input record, whereas the participant
            // sheets bind rows of the entity record.
            vxEditListDoc1M = new TableListValidator(control?.FindControl("vxEditListDoc1", true), this);
            vxEditListDoc1M.CSRControlName = "Документы";
            vxEditListDoc1M.CSRCaptionPoint = "";
            vxEditListDoc1M.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";

            vxEditListDoc1M.CSRRecordType = "CSRObjectGVxod";
            vxEditListDoc1M.CSRRecordFilterByParent = false;
            vxEditListDoc1M.CSRRecordFilterByParent2 = false;
            vxEditListDoc1M.CSRRecordFilterField = "";
            vxEditListDoc1M.CSRRecordFilterField2 = "VidPost";
            vxEditListDoc1M.CSRRecordFilterValue = 0;
            vxEditListDoc1M.CSRRecordFilterValue1 = 0;
            // Only documents whose VidPost is one of these values are bound to the document list.
            vxEditListDoc1M.CSRRecordFilterValue2 = "1|2|3";
            vxEditListDoc1M.CSRRecordName = "GDok";
            vxEditListDoc1M.CSRScipGVxod = false;
            vxEditListDoc1M.IsVisible = true;
            vxEditListDoc1M.CSRSkipValidate = false;
            vxEditListDoc1M.CanBeEmpty = false;
            vxEditListDoc1M.Enabled = true;
            vxEditListDoc1M.Name = "vxEditListDoc1";
            vxEditListDoc1M.VxInfo = "";
            vxEditListDoc1M.VxForm = " Форма Р18002";
            vxEditListDoc1M.VxList = "Документы";
            vxEditListDoc1M.CaptionPointStart = 0;
            Controls.Add("vxEditListDoc1", vxEditListDoc1M);

            vxEditListDoc1 = new VxEditListDoc_(control?.FindControl("vxEditListDoc1", true), this);
            vxEditListDoc1.CSRControlName = "Документы";
            vxEditListDoc1.CSRCaptionPoint = "";
            vxEditListDoc1.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";

            vxEditListDoc1.CSRRecordType = "CSRObjectGVxod";
            vxEditListDoc1.CSRRecordFilterByParent = false;
            vxEditListDoc1.CSRRecordFilterByParent2 = false;
            vxEditListDoc1.CSRRecordFilterField = "";
            vxEditListDoc1.CSRRecordFilterField2 = "VidPost";
            vxEditListDoc1.CSRRecordFilterValue = 0;
            vxEditListDoc1.CSRRecordFilterValue1 = 0;
            vxEditListDoc1.CSRRecordFilterValue2 = "1|2|3";
            vxEditListDoc1.CSRRecordName = "GDok";
            vxEditListDoc1.CSRScipGVxod = false;
            vxEditListDoc1.IsVisible = true;
            vxEditListDoc1.CSRSkipValidate = false;
            vxEditListDoc1.CanBeEmpty = false;
            vxEditListDoc1.Enabled = true;
            vxEditListDoc1.Name = "vxEditListDoc1";
            vxEditListDoc1.VxInfo = "";
            vxEditListDoc1.VxForm = " Форма Р18002";
            vxEditListDoc1.VxList = "Документы";
            vxEditListDoc1.CaptionPointStart = 0;
            vxEditListDoc1M.MainValidator = vxEditListDoc1;


            // The comment block has an empty name and caption, and it is added to Controls after
            // all the sheets.
            vxComment1 = new VxComment_(control?.FindControl("vxComment1", true), this);
            vxComment1.CSRControlName = "";
            vxComment1.CSRCaptionPoint = "";
            vxComment1.CSRCaption = "";

            vxComment1.CSRRecordType = "CSRObjectGVxod";
            vxComment1.CSRRecordFilterByParent = false;
            vxComment1.CSRRecordFilterByParent2 = false;
            vxComment1.CSRRecordFilterField = "";
            vxComment1.CSRRecordFilterField2 = "";
            vxComment1.CSRRecordFilterValue = 0;
            vxComment1.CSRRecordFilterValue1 = 0;
            vxComment1.CSRRecordFilterValue2 = "";
            vxComment1.CSRRecordName = "";
            vxComment1.CSRScipGVxod = false;
            vxComment1.IsVisible = true;
            vxComment1.CSRSkipValidate = false;
            vxComment1.CanBeEmpty = true;
            vxComment1.Enabled = true;
            vxComment1.Name = "vxComment1";
            vxComment1.Colapsable = false;
            vxComment1.Colapsed = false;
            vxComment1.CSRCaptionPointSkip = false;
            vxComment1.CSRCaptionPointStart = 0;
            vxComment1.CSRAutoIncrementField = "";
            vxComment1.CSRCaptionInvisible = false;
            Controls.Add("vxComment1", vxComment1);


            // The form validator itself binds the entity record and is required. Its Name lacks
            // the trailing underscore of the class name.
            CSRControlName = "Форма Р18002 (2022)";
            CSRCaptionPoint = "";
            CSRCaption = "";

            CSRRecordType = "CSRObjectUL";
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
            Name = "R18002_22";
            // The form caption is kept as set here, not built automatically.
            CsrCaptionAutoSet = false;
        }

        /// <summary>
        /// Runs before the input record is attached. Returning false from the base stops the
        /// attach.
        /// </summary>
        protected override bool BeforeSetGVxod(CSRObjectGVxod gVxod)
        {
            // The base check runs first. When it rejects the record, neither the notary flag nor
            // the OPF flag below is changed.
            if (!base.BeforeSetGVxod(gVxod)) return false;
            // Applies only to PrzPPDGR input: notary data is hidden on sheet Ж, and the OPF field
            // switches to its 18002 rule set.
            if(gVxod.PrzPPDGR)
            {
                vxListZayav18002_221.ShowNotary = false;
                // Is18002 on the OPF field is set to true only on this path and is never set back
                // to false in this class. Once a PrzPPDGR record has been attached, the flag stays
                // on.
                vxEditNameULRus2.vxEditOPFField1.Is18002 = true;
            }
            else
            {
                // Notary data is shown for input records without PrzPPDGR, so attaching such a
                // record undoes the hiding done above.
                vxListZayav18002_221.ShowNotary = true;
            }

            return true;

        }

        /// <summary>
        /// Each handler is attached and then called once with null, so the current stored values
        /// set visibility and requirements immediately, without waiting for a user edit.
        /// </summary>
        public override bool SetChildGVxod()
        {
            // The base result is stored and returned unchanged. The handlers below are attached
            // and run whether or not the base succeeded.
            bool res = base.SetChildGVxod();   
            // Order matters. The reason switch runs first and sets vxEditRecord7 as optional in
            // every branch. The OPF handler runs next and can make point 7 required again for
            // companies, so swapping these calls would drop that requirement.
            vxEditCase1.ValueChanged = vxEditCase1_ValueChanged;
            // Passing null is enough because no handler here reads its sender argument.
            vxEditCase1_ValueChanged(null);
            vxEditNameULRus2.ValueChanged = vxEditNameULRus2_ValueChanged;
            vxEditNameULRus2_ValueChanged(null);
            vxEditCase2.ValueChanged = vxEditCase2_ValueChanged;
            // The PrzMO handler writes only the English-name flags, which the reason and OPF
            // handlers never touch, so its place in this order does not change any result.
            vxEditCase2_ValueChanged(null);
            vxEditRecord3.ValueChanged = vxEditRecord3_ValueChanged;
            // vxEditRecord3_ValueChanged reads NameI through GetUL. If no entity object is
            // available yet, the English-name sub-block keeps its constructor setting of optional.
            vxEditRecord3_ValueChanged(null);
            return res;
        }

        /// <summary>
        /// Capital (point 7) is required unless the OPF passes IsNeCom. The shareholder-register
        /// holder (point 8) is required only for joint-stock OPFs. Nothing changes while the OPF
        /// field is empty, so the last settings stay in force.
        /// </summary>
        private void vxEditNameULRus2_ValueChanged(object sender)
        {
            // Example: an OPF for which IsNeCom is false and IsAO is true makes both point 7 and
            // point 8 required. An OPF that passes IsNeCom and fails IsAO makes both optional.
            if (null != vxEditNameULRus2 && !vxEditNameULRus2.vxEditOPFField1.Field.IsEmpty())
            {
                // The OPF code is read as an integer and passed to BasicChecks, which decides the
                // OPF groups used throughout this class.
                long k = vxEditNameULRus2.vxEditOPFField1.Field.AsInt;
                if (!BasicChecks.IsNeCom(k))
                {
                    vxEditRecord7.CanBeEmpty = false;
                }
                else
                {
                    vxEditRecord7.CanBeEmpty = true;
                }
                if (BasicChecks.IsAO(k))
                {
                    vxEditSvedULEGRUL168.CanBeEmpty = false;
                }
                else
                {
                    vxEditSvedULEGRUL168.CanBeEmpty = true;
                }
            }
        }


        /// <summary>
        /// PrzMO 1 makes both English names required. Any other value, including empty, makes them
        /// optional.
        /// </summary>
        private void vxEditCase2_ValueChanged(object sender)
        {
            // Example: PrzMO 2 takes the else branch, so both English names become optional. A
            // filled full name is still checked by EditNameUL_ValidateCSR.
            if (vxEditCase2.Field.AsInt == 1)
            {
                EditNameUL.CanBeEmpty = false;
                vEsSortName.CanBeEmpty = false;
            }
            else
            {
                EditNameUL.CanBeEmpty = true;
                vEsSortName.CanBeEmpty = true;
            }

        }

        /// <summary>
        /// Sets requirements for every point and sheet from the reason code. Under PrzPPDGR it also
        /// shows or hides them and clears what is hidden, so stale data from a previous reason is
        /// not saved.
        /// </summary>
        private void vxEditCase1_ValueChanged(object sender)
        {
            // CanBeEmpty and Enabled are set for any input record, while IsVisible and Clear run
            // only under PrzPPDGR. For other records this handler never hides or empties anything.
            switch (vxEditCase1.Field.AsInt)
            {
                // Reason 111041 requires the name, addresses, point 11 and the sheet В/Г data, and
                // shows every point except the OGRN/INN sub-block.
                case 111041:
                    vxEditCase2.CanBeEmpty = false;
                    vxEditRecord1_1.CanBeEmpty = true;
                    vxEditNameULRus2.CanBeEmpty = false;
                    vxEditAdrFiasMN4.CanBeEmpty = false;
                    vxEditAdrFias5.CanBeEmpty = false;
                    vxEditRecord6.CanBeEmpty = true;
                    vxEditRecord7.CanBeEmpty = true;
                    vxEditSvedULEGRUL168.CanBeEmpty = true;
                    vxEditRecord9.CanBeEmpty = true;
                    vxEditCorpDog10.CanBeEmpty = true;
                    vxEditRecord11.CanBeEmpty = false;
                    // All six sheets А to Е are enabled here. Re-enabling does not bring back rows
                    // that an earlier reason already cleared.
                    vxListUchrUL110011M.Enabled = true;  
                    vxListUchrFL110011M.Enabled = true;  
                    vxListDolgn110011M.Enabled = true; 
                    vxEditListOKVED1.Enabled = true; 
                    vxListFil18002_221M.Enabled = true; 
                    vxListObjection1.Enabled = true; 
                        // Sheets Г and В are required for this reason. Reasons 125011, 141501 and
                        // 145001 make them optional again.
                        vxEditListOKVED1.CanBeEmpty = false;
                    vxListDolgn110011M.CanBeEmpty = false;
                    // Under PrzPPDGR, PrzMO is shown and every title point is made visible. This
                    // undoes the hiding done by reasons 125011, 141501, 145001, 112021 and 112031.
                    if (GVxod.PrzPPDGR)
                    {
                        vxEditCase2.IsVisible = true;
                        vxEditRecord1_1.IsVisible = false;
                        // The sub-block is cleared as well as hidden, so an OGRN/INN left from
                        // another reason is not kept.
                        vxEditRecord1_1.Clear();
                        vxEditNameULRus2.IsVisible = true;
                        vxEditRecord3.IsVisible = true;
                        vxEditAdrFiasMN4.IsVisible = true;
                        vxEditAdrFias5.IsVisible = true;
                        vxEditRecord6.IsVisible = true;
                        vxEditRecord7.IsVisible = true;
                        vxEditSvedULEGRUL168.IsVisible = true;
                        vxEditRecord9.IsVisible = true;
                        vxEditCorpDog10.IsVisible = true;
                        vxEditRecord11.IsVisible = true;
                    }
                    break;
                // The three reasons for an existing entity need only the OGRN/INN sub-block. Every
                // other point becomes optional, and under PrzPPDGR it is hidden and emptied.
                case 125011:
                case 141501:
                case 145001:
                    // Example: switching from 111041 to 141501 makes sheets Г and В optional.
                    // Under PrzPPDGR it also disables and empties sheets А to Е and leaves only
                    // the OGRN/INN sub-block visible among the points below the reason.
                    vxEditCase2.CanBeEmpty = true;
                    vxEditRecord1_1.CanBeEmpty = false;
                    vxEditNameULRus2.CanBeEmpty = true;
                    vxEditRecord3.CanBeEmpty = true;
                    vxEditAdrFiasMN4.CanBeEmpty = true;
                    vxEditAdrFias5.CanBeEmpty = true;
                    vxEditRecord6.CanBeEmpty = true;
                    vxEditRecord7.CanBeEmpty = true;
                    vxEditSvedULEGRUL168.CanBeEmpty = true;
                    vxEditRecord9.CanBeEmpty = true;
                    vxEditCorpDog10.CanBeEmpty = true;
                    vxEditRecord11.CanBeEmpty = true;
                    vxEditListOKVED1.CanBeEmpty = true;
                    vxListDolgn110011M.CanBeEmpty = true;
                    if (GVxod.PrzPPDGR)
                    {
                        // Sheet Ж, the document list and the comment block are not touched by any
                        // branch, so they stay enabled and keep their rows.
                        vxListUchrUL110011M.Enabled = false;
                        vxListUchrFL110011M.Enabled = false;
                        vxListDolgn110011M.Enabled = false;
                        // The OKVED control is cleared before the list is disabled. The other
                        // sheets are cleared through their validators after being disabled.
                        vxEditListOKVED1.Control?.Clear();
                        vxEditListOKVED1.Enabled = false;
                        vxListFil18002_221M.Enabled = false;
                        vxListObjection1.Enabled = false;
                        vxListUchrUL110011M.Clear();
                        vxListUchrFL110011M.Clear();
                        vxListDolgn110011M.Clear();
                        vxListFil18002_221M.Clear();
                        vxListObjection1.Clear();
                        vxEditCase2.IsVisible = false;
                        vxEditCase2.Clear();
                        vxEditRecord1_1.IsVisible = true;
                        vxEditNameULRus2.IsVisible = false;
                        vxEditNameULRus2.Clear();
                        vxEditRecord3.IsVisible = false;
                        vxEditRecord3.Clear();
                        vxEditAdrFiasMN4.IsVisible = false;
                        vxEditAdrFiasMN4.Clear();
                        vxEditAdrFias5.IsVisible = false;
                        vxEditAdrFias5.Clear();
                        vxEditRecord6.IsVisible = false;
                        vxEditRecord6.Clear();
                        vxEditRecord7.IsVisible = false;
                        vxEditRecord7.Clear();
                        vxEditSvedULEGRUL168.IsVisible = false;
                        vxEditSvedULEGRUL168.Clear();
                        vxEditRecord9.IsVisible = false;
                        vxEditRecord9.Clear();
                        vxEditCorpDog10.IsVisible = false;
                        vxEditCorpDog10.Clear();
                        vxEditRecord11.IsVisible = false;
                        vxEditRecord11.Clear();
                    }
                    break;
                // Reason 112021 is the same as 111041 except that point 11 and sheet Б are hidden
                // and cleared, and point 11 becomes optional.
                case 112021:
                    // Unlike 111041, this branch also sets point 3 optional. Sheet Б's Enabled
                    // flag changes here only under PrzPPDGR, where it is disabled and emptied.
                    vxEditCase2.CanBeEmpty = false;
                    vxEditRecord1_1.CanBeEmpty = true;
                    vxEditNameULRus2.CanBeEmpty = false;
                    vxEditRecord3.CanBeEmpty = true;
                    vxEditAdrFiasMN4.CanBeEmpty = false;
                    vxEditAdrFias5.CanBeEmpty = false;
                    vxEditRecord6.CanBeEmpty = true;
                    vxEditRecord7.CanBeEmpty = true;
                    vxEditSvedULEGRUL168.CanBeEmpty = true;
                    vxEditRecord9.CanBeEmpty = true;
                    vxEditCorpDog10.CanBeEmpty = true;
                    vxEditRecord11.CanBeEmpty = true;
                    vxListUchrUL110011M.Enabled = true;
                    vxListDolgn110011M.Enabled = true;
                    vxEditListOKVED1.Enabled = true;
                    vxListFil18002_221M.Enabled = true;
                    vxListObjection1.Enabled = true;
                    vxEditListOKVED1.CanBeEmpty = false;
                    vxListDolgn110011M.CanBeEmpty = false;
                    if (GVxod.PrzPPDGR)
                    {
                        // Sheet Б is disabled and emptied before the title points are handled.
                        // Sheet А stays enabled for this reason.
                        vxListUchrFL110011M.Enabled = false;
                        vxListUchrFL110011M.Clear();
                        vxEditCase2.IsVisible = true;
                        vxEditRecord1_1.IsVisible = false;
                        vxEditRecord1_1.Clear();
                        vxEditNameULRus2.IsVisible = true;
                        vxEditRecord3.IsVisible = true;
                        vxEditAdrFiasMN4.IsVisible = true;
                        vxEditAdrFias5.IsVisible = true;
                        vxEditRecord6.IsVisible = true;
                        vxEditRecord7.IsVisible = true;
                        vxEditSvedULEGRUL168.IsVisible = true;
                        vxEditRecord9.IsVisible = true;
                        vxEditCorpDog10.IsVisible = true;
                        vxEditRecord11.IsVisible = false;
                        vxEditRecord11.Clear();
                    }
                    break;
                // Reason 112031 hides PrzMO, point 7, point 8, point 10, point 11 and sheets А, Б
                // and Д. It forces the OPF to 70400, which vxEditNameULRus2_ValidateCSR demands
                // for this reason.
                case 112031:
                    // Reason 112031 requires the same title points as 112021, but leaves PrzMO
                    // optional.
                    vxEditCase2.CanBeEmpty = true;
                    vxEditRecord1_1.CanBeEmpty = true;
                    vxEditNameULRus2.CanBeEmpty = false;
                    vxEditRecord3.CanBeEmpty = true;
                    vxEditAdrFiasMN4.CanBeEmpty = false;
                    vxEditAdrFias5.CanBeEmpty = false;
                    vxEditRecord6.CanBeEmpty = true;
                    vxEditRecord7.CanBeEmpty = true;
                    vxEditSvedULEGRUL168.CanBeEmpty = true;
                    vxEditRecord9.CanBeEmpty = true;
                    vxEditCorpDog10.CanBeEmpty = true;
                    vxEditRecord11.CanBeEmpty = true;
                    // Sheets А and Д are enabled here and, under PrzPPDGR, disabled and emptied
                    // again a few lines below. Sheet Б is changed only under PrzPPDGR.
                    vxListUchrUL110011M.Enabled = true;
                    vxListDolgn110011M.Enabled = true;
                    vxEditListOKVED1.Enabled = true;
                    vxListFil18002_221M.Enabled = true;
                    vxListObjection1.Enabled = true;
                    vxEditListOKVED1.CanBeEmpty = false;
                    vxListDolgn110011M.CanBeEmpty = false;
                    if (GVxod.PrzPPDGR)
                    {
                        vxListUchrFL110011M.Enabled = false;
                        vxListUchrFL110011M.Clear();
                        vxListUchrUL110011M.Enabled = false;
                        vxListUchrUL110011M.Clear();
                        vxListFil18002_221M.Enabled = false;
                        vxListFil18002_221M.Clear();
                        vxEditCase2.IsVisible = false;
                        vxEditCase2.Clear();
                        vxEditRecord1_1.IsVisible = false;
                        vxEditRecord1_1.Clear();
                        vxEditNameULRus2.IsVisible = true;
                        // The OPF is written as the string 70400. vxEditNameULRus2_ValidateCSR and
                        // the other checks read it back with AsInt.
                        vxEditNameULRus2.vxEditOPFField1.Field.AsString = "70400";
                        // The control is refreshed by hand because the value was written straight
                        // into the field.
                        vxEditNameULRus2.vxEditOPFField1.UpdateControl();
                        vxEditRecord3.IsVisible = true;
                        vxEditAdrFiasMN4.IsVisible = true;
                        vxEditAdrFias5.IsVisible = true;
                        vxEditRecord6.IsVisible = true;
                        vxEditRecord7.IsVisible = false;
                        vxEditRecord7.Clear();
                        vxEditSvedULEGRUL168.IsVisible = false;
                        vxEditSvedULEGRUL168.Clear();
                        // Point 9 stays visible for this reason. This matches
                        // vxEditRecord9_ValidateCSR, which accepts 111041, 112021 and 112031.
                        vxEditRecord9.IsVisible = true;
                        vxEditCorpDog10.IsVisible = false;
                        vxEditCorpDog10.Clear();
                        vxEditRecord11.IsVisible = false;
                        vxEditRecord11.Clear();
                    }
                    break;
                // Any other or empty reason makes all points optional and enables every sheet.
                // Under PrzPPDGR it shows everything again but clears the OGRN/INN sub-block.
                default:
                    {
                        
                            // This branch writes no CanBeEmpty for PrzMO, sheet Г or sheet В, so
                            // they keep the values left by the previous reason or by the
                            // constructor.
                            vxEditRecord1_1.CanBeEmpty = true;
                            vxEditNameULRus2.CanBeEmpty = true;
                            vxEditRecord3.CanBeEmpty = true;
                            vxEditAdrFiasMN4.CanBeEmpty = true;
                            vxEditAdrFias5.CanBeEmpty = true;
                            vxEditRecord6.CanBeEmpty = true;
                            vxEditRecord7.CanBeEmpty = true;
                            vxEditSvedULEGRUL168.CanBeEmpty = true;
                            vxEditRecord9.CanBeEmpty = true;
                            vxEditCorpDog10.CanBeEmpty = true;
                            vxEditRecord11.CanBeEmpty = true;
                            vxListUchrUL110011M.Enabled = true;
                            vxListUchrFL110011M.Enabled = true;
                            vxListDolgn110011M.Enabled = true;
                            vxEditListOKVED1.Enabled = true;
                            vxListFil18002_221M.Enabled = true;
                            vxListObjection1.Enabled = true;
                            if(GVxod.PrzPPDGR)
                            {
                                // The sub-block is shown but emptied, so it starts blank whatever
                                // the previous reason left in it.
                                vxEditRecord1_1.IsVisible = true;
                                vxEditRecord1_1.Clear();
                                vxEditNameULRus2.IsVisible = true;
                                vxEditRecord3.IsVisible = true;
                                vxEditAdrFiasMN4.IsVisible = true;
                                vxEditAdrFias5.IsVisible = true;
                                vxEditRecord6.IsVisible = true;
                                vxEditRecord7.IsVisible = true;
                                vxEditSvedULEGRUL168.IsVisible = true;
                                vxEditRecord9.IsVisible = true;
                                vxEditCorpDog10.IsVisible = true;
                                vxEditRecord11.IsVisible = true;
                            }
                    }

                    break;
            }
        }

        /// <summary>
        /// Field checks are attached only after the base accepts the input record. When it fails,
        /// no check below is bound.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            // If the base fails, the ValidateCSR delegates stay as they were, and the method
            // reports false.
            if (!base.AfterSetGVxod())
            {
                return false;
            }

            // Each assignment replaces the previous delegate, so running this method again rebinds
            // the same methods instead of adding a second copy.
            vxEditRecord1_1.ValidateCSR              = vxEditRecord1_1_ValidateCSR;
            vxEditNameULRus2.ValidateCSR             = vxEditNameULRus2_ValidateCSR;
            vxEditRecord3.ValidateCSR                = vxEditRecord3_ValidateCSR;
            // The capital checks go on the amount field, while vxEditRecord7 gets only the reason
            // check, bound a few lines below.
            vxEditCapitalSize1.ValidateCSR             = vxEditCapitalSize1_ValidateCSR;
            vxEditAdrFiasMN4.ValidateCSR             = vxEditAdrFiasMN4_ValidateCSR;
            vxEditAdrFias5.ValidateCSR               = vxEditAdrFias5_ValidateCSR;
            vxEditRecord6.ValidateCSR                = vxEditRecord6_ValidateCSR;
            vxEditRecord7.ValidateCSR                = vxEditRecord7_ValidateCSR;
            // List checks are bound to the M validators, the ones held in Controls, and not to the
            // typed validators.
            vxListFil18002_221M.ValidateCSR         = vxListFil18002_221M_ValidateCSR;
            vxListUchrUL110011M.ValidateCSR         = vxListUchrUL110011M_ValidateCSR;
            vxListUchrFL110011M.ValidateCSR         = vxListUchrFL110011M_ValidateCSR;
            vxListDolgn110011M.ValidateCSR          = vxListDolgn110011M_ValidateCSR;
            vxEditListOKVED1.ValidateCSR             = vxEditListOKVED1_ValidateCSR;
            EditNameUL.ValidateCSR                   = EditNameUL_ValidateCSR;
            vEsSortName.ValidateCSR                  = vEsSortName_ValidateCSR;
            vxEditSvedULEGRUL168.ValidateCSR         = vxEditSvedULEGRUL168_ValidateCSR;
            vxEditCorpDog10.ValidateCSR              = vxEditCorpDog10_ValidateCSR;
            vxListObjection1.ValidateCSR = vxListObjection1_ValidateCSR;
            vxEditCase2.ValidateCSR = vxEditCase2_ValidateCSR;
            vxEditStringSprKode1.ValidateCSR = vxEditStringSprKode1_ValidateCSR;
            vxEditDate1.ValidateCSR = vxEditDate1_ValidateCSR;
            // vxEditCase1, point 11, sheet Ж and the document list receive no ValidateCSR here.
            vxEditRecord9.ValidateCSR = vxEditRecord9_ValidateCSR;
            return true;
        }

        /// <summary>
        /// Point 9 is allowed only for reasons 111041, 112021 and 112031. For those reasons it must
        /// agree with sheet В.
        /// </summary>
        private ValidateRes vxEditRecord9_ValidateCSR(out string mes, out bool stopValidate)
        {
            // stopValidate is false on every path of this check, so later checks on the same
            // validator still run.
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;

            // Example: reason 125011 with point 9 filled warns and skips the sheet В count
            // entirely.
            if(!vxEditRecord9.IsEmpty() && GVxod.IdVidReg.Value != 111041 && GVxod.IdVidReg.Value != 112021 && GVxod.IdVidReg.Value != 112031)
            {
                mes += "Для указанной Причины представления заявления п.9 не заполняется; ";
                res = ValidateRes.Warning;
            }
            else 
            {
                // When GetUL returns null, the check passes with Ok.
                CSRObjectUL ul = GetUL();
                if (null == ul)
                    return res;
                // Example: point 9 filled with one person on sheet В gives Error, and with two
                // persons it passes.
                if (!vxEditRecord9.IsEmpty())
                {
                    // A sheet В row counts as a person when its first Russian entity, foreign
                    // entity or individual entry is filled. With point 9 filled, fewer than two
                    // such rows is an error even though the text calls it desirable.
                    if (ul.Dolgn.Where(r => (r.RULObj.Any() && !r.RULObj[0].RUL.IsEmpty()) ||
                    (r.IULObj.Any() && !r.IULObj[0].IUL.IsEmpty()) ||
                    (r.FLObj.Any() && !r.FLObj[0].FL.IsEmpty())).Count() < 2)
                    {
                        mes += "При заполнении п.9 в Листе В желательно указать сведения не менее чем двух лиц, имеющих право действовать без доверенности от имени ЮЛ; " +
                                    "Впрочем, пункт можно заполнить в любом случае, а второе лицо назначить позже";
                        res = ValidateRes.Error;
                    }
                }
                else
                {
                    // With point 9 empty, two or more persons on sheet В give only a warning.
                    if (ul.Dolgn.Where(r => (r.RULObj.Any() && !r.RULObj[0].RUL.IsEmpty()) ||
                    (r.IULObj.Any() && !r.IULObj[0].IUL.IsEmpty()) ||
                    (r.FLObj.Any() && !r.FLObj[0].FL.IsEmpty())).Count() > 1)
                    {
                        // Example: point 9 empty with two persons on sheet В warns. With one
                        // person or none it passes.
                        mes += "Нужно заполнить п.9, т.к. в Листе В указано несколько лиц, имеющих право действовать без доверенности от имени ЮЛ; " ;
                        res = ValidateRes.Warning;
                    }
                }
            }

            return res;
        }

        private ValidateRes vxEditDate1_ValidateCSR(out string mes, out bool stopValidate)
        {
            // An empty date is not compared and passes. Whether the date may be empty is governed
            // by CanBeEmpty.
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;

            // Dates strictly after 1 March 2022 warn. 1 March 2022 itself passes.
            if (!vxEditDate1.IsEmpty() && vxEditDate1.Field.AsDate > new DateTime(2022, 3, 1))
            {
                mes = "Значение не может превышать 01.03.2022;";
                return ValidateRes.Warning;
            }

            return res;
        }


        private ValidateRes vxListFil18002_221M_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;

            // Sheet Д is allowed only for reasons 111041 and 112021. No warning is raised while
            // the reason is empty.
            if (!vxListFil18002_221M.IsEmpty() && !vxEditCase1.IsEmpty() && vxEditCase1.Field.AsInt != 111041 && vxEditCase1.Field.AsInt != 112021)
            {
                // mes is assigned rather than appended, and the method returns at once with a
                // warning.
                mes = "Для указанной Причины представления заявления Лист Д не заполняется;";
                return ValidateRes.Warning;
            }

            return res;
        }


        private ValidateRes vxListUchrUL110011M_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;

            // Sheet А follows the same rule as sheet Д: reasons 111041 and 112021 only. Example:
            // sheet А filled under reason 112031 warns.
            if (!vxListUchrUL110011M.IsEmpty() && !vxEditCase1.IsEmpty() && vxEditCase1.Field.AsInt != 111041 && vxEditCase1.Field.AsInt != 112021)
            {
                mes = "Для указанной Причины представления заявления Лист А не заполняется;";
                return ValidateRes.Warning;
            }

            return res;
        }


        private ValidateRes vxListUchrFL110011M_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;

            // Sheet Б is narrower than sheet А: it is allowed only for reason 111041.
            if (!vxListUchrFL110011M.IsEmpty() && !vxEditCase1.IsEmpty() && vxEditCase1.Field.AsInt != 111041)
            {
                // Example: reason 112021 with rows on sheet Б warns, even though that reason's
                // handler disables sheet Б only under PrzPPDGR.
                mes = "Для указанной Причины представления заявления Лист Б не заполняется;";
                return ValidateRes.Warning;
            }

            return res;
        }


        private ValidateRes vxListDolgn110011M_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;

            // Sheets В and Г are allowed for reasons 111041, 112021 and 112031.
            if (!vxListDolgn110011M.IsEmpty() && !vxEditCase1.IsEmpty() && vxEditCase1.Field.AsInt != 111041 && vxEditCase1.Field.AsInt != 112021 && vxEditCase1.Field.AsInt != 112031)
            {
                mes = "Для указанной Причины представления заявления Лист В не заполняется;";
                return ValidateRes.Warning;
            }

            return res;
        }

        private ValidateRes vxEditListOKVED1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;

            if (!vxEditListOKVED1.IsEmpty() && !vxEditCase1.IsEmpty() && vxEditCase1.Field.AsInt != 111041 && vxEditCase1.Field.AsInt != 112021 && vxEditCase1.Field.AsInt != 112031)
            {
                mes = "Для указанной Причины представления заявления Лист Г не заполняется;";
                return ValidateRes.Warning;
            }

            return res;
        }

        private ValidateRes vxEditStringSprKode1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;

            // 643 warns with the Russia message. 999 warns as an invalid value, and the first
            // matching rule returns.
            if (!vxEditStringSprKode1.IsEmpty() && vxEditStringSprKode1.Field.AsInt == 643)
            {
                mes = "Россия не может быть указана в качестве страны происхождения;";
                return ValidateRes.Warning;
            }

            if (!vxEditStringSprKode1.IsEmpty() && vxEditStringSprKode1.Field.AsInt == 999)
            {
                mes = "Некорректное значение поля;";
                return ValidateRes.Warning;
            }

            return res;
        }

        private ValidateRes vxEditCorpDog10_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;

            // Point 10 is checked against the reason first. The fund check runs only when the
            // reason allows the point.
            if (!vxEditCorpDog10.IsEmpty() && !vxEditCase1.IsEmpty() && vxEditCase1.Field.AsInt != 111041 && vxEditCase1.Field.AsInt != 112021)
            {
                mes = "Для указанной Причины представления заявления пункт 10 не заполняется;";
                return ValidateRes.Warning;
            }

            // PrzMO 2 is the fund case, for which point 10 stays empty.
            if (!vxEditCorpDog10.IsEmpty() && !vxEditCase2.IsEmpty() && vxEditCase2.Field.AsInt == 2)
            {
                // This check appends with += and keeps going, so it can only produce a warning
                // after the reason check has passed.
                mes += "При регистрации международных фондов пункт 10 не заполняется; ";
                res = ValidateRes.Warning;
            }

            return res;
        }

        private ValidateRes vxEditCase2_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;

            // PrzMO follows the same reasons as point 10, 111041 and 112021. An empty reason skips
            // this test.
            if (!vxEditCase2.IsEmpty() && !vxEditCase1.IsEmpty() && vxEditCase1.Field.AsInt != 111041 && vxEditCase1.Field.AsInt != 112021)
            {
                mes = "Для указанной Причины представления заявления подпункт не заполняется;";
                return ValidateRes.Warning;
            }

            // PrzMO must agree with the OPF: 1 only with a non-fund OPF, 2 only with a fund OPF.
            // Both checks append to the same message.
            if (!vxEditCase2.IsEmpty() && !vxEditNameULRus2.vxEditOPFField1.IsEmpty())
            {
                long opf = vxEditNameULRus2.vxEditOPFField1.Field.AsInt;

                // Example: a fund OPF with PrzMO 1 warns, and a non-fund OPF with PrzMO 2 warns.
                // PrzMO of any other value passes both tests.
                if(BasicChecks.IsGeneralFond(opf) && vxEditCase2.Field.AsInt == 1)
                {
                    mes += "Значение пункта не соответствует указанной ОПФ; ";
                    res = ValidateRes.Warning;
                }

                if (!BasicChecks.IsGeneralFond(opf) && vxEditCase2.Field.AsInt == 2)
                {
                    mes += "Значение пункта не соответствует указанной ОПФ; ";
                    res = ValidateRes.Warning;
                }

            }
            return res;
        }

        private ValidateRes vxListObjection1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;

            // GetUL is read before the PrzPPDGR test. A null result, or input without PrzPPDGR,
            // passes with Ok.
            var ul = GetUL();
            // The cross-check with access restrictions runs only for PrzPPDGR input and when the
            // entity object exists.
            if(null != ul && GVxod.PrzPPDGR)
            {
                if (!vxListObjection1.IsEmpty())
                {
                    // Sheet Е needs at least one ClosedSved record with IdStatus 1 anywhere on the
                    // object. The reverse holds too: any such record makes sheet Е required.
                    if (ul.ClosedSved.Where(r => (r.IdStatus.Value == 1)).Count() == 0)
                    {
                        mes = "Может заполняться только в случае, если хотя бы где-то на форме проставлен признак Ограничение доступа к сведениям";
                        res = ValidateRes.Warning;
                    }
                }
                else
                {
                    // Example: a ClosedSved record with IdStatus 1 and an empty sheet Е warns. If
                    // every ClosedSved record has another status, it passes.
                    if (ul.ClosedSved.Where(r => (r.IdStatus.Value == 1)).Count() > 0)
                    {
                        mes = "Лист должен быть заполнен, т.к. где-то на форме проставлен признак Ограничение доступа к сведениям";
                        res = ValidateRes.Warning;
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Point 5 must lie inside point 4. The comparison is trimmed and case-insensitive, and
        /// every mismatch stops further checks of the field.
        /// </summary>
        private ValidateRes vxEditAdrFias5_ValidateCSR(out string mes, out bool stopValidate)
        {
            // Unlike most checks here, a wrong reason also sets stopValidate, so no further check
            // on point 5 runs after this warning.
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;
            if (!vxEditAdrFias5.IsEmpty() && GVxod.IdVidReg.Value != 111041 && GVxod.IdVidReg.Value != 112021 && GVxod.IdVidReg.Value != 112031)
            {
                mes += "Для указанной Причины представления заявления п.5 не заполняется; ";
                stopValidate = true;
                return ValidateRes.Warning;
            }
            else 
            {
                // The comparison runs only when both addresses are filled. An empty point 4 or
                // point 5 passes this part.
                if (!vxEditAdrFias5.IsEmpty() && !vxEditAdrFiasMN4.IsEmpty())
                {
                    // The regions must always match once both addresses are filled.
                    if (((RecordULAdr)vxEditAdrFias5.Record).Adr.Region.Value.Trim().ToUpper() != ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Region.Value.Trim().ToUpper())
                    {
                        mes += "Адрес юридического лица не находится в пределах места нахождения юридического лица";
                        stopValidate = true;
                        return ValidateRes.Warning;
                    }

                    // The district is compared only when the place of location names one. Below
                    // it, the settlement is compared if present, otherwise the city.
                    if ((((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.MRaion.Value) != "")
                    {
                        if (((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.MRaion.Value.Trim().ToUpper() != ((RecordULAdr)vxEditAdrFias5.Record).Adr.MRaion.Value.Trim().ToUpper())
                        {
                            mes += "Адрес юридического лица не находится в пределах места нахождения юридического лица";
                            stopValidate = true;
                            return ValidateRes.Warning;
                        }
                    }

                    // Example: when the place of location names a settlement, the settlements are
                    // compared. With no settlement but a city, the cities are compared. With
                    // neither, only the region and district have been checked.
                    if ((((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Settelment.Value) != "")
                    {
                        if (((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Settelment.Value.Trim().ToUpper() != ((RecordULAdr)vxEditAdrFias5.Record).Adr.Settelment.Value.Trim().ToUpper())
                        {
                            mes += "Адрес юридического лица не находится в пределах места нахождения юридического лица";
                            stopValidate = true;
                            return ValidateRes.Warning;
                        }
                    }
                    else if ((((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.MGorod.Value) != "")
                    {
                        if (((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.MGorod.Value.Trim().ToUpper() != ((RecordULAdr)vxEditAdrFias5.Record).Adr.MGorod.Value.Trim().ToUpper())
                        {
                            mes += "Адрес юридического лица не находится в пределах места нахождения юридического лица";
                            stopValidate = true;
                            return ValidateRes.Warning;
                        }
                    }
                }
            }

            return res;
        }

        private ValidateRes vxEditRecord1_1_ValidateCSR(out string mes, out bool stopValidate)
        {
            // Only a filled sub-block is tested. An empty one passes for every reason, and its
            // requirement comes from CanBeEmpty.
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;
            // The OGRN/INN sub-block is the mirror of the name and address points: it warns when
            // filled for reasons 111041, 112021 or 112031.
            if (!vxEditRecord1_1.IsEmpty())
            {
                if (GVxod.IdVidReg.Value == 111041 || GVxod.IdVidReg.Value == 112021 || GVxod.IdVidReg.Value == 112031)
                {
                    mes += "Для указанной Причины представления заявления пункт не заполняется; ";
                    res = ValidateRes.Warning;
                }
            }
            return res;
        }


        private ValidateRes vxEditNameULRus2_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;
            // Example: reason 141501 with point 2 filled warns and returns before any OPF test.
            if (!vxEditNameULRus2.IsEmpty() && GVxod.IdVidReg.Value != 111041 && GVxod.IdVidReg.Value != 112021 && GVxod.IdVidReg.Value != 112031)
            {
                mes += "Для указанной Причины представления заявления п.2 не заполняется; ";
                return ValidateRes.Warning;
            }
            else if (!vxEditNameULRus2.IsEmpty() && !vxEditNameULRus2.vxEditOPFField1.IsEmpty())
            {
                long opf = vxEditNameULRus2.vxEditOPFField1.Field.AsInt;

                // Form 18002 is accepted only for joint-stock, fund and limited-liability OPFs.
                // The fund-only rule for reason 112031 is checked after that.
                if (!BasicChecks.IsAO(opf)
                    && !BasicChecks.IsGeneralFond(opf)
                    && !BasicChecks.IsOOO(opf)

                )
                {
                    mes += "Для указанной ОПФ форма Р18002 не подается; ";
                    return ValidateRes.Warning;
                }
                else if (! BasicChecks.IsGeneralFond(opf) && GVxod.IdVidReg.Value == 112031)
                {
                    mes += "Для заявлений с причиной подачи 6 должна быть выбрана ОПФ Фонды (70400); ";
                    return ValidateRes.Warning;
                }

            }

            return res;
        }


        private ValidateRes vxEditRecord3_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;

            // Point 3 follows the same three-reason rule as points 2, 4, 5 and 6.
            if(!vxEditRecord3.IsEmpty() && GVxod.IdVidReg.Value != 111041 && GVxod.IdVidReg.Value != 112021 && GVxod.IdVidReg.Value != 112031)
            {
                mes += "Для указанной Причины представления заявления п.3 не заполняется; ";
                res = ValidateRes.Warning;
            }
            else if (GVxod.IdVidReg.Value == 111041 && !vxEditCase2.IsEmpty() && vxEditCase2.Field.AsInt == 1)
            {
                if (vxEditRecord3.IsEmpty())
                {
                    mes += "Не заполнен ";
                    res = ValidateRes.Warning;
                }else
                {
                    CSRObjectUL ul = GetUL();
                    // A null entity object skips the OKIN test, and the check passes.
                    if (null != ul && ul.NameI.Where(r => r.OKIN.Value == "016").FirstOrDefault() == null)
                    {
                        mes += "Должен быть внесен код 016 (Английский язык) ";
                        res = ValidateRes.Warning;
                    }
                }
            }

            return res;
        }


        private ValidateRes vxEditAdrFiasMN4_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;

            if (!vxEditAdrFiasMN4.IsEmpty() && GVxod.IdVidReg.Value != 111041 && GVxod.IdVidReg.Value != 112021 && GVxod.IdVidReg.Value != 112031)
            {
                mes += "Для указанной Причины представления заявления п.4 не заполняется; ";
                return ValidateRes.Warning;
            }
            else if (!vxEditAdrFiasMN4.IsEmpty()  && GVxod.UL.Any() && GVxod.UL[0].AdrMN.Any()&& GVxod.UL[0].AdrMN[0].Adr.IdObject.Value != 380456 && GVxod.UL[0].AdrMN[0].Adr.IdObject.Value != 634949)
            {
                mes += "Корректное место нахождения ограничивается островом Русский во Владивостокском г.о. в Приморского Края и г.Калининградом; ";
                return ValidateRes.Warning;
            }

            return res;
        }

        private ValidateRes vxEditRecord6_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;

            if (!vxEditRecord6.IsEmpty() && GVxod.IdVidReg.Value != 111041 && GVxod.IdVidReg.Value != 112021 && GVxod.IdVidReg.Value != 112031)
            {
                mes += "Для указанной Причины представления заявления п.6 не заполняется; ";
                return ValidateRes.Warning;
            }

            return res;
        }

        private ValidateRes vxEditRecord7_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;

            // Point 7 is allowed for reasons 111041 and 112021. The second half reads the reason
            // from the case control rather than from the input record.
            if (!vxEditRecord7.IsEmpty() && GVxod.IdVidReg.Value != 111041 && vxEditCase1.Field.AsInt != 112021)
            {
                // Example: reason 112031 with point 7 filled warns here.
                // vxEditCapitalSize1_ValidateCSR raises its own warning for the amount.
                mes += "Для указанной Причины представления заявления п.7 не заполняется; ";
                return ValidateRes.Warning;
            }

            return res;
        }


        /// <summary>
        /// For reasons 111041 and 112021 this checks capital against participants' shares and the
        /// OPF minimum. For other reasons a filled capital only warns.
        /// </summary>
        private ValidateRes vxEditCapitalSize1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;
            // opf is assigned only inside the OPF branch, the only place it is read.
            long opf;

            // With no entity object, the method returns Ok without any check.
            var ul = GetUL();
            if (null != ul)
            {
                if (GVxod.IdVidReg.Value == 111041 || GVxod.IdVidReg.Value == 112021)
                {
                    // Funds (PrzMO 2) take no capital, so the share checks are skipped.
                    if (!vxEditCapitalSize1.IsEmpty() && !vxEditCase2.IsEmpty() && vxEditCase2.Field.AsInt == 2)
                    {
                        mes += "Для международных фондов п.7 не заполняется; ";
                        return ValidateRes.Warning;
                    }


                    // With an empty OPF, neither the share checks nor the capital minimums run.
                    if (null != vxEditNameULRus2 && !vxEditNameULRus2.vxEditOPFField1.Field.IsEmpty())
                    {
                        opf = vxEditNameULRus2.vxEditOPFField1.Field.AsInt;


                        // Share checks run only when both a capital record and at least one
                        // participant exist.
                        if (ul.Capital.Any() && ul.Uchr.Any())
                        {

                            // summa and dolya start at zero. Example: with no UchrDolya rows summa
                            // stays 0, so any capital above 0.1 is reported as a mismatch.
                            decimal summa = 0, dolya = 0, denom;

                            foreach (RecordUchrDolya r in ul.UchrDolya)
                            {
                                // Each share value is whole plus numerator over denominator, with
                                // a zero denominator read as 1. Example: Summa 5000, SummaChisl 1,
                                // SummaZnam 4 gives 5000.25.
                                decimal denomCur = r.SummaZnam.Value;
                                if (denomCur == 0) denomCur = 1;
                                summa += (r.Summa.AsFloat + r.SummaChisl.Value / denomCur);

                                // Percent takes priority over a fraction. For example, 50% plus
                                // 1/2 gives 1.0. A row with neither adds nothing.
                                if (r.DoliaProc.AsFloat > 0)
                                    dolya += (r.DoliaProc.AsFloat / 100);
                                else if (r.DoliaZnam.AsInt > 0)
                                    dolya += ((decimal)r.DoliaChisl.Value / r.DoliaZnam.Value);
                            }

                            // The capital itself is built the same way, whole plus fraction, with
                            // a zero denominator read as 1.
                            denom = ul.Capital[0].SummaZnam.Value;

                            if (denom == 0)
                                denom = 1;

                            // Example: Summa 10000, SummaChisl 1 and SummaZnam 2 give a capital of
                            // 10000.5.
                            decimal sizeCapital = ul.Capital[0].Summa.AsFloat +
                                    ul.Capital[0].SummaChisl.Value / denom;

                            // A difference of up to 0.1 rouble is accepted. For example, capital
                            // 10000 against shares 10000.05 passes, and against 10000.2 it fails.
                            decimal eps = 0.1M;
                            if (
                                sizeCapital <= (summa + eps) &&
                                sizeCapital >= (summa - eps)
                                )
                            {
                            }
                            else
                            {
                                // The capital is printed with up to four decimals, and the share
                                // sum without a format.
                                mes += "Значение п.7 листа Форма отличается от суммы долей учредителей: "
                                        + $"{sizeCapital:0.####}"
                                        + " и "
                                        + $"{summa}; ";
                                res = ValidateRes.Error;
                            }

                            // The share total is checked only when some share was given. It must
                            // lie strictly between 0.999 and 1.001.
                            if (dolya > 0)
                            {
                                // Example: three shares of 1/3 add up to
                                // 0.9999999999999999999999999999 in decimal, which lies inside the
                                // band and passes.
                                if (dolya < 1.001M && dolya > 0.999M)
                                {
                                }
                                else
                                {
                                    mes += "Размеры долей учредителей в сумме отличаются от единицы: "
                                            + dolya + "; ";
                                    res = ValidateRes.Error;
                                }
                            }
                        }

                        // The 10000 minimum returns at once, so a result of error from the share
                        // checks above comes back as a warning.
                        if (BasicChecks.IsOOO(opf) || BasicChecks.IsGeneralOrNonPublicAO(opf))
                        {
                            // Example: a limited-liability company with capital 9999.99 warns and
                            // returns, and with 10000 it passes on to the next rule.
                            if(vxEditCapitalSize1.Field.AsFloat < 10000)
                            {
                                mes += "Для непубличного АО и ООО значение не может быть менее 10000 рублей (10 тысяч рублей); ";
                                res = ValidateRes.Warning;
                                return res;
                            }
                        }

                        
                        // For a public joint-stock OPF, capital below 100000 warns. Reaching this
                        // line needs the OPF to fail the previous rule.
                        if (BasicChecks.IsPublicAO(opf) && vxEditCapitalSize1.Field.AsFloat <  100000)
                        {
                            // Example: a public joint-stock OPF with capital 50000 warns, and
                            // 100000 passes.
                            mes += "Для публичного АО значение не может быть менее 100000 рублей (100 тысяч рублей); ";
                            res = ValidateRes.Warning;
                        }

                    }
                }
                else
                {
                    // Example: reason 125011 with any amount filled warns, without looking at
                    // shares or the OPF.
                    if (!vxEditCapitalSize1.IsEmpty()) {
                        mes += "Для указанной Причины представления заявления п.7 не заполняется";
                        res = ValidateRes.Warning;
                    }
                }

            }

            return res;
        }

        private ValidateRes vxEditSvedULEGRUL168_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;

            // Point 8 is limited to joint-stock OPFs. Nothing is checked while the OPF is empty.
            if (null!= vxEditNameULRus2 && !vxEditNameULRus2.vxEditOPFField1.Field.IsEmpty() &&
                !BasicChecks.IsAO(vxEditNameULRus2.vxEditOPFField1.Field.AsInt) &&
                !vxEditSvedULEGRUL168.IsEmpty()
                )
            {
                mes += "Пункт заполняется только для Акционерных Обществ; ";
                res = ValidateRes.Warning;
            }

            return res;                
        }

        /// <summary>
        /// Cross-sheet checks that use the whole entity object. The result and text are stored
        /// through SetValidateRes on every path.
        /// </summary>
        public override ValidateRes AfterValidate()
        {
            // The base result is the starting value. Any failing check below overwrites res with
            // Warning, even when the base returned Error.
            ValidateRes res = base.AfterValidate();
            // mes starts empty, and SetValidateRes at the end stores it even when no check added
            // anything.
            string mes = "";

            CSRObjectUL ul = GetUL();
            if(null != ul)
            {
                if (null != vxEditNameULRus2 && !vxEditNameULRus2.vxEditOPFField1.Field.IsEmpty() )
                {
                    long opf = vxEditNameULRus2.vxEditOPFField1.Field.AsInt;

                    if (BasicChecks.IsAO(opf))
                    {
                        // A joint-stock company with more than one participant of IdVidObj below 4
                        // should not list them on sheets А/Б. The text mentions sheet Б only when
                        // the reason is not 112021.
                        if (ul.Uchr.Count(r => r.IdVidObj.AsInt < 4) > 1)
                        {
                            // Assigning with = replaces any text produced earlier in this method.
                            // The fund and OOO checks below do the same.
                            mes = vxEditCase1.Field.AsInt != 112021
                                ? "При наличии у акционерного общества нескольких акционеров Листы А и Б не заполняются; "
                                : "При наличии у акционерного общества нескольких акционеров Листы А не заполняются; ";
                            res = ValidateRes.Warning;
                        }
                    }

                    // A limited-liability OPF needs at least one participant. Under PrzPPDGR the
                    // hint adds which sheets, unless the reason is 112021.
                    if (BasicChecks.IsOOO(opf) && ul.Uchr.Count() < 1)
                    {
                        if (vxEditCase1.Field.AsInt != 112021)
                        {
                            mes = "Для выбранной ОПФ должен быть заполнен хотя бы один из Листов на участников";
                            if (GVxod != null && GVxod.PrzPPDGR)
                                mes += " (А или Б); ";
                        }
                        else
                        {
                            mes = "Для выбранных ОПФ и причины представления должен быть заполнен хотя бы один Лист А на участников";
                        }
                        res = ValidateRes.Warning;
                    }

                    if (BasicChecks.IsOOO(opf))
                    {
                        // For a limited-liability company, shares must all be in percent or all as
                        // simple fractions. One row of each kind is enough to warn.
                        RecordUchrDolya feo = ul.UchrDolya.Where(r => !r.DoliaProc.IsEmpty()).FirstOrDefault();
                        // A single row with both DoliaProc and DoliaChisl filled also warns,
                        // because the two lookups may return the same row.
                        RecordUchrDolya simple = ul.UchrDolya.Where(r => !r.DoliaChisl.IsEmpty()).FirstOrDefault();
                        if(null != feo && null != simple)
                        {
                            mes += "Не допускается для одного учредителя указывать размер доли в процентах, а для другого размер доли в виде простой дроби; ";
                            res = ValidateRes.Warning;
                        }
                    }


                    // Example: a fund OPF with any participant row warns, whatever the
                    // participant's kind.
                    if (BasicChecks.IsGeneralFond(opf) && ul.Uchr.Count() > 0 )
                    {
                        mes = "Для Фондов Листы А и Б не заполняются; ";
                        res = ValidateRes.Warning;
                    }
                }


                // Applicants on sheet Ж are compared with the first one. The check runs only with
                // two or more applicants.
                if (null != GVxod && ul.GOtpr.Any() && ul.GOtpr.Count() > 1)
                {
                    // The first applicant's IdVidOtpr is the reference value, and applicants from
                    // index 1 onward are compared with it.
                    int vidZayav1 = ul.GOtpr[0].IdVidOtpr.Value;

                    // For reason 111041 with PrzMO 1, when the first applicant is kind 3 or 4,
                    // kinds 3 and 4 may be mixed. The method returns there and skips the strict
                    // same-kind loop.
                    if (GVxod.IdVidReg.Value == 111041 && !vxEditCase2.IsEmpty() && vxEditCase2.Field.AsInt == 1)
                    {
                        if(vidZayav1 == 3 || vidZayav1 == 4)
                        {
                            for(int i = 1; i < ul.GOtpr.Count(); i++)
                            {
                                // Example: applicant kinds 3, 4, 3 pass, and kinds 3, 5 warn once.
                                if(ul.GOtpr[i].IdVidOtpr.Value != 3 && ul.GOtpr[i].IdVidOtpr.Value != 4)
                                {
                                    // The text is appended once per mismatching applicant, so
                                    // several mismatches repeat it.
                                    mes += " Все Заявители в Листе Ж должны быть одного вида; (В данном случае допустимы сочетания видов Заявителя 1 и 2)";
                                    res = ValidateRes.Warning;
                                }
                            }
                            // This early return stores its own result, so the closing
                            // SetValidateRes is skipped on this path.
                            SetValidateRes(res, mes);
                            return res;
                        }
                    }

                    for (int i = 1; i < ul.GOtpr.Count(); i++)
                    {
                        // Example: applicant kinds 1, 1, 2, 3 append the message twice, once for
                        // each of the last two.
                        if (ul.GOtpr[i].IdVidOtpr.Value != vidZayav1)
                        {
                            mes += " Все Заявители в Листе Ж должны быть одного вида; ";
                            res = ValidateRes.Warning;
                        }
                    }                
                }      
            }

            SetValidateRes(res, mes);
            return res;
        }

        /// <summary>
        /// Point 3 makes the English-name sub-block required as soon as any NameI row carries OKIN
        /// "016".
        /// </summary>
        private void vxEditRecord3_ValueChanged(object sender)
        {
            // Example: adding a NameI row with OKIN 016 makes the English-name sub-block required,
            // and removing every such row makes it optional again. Without an entity object the
            // flag keeps its last value.
            CSRObjectUL ul = GetUL();
            if(null != ul)
            {
                if ( ul.NameI.Where(r => r.OKIN.Value == "016").FirstOrDefault() != null)
                {
                    vxEditRecord3_2.CanBeEmpty = false;
                }
                else
                {
                    vxEditRecord3_2.CanBeEmpty = true;
                }
            }
        }

        /// <summary>
        /// The full English name must carry the phrase for its OPF, must exist only with OKIN
        /// "016", and must hold no Cyrillic, guillemets or line breaks.
        /// </summary>
        private ValidateRes EditNameUL_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;

            // The OPF phrase tests run only when both the name and the OPF are filled. Each test
            // stands alone, so an OPF in several groups can collect several messages.
            if(!EditNameUL.IsEmpty() && !vxEditNameULRus2.vxEditOPFField1.IsEmpty())
            {
                long opf = vxEditNameULRus2.vxEditOPFField1.Field.AsInt;

                if (BasicChecks.IsGeneralFond(opf))
                {
                    // A fund name needs INTERNATIONAL and either FOUND or FOUNDATION. Contains is
                    // case-sensitive, so lower-case words fail.
                    if (!EditNameUL.Field.AsString.Contains("INTERNATIONAL") || (!EditNameUL.Field.AsString.Contains("FOUND") && !EditNameUL.Field.AsString.Contains("FOUNDATION")))
                    {
                        mes += "Наименование должно содержать слова INTERNATIONAL и FOUND(или FOUNDATION); ";
                        res = ValidateRes.Error;
                    }
                }

                if (BasicChecks.IsOOO(opf))
                {
                    // Example: "MY INTERNATIONAL LIMITED LIABILITY COMPANY" passes, but the same
                    // text in lower case fails, because string.Contains compares ordinally and is
                    // case-sensitive.
                    if (!EditNameUL.Field.AsString.Contains("INTERNATIONAL LIMITED LIABILITY COMPANY"))
                    {
                        mes += "Наименование должно содержать словосочетание INTERNATIONAL LIMITED LIABILITY COMPANY; ";
                        res = ValidateRes.Error;
                    }
                }

                // A general or non-public joint-stock company needs the non-public phrase. A
                // public one needs the phrase with PUBLIC.
                if(BasicChecks.IsGeneralOrNonPublicAO(opf))
                {
                    if (!EditNameUL.Field.AsString.Contains("INTERNATIONAL JOINT-STOCK COMPANY"))
                    {
                        mes += "Наименование должно содержать словосочетание INTERNATIONAL JOINT-STOCK COMPANY; ";
                        res = ValidateRes.Error;
                    }
                }

                if (BasicChecks.IsPublicAO(opf))
                {
                    if (!EditNameUL.Field.AsString.Contains("INTERNATIONAL PUBLIC JOINT-STOCK COMPANY"))
                    {
                        mes += "Наименование должно содержать словосочетание INTERNATIONAL PUBLIC JOINT-STOCK COMPANY; ";
                        res = ValidateRes.Error;
                    }
                }
            }

            CSRObjectUL ul = GetUL();
            if (null != ul)
            {
                if (ul.NameI.Where(r => r.OKIN.Value == "016").FirstOrDefault() == null && !EditNameUL.IsEmpty())
                {
                    res = ValidateRes.Warning;
                    // This replaces any OPF phrase message set above, but keeps res at warning
                    // even if it was error.
                    mes = "Может заполняться только в случае выбора наличия наименования на английском языке(код по ОКИН = 016)";
                }

                // The character scan runs whether or not the OKIN test above warned, and it keeps
                // appending to the same message.
                string ms = EditNameUL.Field.AsString;
                for (int i = 0; i < ms.Length; i++)
                {
                    // 1040–1103 is the Unicode block А–я, and 1025/1105 are Ё/ё. The first
                    // Cyrillic letter returns a warning, which overrides an earlier error.
                    if ((ms[i] >= (char)1040 && ms[i] <= (char)1071) ||
                        (ms[i] >= (char)1072 && ms[i] <= (char)1103) ||
                        ms[i] == 1025 || ms[i] == 1105)
                    {
                        if (!mes.Contains("Наименование не должно содержать кириллицу"))
                        {
                            mes += "Наименование не должно содержать кириллицу";
                        }
                        return ValidateRes.Warning;
                    }
                    // 171 and 187 are the « and » guillemets. The message is added once however
                    // many occur.
                    if (ms[i] == 171 || ms[i] == 187)
                    {
                        // Example: «ABC» adds the guillemet text once and the scan continues, so a
                        // later Cyrillic letter can still return early.
                        if (!mes.Contains("Вместо кавычек ёлочкой следует использовать обычные кавычки"))
                        {
                            mes += " Вместо кавычек ёлочкой следует использовать обычные кавычки";
                        }
                        res = ValidateRes.Warning;
                    }

                    // A \r\n pair matches this test twice, but the Contains guard keeps the
                    // message to a single copy.
                    if (ms[i] == '\r' || ms[i] == '\n')
                    {
                        if (!mes.Contains("Поле не должно содержать символ переноса строки"))
                        {
                            mes += " Поле не должно содержать символ переноса строки";
                        }
                        res = ValidateRes.Warning;
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// The short English name uses the same rules as the full name, with abbreviations in place
        /// of phrases: IC for OOO and non-public joint-stock OPFs, IPJSC for public ones.
        /// </summary>
        private ValidateRes vEsSortName_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;

            if (!vEsSortName.IsEmpty() && !vxEditNameULRus2.vxEditOPFField1.IsEmpty())
            {
                long opf = vxEditNameULRus2.vxEditOPFField1.Field.AsInt;

                if (BasicChecks.IsOOO(opf) || BasicChecks.IsGeneralOrNonPublicAO(opf))
                {
                    // A plain substring test, so IC is also found inside longer words such as
                    // IPJSC.
                    if (!vEsSortName.Field.AsString.Contains("IC"))
                    {
                        mes += "Наименование должно содержать аббревиатуру IC; ";
                        res = ValidateRes.Error;
                    }
                }

                if (BasicChecks.IsPublicAO(opf))
                {
                    // The IC and IPJSC tests are independent, so an OPF in both groups needs both
                    // strings. Example: a public joint-stock OPF with short name ABC IPJSC passes
                    // this test.
                    if (!vEsSortName.Field.AsString.Contains("IPJSC"))
                    {
                        mes += "Наименование должно содержать аббревиатуру IPJSC; ";
                        res = ValidateRes.Error;
                    }
                }
            }

            CSRObjectUL ul = GetUL();
            if (null != ul)
            {
                if (ul.NameI.Where(r => r.OKIN.Value == "016").FirstOrDefault() == null && !vEsSortName.IsEmpty())
                {
                    res = ValidateRes.Warning;
                    // This replaces any abbreviation message set above, and the result drops from
                    // error to warning.
                    mes = "Сокращенное наименование может заполняться только в случае выбора наличия наименования на английском языке(код по ОКИН = 016) ";
                }

                // The scan works as in EditNameUL_ValidateCSR: the first Cyrillic letter returns a
                // warning at once, while guillemets and line breaks only add text and set a
                // warning.
                string ms = vEsSortName.Field.AsString;
                for (int i = 0; i < ms.Length; i++)
                {
                    if ((ms[i] >= (char)1040 && ms[i] <= (char)1071) ||
                        (ms[i] >= (char)1072 && ms[i] <= (char)1103) ||
                        ms[i] == 1025 || ms[i] == 1105)
                    {
                        if (!mes.Contains("Наименование не должно содержать кириллицу"))
                        {
                            mes += "Наименование не должно содержать кириллицу";
                        }
                        return ValidateRes.Warning;
                    }
                    if (ms[i] == 171 || ms[i] == 187)
                    {
                        if (!mes.Contains("Вместо кавычек ёлочкой следует использовать обычные кавычки"))
                        {
                            mes += " Вместо кавычек ёлочкой следует использовать обычные кавычки";
                        }
                        res = ValidateRes.Warning;
                    }

                    if (ms[i] == '\r' || ms[i] == '\n')
                    {
                        if (!mes.Contains("Поле не должно содержать символ переноса строки"))
                        {
                            mes += " Поле не должно содержать символ переноса строки";
                        }
                        res = ValidateRes.Warning;
                    }
                }
            }

            return res;
        }
    }
}
