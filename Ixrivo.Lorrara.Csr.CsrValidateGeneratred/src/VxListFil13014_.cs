/*
 * Builds the editor and validation layer for sheet Л of form Р13014, which covers a branch or
 * representative office. The constructor creates a tree of edit controls. It binds each control to
 * a record field and registers it in its parent's Controls collection under its Name.
 * SetChildGVxod wires the vxEditCase1 and vxEditCase2 handlers and runs each once, so the values
 * already loaded shape the layout. The vxEditCase2 value then decides which of sections 3 and 4 is
 * expanded and required. After the base setup succeeds, AfterSetGVxod attaches checks that reject
 * guillemets and line breaks in name fields and reject filling both the in-country and abroad
 * alternatives of one section.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;


namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Sheet-level list editor whose public fields hold the child controls so that the handlers and
    /// validators below can reach them directly after construction.
    /// </summary>
    public class  VxListFil13014_ : VxEditListTable_
    {

 
        /// <summary>
        /// Section 4 holds the new data: a country code for an office abroad and an address for one
        /// inside the country, plus their caption-only controls.
        /// </summary>
        public VxEditRecord_ vxEditRecord4;
        public VxEditStringSprKode_ vxEditStringSprKode4;

        public VxEditBase_ vxEditBase5;
        public VxEditAdrFias2_ vxEditAdrFias4;

        public VxEditBase_ vxEditBase1;
        public VxEditText_ vxEditText4;

        /// <summary>
        /// Section 3 holds the existing register data, split into an abroad sub-record (3_2) and an
        /// in-country sub-record (3_1).
        /// </summary>
        public VxEditBase_ vxEditBase4;
        public VxEditRecord_ vxEditRecord3;

        public VxEditRecord_ vxEditRecord3_2;
        public VxEditStringSprKode_ vxEditStringSprKode3_2;

        public VxEditText_ nameOldFilVxEditText3_2;
        public VxEditRecord_ vxEditRecord3_1;

        public VxEditStringMask_ vxEditStringMask3_1;
        public VxEditBase_ vxEditBase3;
        /// <summary>
        /// Section 2 holds the reason selector vxEditCase2, whose value drives the layout, and the
        /// nested access-status selector vxEditCase2_2.
        /// </summary>
        public VxEditRecord_ vxEditRecord2;

        public VxEditRecord_ vxEditRecord2_2;
        public VxEditCase_ vxEditCase2_2;

        public VxEditBase_ vxEditBase2;
        public VxEditCase_ vxEditCase2;

        /// <summary>
        /// Section 1 selector for IdVidObj; a change to it is routed through
        /// vxEditCase1_BeforeValueChanged.
        /// </summary>
        public VxEditCase_ vxEditCase1;
        /// <summary>
        /// Each control is looked up by name on the bound UI control. If control is null, the
        /// null-conditional operator short-circuits the whole FindControl chain and every child
        /// gets null. Each child is created with its logical parent and then added to that parent's
        /// Controls collection, so the parent must always be created before its children.
        /// </summary>
        public VxListFil13014_(IValidator control, Validator parent ) : base(control, parent)
        {


            // Top-level record for section 4, with CSRCaptionPointSkip set; it starts expanded and
            // optional until vxEditCase2_ValueChanged adjusts it.
            vxEditRecord4 = new VxEditRecord_(control?.FindControl("vxEditRecord4"), this )
            {
                CSRControlName = "4 Сведения, подлежащие внесению в Единый государственный реестр юридических лиц",
                CSRCaptionPoint = @"4",
                CSRCaption = @"Сведения, подлежащие внесению в Единый государственный реестр юридических лиц",
                CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditRecord4",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false, };
            this.Controls.Add(@"vxEditRecord4", vxEditRecord4);

            // Country code looked up in a dictionary by its Kod field and stored in IdOKSM of the
            // AdrObj record. vxEditRecord4_ValidateCSR forbids filling it together with
            // vxEditAdrFias4.
            vxEditStringSprKode4 = new VxEditStringSprKode_(control?.FindControl("vxEditRecord4").FindControl("vxEditStringSprKode4"), vxEditRecord4 )
            {
                CSRControlName = " Код страны  места нахождения за пределами территории  Российской Федерации ",
                CSRCaptionPoint = @"",
                CSRCaption = "Код страны \r\nместа нахождения\r\nза пределами территории\r\n Российской Федерации ",
                CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"AdrObj", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditStringSprKode4",
				CSRDictKodeField = @"Kod",
				CSRDictNoAutoLoad = false,
				CSRRecordFieldName = @"IdOKSM",
				CSRCaptionInvisible = false, };
            vxEditRecord4.Controls.Add(@"vxEditStringSprKode4", vxEditStringSprKode4);

            // Caption-only control with no record field; it only labels the abroad part of section
            // 4.
            vxEditBase5 = new VxEditBase_(control?.FindControl("vxEditRecord4").FindControl("vxEditBase5"), vxEditRecord4 )
            {
                CSRControlName = " Филиал/представительство, создан/открыто за пределами территории Российской Федерации",
                CSRCaptionPoint = @"",
                CSRCaption = @"Филиал/представительство, создан/открыто за пределами территории Российской Федерации",
                CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditBase5",
				CSRCaptionInvisible = false, };
            vxEditRecord4.Controls.Add(@"vxEditBase5", vxEditBase5);

            // Address editor writing into the AdrObj record, the same record named by
            // vxEditStringSprKode4. Filling both is rejected by vxEditRecord4_ValidateCSR.
            vxEditAdrFias4 = new VxEditAdrFias2_(control?.FindControl("vxEditRecord4").FindControl("vxEditAdrFias4"), vxEditRecord4 )
            {
                CSRControlName = "Адрес места нахождения на территории Российской Федерации",
                CSRCaptionPoint = @"",
                CSRCaption = @"Адрес места нахождения на территории Российской Федерации",
                CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"AdrObj", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditAdrFias4",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false, };
            vxEditRecord4.Controls.Add(@"vxEditAdrFias4", vxEditAdrFias4);

            vxEditBase1 = new VxEditBase_(control?.FindControl("vxEditRecord4").FindControl("vxEditBase1"), vxEditRecord4 )
            {
                CSRControlName = " Филиал/представительство, создан/открыто на территории Российской Федерации",
                CSRCaptionPoint = @"",
                CSRCaption = @"Филиал/представительство, создан/открыто на территории Российской Федерации",
                CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditBase1",
				CSRCaptionInvisible = false, };
            vxEditRecord4.Controls.Add(@"vxEditBase1", vxEditBase1);

            // Name stored in NameP; vxEditText4_ValidateCSR checks its characters.
            vxEditText4 = new VxEditText_(control?.FindControl("vxEditRecord4").FindControl("vxEditText4"), vxEditRecord4 )
            {
                CSRControlName = " Наименование (при наличии)",
                CSRCaptionPoint = @"",
                CSRCaption = @"Наименование (при наличии)",
                CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditText4",
				CSRRecordFieldName = @"NameP",
				CSRCaptionInvisible = false, };
            vxEditRecord4.Controls.Add(@"vxEditText4", vxEditText4);

            // Caption-only note tying section 4 to the reason values described in its caption.
            vxEditBase4 = new VxEditBase_(control?.FindControl("vxEditRecord4").FindControl("vxEditBase4"), vxEditRecord4 )
            {
                CSRControlName = " (для значений 1 и 3 пункта 2 настоящего листа Л заявления)",
                CSRCaptionPoint = @"",
                CSRCaption = @"(для значений 1 и 3 пункта 2 настоящего листа Л заявления)",
                CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditBase4",
				CSRCaptionInvisible = false, };
            vxEditRecord4.Controls.Add(@"vxEditBase4", vxEditBase4);

            // Section 3 is bound to the FilBef record, so its children edit the data already in
            // the register rather than the new Fil data.
            vxEditRecord3 = new VxEditRecord_(control?.FindControl("vxEditRecord3"), this )
            {
                CSRControlName = "3 Сведения, содержащиеся в Едином государственном реестре юридических лиц",
                CSRCaptionPoint = @"3",
                CSRCaption = @"Сведения, содержащиеся в Едином государственном реестре юридических лиц",
                CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"FilBef", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditRecord3",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false, };
            this.Controls.Add(@"vxEditRecord3", vxEditRecord3);

            // Abroad sub-record of section 3; it counts as non-empty for vxEditRecord3_ValidateCSR
            // when any of its children hold data.
            vxEditRecord3_2 = new VxEditRecord_(control?.FindControl("vxEditRecord3").FindControl("vxEditRecord3_2"), vxEditRecord3 )
            {
                CSRControlName = "Филиал/представительство, создан/открыто за пределами территории Российской Федерации",
                CSRCaptionPoint = @"",
                CSRCaption = @"Филиал/представительство, создан/открыто за пределами территории Российской Федерации",
                CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditRecord3_2",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false, };
            vxEditRecord3.Controls.Add(@"vxEditRecord3_2", vxEditRecord3_2);

            // Country code inside the abroad sub-record; CanBeEmpty is false, so it is required
            // whenever this part is validated.
            vxEditStringSprKode3_2 = new VxEditStringSprKode_(control?.FindControl("vxEditRecord3_2").FindControl("vxEditStringSprKode3_2"), vxEditRecord3_2 )
            {
                CSRControlName = " Код страны  места нахождения ",
                CSRCaptionPoint = @"",
                CSRCaption = "Код страны \r\nместа нахождения ",
                CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = @"vxEditStringSprKode3_2",
				CSRDictKodeField = @"Kod",
				CSRDictNoAutoLoad = false,
				CSRRecordFieldName = @"IdOKSM",
				CSRCaptionInvisible = false, };
            vxEditRecord3_2.Controls.Add(@"vxEditStringSprKode3_2", vxEditStringSprKode3_2);

            // Existing name of an office abroad, stored in NameP and checked by
            // nameOldFilVxEditText3_2_ValidateCSR.
            nameOldFilVxEditText3_2 = new VxEditText_(control?.FindControl("vxEditRecord3_2").FindControl("nameOldFilVxEditText3_2"), vxEditRecord3_2 )
            {
                CSRControlName = " Наименование (при наличии)",
                CSRCaptionPoint = @"",
                CSRCaption = @"Наименование (при наличии)",
                CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"nameOldFilVxEditText3_2",
				CSRRecordFieldName = @"NameP",
				CSRCaptionInvisible = false, };
            vxEditRecord3_2.Controls.Add(@"nameOldFilVxEditText3_2", nameOldFilVxEditText3_2);

            // In-country sub-record of section 3; filling it together with vxEditRecord3_2
            // triggers the section 3 error.
            vxEditRecord3_1 = new VxEditRecord_(control?.FindControl("vxEditRecord3").FindControl("vxEditRecord3_1"), vxEditRecord3 )
            {
                CSRControlName = "Филиал/представительство, создан/открыто на территории Российской Федерации",
                CSRCaptionPoint = @"",
                CSRCaption = @"Филиал/представительство, создан/открыто на территории Российской Федерации",
                CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditRecord3_1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false, };
            vxEditRecord3.Controls.Add(@"vxEditRecord3_1", vxEditRecord3_1);

            // KPP field, required, with a nine-position mask, stored in the KPP field.
            vxEditStringMask3_1 = new VxEditStringMask_(control?.FindControl("vxEditRecord3_1").FindControl("vxEditStringMask3_1"), vxEditRecord3_1 )
            {
                CSRControlName = " КПП юридического лица по месту  нахождения  филиала/представительства",
                CSRCaptionPoint = @"",
                CSRCaption = "КПП юридического лица по месту \r\nнахождения \r\nфилиала/представительства",
                CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = @"vxEditStringMask3_1",
				Mask = @"nnnnnnnnn",
				CSRRecordFieldName = @"KPP",
				CSRCaptionInvisible = false, };
            vxEditRecord3_1.Controls.Add(@"vxEditStringMask3_1", vxEditStringMask3_1);

            // Caption-only note for section 3, referring to the reason values named in its
            // caption.
            vxEditBase3 = new VxEditBase_(control?.FindControl("vxEditRecord3").FindControl("vxEditBase3"), vxEditRecord3 )
            {
                CSRControlName = " (для значений 2 и 3 пункта 2 настоящего листа Л заявления)",
                CSRCaptionPoint = @"",
                CSRCaption = @"(для значений 2 и 3 пункта 2 настоящего листа Л заявления)",
                CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditBase3",
				CSRCaptionInvisible = false, };
            vxEditRecord3.Controls.Add(@"vxEditBase3", vxEditBase3);

            // Section 2 itself cannot be empty, so a reason must always be chosen.
            vxEditRecord2 = new VxEditRecord_(control?.FindControl("vxEditRecord2"), this )
            {
                CSRControlName = "2 Причина внесения сведений",
                CSRCaptionPoint = @"2",
                CSRCaption = @"Причина внесения сведений",
                CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = @"vxEditRecord2",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false, };
            this.Controls.Add(@"vxEditRecord2", vxEditRecord2);

            // Nested access block; it has no record name of its own, and its content is checked
            // against the reason by vxEditRecord2_2_ValidateCSR.
            vxEditRecord2_2 = new VxEditRecord_(control?.FindControl("vxEditRecord2").FindControl("vxEditRecord2_2"), vxEditRecord2 )
            {
                CSRControlName = "Доступ к сведениям",
                CSRCaptionPoint = @"",
                CSRCaption = @"Доступ к сведениям",
                CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditRecord2_2",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false, };
            vxEditRecord2.Controls.Add(@"vxEditRecord2_2", vxEditRecord2_2);

            // Access status stored in IdStatus of the ClosedSved record. vxEditCase2_ValueChanged
            // hides it and clears it when the reason is 1.
            vxEditCase2_2 = new VxEditCase_(control?.FindControl("vxEditRecord2_2").FindControl("vxEditCase2_2"), vxEditRecord2_2 )
            {
                CSRControlName = " ",
                CSRCaptionPoint = @"",
                CSRCaption = @"",
                CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"ClosedSved", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditCase2_2",
				CSRRecordFieldName = @"IdStatus",
				CSRCaptionInvisible = false, };
            vxEditRecord2_2.Controls.Add(@"vxEditCase2_2", vxEditCase2_2);

            // Caption-only note inside the access block, naming the reason values for which access
            // may be given.
            vxEditBase2 = new VxEditBase_(control?.FindControl("vxEditRecord2_2").FindControl("vxEditBase2"), vxEditRecord2_2 )
            {
                CSRControlName = " (может указываться для значений 1 и 3)",
                CSRCaptionPoint = @"",
                CSRCaption = @"(может указываться для значений 1 и 3)",
                CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditBase2",
				CSRCaptionInvisible = false, };
            vxEditRecord2_2.Controls.Add(@"vxEditBase2", vxEditBase2);

            // Reason selector stored in IdStatus of the sheet record; its integer value is the
            // switch key in vxEditCase2_ValueChanged.
            vxEditCase2 = new VxEditCase_(control?.FindControl("vxEditRecord2").FindControl("vxEditCase2"), vxEditRecord2 )
            {
                CSRControlName = " ",
                CSRCaptionPoint = @"",
                CSRCaption = @"",
                CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = @"vxEditCase2",
				CSRRecordFieldName = @"IdStatus",
				CSRCaptionInvisible = false, };
            vxEditRecord2.Controls.Add(@"vxEditCase2", vxEditCase2);

            // Required object-kind selector stored in IdVidObj, the same field the sheet filters
            // on below.
            vxEditCase1 = new VxEditCase_(control?.FindControl("vxEditCase1"), this )
            {
                CSRControlName = "1     ",
                CSRCaptionPoint = @"1",
                CSRCaption = @"    ",
                CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = @"vxEditCase1",
				CSRRecordFieldName = @"IdVidObj",
				CSRCaptionInvisible = false, };
            this.Controls.Add(@"vxEditCase1", vxEditCase1);

            // Sheet-level settings are assigned after all children exist. The sheet edits Fil
            // records of a CSRObjectUL object, and rows are numbered through the Num
            // auto-increment field.
            this.CSRControlName = @"Лист Л";
            this.CSRCaptionPoint = @"";
            this.CSRCaption = @"Сведения о филиале/представительстве";
            this.CSRRecordType = @"CSRObjectUL";
            this.CSRRecordFilterByParent = false;
            this.CSRRecordFilterByParent2 = false;
            this.CSRRecordFilterField = @"";
            // The list is filtered by IdVidObj against a pipe-separated value string; vxEditCase1
            // edits that same field.
            this.CSRRecordFilterField2 = @"IdVidObj";
            this.CSRRecordFilterValue = 0;
            this.CSRRecordFilterValue1 = 0;
            this.CSRRecordFilterValue2 = @"100080|100081";
            this.CSRRecordName = @"Fil";
            this.CSRScipGVxod = false;
            this.IsVisible = true;
            this.CSRSkipValidate = false;
            this.CanBeEmpty = false;
            this.Enabled = true;
            this.Name = @"VxListFil13014";
            this.CSRAutoIncrementField = @"Num";
            this.VxInfo = @"";
            this.VxForm = @" Форма Р13014";
            this.VxList = @"Лист Л";
            this.CaptionPointStart = 0;
            
        }

        /// <summary>
        /// Hooks vxEditCase1 first and replays its handler with null. A null value parses to 0, so
        /// the replay skips ChangeIdVidObj. BlockChildGvxod is set during the replay because the
        /// handler would otherwise call SetChildGVxod again and recurse without end. The base
        /// binding runs next. The reason handler is attached only after that and invoked once, so
        /// the section layout matches the freshly bound IdStatus.
        /// </summary>
        public override bool SetChildGVxod()
        {
            
            vxEditCase1.BeforeValueChanged = vxEditCase1_BeforeValueChanged;
            BlockChildGvxod = true;
            vxEditCase1_BeforeValueChanged(null);
            BlockChildGvxod = false;
            var res = base.SetChildGVxod();

            vxEditCase2.ValueChanged = vxEditCase2_ValueChanged;
            vxEditCase2_ValueChanged(null);

            return res;
        }

        /// <summary>
        /// Applies the layout for the reason value. With 0, section 3 is collapsed, made optional
        /// and cleared, while section 4 is expanded and required. With 1, section 3 is required and
        /// section 4 is collapsed, cleared and optional; the access status is also cleared and
        /// hidden. With 2, both sections are expanded and required and the access status is shown.
        /// Any other value leaves the layout unchanged.
        /// </summary>
        void vxEditCase2_ValueChanged(object sender)
        {
            var vIdStatus = vxEditCase2.Field.AsInt;
            switch (vIdStatus)
            {
                case 0:
                    vxEditRecord3.Colapsed = true;
                    vxEditRecord3.CanBeEmpty = true;
                    // Clearing after setting CanBeEmpty means the discarded section no longer
                    // holds data that its own validators could flag.
                    vxEditRecord3.Clear();
                    vxEditCase2_2.IsVisible = true;

                    vxEditRecord4.Colapsed = false;
                    vxEditRecord4.CanBeEmpty = false;
                    break;

                case 1:
                    vxEditRecord3.Colapsed = false;
                    vxEditRecord3.CanBeEmpty = false;

                    vxEditCase2_2.Clear();
                    vxEditCase2_2.IsVisible = false;

                    vxEditRecord4.Colapsed = true;
                    vxEditRecord4.Clear();
                    vxEditRecord4.CanBeEmpty = true;
                    break;

                case 2:
                    vxEditCase2_2.IsVisible = true;

                    vxEditRecord4.Colapsed = false;
                    vxEditRecord4.CanBeEmpty = false;

                    vxEditRecord3.Colapsed = false;
                    vxEditRecord3.CanBeEmpty = false;
                    break;

            }
        }

        void vxEditCase1_BeforeValueChanged(string newvalue)
        {
            // Works only when the bound record is a RecordFil; otherwise the change is ignored and
            // no rebinding happens.
            var rl = this.Record as RecordFil;
            if (rl == null)
                return;

            var vIdVidObj = 0;

            // int.TryParse leaves vIdVidObj at 0 on failure. Both "abc" and an empty value
            // therefore skip ChangeIdVidObj, while "5" calls ChangeIdVidObj(5).
            if (!string.IsNullOrEmpty(newvalue))
            {
                int.TryParse(newvalue, out vIdVidObj);

            }

            if (vIdVidObj != 0)
            {
                rl.ChangeIdVidObj(vIdVidObj);
            }

            // Rebinds all child controls so they follow the record state after the object kind
            // change, unless this call is itself the replay from SetChildGVxod.
            if (!BlockChildGvxod)
                SetChildGVxod();
        }

        /// <summary>
        /// The custom validators are attached only when the base setup returns true. A false result
        /// is passed up without attaching any of them.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod())
                return false;

            vxEditRecord3.ValidateCSR = vxEditRecord3_ValidateCSR;
            vxEditRecord4.ValidateCSR = vxEditRecord4_ValidateCSR;
            vxEditRecord2_2.ValidateCSR = vxEditRecord2_2_ValidateCSR;
            vxEditText4.ValidateCSR = vxEditText4_ValidateCSR;
            nameOldFilVxEditText3_2.ValidateCSR = nameOldFilVxEditText3_2_ValidateCSR;
            return true;
        }
        /// <summary>
        /// Scans a non-empty name one character at a time. Each rule appends its message only once,
        /// thanks to the Contains check, and sets Error. For example, «Альфа» hits the guillemet
        /// rule at both ends but yields one message. A value with both guillemets and a line break
        /// gets both messages, each preceded by a space. stopValidate is always false, and an empty
        /// or compliant value returns default(ValidateRes).
        /// </summary>
        ValidateRes vxEditText4_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            var vkind = default(ValidateRes);

               if (!vxEditText4.IsEmpty())
               {
                   
                    string value=vxEditText4.Field.AsString;

                    for (int i=0; i <value.Length; i++)
                    {
                        char ch = value[i];
                        if (ch =='«' || ch == '»')
                        {
                            if (!mes.Contains("Вместо кавычек ёлочкой следует использовать обычные кавычки"))
                                mes += " Вместо кавычек ёлочкой следует использовать обычные кавычки";
                                vkind=ValidateRes.Error;
                            
                        }
                        if (ch == '\r' || ch == '\n')
                        {
                            if (!mes.Contains("Поле не должно содержать символ переноса строки"))
                                mes += " Поле не должно содержать символ переноса строки";
                            vkind = ValidateRes.Error;
                        }
                    }

                    
               }

            return vkind;
        }

        /// <summary>
        /// Applies the same guillemet and line-break rules as vxEditText4_ValidateCSR to the
        /// existing name of an office abroad, with the same message handling and defaults.
        /// </summary>
        ValidateRes nameOldFilVxEditText3_2_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
         mes = "";
            var vkind = default(ValidateRes);
            if (!nameOldFilVxEditText3_2.IsEmpty())
            {
                string value = nameOldFilVxEditText3_2.Field.AsString;

                for (int i = 0; i < value.Length; i++)
                {
                    char ch = value[i];
                    if (ch == '«' || ch == '»')
                    {
                        if (!mes.Contains("Вместо кавычек ёлочкой следует использовать обычные кавычки"))
                            mes += " Вместо кавычек ёлочкой следует использовать обычные кавычки";
                        vkind = ValidateRes.Error;

                    }
                    if (ch == '\r' || ch == '\n')
                    {
                        if (!mes.Contains("Поле не должно содержать символ переноса строки"))
                            mes += " Поле не должно содержать символ переноса строки";
                        vkind = ValidateRes.Error;
                    }
                }


            }
            return vkind;
        }

        /// <summary>
        /// Reports an error when the reason value is 1 while the access block still holds data.
        /// vxEditCase2_ValueChanged clears only vxEditCase2_2 in that case, so this check catches
        /// whatever else remains in the block.
        /// </summary>
        ValidateRes vxEditRecord2_2_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            var vkind = default(ValidateRes);
            if (vxEditCase2.Field.AsInt == 1 && !vxEditRecord2_2.IsEmpty() )
            {

            mes += "Не допускается заполнять при выборе значения 2 для Причины внесения сведений";
            vkind=ValidateRes.Error;
        }

            return vkind;
        }

        /// <summary>
        /// Section 3 must not describe an office both inside and outside the country. Only the case
        /// where both sub-records are non-empty is an error.
        /// </summary>
        ValidateRes vxEditRecord3_ValidateCSR(out string mes, out bool stopValidate)
        {
			stopValidate = false;
			mes = "";
			var vkind = default(ValidateRes);
			if (!vxEditRecord3_1.IsEmpty() && !vxEditRecord3_2.IsEmpty())
			{
				
				mes += "Не допускается одновременное заполнение данных о филиале/представительстве в РФ и за пределами РФ";
				vkind=ValidateRes.Error;
			}
			return vkind;
        }

		/// <summary>
		/// Same exclusivity rule for section 4, applied to the country code and the address.
		/// Filling either one alone, or neither, passes.
		/// </summary>
		ValidateRes vxEditRecord4_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			var vkind = default(ValidateRes);
			if (!vxEditStringSprKode4.IsEmpty() && !vxEditAdrFias4.IsEmpty())
			{
				
				mes += "Не допускается одновременное заполнение данных о филиале/представительстве в РФ и за пределами РФ";
				vkind=ValidateRes.Error;
			}
			return vkind;
        }

	}
}
