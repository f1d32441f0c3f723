/*
 * Builds and drives the validator tree for one application section about a trust manager, with
 * block 1.1 for the entry already registered and block 1.2 for the entry to be made, each offering
 * four alternative kinds of entry. The constructor creates every child validator, binds it to the
 * UI control of the same name when a control is given, adds it to its parent's Controls
 * collection, and then configures the section itself to read CSRObjectUL records from Uchr. Two
 * overridable hooks finish the wiring after binding: SetChildGVxod attaches the status handler on
 * vxEditCase1 and applies it at once, and AfterSetGVxod attaches the one-kind validators to both
 * blocks and reapplies ListName. The status value opens, clears or requires the blocks, the list
 * value hides all but the domestic-company kinds, and AfterValidate adds a cross-block rule when
 * the status is 2. Every handler reads the child fields and _ListName, so all of them depend on
 * the constructor having filled those fields first.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;



namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Validator for the section on who holds the company in trust. Block 1.1 (vxEditRecord2) holds
    /// the entry already in the register, and block 1.2 (vxEditRecord3) holds the entry to be made.
    /// Each block offers four kinds of entry: person, sole trader, foreign company and domestic
    /// company.
    /// </summary>
    public class VxDovUprDerj_ : VxEditRecord_
    {
        /// <summary>
        /// Block 1.2 container; its four kind sub-blocks are counted by vxEditRecord3_ValidateCSR,
        /// and the block itself is opened, cleared or required by vxEditCase1_ValueChanged.
        /// </summary>
        public VxEditRecord_ vxEditRecord3;
        /// <summary>
        /// Person kind of block 1.2; counted by the one-kind check and paired with
        /// vxEditRecord21_FL in AfterValidate.
        /// </summary>
        public VxEditRecord_ vxEditRecord22_FL;
        /// <summary>
        /// Person details editor, the only child of vxEditRecord22_FL, bound to the FLObj record.
        /// </summary>
        public VxEditFL16_ vxEditFL16_22_FL;
        /// <summary>
        /// Sole-trader kind of block 1.2, bound to the FLObjIP record; paired with vxEditRecord1 in
        /// AfterValidate.
        /// </summary>
        public VxEditRecord_ vxEditRecord4;
        /// <summary>
        /// OGRNIP and ИНН pair inside vxEditRecord4; both parts are required with fixed lengths.
        /// </summary>
        public VxEditStringDouble_ vxEditStringDouble1;
        /// <summary>
        /// Foreign-company kind of block 1.2, bound to IULObj.IUL; paired with vxEditRecord2_2 in
        /// AfterValidate.
        /// </summary>
        public VxEditRecord_ vxEditRecord3_2;
        /// <summary>
        /// Groups the country-of-origin registration fields: the three fields numbered 3_2_41 to
        /// 3_2_43 sit inside it, while 3_2_1 to 3_2_3 sit directly in vxEditRecord3_2.
        /// </summary>
        public VxEditRecord_ vxEditRecord3_2_4;
        public VxEditString_ vxEditString3_2_43;
        public VxEditString_ vxEditString3_2_42;
        public VxEditStringSprKode_ vxEditStringSprKode3_2_41;
        public VxEditText_ vxEditText3_2_3;
        public VxEditText_ vxEditText3_2_2;
        public VxEditStringMask_ vxEditStringMask3_2_1;
        /// <summary>
        /// Domestic-company kind of block 1.2; ListName "Д" leaves it visible while it hides the
        /// other three kinds of this block.
        /// </summary>
        public VxEditSvedULEGRULName_ vxEditSvedULEGRUL3_1;
        /// <summary>
        /// Block 1.1 container; its kind sub-blocks mirror those of block 1.2 but bind to the
        /// before-change records and are not collapsible.
        /// </summary>
        public VxEditRecord_ vxEditRecord2;
        /// <summary>
        /// Person kind of block 1.1; paired with vxEditRecord22_FL in AfterValidate.
        /// </summary>
        public VxEditRecord_ vxEditRecord21_FL;
        public VxEditFLSmall_ vxEditFLSmall21_RUL;
        /// <summary>
        /// Sole-trader kind of block 1.1; paired with vxEditRecord4 in AfterValidate.
        /// </summary>
        public VxEditRecord_ vxEditRecord1;
        public VxEditStringDouble_ vxEditStringDouble2;
        /// <summary>
        /// Foreign-company kind of block 1.1, bound to IULBef; it has fewer fields than its block
        /// 1.2 counterpart.
        /// </summary>
        public VxEditRecord_ vxEditRecord2_2;
        public VxEditStringSprKode_ vxEditStringSprKode2_2_3;
        public VxEditText_ vxEditText2_2_2;
        public VxEditStringMask_ vxEditStringMask2_2_1;
        /// <summary>
        /// Domestic-company kind of block 1.1, bound to RULBef; with ListName "Д" it stays visible
        /// while the other kinds of this block are hidden.
        /// </summary>
        public VxEditSvedULEGRULName_ vxEditSvedULEGRULName2_1;
        /// <summary>
        /// Caption element inside block 1.1; no validator or handler in this class reads it, and
        /// the one-kind count does not include it.
        /// </summary>
        public VxEditBase_ vxEditBase2;
        /// <summary>
        /// Status selector; its IdStatus value drives the switch in vxEditCase1_ValueChanged and
        /// the status-2 check in AfterValidate.
        /// </summary>
        public VxEditCase_ vxEditCase1;
        /// <summary>
        /// Not read by any handler in this class.
        /// </summary>
        public VxEditCase_ vxEditCase0;
        /// <summary>
        /// Backing store for ListName; AfterSetGVxod writes it back through the property so the
        /// visibility lines run again.
        /// </summary>
        private string _ListName;
        /// <summary>
        /// Children are built parent-first because each child's constructor takes its parent
        /// instance. Moving a child above its parent would pass null or an unbuilt parent.
        /// </summary>
        public VxDovUprDerj_(IValidator control, Validator parent) : base(control, parent)
        {
           // When control is null every child gets a null control. Otherwise each child is looked
           // up by name inside its parent's control, so the Name values must match the control
           // names exactly.
           vxEditRecord3= new VxEditRecord_(control==null?null:control.FindControl("vxEditRecord3",true), this)
               {   CSRControlName = "1.2 Сведения о доверительном управляющем, подлежащие внесению в ЕГРЮЛ",
       CSRCaptionPoint = "1.2",
       CSRCaption = "Сведения о доверительном управляющем, подлежащие внесению в ЕГРЮЛ",
       CSRRecordType = "",
       CSRRecordFilterByParent = true,
       CSRRecordFilterByParent2 = true,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "",
       CSRScipGVxod = false,
       IsVisible = true,
       CSRSkipValidate = false,
       CanBeEmpty = false,
       Enabled = true,
       Name = "vxEditRecord3",
       Colapsable = false,
       Colapsed = false,
       CSRCaptionPointSkip = true,
       CSRCaptionPointStart = 0,
       CSRCaptionInvisible = false,
       };
       // Each Controls.Add key repeats the child's Name, so the collection key matches the name
       // used in FindControl.
       Controls.Add("vxEditRecord3",vxEditRecord3);
       // Collapsed and optional, so an empty person entry is allowed here. The section-level
       // validator decides whether more than one kind was filled.
       vxEditRecord22_FL= new VxEditRecord_(control==null?null:control.FindControl("vxEditRecord3",true).FindControl("vxEditRecord22_FL",true), vxEditRecord3)
               {   CSRControlName = "Доверительным управляющим является физическое лицо",
       CSRCaptionPoint = "",
       CSRCaption = "Доверительным управляющим является физическое лицо",
       CSRRecordType = "",
       CSRRecordFilterByParent = false,
       CSRRecordFilterByParent2 = false,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "",
       CSRScipGVxod = false,
       IsVisible = true,
       CSRSkipValidate = false,
       CanBeEmpty = true,
       Enabled = true,
       Name = "vxEditRecord22_FL",
       Colapsable = true,
       Colapsed = true,
       CSRCaptionPointSkip = true,
       CSRCaptionPointStart = 0,
       CSRCaptionInvisible = false,
       };
       // Added to vxEditRecord3 rather than to the section, so it is nested inside block 1.2 and
       // is one of the kinds that block's validator counts.
       vxEditRecord3.Controls.Add("vxEditRecord22_FL",vxEditRecord22_FL);
       // The person's details are written to the FLObj record. ИНН is shown but not required
       // (NeedINN is false), while full name and identity document are required.
       vxEditFL16_22_FL= new VxEditFL16_(control==null?null:control.FindControl("vxEditRecord22_FL",true).FindControl("vxEditFL16_22_FL",true), vxEditRecord22_FL)
               {   CSRControlName = "",
       CSRCaptionPoint = "",
       CSRCaption = "",
       CSRRecordType = "",
       CSRRecordFilterByParent = false,
       CSRRecordFilterByParent2 = false,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "FLObj",
       CSRScipGVxod = false,
       IsVisible = true,
       CSRSkipValidate = false,
       CanBeEmpty = false,
       Enabled = true,
       Name = "vxEditFL16_22_FL",
       NeedINN = false,
       OGRNIPSubCaption = "",
       InnCaption = "ИНН (при наличии)",
       NeedBirthday = false,
       NeedFIO = true,
       NeedDUL = true,
       ShowOGRNIP = false,
       ShowINN = true,
       ShowDolgn = false,
       Colapsable = false,
       Colapsed = false,
       CSRCaptionPointSkip = true,
       CSRCaptionPointStart = 0,
       CSRCaptionInvisible = true,
       };
       // The lookup for this editor starts from control itself rather than from vxEditRecord3, so
       // the name vxEditRecord22_FL has to be findable from the section's control.
       vxEditRecord22_FL.Controls.Add("vxEditFL16_22_FL",vxEditFL16_22_FL);
       // Second kind of block 1.2; like the domestic-company kind it sets CSRAutoIncrementField to
       // empty, which the person and foreign kinds do not set.
       vxEditRecord4= new VxEditRecord_(control==null?null:control.FindControl("vxEditRecord3",true).FindControl("vxEditRecord4",true), vxEditRecord3)
               {   CSRControlName = "Доверительным управляющим является индивидуальный предприниматель",
       CSRCaptionPoint = "",
       CSRCaption = "Доверительным управляющим является индивидуальный предприниматель",
       CSRRecordType = "",
       CSRRecordFilterByParent = false,
       CSRRecordFilterByParent2 = false,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "FLObjIP",
       CSRScipGVxod = false,
       IsVisible = true,
       CSRSkipValidate = false,
       CanBeEmpty = true,
       Enabled = true,
       Name = "vxEditRecord4",
       Colapsable = true,
       Colapsed = true,
       CSRCaptionPointSkip = true,
       CSRCaptionPointStart = 0,
       CSRAutoIncrementField = "",
       CSRCaptionInvisible = false,
       };
       // Sits beside the person kind under vxEditRecord3, collapsed and optional until the user
       // fills it.
       vxEditRecord3.Controls.Add("vxEditRecord4",vxEditRecord4);
       // FirstLen 15 and SecondLen 12 are the lengths for OGRNIP and ИНН, for example 15 digits
       // for OGRNIP and 12 digits for ИНН. Both parts are mandatory once the sole-trader block is
       // used.
       vxEditStringDouble1= new VxEditStringDouble_(control==null?null:control.FindControl("vxEditRecord4",true).FindControl("vxEditStringDouble1",true), vxEditRecord4)
               {   CSRControlName = " ОГРНИП",
       CSRCaptionPoint = "",
       CSRCaption = "ОГРНИП",
       CSRRecordType = "",
       CSRRecordFilterByParent = false,
       CSRRecordFilterByParent2 = false,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "FL",
       CSRScipGVxod = false,
       IsVisible = true,
       CSRSkipValidate = false,
       CanBeEmpty = false,
       Enabled = true,
       Name = "vxEditStringDouble1",
       CSRRecordField2Name = "INN",
       FirstLen = 15,
       SecondLen = 12,
       CanBeEmpty1 = false,
       CanBeEmpty2 = false,
       CSRCaption2 = "ИНН",
       CSRRecordFieldName = "OGRNIP",
       CSRCaptionInvisible = false,
       };
       // The first part is written to OGRNIP and the second to INN; the ИНН caption comes from
       // CSRCaption2.
       vxEditRecord4.Controls.Add("vxEditStringDouble1",vxEditStringDouble1);
       // Foreign-company kind; its fields are split between the nested registration group and its
       // own level.
       vxEditRecord3_2= new VxEditRecord_(control==null?null:control.FindControl("vxEditRecord3",true).FindControl("vxEditRecord3_2",true), vxEditRecord3)
               {   CSRControlName = "Доверительным управляющим является иностранное юридическое лицо",
       CSRCaptionPoint = "",
       CSRCaption = "Доверительным управляющим является иностранное юридическое лицо",
       CSRRecordType = "",
       CSRRecordFilterByParent = false,
       CSRRecordFilterByParent2 = false,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "IULObj.IUL",
       CSRScipGVxod = false,
       IsVisible = true,
       CSRSkipValidate = false,
       CanBeEmpty = true,
       Enabled = true,
       Name = "vxEditRecord3_2",
       Colapsable = true,
       Colapsed = true,
       CSRCaptionPointSkip = true,
       CSRCaptionPointStart = 0,
       CSRCaptionInvisible = false,
       };
       // Like the other kinds of block 1.2 it is optional here, and the choice between kinds is
       // enforced by vxEditRecord3_ValidateCSR.
       vxEditRecord3.Controls.Add("vxEditRecord3_2",vxEditRecord3_2);
       // Registration in the country of origin is mandatory inside the foreign-company block, but
       // that block itself may be left empty.
       vxEditRecord3_2_4= new VxEditRecord_(control==null?null:control.FindControl("vxEditRecord3_2",true).FindControl("vxEditRecord3_2_4",true), vxEditRecord3_2)
               {   CSRControlName = "Cведения о регистрации в стране происхождения",
       CSRCaptionPoint = "",
       CSRCaption = "Cведения о регистрации в стране происхождения",
       CSRRecordType = "",
       CSRRecordFilterByParent = false,
       CSRRecordFilterByParent2 = false,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "",
       CSRScipGVxod = false,
       IsVisible = true,
       CSRSkipValidate = false,
       CanBeEmpty = false,
       Enabled = true,
       Name = "vxEditRecord3_2_4",
       Colapsable = false,
       Colapsed = false,
       CSRCaptionPointSkip = true,
       CSRCaptionPointStart = 0,
       CSRCaptionInvisible = false,
       };
       // Registration fields below are looked up from vxEditRecord3_2_4, one level deeper than the
       // name fields.
       vxEditRecord3_2.Controls.Add("vxEditRecord3_2_4",vxEditRecord3_2_4);
       // Taxpayer code in the country of origin, stored in KodNP; the only optional field of the
       // registration group.
       vxEditString3_2_43= new VxEditString_(control==null?null:control.FindControl("vxEditRecord3_2_4",true).FindControl("vxEditString3_2_43",true), vxEditRecord3_2_4)
               {   CSRControlName = " Код налогоплательщика  в стране происхождения  или аналог (при наличии) ",
       CSRCaptionPoint = "",
       CSRCaption = "Код налогоплательщика \r\nв стране происхождения \r\nили аналог (при наличии) ",
       CSRRecordType = "",
       CSRRecordFilterByParent = false,
       CSRRecordFilterByParent2 = false,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "",
       CSRScipGVxod = false,
       IsVisible = true,
       CSRSkipValidate = false,
       CanBeEmpty = true,
       Enabled = true,
       Name = "vxEditString3_2_43",
       CSRRecordFieldName = "KodNP",
       CSRCaptionInvisible = false,
       };
       vxEditRecord3_2_4.Controls.Add("vxEditString3_2_43",vxEditString3_2_43);
       // Registration number, stored in RegNum; required within the group.
       vxEditString3_2_42= new VxEditString_(control==null?null:control.FindControl("vxEditRecord3_2_4",true).FindControl("vxEditString3_2_42",true), vxEditRecord3_2_4)
               {   CSRControlName = " Регистрационный номер",
       CSRCaptionPoint = "",
       CSRCaption = "Регистрационный номер",
       CSRRecordType = "",
       CSRRecordFilterByParent = false,
       CSRRecordFilterByParent2 = false,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "",
       CSRScipGVxod = false,
       IsVisible = true,
       CSRSkipValidate = false,
       CanBeEmpty = false,
       Enabled = true,
       Name = "vxEditString3_2_42",
       CSRRecordFieldName = "RegNum",
       CSRCaptionInvisible = false,
       };
       vxEditRecord3_2_4.Controls.Add("vxEditString3_2_42",vxEditString3_2_42);
       // Country picker stored in IdOKSM; its value is taken from the dictionary's Kod field, and
       // CSRDictNoAutoLoad false lets the dictionary load without an explicit call.
       vxEditStringSprKode3_2_41= new VxEditStringSprKode_(control==null?null:control.FindControl("vxEditRecord3_2_4",true).FindControl("vxEditStringSprKode3_2_41",true), vxEditRecord3_2_4)
               {   CSRControlName = " Страна происхождения",
       CSRCaptionPoint = "",
       CSRCaption = "Страна происхождения",
       CSRRecordType = "",
       CSRRecordFilterByParent = false,
       CSRRecordFilterByParent2 = false,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "",
       CSRScipGVxod = false,
       IsVisible = true,
       CSRSkipValidate = false,
       CanBeEmpty = false,
       Enabled = true,
       Name = "vxEditStringSprKode3_2_41",
       CSRDictKodeField = "Kod",
       CSRDictNoAutoLoad = false,
       CSRRecordFieldName = "IdOKSM",
       CSRCaptionInvisible = false,
       };
       vxEditRecord3_2_4.Controls.Add("vxEditStringSprKode3_2_41",vxEditStringSprKode3_2_41);
       // Latin-script name stored in NameLat; required within the foreign block and looked up from
       // vxEditRecord3_2.
       vxEditText3_2_3= new VxEditText_(control==null?null:control.FindControl("vxEditRecord3_2",true).FindControl("vxEditText3_2_3",true), vxEditRecord3_2)
               {   CSRControlName = " в латинской транскрипции",
       CSRCaptionPoint = "",
       CSRCaption = "в латинской транскрипции",
       CSRRecordType = "",
       CSRRecordFilterByParent = false,
       CSRRecordFilterByParent2 = false,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "",
       CSRScipGVxod = false,
       IsVisible = true,
       CSRSkipValidate = false,
       CanBeEmpty = false,
       Enabled = true,
       Name = "vxEditText3_2_3",
       CSRRecordFieldName = "NameLat",
       CSRCaptionInvisible = false,
       };
       vxEditRecord3_2.Controls.Add("vxEditText3_2_3",vxEditText3_2_3);
       // Russian-script full name stored in NameP; required within the foreign block.
       vxEditText3_2_2= new VxEditText_(control==null?null:control.FindControl("vxEditRecord3_2",true).FindControl("vxEditText3_2_2",true), vxEditRecord3_2)
               {   CSRControlName = " Полное наименование в русской транскрипции",
       CSRCaptionPoint = "",
       CSRCaption = "Полное наименование\r\nв русской транскрипции",
       CSRRecordType = "",
       CSRRecordFilterByParent = false,
       CSRRecordFilterByParent2 = false,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "",
       CSRScipGVxod = false,
       IsVisible = true,
       CSRSkipValidate = false,
       CanBeEmpty = false,
       Enabled = true,
       Name = "vxEditText3_2_2",
       CSRRecordFieldName = "NameP",
       CSRCaptionInvisible = false,
       };
       vxEditRecord3_2.Controls.Add("vxEditText3_2_2",vxEditText3_2_2);
       // Mask of ten "n" positions limits the foreign company's ИНН to 10 characters. The field is
       // optional.
       vxEditStringMask3_2_1= new VxEditStringMask_(control==null?null:control.FindControl("vxEditRecord3_2",true).FindControl("vxEditStringMask3_2_1",true), vxEditRecord3_2)
               {   CSRControlName = " ИНН (при наличии)",
       CSRCaptionPoint = "",
       CSRCaption = "ИНН (при наличии)",
       CSRRecordType = "",
       CSRRecordFilterByParent = false,
       CSRRecordFilterByParent2 = false,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "",
       CSRScipGVxod = false,
       IsVisible = true,
       CSRSkipValidate = false,
       CanBeEmpty = true,
       Enabled = true,
       Name = "vxEditStringMask3_2_1",
       Mask = "nnnnnnnnnn",
       CSRRecordFieldName = "INN",
       CSRCaptionInvisible = false,
       };
       // The foreign block has no Latin-name or registration-group counterpart in block 1.1, so
       // only NameP, IdOKSM and INN are shared between the two foreign kinds.
       vxEditRecord3_2.Controls.Add("vxEditStringMask3_2_1",vxEditStringMask3_2_1);
       // The domestic company requires both OGRN and ИНН, and its name is not shown.
       vxEditSvedULEGRUL3_1= new VxEditSvedULEGRULName_(control==null?null:control.FindControl("vxEditRecord3",true).FindControl("vxEditSvedULEGRUL3_1",true), vxEditRecord3)
               {   CSRControlName = "Доверительным управляющим является российское юридическое лицо",
       CSRCaptionPoint = "",
       CSRCaption = "Доверительным управляющим является российское юридическое лицо",
       CSRRecordType = "",
       CSRRecordFilterByParent = false,
       CSRRecordFilterByParent2 = false,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "RULObj.RUL",
       CSRScipGVxod = false,
       IsVisible = true,
       CSRSkipValidate = false,
       CanBeEmpty = true,
       Enabled = true,
       Name = "vxEditSvedULEGRUL3_1",
       NeedOGRN = true,
       ShowName = false,
       NeedINN = true,
       Colapsable = true,
       Colapsed = true,
       CSRCaptionPointSkip = true,
       CSRCaptionPointStart = 0,
       CSRAutoIncrementField = "",
       CSRCaptionInvisible = false,
       };
       // This kind binds to RULObj.RUL, while its block 1.1 counterpart binds to RULBef.
       vxEditRecord3.Controls.Add("vxEditSvedULEGRUL3_1",vxEditSvedULEGRUL3_1);
       // Block 1.1 has no record filter by parent, unlike block 1.2. Its sub-blocks bind to their
       // own before-change records (FLBef, IULBef, RULBef).
       vxEditRecord2= new VxEditRecord_(control==null?null:control.FindControl("vxEditRecord2",true), this)
               {   CSRControlName = "1.1 Сведения о доверительном управляющем, содержащиеся в ЕГРЮЛ\r\n",
       CSRCaptionPoint = "1.1",
       CSRCaption = "Сведения о доверительном управляющем, содержащиеся в ЕГРЮЛ\r\n",
       CSRRecordType = "",
       CSRRecordFilterByParent = false,
       CSRRecordFilterByParent2 = false,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "",
       CSRScipGVxod = false,
       IsVisible = true,
       CSRSkipValidate = false,
       CanBeEmpty = false,
       Enabled = true,
       Name = "vxEditRecord2",
       Colapsable = false,
       Colapsed = false,
       CSRCaptionPointSkip = true,
       CSRCaptionPointStart = 0,
       CSRCaptionInvisible = false,
       };
       // Block 1.1 is added to the section after all of block 1.2, so the section's Controls
       // collection holds vxEditRecord3 before vxEditRecord2.
       Controls.Add("vxEditRecord2",vxEditRecord2);
       // Person kind of block 1.1, bound to FLBef; unlike its block 1.2 counterpart it is not
       // collapsible.
       vxEditRecord21_FL= new VxEditRecord_(control==null?null:control.FindControl("vxEditRecord2",true).FindControl("vxEditRecord21_FL",true), vxEditRecord2)
               {   CSRControlName = "Доверительным управляющим является физическое лицо",
       CSRCaptionPoint = "",
       CSRCaption = "Доверительным управляющим является физическое лицо",
       CSRRecordType = "",
       CSRRecordFilterByParent = false,
       CSRRecordFilterByParent2 = false,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "FLBef",
       CSRScipGVxod = false,
       IsVisible = true,
       CSRSkipValidate = false,
       CanBeEmpty = true,
       Enabled = true,
       Name = "vxEditRecord21_FL",
       Colapsable = false,
       Colapsed = false,
       CSRCaptionPointSkip = true,
       CSRCaptionPointStart = 0,
       CSRCaptionInvisible = false,
       };
       vxEditRecord2.Controls.Add("vxEditRecord21_FL",vxEditRecord21_FL);
       // Reduced person editor for the old entry, captioned for the full name in Russian and
       // required once this kind is used; CSRCaptionPointSkip is false here, unlike the
       // neighbouring elements.
       vxEditFLSmall21_RUL= new VxEditFLSmall_(control==null?null:control.FindControl("vxEditRecord21_FL",true).FindControl("vxEditFLSmall21_RUL",true), vxEditRecord21_FL)
               {   CSRControlName = "Фамилия, имя, отчество на русском языке",
       CSRCaptionPoint = "",
       CSRCaption = "Фамилия, имя, отчество на русском языке",
       CSRRecordType = "",
       CSRRecordFilterByParent = false,
       CSRRecordFilterByParent2 = false,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "",
       CSRScipGVxod = false,
       IsVisible = true,
       CSRSkipValidate = false,
       CanBeEmpty = false,
       Enabled = true,
       Name = "vxEditFLSmall21_RUL",
       Colapsable = false,
       Colapsed = false,
       CSRCaptionPointSkip = false,
       CSRCaptionPointStart = 0,
       CSRCaptionInvisible = false,
       };
       vxEditRecord21_FL.Controls.Add("vxEditFLSmall21_RUL",vxEditFLSmall21_RUL);
       // Sole-trader kind of block 1.1; it also names FLBef as its record.
       vxEditRecord1= new VxEditRecord_(control==null?null:control.FindControl("vxEditRecord2",true).FindControl("vxEditRecord1",true), vxEditRecord2)
               {   CSRControlName = "Доверительным управляющим является индивидуальный предприниматель",
       CSRCaptionPoint = "",
       CSRCaption = "Доверительным управляющим является индивидуальный предприниматель",
       CSRRecordType = "",
       CSRRecordFilterByParent = false,
       CSRRecordFilterByParent2 = false,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "FLBef",
       CSRScipGVxod = false,
       IsVisible = true,
       CSRSkipValidate = false,
       CanBeEmpty = true,
       Enabled = true,
       Name = "vxEditRecord1",
       Colapsable = false,
       Colapsed = false,
       CSRCaptionPointSkip = true,
       CSRCaptionPointStart = 0,
       CSRCaptionInvisible = false,
       };
       // The OGRNIP and ИНН pair below has no record name of its own and sits directly under this
       // kind.
       vxEditRecord2.Controls.Add("vxEditRecord1",vxEditRecord1);
       // Same 15/12 length pair as the sole-trader field in block 1.2, but the ИНН part is stored
       // in INNIP here rather than INN.
       vxEditStringDouble2= new VxEditStringDouble_(control==null?null:control.FindControl("vxEditRecord1",true).FindControl("vxEditStringDouble2",true), vxEditRecord1)
               {   CSRControlName = " ОГРНИП",
       CSRCaptionPoint = "",
       CSRCaption = "ОГРНИП",
       CSRRecordType = "",
       CSRRecordFilterByParent = false,
       CSRRecordFilterByParent2 = false,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "",
       CSRScipGVxod = false,
       IsVisible = true,
       CSRSkipValidate = false,
       CanBeEmpty = false,
       Enabled = true,
       Name = "vxEditStringDouble2",
       CSRRecordField2Name = "INNIP",
       FirstLen = 15,
       SecondLen = 12,
       CanBeEmpty1 = false,
       CanBeEmpty2 = false,
       CSRCaption2 = "ИНН",
       CSRRecordFieldName = "OGRNIP",
       CSRCaptionInvisible = false,
       };
       vxEditRecord1.Controls.Add("vxEditStringDouble2",vxEditStringDouble2);
       // Foreign-company kind of block 1.1, bound to IULBef; it has no registration group and no
       // Latin-name field.
       vxEditRecord2_2= new VxEditRecord_(control==null?null:control.FindControl("vxEditRecord2",true).FindControl("vxEditRecord2_2",true), vxEditRecord2)
               {   CSRControlName = "Доверительным управляющим является иностранное юридическое лицо",
       CSRCaptionPoint = "",
       CSRCaption = "Доверительным управляющим является иностранное юридическое лицо",
       CSRRecordType = "",
       CSRRecordFilterByParent = false,
       CSRRecordFilterByParent2 = false,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "IULBef",
       CSRScipGVxod = false,
       IsVisible = true,
       CSRSkipValidate = false,
       CanBeEmpty = true,
       Enabled = true,
       Name = "vxEditRecord2_2",
       Colapsable = false,
       Colapsed = false,
       CSRCaptionPointSkip = true,
       CSRCaptionPointStart = 0,
       CSRCaptionInvisible = false,
       };
       vxEditRecord2.Controls.Add("vxEditRecord2_2",vxEditRecord2_2);
       // Country code stored in IdOKSM with the same dictionary settings as the block 1.2 country
       // picker; required.
       vxEditStringSprKode2_2_3= new VxEditStringSprKode_(control==null?null:control.FindControl("vxEditRecord2_2",true).FindControl("vxEditStringSprKode2_2_3",true), vxEditRecord2_2)
               {   CSRControlName = " Код страны  происхождения",
       CSRCaptionPoint = "",
       CSRCaption = "Код страны \r\nпроисхождения",
       CSRRecordType = "",
       CSRRecordFilterByParent = false,
       CSRRecordFilterByParent2 = false,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "",
       CSRScipGVxod = false,
       IsVisible = true,
       CSRSkipValidate = false,
       CanBeEmpty = false,
       Enabled = true,
       Name = "vxEditStringSprKode2_2_3",
       CSRDictKodeField = "Kod",
       CSRDictNoAutoLoad = false,
       CSRRecordFieldName = "IdOKSM",
       CSRCaptionInvisible = false,
       };
       vxEditRecord2_2.Controls.Add("vxEditStringSprKode2_2_3",vxEditStringSprKode2_2_3);
       // Russian-script full name stored in NameP; required within this kind.
       vxEditText2_2_2= new VxEditText_(control==null?null:control.FindControl("vxEditRecord2_2",true).FindControl("vxEditText2_2_2",true), vxEditRecord2_2)
               {   CSRControlName = " Полное наименование в русской транскрипции",
       CSRCaptionPoint = "",
       CSRCaption = "Полное наименование в русской транскрипции",
       CSRRecordType = "",
       CSRRecordFilterByParent = false,
       CSRRecordFilterByParent2 = false,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "",
       CSRScipGVxod = false,
       IsVisible = true,
       CSRSkipValidate = false,
       CanBeEmpty = false,
       Enabled = true,
       Name = "vxEditText2_2_2",
       CSRRecordFieldName = "NameP",
       CSRCaptionInvisible = false,
       };
       vxEditRecord2_2.Controls.Add("vxEditText2_2_2",vxEditText2_2_2);
       // Ten-character optional ИНН, matching the mask used in block 1.2.
       vxEditStringMask2_2_1= new VxEditStringMask_(control==null?null:control.FindControl("vxEditRecord2_2",true).FindControl("vxEditStringMask2_2_1",true), vxEditRecord2_2)
               {   CSRControlName = " ИНН (при наличии)",
       CSRCaptionPoint = "",
       CSRCaption = "ИНН (при наличии)",
       CSRRecordType = "",
       CSRRecordFilterByParent = false,
       CSRRecordFilterByParent2 = false,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "",
       CSRScipGVxod = false,
       IsVisible = true,
       CSRSkipValidate = false,
       CanBeEmpty = true,
       Enabled = true,
       Name = "vxEditStringMask2_2_1",
       Mask = "nnnnnnnnnn",
       CSRRecordFieldName = "INN",
       CSRCaptionInvisible = false,
       };
       vxEditRecord2_2.Controls.Add("vxEditStringMask2_2_1",vxEditStringMask2_2_1);
       // Domestic-company kind of block 1.1; OGRN and ИНН are required and the name is hidden, as
       // in block 1.2.
       vxEditSvedULEGRULName2_1= new VxEditSvedULEGRULName_(control==null?null:control.FindControl("vxEditRecord2",true).FindControl("vxEditSvedULEGRULName2_1",true), vxEditRecord2)
               {   CSRControlName = "Доверительным управляющим является российское юридическое лицо",
       CSRCaptionPoint = "",
       CSRCaption = "Доверительным управляющим является российское юридическое лицо",
       CSRRecordType = "",
       CSRRecordFilterByParent = false,
       CSRRecordFilterByParent2 = false,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "RULBef",
       CSRScipGVxod = false,
       IsVisible = true,
       CSRSkipValidate = false,
       CanBeEmpty = true,
       Enabled = true,
       Name = "vxEditSvedULEGRULName2_1",
       NeedOGRN = true,
       ShowName = false,
       NeedINN = true,
       Colapsable = false,
       Colapsed = false,
       CSRCaptionPointSkip = true,
       CSRCaptionPointStart = 0,
       CSRCaptionInvisible = false,
       };
       vxEditRecord2.Controls.Add("vxEditSvedULEGRULName2_1",vxEditSvedULEGRULName2_1);
       // Caption element pointing to items 2 and 3 of subitem 7.1 of list Г; it has no
       // CSRRecordFieldName and is optional.
       vxEditBase2= new VxEditBase_(control==null?null:control.FindControl("vxEditRecord2",true).FindControl("vxEditBase2",true), vxEditRecord2)
               {   CSRControlName = " (для значений 2 и 3 подпункта 7.1 настоящего листа Г заявления)",
       CSRCaptionPoint = "",
       CSRCaption = "(для значений 2 и 3 подпункта 7.1 настоящего листа Г заявления)",
       CSRRecordType = "",
       CSRRecordFilterByParent = false,
       CSRRecordFilterByParent2 = false,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "",
       CSRScipGVxod = false,
       IsVisible = true,
       CSRSkipValidate = false,
       CanBeEmpty = true,
       Enabled = true,
       Name = "vxEditBase2",
       CSRCaptionInvisible = false,
       };
       vxEditRecord2.Controls.Add("vxEditBase2",vxEditBase2);
       // The status value in IdStatus drives which of blocks 1.1 and 1.2 are open and required;
       // see vxEditCase1_ValueChanged.
       vxEditCase1= new VxEditCase_(control==null?null:control.FindControl("vxEditCase1",true), this)
               {   CSRControlName = "  ",
       CSRCaptionPoint = " ",
       CSRCaption = "",
       CSRRecordType = "",
       CSRRecordFilterByParent = false,
       CSRRecordFilterByParent2 = false,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "",
       CSRScipGVxod = false,
       IsVisible = true,
       CSRSkipValidate = false,
       CanBeEmpty = false,
       Enabled = true,
       Name = "vxEditCase1",
       CSRRecordFieldName = "IdStatus",
       CSRCaptionInvisible = false,
       };
       // Added to the section itself, beside the two blocks and not inside either of them.
       Controls.Add("vxEditCase1",vxEditCase1);
       // Hidden field bound to IdVidObj, the same field this section filters its records by.
       vxEditCase0= new VxEditCase_(control==null?null:control.FindControl("vxEditCase0",true), this)
               {   CSRControlName = "    ",
       CSRCaptionPoint = " ",
       CSRCaption = "  ",
       CSRRecordType = "",
       CSRRecordFilterByParent = false,
       CSRRecordFilterByParent2 = false,
       CSRRecordFilterField = "",
       CSRRecordFilterField2 = "",
       CSRRecordFilterValue = 0,
       CSRRecordFilterValue1 = 0,
       CSRRecordFilterValue2 = "",
       CSRRecordName = "",
       CSRScipGVxod = false,
       IsVisible = false,
       CSRSkipValidate = false,
       CanBeEmpty = false,
       Enabled = true,
       Name = "vxEditCase0",
       CSRRecordFieldName = "IdVidObj",
       CSRCaptionInvisible = false,
       };
       // The hidden field is added after the status selector, making it the last child of the
       // section.
       Controls.Add("vxEditCase0",vxEditCase0);
       // The section's own properties are set only after all children exist, because the ListName
       // assignment below reads child fields.
       CSRControlName= "1 Сведения о доверительном управляющем";
       CSRCaptionPoint= "1";
       CSRCaption= "Сведения о доверительном управляющем";
       // The section reads records of type CSRObjectUL from Uchr, filtered on IdVidObj and on Num
       // equal to "1".
       CSRRecordType= "CSRObjectUL";
       CSRRecordFilterByParent= false;
       CSRRecordFilterByParent2= false;
       CSRRecordFilterField= "IdVidObj";
       CSRRecordFilterField2= "Num";
       CSRRecordFilterValue=0;
       // The two filter values go with the two filter fields; the numeric value is passed as is.
       CSRRecordFilterValue1=670;
       CSRRecordFilterValue2= "1";
       CSRRecordName= "Uchr";
       CSRScipGVxod= false;
       IsVisible= true;
       CSRSkipValidate= false;
       CanBeEmpty= false;
       Enabled= true;
       // The section's Name is set here; unlike its children, the section gets its control
       // directly from the constructor argument.
       Name= "VxDovUprDerj";
       // Setting ListName here runs the setter, which already touches child visibility. That is
       // why every child must exist before this line.
       ListName= "Г";
       // The section as a whole is not collapsible, while several of its kind sub-blocks are.
       Colapsable= false;
       Colapsed= false;
       CSRCaptionPointSkip= false;
       CSRCaptionPointStart=0;
       CSRCaptionInvisible= false;

        }
        /// <summary>
        /// The handler is attached only after base binding, then called once with a null sender.
        /// This applies the open/required state for the status already loaded, not only on later
        /// edits.
        /// </summary>
        public override bool SetChildGVxod() {bool res=base.SetChildGVxod();
            // Forces the domestic-company block in 1.2 to stay collapsible after base binding has
            // run.
            vxEditSvedULEGRUL3_1.Colapsable=true;
            // A plain assignment replaces any handler already held, so calling this hook again
            // does not stack handlers.
            vxEditCase1.ValueChanged = vxEditCase1_ValueChanged;
            vxEditCase1_ValueChanged(null);
            // The base result is passed through unchanged; the extra wiring above does not alter
            // it.
            return res;
        }
        /// <summary>
        /// Besides storing the value, the setter hides the person, sole-trader and foreign-company
        /// blocks of both 1.1 and 1.2 when the list is "Д". Only the domestic-company blocks remain
        /// visible then. Any other value shows all of them.
        /// </summary>
        [ValidatorProperty]
        public string ListName { get => _ListName;  set { SetControlProperty("ListName", value); _ListName = value;
// _ListName is assigned before these lines and each line reads ListName, so they see the new
// value; with "Д" each becomes false, and with any other value, including null, each becomes true.
vxEditRecord3_2.IsVisible=ListName!="Д";
vxEditRecord2_2.IsVisible=ListName!="Д";
vxEditRecord22_FL.IsVisible=ListName!="Д";
vxEditRecord21_FL.IsVisible=ListName!="Д";
vxEditRecord4.IsVisible=ListName!="Д";
vxEditRecord1.IsVisible=ListName!="Д";

            
            }}
        /// <summary>
        /// Rules by status: 0 clears both blocks and makes them optional. 1 keeps only the new
        /// entry (1.2) and clears 1.1. 3 keeps only the existing entry (1.1) and clears 1.2. 2
        /// (powers change) requires both. Any other value leaves the current state untouched.
        /// </summary>
        private void vxEditCase1_ValueChanged(object sender) 
        {
            // sender is not used, so the null passed from SetChildGVxod is allowed.
            long v=vxEditCase1.Field.AsInt;
            // The status is read at call time, so the first call from SetChildGVxod uses whatever
            // value binding has loaded by then.
            switch (v)
            {
            // Status 0: for example, switching from 2 to 0 collapses both blocks, empties them and
            // makes neither of them required.
            case 0: 
                vxEditRecord2.Colapsed=true;
        // Clear comes before CanBeEmpty so that data from the hidden block is not kept in the
        // saved record.
        vxEditRecord2.Clear();vxEditRecord2.CanBeEmpty=true;
        vxEditRecord3.Colapsed=true;
        vxEditRecord3.Clear();vxEditRecord3.CanBeEmpty=true;
    break;
            // Status 1: block 1.1 is collapsed and emptied, block 1.2 is opened; nothing in 1.2 is
            // cleared, so data already typed there survives the switch.
            case 1: 
                vxEditRecord2.Colapsed=true;
        vxEditRecord2.Clear();vxEditRecord2.CanBeEmpty=true;
        // Required only when the status asks for the new entry. CanBeEmpty is reset on every
        // change, so switching back from 0 restores the requirement.
        vxEditRecord3.Colapsed=false;vxEditRecord3.CanBeEmpty=false;
    break;
            // Status 3 is the mirror of 1: the existing entry is opened and required, while the
            // new entry is collapsed and emptied.
            case 3: 
                vxEditRecord2.Colapsed=false;vxEditRecord2.CanBeEmpty=false;
        vxEditRecord3.Colapsed=true;
        vxEditRecord3.Clear();vxEditRecord3.CanBeEmpty=true;
    break;
            case 2: 
                // Status 2 needs both the old and new entries; AfterValidate then compares their
                // kinds.
                vxEditRecord2.Colapsed=false;vxEditRecord2.CanBeEmpty=false;
        vxEditRecord3.Colapsed=false;vxEditRecord3.CanBeEmpty=false;
    break;
            }
        }
        /// <summary>
        /// Validation hooks are attached only after binding. Reassigning ListName re-runs its
        /// setter so visibility is applied to the bound controls.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            // Both block validators are assigned rather than added, so running this hook again
            // replaces them.
            vxEditRecord3.ValidateCSR = vxEditRecord3_ValidateCSR;
            vxEditRecord2.ValidateCSR = vxEditRecord2_ValidateCSR;
            ListName=_ListName;
            // Returns true in every case.
            return  true;
        }
        /// <summary>
        /// Counts how many kinds of entry are filled in block 1.2. Two or more is an error unless
        /// the list is "Д". Zero passes this check; emptiness is left to CanBeEmpty.
        /// </summary>
        Csr.CsrObjects.ValidateRes vxEditRecord3_ValidateCSR(out string mes, out bool stopValidate)
        {
            // This validator never asks to stop further validation, and the message stays empty
            // unless the count check fails.
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;

            // k ranges from 0 to 4; for example, a foreign company together with a domestic
            // company gives k = 2 and an error, while only a person gives k = 1 and passes.
            int k=0;
            if (!vxEditRecord3_2.IsEmpty()) k++;
            if (!vxEditSvedULEGRUL3_1.IsEmpty()) k++;
            if (!vxEditRecord22_FL.IsEmpty()) k++;
            if (!vxEditRecord4.IsEmpty()) k++;
            // Under list "Д" only the domestic-company block is visible, so the one-kind check is
            // skipped there.
            if (k>1 && ListName!="Д") {mes = "Одновременное заполнение сведений о ФЛ, российском или иностранном ЮЛ не допускается (должно быть указано строго одно лицо);";res=ValidateRes.Error;}
            return res;
        }
        /// <summary>
        /// Same one-kind rule for block 1.1, counting its four kinds the same way.
        /// </summary>
        Csr.CsrObjects.ValidateRes vxEditRecord2_ValidateCSR(out string mes, out bool stopValidate)
        {
            // Mirrors the block 1.2 validator; its message also names the sole trader, which the
            // block 1.2 message does not.
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;

            // For example, person and sole trader both filled in block 1.1 give k = 2 and an error
            // outside list "Д".
            int k=0;
            if (!vxEditRecord2_2.IsEmpty()) k++;
            if (!vxEditSvedULEGRULName2_1.IsEmpty()) k++;
            if (!vxEditRecord21_FL.IsEmpty()) k++;
            if (!vxEditRecord1.IsEmpty()) k++;
            if (k>1 && ListName!="Д") {mes = "Одновременное заполнение сведений о ФЛ, ИП, российском или иностранном ЮЛ не допускается (должно быть указано строго одно лицо);";res=ValidateRes.Error;}
            return res;
        }

        /// <summary>
        /// Applies only when the status is 2 and both blocks hold data. Each pair check fails when
        /// a kind filled in 1.2 is empty in 1.1. Combined with the one-kind rule, this means the
        /// new entry must be of the same kind as the old one. For example, old sole trader with new
        /// person gives an error.
        /// </summary>
        public override Csr.CsrObjects.ValidateRes AfterValidate() { var res=base.AfterValidate();
            // mes stays empty unless the status-2 check below fails.
            string mes="";
            // The list "Д" is excluded, matching the validators above.
            if (vxEditCase1.Field.AsInt == 2 && !vxEditRecord3.IsEmpty() && !vxEditRecord2.IsEmpty() && ListName != "Д")
            {
                // && binds tighter than ||, so each line is one pair: the block 1.1 kind is empty
                // and the matching block 1.2 kind is filled. A foreign company in both blocks
                // makes every pair false and passes; a domestic company only in 1.2 with a person
                // in 1.1 makes the second pair true.
                if (vxEditRecord2_2.IsEmpty() && !vxEditRecord3_2.IsEmpty()
                    || vxEditSvedULEGRULName2_1.IsEmpty() && !vxEditSvedULEGRUL3_1.IsEmpty()
                    || vxEditRecord21_FL.IsEmpty() && !vxEditRecord22_FL.IsEmpty()
                    || vxEditRecord1.IsEmpty() && !vxEditRecord4.IsEmpty())

                    {
                        mes = "При изменении полномочий не допускается, чтобы лицо меняло свой тип (ИП, РосЮЛ, ИнЮЛ).";
                        // This Error replaces whatever base.AfterValidate returned; when the check
                        // passes or does not apply, the base result is kept.
                        res = ValidateRes.Error;
                    }
            }
            // Called on success too, with an empty message, so an earlier error on this section is
            // replaced by the current result.
            SetValidateRes(res,mes);
            // The returned value is the same one just passed to SetValidateRes.
            return res;
        }
    }
}
