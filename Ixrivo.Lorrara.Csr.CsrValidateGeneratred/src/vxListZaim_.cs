/*
 * Builds the validation tree for one sheet of form Р13014 about a convertible loan contract, then
 * switches parts of that tree on and off from the user's choices. The constructor creates every
 * control under its parent container and sets each one's binding and whether it may be empty.
 * There are four groups: point 1 with the reason selector, point 2 with the contract data and an
 * optional notary block, point 3 with the lender selector and sections 3.1 and 3.2, and point 4
 * with the lender's share. SetChildGVxod hooks the point 3 selector to vxEditCase2_ValueChanged
 * and runs it once, so the open and required sections match the loaded value. AfterSetGVxod
 * attaches the validators. They check points 1 and 3 against each other, allow one lender kind per
 * section, require the same kind in both sections when point 3 holds 2, and require a notary from
 * the company data in GVxod.
 */
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    // Form Р13014 
    public class vxListZaim_ : VxEditListTable_
    {
        /// <summary>
        /// This is the lender's share control for point 4, a direct child of the sheet bound to
        /// record UchrDolya. vxEditCase2_ValueChanged sets its CanBeEmpty for every point 3 value
        /// from 0 to 3. The true value set in the constructor therefore lasts only while point 3
        /// holds some other value.
        /// </summary>
        public VxCapitalPartUL_ vxCapitalPartUL4;

        /// <summary>
        /// This is the container for point 3, bound to record ZalogoDerjatel. It holds the point 3
        /// selector and sections 3.1 and 3.2, and its validator compares the lender kinds filled in
        /// the two sections.
        /// </summary>
        public VxEditRecord_ vxEditRecord4;

        /// <summary>
        /// This is the container for section 3.2. It is the only control on this sheet that sets
        /// both CSRRecordFilterByParent flags to true. The point 3 handler collapses and clears it
        /// for values 0 and 3.
        /// </summary>
        public VxEditRecord_ vxEditRecord6;

        /// <summary>
        /// This is the natural person block of section 3.2. It binds no record name itself, and its
        /// only child, vxEditFL16_22_FL, binds FLObj.
        /// </summary>
        public VxEditRecord_ vxEditRecord22_FL;

        /// <summary>
        /// This is the personal data control inside the 3.2 person block. It is set with
        /// NeedBirthday, NeedFIO and NeedDUL true and NeedINN false, while ShowINN is true and the
        /// INN caption marks the field as optional. OGRNIP and Dolgn are hidden.
        /// </summary>
        public VxEditFL16_ vxEditFL16_22_FL;

        /// <summary>
        /// This is the foreign company block of section 3.2, bound to IULObj.IUL. Its registration
        /// subblock and both name fields are marked CanBeEmpty = false, although the block itself
        /// may stay empty.
        /// </summary>
        public VxEditRecord_ vxEditRecord3_2;

        /// <summary>
        /// This is the registration subblock of the 3.2 foreign company. It groups the country
        /// code, the registration number and the taxpayer code into one record with no record name
        /// of its own.
        /// </summary>
        public VxEditRecord_ vxEditRecord3_2_4;

        /// <summary>
        /// The taxpayer code in the country of registration, bound to KodNP. It is the only
        /// optional field of the registration subblock.
        /// </summary>
        public VxEditString_ vxEditString3_2_43;

        /// <summary>
        /// The registration number, bound to RegNum and marked CanBeEmpty = false.
        /// </summary>
        public VxEditString_ vxEditString3_2_42;

        /// <summary>
        /// The country of registration, bound to IdOKSM and filled from a dictionary through its
        /// Kod field. The 3.1 foreign company block uses the same field names.
        /// </summary>
        public VxEditStringSprKode_ vxEditStringSprKode3_2_41;

        /// <summary>
        /// The company name in Latin letters, bound to NameLat. Only the 3.2 foreign company block
        /// has this field; the 3.1 one has none.
        /// </summary>
        public VxEditText_ vxEditText3_2_3;

        /// <summary>
        /// The full name in Russian transcription, bound to NameP, with the same field name as
        /// vxEditText2_2_2 in section 3.1.
        /// </summary>
        public VxEditText_ vxEditText3_2_2;

        /// <summary>
        /// The INN of the 3.2 foreign company, bound to INN and set with the same mask as the 3.1
        /// foreign company INN.
        /// </summary>
        public VxEditStringMask_ vxEditStringMask3_2_1;

        /// <summary>
        /// This is the Russian company block of section 3.2, bound to RULObj.RUL. NeedOGRN and
        /// NeedINN are true and ShowName is false.
        /// </summary>
        public VxEditSvedULEGRULName_ vxEditSvedULEGRUL3_1;

        /// <summary>
        /// A caption-only control in section 3.2. It binds no field, may be empty, and is not
        /// counted by vxEditRecord6_ValidateCSR.
        /// </summary>
        public VxEditBase_ vxEditBase1;

        /// <summary>
        /// This is the container for section 3.1. Its three lender blocks bind records ending in
        /// Bef, while the matching 3.2 blocks bind records ending in Obj.
        /// </summary>
        public VxEditRecord_ vxEditRecord5;

        /// <summary>
        /// This is the natural person block of section 3.1, bound to FLBef and holding only the
        /// name control vxEditFLSmall21_RUL.
        /// </summary>
        public VxEditRecord_ vxEditRecord21_FL;

        /// <summary>
        /// The name control of the 3.1 person block, marked CanBeEmpty = false inside its optional
        /// parent. Unlike its sibling blocks, it keeps CSRCaptionPointSkip = false.
        /// </summary>
        public VxEditFLSmall_ vxEditFLSmall21_RUL;

        /// <summary>
        /// This is the foreign company block of section 3.1, bound to IULBef. It holds the country
        /// code, the Russian name and an optional INN.
        /// </summary>
        public VxEditRecord_ vxEditRecord2_2;

        /// <summary>
        /// The country code of the 3.1 foreign company, bound to IdOKSM through the dictionary
        /// field Kod, like its 3.2 counterpart.
        /// </summary>
        public VxEditStringSprKode_ vxEditStringSprKode2_2_3;

        /// <summary>
        /// The full Russian name of the 3.1 foreign company, bound to NameP.
        /// </summary>
        public VxEditText_ vxEditText2_2_2;

        /// <summary>
        /// The optional INN of the 3.1 foreign company, bound to INN with a ten-position mask.
        /// </summary>
        public VxEditStringMask_ vxEditStringMask2_2_1;

        /// <summary>
        /// This is the Russian company block of section 3.1, bound to RULBef. Its settings match
        /// the 3.2 Russian company block, except that it does not set CSRAutoIncrementField.
        /// </summary>
        public VxEditSvedULEGRULName_ vxEditSvedULEGRULName2_1;

        /// <summary>
        /// A caption-only control in section 3.1. It binds no field and is left out of the
        /// one-lender count in vxEditRecord5_ValidateCSR.
        /// </summary>
        public VxEditBase_ vxEditBase2;

        /// <summary>
        /// The point 3 selector, bound to IdStatus inside the point 3 container. Its value is read
        /// as an integer by the layout handler and by three of the validators.
        /// </summary>
        public VxEditCase_ vxEditCase2;

        /// <summary>
        /// This is the container for point 2, the contract data. It is marked CanBeEmpty = false,
        /// and the notary validator reads its IsEmpty to decide whether a notary is needed at all.
        /// </summary>
        public VxEditRecord_ vxEditRecord2;

        /// <summary>
        /// This is the notary block, bound to record Notary. Its emptiness is tested as a whole by
        /// vxEditRecord3_ValidateCSR.
        /// </summary>
        public VxEditRecord_ vxEditRecord3;

        /// <summary>
        /// The notary's patronymic, bound to OtchFL. It is the only optional field of the notary
        /// block.
        /// </summary>
        public VxEditString_ vxEditString4;

        /// <summary>
        /// The notary's first name, bound to NameFL and marked CanBeEmpty = false.
        /// </summary>
        public VxEditString_ vxEditString3;

        /// <summary>
        /// The notary's surname, bound to FamFL and marked CanBeEmpty = false.
        /// </summary>
        public VxEditString_ vxEditString2;

        /// <summary>
        /// The contract date, bound to DtDogovor and marked CanBeEmpty = false.
        /// </summary>
        public VxEditDate_ vxEditDate1;

        /// <summary>
        /// The contract number, bound to NomDogovor and marked CanBeEmpty = false.
        /// </summary>
        public VxEditString_ vxEditString1;

        /// <summary>
        /// This is the container for point 1, the reason for the entry. It holds only the point 1
        /// selector.
        /// </summary>
        public VxEditRecord_ vxEditRecord1;

        /// <summary>
        /// The point 1 selector. It binds IdStatus, the same field name as the point 3 selector,
        /// but under a different parent container.
        /// </summary>
        public VxEditCase_ vxEditCase1;

        /// <summary>
        /// The constructor builds the whole tree in one pass. Each child is created after its
        /// parent field is assigned, because the parent instance goes to the child's constructor.
        /// Moving a child above its parent would hand it a null parent. If control is null, every
        /// child receives null as its control.
        /// </summary>
        public vxListZaim_(IValidator control, Validator parent) : base(control, parent)
        {
            // The lender's share starts optional. vxEditCase2_ValueChanged switches it to required
            // for values 1 and 2 of point 3.
            vxCapitalPartUL4 = new VxCapitalPartUL_(control?.FindControl("vxCapitalPartUL4", true), this)
            {
                CSRControlName = "4 Размер (максимальный размер) доли займодавца в уставном капитале общества с ограниченной ответственностью, \r\nкоторую он может получить (приобрести) в результате реализации соответствующего права по договору \r\nконвертируемого займа ",
                CSRCaptionPoint = "4",
                CSRCaption = "Размер (максимальный размер) доли займодавца в уставном капитале общества с ограниченной ответственностью, \r\nкоторую он может получить (приобрести) в результате реализации соответствующего права по договору \r\nконвертируемого займа ",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "UchrDolya",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxCapitalPartUL4",
                CsrStrSubCaption = "(для участника общества с ограниченной ответственностью)",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            // The share control goes straight into the sheet's Controls, like the point 3, 2 and 1
            // containers. Every other control is added to its container's collection.
            Controls.Add("vxCapitalPartUL4", vxCapitalPartUL4);
            // Point 3 groups the selector vxEditCase2 with sections 3.1 (vxEditRecord5) and 3.2
            // (vxEditRecord6). All the cross checks below work on these three.
            vxEditRecord4 = new VxEditRecord_(control?.FindControl("vxEditRecord4", true), this)
            {
                CSRControlName = "3 Сведения о займодавце",
                CSRCaptionPoint = "3",
                CSRCaption = "Сведения о займодавце",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "ZalogoDerjatel",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditRecord4",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = false,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            // The point 3 container is registered on the sheet before points 2 and 1. The sheet's
            // collection therefore holds the top-level entries in the order 4, 3, 2, 1.
            Controls.Add("vxEditRecord4", vxEditRecord4);
            // When control is null, the ?. operator short-circuits the whole FindControl chain,
            // and the child gets a null control. Otherwise each child is found inside its parent's
            // control, and its first FindControl argument must name that parent.
            vxEditRecord6 = new VxEditRecord_(control?.FindControl("vxEditRecord4", true).FindControl("vxEditRecord6", true), vxEditRecord4)
            {
                CSRControlName = "3.2 Сведения о займодавце, подлежащие внесению в Единый государственный реестр юридических лиц",
                CSRCaptionPoint = "3.2",
                CSRCaption = "Сведения о займодавце, подлежащие внесению в Единый государственный реестр юридических лиц",
                CSRRecordType = "",
                CSRRecordFilterByParent = true,
                CSRRecordFilterByParent2 = true,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditRecord6",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            // Children are registered in their parent's Controls, not in the sheet's, so the
            // parent's IsEmpty and Clear cover them. The handlers depend on this when they clear
            // sections 3.1 and 3.2.
            vxEditRecord4.Controls.Add("vxEditRecord6", vxEditRecord6);
            // The person, foreign company and Russian company blocks are each optional on their
            // own. vxEditRecord6_ValidateCSR allows at most one of them to be filled.
            vxEditRecord22_FL = new VxEditRecord_(control?.FindControl("vxEditRecord6", true).FindControl("vxEditRecord22_FL", true), vxEditRecord6)
            {
                CSRControlName = "Займодавцем является физическое лицо",
                CSRCaptionPoint = "",
                CSRCaption = "Займодавцем является физическое лицо",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditRecord22_FL",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            // The 3.2 person block is added first among the four children of section 3.2.
            vxEditRecord6.Controls.Add("vxEditRecord22_FL", vxEditRecord22_FL);
            // The FL16 control is found inside the person block's control. Its record name FLObj
            // is set here because the enclosing block sets none.
            vxEditFL16_22_FL = new VxEditFL16_(control?.FindControl("vxEditRecord22_FL", true).FindControl("vxEditFL16_22_FL", true), vxEditRecord22_FL)
            {
                CSRControlName = "",
                CSRCaptionPoint = "",
                CSRCaption = "",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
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
                NeedBirthday = true,
                NeedFIO = true,
                NeedDUL = true,
                ShowOGRNIP = false,
                ShowINN = true,
                ShowDolgn = false,
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = true
            };
            // The FL16 control is the person block's only child, so the person block is non-empty
            // exactly when this control holds data.
            vxEditRecord22_FL.Controls.Add("vxEditFL16_22_FL", vxEditFL16_22_FL);
            // The 3.2 foreign company block is created before its children, which receive it as
            // their parent.
            vxEditRecord3_2 = new VxEditRecord_(control?.FindControl("vxEditRecord6", true).FindControl("vxEditRecord3_2", true), vxEditRecord6)
            {
                CSRControlName = "Займодавцем является иностранное юридическое лицо",
                CSRCaptionPoint = "",
                CSRCaption = "Займодавцем является иностранное юридическое лицо",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "IULObj.IUL",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditRecord3_2",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            // With this call, section 3.2 holds two of its four children; the Russian company
            // block and the caption control follow.
            vxEditRecord6.Controls.Add("vxEditRecord3_2", vxEditRecord3_2);
            // The registration subblock is nested one level deeper than the name fields, so its
            // controls are found inside vxEditRecord3_2_4's control.
            vxEditRecord3_2_4 = new VxEditRecord_(control?.FindControl("vxEditRecord3_2", true).FindControl("vxEditRecord3_2_4", true), vxEditRecord3_2)
            {
                CSRControlName = "Cведения о регистрации в стране происхождения",
                CSRCaptionPoint = "",
                CSRCaption = "Cведения о регистрации в стране происхождения",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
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
                CSRCaptionInvisible = false
            };
            // The subblock must be added to the foreign company block before its three fields are
            // created, since they take it as their parent.
            vxEditRecord3_2.Controls.Add("vxEditRecord3_2_4", vxEditRecord3_2_4);
            // The taxpayer code is the first of three fields bound into the registration subblock.
            vxEditString3_2_43 = new VxEditString_(control?.FindControl("vxEditRecord3_2_4", true).FindControl("vxEditString3_2_43", true), vxEditRecord3_2_4)
            {
                CSRControlName = " Код налогоплательщика  в стране происхождения  или аналог (при наличии) ",
                CSRCaptionPoint = "",
                CSRCaption = "Код налогоплательщика \r\nв стране происхождения \r\nили аналог (при наличии) ",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditString3_2_43",
                CSRRecordFieldName = "KodNP",
                CSRCaptionInvisible = false
            };
            // This field is optional, so an empty taxpayer code does not by itself leave the
            // subblock unfilled.
            vxEditRecord3_2_4.Controls.Add("vxEditString3_2_43", vxEditString3_2_43);
            // The registration number is required inside the registration subblock.
            vxEditString3_2_42 = new VxEditString_(control?.FindControl("vxEditRecord3_2_4", true).FindControl("vxEditString3_2_42", true), vxEditRecord3_2_4)
            {
                CSRControlName = " Регистрационный номер",
                CSRCaptionPoint = "",
                CSRCaption = "Регистрационный номер",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditString3_2_42",
                CSRRecordFieldName = "RegNum",
                CSRCaptionInvisible = false
            };
            // The registration number is the second field registered in the subblock.
            vxEditRecord3_2_4.Controls.Add("vxEditString3_2_42", vxEditString3_2_42);
            // The dictionary control stores the country value in IdOKSM. With CSRDictNoAutoLoad
            // set to false, the dictionary is not excluded from automatic loading.
            vxEditStringSprKode3_2_41 = new VxEditStringSprKode_(control?.FindControl("vxEditRecord3_2_4", true).FindControl("vxEditStringSprKode3_2_41", true), vxEditRecord3_2_4)
            {
                CSRControlName = " Страна происхождения",
                CSRCaptionPoint = "",
                CSRCaption = "Страна происхождения",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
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
                CSRCaptionInvisible = false
            };
            // The country field is the last one added to the registration subblock.
            vxEditRecord3_2_4.Controls.Add("vxEditStringSprKode3_2_41", vxEditStringSprKode3_2_41);
            // The Latin name hangs directly under the foreign company block, not under the
            // registration subblock.
            vxEditText3_2_3 = new VxEditText_(control?.FindControl("vxEditRecord3_2", true).FindControl("vxEditText3_2_3", true), vxEditRecord3_2)
            {
                CSRControlName = " в латинской транскрипции",
                CSRCaptionPoint = "",
                CSRCaption = "в латинской транскрипции",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditText3_2_3",
                CSRRecordFieldName = "NameLat",
                CSRCaptionInvisible = false
            };
            // The Latin name is registered in the foreign company block itself.
            vxEditRecord3_2.Controls.Add("vxEditText3_2_3", vxEditText3_2_3);
            // The Russian name caption contains a line break, which the control name without the
            // break leaves out.
            vxEditText3_2_2 = new VxEditText_(control?.FindControl("vxEditRecord3_2", true).FindControl("vxEditText3_2_2", true), vxEditRecord3_2)
            {
                CSRControlName = " Полное наименование в русской транскрипции",
                CSRCaptionPoint = "",
                CSRCaption = "Полное наименование\r\nв русской транскрипции",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditText3_2_2",
                CSRRecordFieldName = "NameP",
                CSRCaptionInvisible = false
            };
            // The Russian name is registered in the foreign company block.
            vxEditRecord3_2.Controls.Add("vxEditText3_2_2", vxEditText3_2_2);
            // The INN mask has ten positions, and the field may be left empty.
            vxEditStringMask3_2_1 = new VxEditStringMask_(control?.FindControl("vxEditRecord3_2", true).FindControl("vxEditStringMask3_2_1", true), vxEditRecord3_2)
            {
                CSRControlName = " ИНН (при наличии)",
                CSRCaptionPoint = "",
                CSRCaption = "ИНН (при наличии)",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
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
                CSRCaptionInvisible = false
            };
            // The INN is the last child added to the 3.2 foreign company block.
            vxEditRecord3_2.Controls.Add("vxEditStringMask3_2_1", vxEditStringMask3_2_1);
            // The Russian company block in 3.2 is a single composite control, with no separate
            // field controls created in this class.
            vxEditSvedULEGRUL3_1 = new VxEditSvedULEGRULName_(control?.FindControl("vxEditRecord6", true).FindControl("vxEditSvedULEGRUL3_1", true), vxEditRecord6)
            {
                CSRControlName = "Займодавцем является российское юридическое лицо",
                CSRCaptionPoint = "",
                CSRCaption = "Займодавцем является российское юридическое лицо",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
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
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRAutoIncrementField = "",
                CSRCaptionInvisible = false
            };
            // The Russian company block is the third lender kind counted by
            // vxEditRecord6_ValidateCSR.
            vxEditRecord6.Controls.Add("vxEditSvedULEGRUL3_1", vxEditSvedULEGRUL3_1);
            // The caption control is created under section 3.2 but does not take part in any check
            // in this class.
            vxEditBase1 = new VxEditBase_(control?.FindControl("vxEditRecord6", true).FindControl("vxEditBase1", true), vxEditRecord6)
            {
                CSRControlName = " (для значений 1 и 3 пункта 3 настоящего листа Н заявления)",
                CSRCaptionPoint = "",
                CSRCaption = "(для значений 1 и 3 пункта 3 настоящего листа Н заявления)",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditBase1",
                CSRCaptionInvisible = false
            };
            // This call completes section 3.2. Its lender blocks are vxEditRecord22_FL,
            // vxEditRecord3_2 and vxEditSvedULEGRUL3_1.
            vxEditRecord6.Controls.Add("vxEditBase1", vxEditBase1);
            // Section 3.1 starts as required. The handler relaxes this when point 3 holds 0 or 1.
            vxEditRecord5 = new VxEditRecord_(control?.FindControl("vxEditRecord4", true).FindControl("vxEditRecord5", true), vxEditRecord4)
            {
                CSRControlName = "3.1 Сведения о займодавце, содержащиеся в Едином государственном реестре юридических лиц",
                CSRCaptionPoint = "3.1",
                CSRCaption = "Сведения о займодавце, содержащиеся в Едином государственном реестре юридических лиц",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditRecord5",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            // Section 3.1 is registered in the point 3 container after 3.2, and both sit beside
            // the point 3 selector that is added later.
            vxEditRecord4.Controls.Add("vxEditRecord5", vxEditRecord5);
            // These three optional blocks are the lender kinds for 3.1. vxEditRecord5_ValidateCSR
            // allows at most one of them to be filled, and vxEditRecord4_ValidateCSR matches them
            // against 3.2.
            vxEditRecord21_FL = new VxEditRecord_(control?.FindControl("vxEditRecord5", true).FindControl("vxEditRecord21_FL", true), vxEditRecord5)
            {
                CSRControlName = "Займодавцем является физическое лицо",
                CSRCaptionPoint = "",
                CSRCaption = "Займодавцем является физическое лицо",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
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
                CSRCaptionInvisible = false
            };
            // The 3.1 person block is the first of the three lender kinds counted in
            // vxEditRecord5_ValidateCSR.
            vxEditRecord5.Controls.Add("vxEditRecord21_FL", vxEditRecord21_FL);
            // The name control is found inside the 3.1 person block's control, which is its only
            // container.
            vxEditFLSmall21_RUL = new VxEditFLSmall_(control?.FindControl("vxEditRecord21_FL", true).FindControl("vxEditFLSmall21_RUL", true), vxEditRecord21_FL)
            {
                CSRControlName = "Фамилия, имя, отчество на русском языке",
                CSRCaptionPoint = "",
                CSRCaption = "Фамилия, имя, отчество на русском языке",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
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
                CSRCaptionInvisible = false
            };
            // The name control is the only child of the 3.1 person block.
            vxEditRecord21_FL.Controls.Add("vxEditFLSmall21_RUL", vxEditFLSmall21_RUL);
            // The 3.1 foreign company block is built like its 3.2 counterpart but with fewer
            // fields: it has no registration subblock and no Latin name.
            vxEditRecord2_2 = new VxEditRecord_(control?.FindControl("vxEditRecord5", true).FindControl("vxEditRecord2_2", true), vxEditRecord5)
            {
                CSRControlName = "Займодавцем является иностранное юридическое лицо",
                CSRCaptionPoint = "",
                CSRCaption = "Займодавцем является иностранное юридическое лицо",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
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
                CSRCaptionInvisible = false
            };
            // The 3.1 foreign company block is registered before its three fields are created.
            vxEditRecord5.Controls.Add("vxEditRecord2_2", vxEditRecord2_2);
            // The country code is bound to IdOKSM, so both foreign company blocks store the
            // country in the same field name under their own records.
            vxEditStringSprKode2_2_3 = new VxEditStringSprKode_(control?.FindControl("vxEditRecord2_2", true).FindControl("vxEditStringSprKode2_2_3", true), vxEditRecord2_2)
            {
                CSRControlName = " Код страны  происхождения",
                CSRCaptionPoint = "",
                CSRCaption = "Код страны \r\nпроисхождения",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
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
                CSRCaptionInvisible = false
            };
            // The country code is the first field of the 3.1 foreign company block.
            vxEditRecord2_2.Controls.Add("vxEditStringSprKode2_2_3", vxEditStringSprKode2_2_3);
            // The Russian name of the 3.1 foreign company is marked CanBeEmpty = false inside its
            // optional block.
            vxEditText2_2_2 = new VxEditText_(control?.FindControl("vxEditRecord2_2", true).FindControl("vxEditText2_2_2", true), vxEditRecord2_2)
            {
                CSRControlName = " Полное наименование в русской транскрипции",
                CSRCaptionPoint = "",
                CSRCaption = "Полное наименование в русской транскрипции",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditText2_2_2",
                CSRRecordFieldName = "NameP",
                CSRCaptionInvisible = false
            };
            // The Russian name is the second field registered in the 3.1 foreign company block.
            vxEditRecord2_2.Controls.Add("vxEditText2_2_2", vxEditText2_2_2);
            // The INN of the 3.1 foreign company may be left empty.
            vxEditStringMask2_2_1 = new VxEditStringMask_(control?.FindControl("vxEditRecord2_2", true).FindControl("vxEditStringMask2_2_1", true), vxEditRecord2_2)
            {
                CSRControlName = " ИНН (при наличии)",
                CSRCaptionPoint = "",
                CSRCaption = "ИНН (при наличии)",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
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
                CSRCaptionInvisible = false
            };
            // The INN is the last field of the 3.1 foreign company block.
            vxEditRecord2_2.Controls.Add("vxEditStringMask2_2_1", vxEditStringMask2_2_1);
            // The 3.1 Russian company block requires OGRN and INN through NeedOGRN and NeedINN,
            // and it hides the name through ShowName.
            vxEditSvedULEGRULName2_1 = new VxEditSvedULEGRULName_(control?.FindControl("vxEditRecord5", true).FindControl("vxEditSvedULEGRULName2_1", true), vxEditRecord5)
            {
                CSRControlName = "Займодавцем является российское юридическое лицо",
                CSRCaptionPoint = "",
                CSRCaption = "Займодавцем является российское юридическое лицо",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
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
                CSRCaptionInvisible = false
            };
            // The 3.1 Russian company block is the third lender kind in section 3.1.
            vxEditRecord5.Controls.Add("vxEditSvedULEGRULName2_1", vxEditSvedULEGRULName2_1);
            // The caption control of section 3.1 binds no field and may be empty.
            vxEditBase2 = new VxEditBase_(control?.FindControl("vxEditRecord5", true).FindControl("vxEditBase2", true), vxEditRecord5)
            {
                CSRControlName = " (для значений 2 и 3 пункта 3 настоящего листа Н заявления)",
                CSRCaptionPoint = "",
                CSRCaption = "(для значений 2 и 3 пункта 3 настоящего листа Н заявления)",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditBase2",
                CSRCaptionInvisible = false
            };
            // This call completes section 3.1.
            vxEditRecord5.Controls.Add("vxEditBase2", vxEditBase2);
            // This is the point 3 selector. Its value drives vxEditCase2_ValueChanged, and
            // vxEditCase2_ValidateCSR checks it against point 1.
            vxEditCase2 = new VxEditCase_(control?.FindControl("vxEditRecord4", true).FindControl("vxEditCase2", true), vxEditRecord4)
            {
                CSRControlName = " ",
                CSRCaptionPoint = "",
                CSRCaption = "",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditCase2",
                CSRRecordFieldName = "IdStatus",
                CSRCaptionInvisible = false
            };
            // The selector is added to the point 3 container last, after both sections it controls
            // exist. The ValueChanged hookup later in SetChildGVxod can then reach every control
            // it switches.
            vxEditRecord4.Controls.Add("vxEditCase2", vxEditCase2);
            // The point 2 container gets the sheet as its parent and is found directly in the
            // sheet's control, not inside another container.
            vxEditRecord2 = new VxEditRecord_(control?.FindControl("vxEditRecord2", true), this)
            {
                CSRControlName = "2 Сведения о договоре конвертируемого займа",
                CSRCaptionPoint = "2",
                CSRCaption = "Сведения о договоре конвертируемого займа",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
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
                CSRCaptionInvisible = false
            };
            // The contract data container is registered on the sheet after point 3.
            Controls.Add("vxEditRecord2", vxEditRecord2);
            // The notary block is optional in the layout. Whether it is really needed is decided
            // in vxEditRecord3_ValidateCSR from the company data.
            vxEditRecord3 = new VxEditRecord_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditRecord3", true), vxEditRecord2)
            {
                CSRControlName = "Сведения о нотариусе, удостоверившем договор",
                CSRCaptionPoint = "",
                CSRCaption = "Сведения о нотариусе, удостоверившем договор",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "Notary",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditRecord3",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            // The notary block sits inside the contract data container, so a filled notary block
            // counts when the container's emptiness is tested.
            vxEditRecord2.Controls.Add("vxEditRecord3", vxEditRecord3);
            // The patronymic is the only notary field marked CanBeEmpty = true.
            vxEditString4 = new VxEditString_(control?.FindControl("vxEditRecord3", true).FindControl("vxEditString4", true), vxEditRecord3)
            {
                CSRControlName = " Отчество (при наличии)",
                CSRCaptionPoint = "",
                CSRCaption = "Отчество (при наличии)",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditString4",
                CSRRecordFieldName = "OtchFL",
                CSRCaptionInvisible = false
            };
            // The notary fields are registered in the order patronymic, first name, surname.
            vxEditRecord3.Controls.Add("vxEditString4", vxEditString4);
            // The first name is marked CanBeEmpty = false inside the optional notary block.
            vxEditString3 = new VxEditString_(control?.FindControl("vxEditRecord3", true).FindControl("vxEditString3", true), vxEditRecord3)
            {
                CSRControlName = " Имя",
                CSRCaptionPoint = "",
                CSRCaption = "Имя",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditString3",
                CSRRecordFieldName = "NameFL",
                CSRCaptionInvisible = false
            };
            // The first name is the second field of the notary block.
            vxEditRecord3.Controls.Add("vxEditString3", vxEditString3);
            // The surname is marked CanBeEmpty = false, like the first name.
            vxEditString2 = new VxEditString_(control?.FindControl("vxEditRecord3", true).FindControl("vxEditString2", true), vxEditRecord3)
            {
                CSRControlName = " Фамилия",
                CSRCaptionPoint = "",
                CSRCaption = "Фамилия",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditString2",
                CSRRecordFieldName = "FamFL",
                CSRCaptionInvisible = false
            };
            // The surname is the last notary field.
            vxEditRecord3.Controls.Add("vxEditString2", vxEditString2);
            // The contract date hangs directly under the point 2 container, beside the notary
            // block.
            vxEditDate1 = new VxEditDate_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditDate1", true), vxEditRecord2)
            {
                CSRControlName = " Дата договора  конвертируемого займа ",
                CSRCaptionPoint = "",
                CSRCaption = "Дата договора \r\nконвертируемого займа ",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditDate1",
                CSRRecordFieldName = "DtDogovor",
                CSRCaptionInvisible = false
            };
            // The date is registered in the contract data container.
            vxEditRecord2.Controls.Add("vxEditDate1", vxEditDate1);
            // The contract number is the last field of point 2.
            vxEditString1 = new VxEditString_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditString1", true), vxEditRecord2)
            {
                CSRControlName = " Номер договора  конвертируемого займа",
                CSRCaptionPoint = "",
                CSRCaption = "Номер договора \r\nконвертируемого займа",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditString1",
                CSRRecordFieldName = "NomDogovor",
                CSRCaptionInvisible = false
            };
            // This call completes the point 2 container: the notary block, the date and the
            // number.
            vxEditRecord2.Controls.Add("vxEditString1", vxEditString1);
            // The point 1 container is the last top-level child created. The point 3 validator
            // reads its selector.
            vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditRecord1", true), this)
            {
                CSRControlName = "1 Причина внесения сведений",
                CSRCaptionPoint = "1",
                CSRCaption = "Причина внесения сведений",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditRecord1",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            // The point 1 container is added to the sheet's Controls last.
            Controls.Add("vxEditRecord1", vxEditRecord1);
            // This is the point 1 selector. Its values 1 and 3 constrain the value allowed in
            // point 3.
            vxEditCase1 = new VxEditCase_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditCase1", true), vxEditRecord1)
            {
                CSRControlName = "  ",
                CSRCaptionPoint = "",
                CSRCaption = " ",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditCase1",
                CSRRecordFieldName = "IdStatus",
                CSRCaptionInvisible = false
            };
            // The point 1 selector is the only child of the point 1 container.
            vxEditRecord1.Controls.Add("vxEditCase1", vxEditCase1);
            // The sheet's own settings are assigned after all children are built, as plain
            // property assignments on the base class.
            CSRControlName = "Лист Н";
            CSRCaptionPoint = "";
            CSRCaption = "Сведения о договоре конвертируемого займа \r\n";
            // The sheet binds to CSRObjectUL records filtered on IdVidObj. Its rows are numbered
            // through the Num field.
            CSRRecordType = "CSRObjectUL";
            CSRRecordFilterByParent = false;
            CSRRecordFilterByParent2 = false;
            CSRRecordFilterField = "IdVidObj";
            CSRRecordFilterField2 = "";
            CSRRecordFilterValue = 0L;
            // The filter value 580 is placed in CSRRecordFilterValue1, while CSRRecordFilterValue
            // stays 0 and the second filter field is empty.
            CSRRecordFilterValue1 = 580L;
            CSRRecordFilterValue2 = "";
            // The sheet binds its rows to record Uchr.UchrZalogDolya, and every child record name
            // above is set under it.
            CSRRecordName = "Uchr.UchrZalogDolya";
            CSRScipGVxod = false;
            IsVisible = true;
            CSRSkipValidate = false;
            // The sheet itself may not be left empty.
            CanBeEmpty = false;
            Enabled = true;
            // The sheet's Name, vxListZaim, differs from the class name only by the trailing
            // underscore.
            Name = "vxListZaim";
            CSRAutoIncrementField = "Num";
            VxInfo = "";
            VxForm = " Форма Р13014";
            VxList = "Лист Н";
            // With CaptionPointStart at 0, the point captions keep the numbers set on each
            // container.
            CaptionPointStart = 0;
        }

        // ================ Заполнение компонентов на форме ================ //
        public override bool SetChildGVxod()
        {
            // The base call runs first. The handler below then reads vxEditCase2.Field, which is
            // expected to be bound to the input data by this point.
            var res = base.SetChildGVxod();

            // Обработчики
            vxEditCase2.ValueChanged = vxEditCase2_ValueChanged;

            // Настройка отображения элементов
            vxEditCase2_ValueChanged(null);

            // The result comes only from the base call. Hooking and running the handler do not
            // change it.
            return res;
        }

        /// <summary>
        /// Validators are attached here rather than in SetChildGVxod. Only vxEditCase2's
        /// ValueChanged handler is attached earlier, because it must also run once for the initial
        /// value.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            // Обработчики
            // Вид значения в пункте 3
            vxEditCase2.ValidateCSR = vxEditCase2_ValidateCSR;

            // Валидация в контейнере "3.1  Сведения о займодавце, содержащиеся в Едином государственном реестре юридических лиц"
            vxEditRecord5.ValidateCSR = vxEditRecord5_ValidateCSR;

            // Валидация в контейнере "3.2  Сведения о займодавце, подлежащие внесению в Единый государственный реестр юридических лиц"
            vxEditRecord6.ValidateCSR = vxEditRecord6_ValidateCSR;

            // Валидация в контейнере "3   Сведения о займодавце"
            vxEditRecord4.ValidateCSR = vxEditRecord4_ValidateCSR;

            // Валидация в контейнере "Сведения о нотариусе, удостоверившем договор"
            vxEditRecord3.ValidateCSR = vxEditRecord3_ValidateCSR;

            // This method always reports success. The validators run later, when the framework
            // invokes ValidateCSR on each control.
            return true;
        }
        #region Заполнение 3.1 и 3.2 листа Н по данным из раздела 3 на основе Form16
        /// <summary>
        /// Отображение элемента по виду долевого лица в пункте 3
        /// </summary>
        private void vxEditCase2_ValueChanged(object sender)
        {
            // The selector value in point 3 decides which of sections 3.1 and 3.2 are open and
            // required. Value 0 means nothing is chosen. Value 1 needs 3.2 only, value 3 needs 3.1
            // only, and value 2 needs both. Any other value matches no case and leaves the current
            // layout unchanged.
            long mode = vxEditCase2.Field.AsInt;
            // The switch covers the values 0 to 3. For example, if the loaded value is 5 when
            // SetChildGVxod runs the handler, the constructor defaults stay in place: both
            // sections expanded and required, and the share optional.
            switch (mode)
            {
                // Value 0 is also what the handler sees when the selector has no stored choice, so
                // both sections start collapsed in that case.
                case 0:
                    // Пункт 3 не заполнен
                    vxEditRecord5.Colapsed = true;
                    // A section is cleared whenever it is collapsed, so data hidden from the user
                    // is never kept and never validated. A collapsed section must also stay
                    // optional, or the sheet could not pass validation.
                    vxEditRecord5.Clear();
                    vxEditRecord5.CanBeEmpty = true;

                    // Section 3.2 goes through the same collapse, clear and relax sequence as 3.1.
                    vxEditRecord6.Colapsed = true;
                    vxEditRecord6.Clear();
                    vxEditRecord6.CanBeEmpty = true;

                    // The lender's share is required only when 3.2 is required (values 1 and 2),
                    // so it stays optional when nothing is chosen.
                    vxCapitalPartUL4.CanBeEmpty = true;
                    // The share control is never cleared by this handler. A share entered under
                    // value 1 or 2 stays after switching to 0 or 3, and it only becomes optional.
                    break;
                // Example: switching from 2 to 1 clears everything in 3.1 and keeps 3.2 as filled.
                case 1:
                    // Значение в пункте 3 указано в виде "Займодавец"
                    vxEditRecord5.Colapsed = true;
                    // Switching back to 2 later does not bring the 3.1 data back, because it was
                    // already cleared here.
                    vxEditRecord5.Clear();
                    vxEditRecord5.CanBeEmpty = true;

                    // Section 3.2 is not cleared here. Switching to value 1 from value 2 keeps
                    // what the user already entered in it.
                    vxEditRecord6.Colapsed = false;
                    vxEditRecord6.CanBeEmpty = false;

                    // The share is required whenever 3.2 is open and required, which is true for
                    // values 1 and 2.
                    vxCapitalPartUL4.CanBeEmpty = false;
                    break;
                // Example: switching from 2 to 3 keeps 3.1 as filled and clears 3.2.
                case 3:
                    // Значение в пункте 3 указано в виде "Лицо, исключенное из числа ..."
                    vxEditRecord5.Colapsed = false;
                    // Section 3.1 is opened without a Clear, so any data still in it from value 2
                    // remains.
                    vxEditRecord5.CanBeEmpty = false;

                    vxEditRecord6.Colapsed = true;
                    // The 3.2 data is dropped here, so a later switch to 1 or 2 starts 3.2 empty.
                    vxEditRecord6.Clear();
                    vxEditRecord6.CanBeEmpty = true;

                    // With 3.2 closed, the share becomes optional again.
                    vxCapitalPartUL4.CanBeEmpty = true;
                    break;
                // Value 2 opens both sections and clears neither. Data kept from an earlier 1 or 3
                // stays in the section that was open.
                case 2:
                    // Значение в пункте 3 указано в виде "Лицо, изменившее сведения"
                    vxEditRecord5.Colapsed = false;
                    vxEditRecord5.CanBeEmpty = false;

                    vxEditRecord6.Colapsed = false;
                    vxEditRecord6.CanBeEmpty = false;

                    // The share is required here as well, because 3.2 is required.
                    vxCapitalPartUL4.CanBeEmpty = false;
                    break;
            }
        }
        // Вид лица
        private ValidateRes vxEditCase2_ValidateCSR(out string mes, out bool stopValidate)
        {
            // No validator on this sheet sets stopValidate. Validation of the other controls
            // always goes on after these checks.
            stopValidate = false;
            // The message stays empty when the check passes.
            mes = string.Empty;
            var res = ValidateRes.Ok;
            // Points 1 and 3 must agree only when point 1 holds 1 or 3. When point 1 holds any
            // other value, including 0, point 3 may hold any value. For example, point 1 = 1 with
            // point 3 = 2 is an error, while point 1 = 2 with point 3 = 1 passes.
            if ((vxEditCase1.Field.AsInt == 1 && vxEditCase2.Field.AsInt != 1) || (vxEditCase1.Field.AsInt == 3 && vxEditCase2.Field.AsInt != 3))
            {
                // This message is returned with Error when the two points disagree. For example,
                // point 1 = 3 with point 3 = 0 fails, because the second condition requires 3.
                mes = "Значение в п.3 не соответствует значению в п.1;";
                res = ValidateRes.Error;
            }
            // The result is Ok unless one of the two pairings above failed.
            return res;
        }

        /// <summary>
        /// This validator checks section 3.1. It counts how many of the three lender blocks are
        /// non-empty and fails when more than one is filled. The caption control vxEditBase2 is not
        /// counted.
        /// </summary>
        private ValidateRes vxEditRecord5_ValidateCSR(out string mes, out bool stopValidate)
        {
            // The section's validation does not stop other validators from running.
            stopValidate = false;
            mes = "";
            var res = ValidateRes.Ok;
            // Должно быть заполнено только одно лицо
            int counter = 0;
            if (!vxEditRecord21_FL.IsEmpty())
                counter++;
            if (!vxEditRecord2_2.IsEmpty())
                counter++;
            if (!vxEditSvedULEGRULName2_1.IsEmpty())
                counter++;
            // Example: a filled person block and a filled Russian company block give counter = 2,
            // which is an error. No block filled gives 0, which passes here; whether 3.1 may be
            // empty depends on the CanBeEmpty value set by the handler.
            if (counter > 1)
            {
                mes = "Одновременное заполнение сведений о ФЛ, российском или иностранном ЮЛ не допускается (должно быть указано строго одно лицо);";
                res = ValidateRes.Error;
            }
            // The result is Ok for zero or one filled block.
            return res;
        }

        /// <summary>
        /// This validator checks section 3.2. It uses the same one-lender count as the 3.1
        /// validator, over the 3.2 person, foreign company and Russian company blocks.
        /// </summary>
        private ValidateRes vxEditRecord6_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            var res = ValidateRes.Ok;
            // Должно быть заполнено только одно лицо
            int counter = 0;
            if (!vxEditRecord22_FL.IsEmpty())
                counter++;
            if (!vxEditRecord3_2.IsEmpty())
                counter++;
            if (!vxEditSvedULEGRUL3_1.IsEmpty())
                counter++;
            // The message is the same as the one in section 3.1, so the section is identified by
            // the container the error is reported on.
            if (counter > 1)
            {
                mes = "Одновременное заполнение сведений о ФЛ, российском или иностранном ЮЛ не допускается (должно быть указано строго одно лицо);";
                res = ValidateRes.Error;
            }
            // The result is Ok for zero or one filled block.
            return res;
        }

        /// <summary>
        /// Валидация в контейнере "3   Сведения о займодавце"
        /// </summary>
        private ValidateRes vxEditRecord4_ValidateCSR(out string mes, out bool stopValidate)
        {
            // This validator cross-checks the two sections and never stops the other checks.
            stopValidate = false;
            mes = "";
            var res = ValidateRes.Ok;
            // При исключении или изменении сведений о займодавце, п.3.1 и п.3.2 должны содержать данные об одном и том же виде лица 
            // (либо ФЛ, либо российское ЮЛ, либо иностранное ЮЛ)
            // ==================================================================================
            if (vxEditCase2.Field.AsInt == 2)
            {
                // Each line takes one kind of lender filled in 3.1 and flags either of the other
                // two kinds filled in 3.2. If 3.1 is empty, or both sections hold the same kind,
                // there is no error here. Several kinds inside one section are caught by the 3.1
                // and 3.2 validators instead.
                if ((!vxEditRecord21_FL.IsEmpty() && (!vxEditRecord3_2.IsEmpty() || !vxEditSvedULEGRUL3_1.IsEmpty())) ||
                    (!vxEditRecord2_2.IsEmpty() && (!vxEditRecord22_FL.IsEmpty() || !vxEditSvedULEGRUL3_1.IsEmpty())) ||
                    (!vxEditSvedULEGRULName2_1.IsEmpty() && (!vxEditRecord3_2.IsEmpty() || !vxEditRecord22_FL.IsEmpty())))
                {
                    // The message is split into two concatenated literals, and the text is the
                    // same as the comment above the check.
                    mes = "При исключении или изменении сведений о займодавце, п.3.1 и п.3.2 должны содержать данные об одном "
                        + "и том же виде лица (либо ФЛ, либо российское ЮЛ, либо иностранное ЮЛ)";
                    res = ValidateRes.Error;
                }
            }
            // The result is Ok for any point 3 value other than 2, and for value 2 when no clause
            // matches.
            return res;
        }

        /// <summary>
        /// This validator decides whether the empty notary block is acceptable. It reads the
        /// company data in GVxod and the contract container, and returns Ok, Warning or Error.
        /// </summary>
        private ValidateRes vxEditRecord3_ValidateCSR(out string mes, out bool stopValidate)
        {
            // The notary check never stops the other validators.
            stopValidate = false;
            mes = "";
            var res = ValidateRes.Ok;
            // Если ООО и не пусто vxEditRecord2, то нотариус должен быть
            if (GVxod != null && GVxod.UL.Any() && !vxEditRecord2.IsEmpty() && vxEditRecord3.IsEmpty())
            {
                // When the PrzPPDGR flag is set, a missing notary is reported only as a warning
                // and does not block the sheet.
                if (GVxod.PrzPPDGR)
                {
                    // Непубличное АО
                    mes = "ФИО Нотариуса могут отсутствовать только в случае если форма Р13014 заполняется в отношении непубличного АО";
                    // The result is a Warning instead of an Error, with a message saying the
                    // notary may be missing only for the form kind named in the text.
                    res = ValidateRes.Warning;
                }
                else
                {
                    var _ = GVxod.UL[0];
                    // If the flag is not set, a missing notary is an error only when the first
                    // company record's OKOPF12 is identified as an LLC by IsOOO(). For any other
                    // form the check passes silently.
                    if (BasicChecks.IsOOO(GVxod.UL[0].OKOPF12.Value))
                    {
                        // This message goes with Error when the first company's OKOPF12 passes
                        // IsOOO and no notary is given.
                        mes = "D случае если форма Р13014 заполняется в отношении ООО, ФИО Нотариуса должно быть заполнено";
                        res = ValidateRes.Error;
                    }
                }
            }
            // The result is Ok when GVxod is null, UL is empty, the contract container is empty,
            // the notary block is filled, or the first company fails IsOOO without PrzPPDGR.
            return res;
        }
        #endregion Заполнение 3.1 и 3.2 листа Н по данным из раздела 3 на основе Form16
    }
}
