/*
 * Builds and checks the validation tree for sheet "Лист К" of form Р13014, which holds the person
 * entitled to act for a legal entity without a power of attorney. The constructor creates every
 * node, binds it by name to the matching UI control when one is supplied, and hangs it under its
 * parent. Item 1 is the reason, item 2 is the person already in the register and item 3 is the
 * person to be entered. The reason selector's value decides whether items 2 and 3 are shown,
 * cleared or required. Registered checks allow at most one kind of person per item, and
 * AfterValidate requires items 2 and 3 to name the same person when the reason value is 2.
 */
using System.CodeDom;

using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CommunicationContract;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// A list-table validator whose records are of type CSRObjectUL under the record name Dolgn;
    /// the field and constructor settings below define the whole shape of the sheet.
    /// </summary>
    public class vxListDolgn14001_ : VxEditListTable_
    {

        /// <summary>
        /// Each public field is one node of the tree, kept so the handlers below can read and
        /// change it directly. The digits in a name follow the sheet item it belongs to, and an
        /// underscore suffix marks a child of that item's record.
        /// </summary>
        public VxEditRecord_ vxEditRecord3;
        public VxEditRecord_ vxEditRecord3_3;
        public VxEditFL16_ vxEditFL161;
        public VxEditRecord_ vxEditRecord3_2;
        public VxEditInUL_ vxEditInUL3_2;
        public VxEditRecord_ vxEditRecord3_11;
        public VxEditSvedULEGRUL_ vxEditSvedULEGRUL3_1;
        public VxEditBase_ vxEditBase3;
        public VxEditRecord_ vxEditRecord2;
        public VxEditRecord_ vxEditRecord2_2;
        public VxEditStringMask_ vxEditINN2_2;
        public VxEditFIO16RL_ vxEditFIO16RL1;
        public VxEditRecord_ vxEditRecord2_1;
        public VxEditStringDouble_ vxStringDouble2_1;
        public VxEditBase_ vxEditBase2;
        public VxEditRecord_ vxEditRecord1;
        public VxEditRecord_ vxEditRecord1_2;
        public VxEditCase_ vxEditCase1_2;
        public VxEditBase_ vxEditBase1;
        public VxEditCase_ vxEditCase1;
        /// <summary>
        /// Control may be null, and then every node gets a null bound control and only the
        /// validation tree is built. Otherwise each child is looked up inside its parent's UI
        /// control by name. Each node is created after its parent, because the parent is a
        /// constructor argument, and is then registered in the parent's Controls under its own
        /// Name.
        /// </summary>
        public vxListDolgn14001_(IValidator control, Validator parent) : base(control, parent)
        {

            // Item 3, "information to be entered into the Unified State Register of Legal
            // Entities". It is optional here, and vxEditCase1_ValueChanged later changes that per
            // reason.
            this.vxEditRecord3 = new VxEditRecord_(control == null ? null : control.FindControl("vxEditRecord3", true), this) { CSRControlName = @"3 Сведения, подлежащие внесению в Единый государственный реестр юридических лиц", CSRCaptionPoint = @"3", CSRCaption = @"Сведения, подлежащие внесению в Единый государственный реестр юридических лиц", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditRecord3", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
            this.Controls.Add(@"vxEditRecord3", this.vxEditRecord3);
            // Item 3 holds three alternative sub-records: a natural person (3_3), a foreign legal
            // entity (3_2) and a Russian legal entity (3_11). vxEditRecord3_ValidateCSR allows at
            // most one of them to be filled.
            this.vxEditRecord3_3 = new VxEditRecord_(control == null ? null : control.FindControl("vxEditRecord3", true).FindControl("vxEditRecord3_3", true), this.vxEditRecord3) { CSRControlName = @"Сведения о физическом лице", CSRCaptionPoint = @"", CSRCaption = @"Сведения о физическом лице", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditRecord3_3", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
            this.vxEditRecord3.Controls.Add(@"vxEditRecord3_3", this.vxEditRecord3_3);
            // The natural-person block stores into the FLObj record. It shows the INN field but
            // sets NeedINN to false, and it requires birthday, full name and identity document.
            // Its caption is hidden because the wrapper record 3_3 already shows the same text.
            this.vxEditFL161 = new VxEditFL16_(control == null ? null : control.FindControl("vxEditRecord3_3", true).FindControl("vxEditFL161", true), this.vxEditRecord3_3) { CSRControlName = @"", CSRCaptionPoint = @"", CSRCaption = @"Сведения о физическом лице", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"FLObj", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditFL161", NeedINN = false, OGRNIPSubCaption = @"(для управляющего)", InnCaption = @"ИНН", NeedBirthday = true, NeedFIO = true, NeedDUL = true, ShowOGRNIP = true, ShowINN = true, ShowDolgn = true, Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = true };
            this.vxEditRecord3_3.Controls.Add(@"vxEditFL161", this.vxEditFL161);
            this.vxEditRecord3_2 = new VxEditRecord_(control == null ? null : control.FindControl("vxEditRecord3", true).FindControl("vxEditRecord3_2", true), this.vxEditRecord3) { CSRControlName = @"Сведения об иностранном юридическом лице", CSRCaptionPoint = @"", CSRCaption = @"Сведения об иностранном юридическом лице", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditRecord3_2", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
            this.vxEditRecord3.Controls.Add(@"vxEditRecord3_2", this.vxEditRecord3_2);
            // Marked CanBeEmpty = false, but it sits inside the optional wrapper 3_2, which may
            // still stay empty as a whole. AfterValidate reads its nested vxEditINN1 to compare
            // INNs.
            this.vxEditInUL3_2 = new VxEditInUL_(control == null ? null : control.FindControl("vxEditRecord3_2", true).FindControl("vxEditInUL3_2", true), this.vxEditRecord3_2) { CSRControlName = @"", CSRCaptionPoint = @"", CSRCaption = @"Сведения об  иностранном юридическом лице", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"IULObj", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = @"vxEditInUL3_2", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = true };
            this.vxEditRecord3_2.Controls.Add(@"vxEditInUL3_2", this.vxEditInUL3_2);
            this.vxEditRecord3_11 = new VxEditRecord_(control == null ? null : control.FindControl("vxEditRecord3", true).FindControl("vxEditRecord3_11", true), this.vxEditRecord3) { CSRControlName = @"Сведения о российском юридическом лице", CSRCaptionPoint = @"", CSRCaption = @"Сведения о российском юридическом лице", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"RULObj", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditRecord3_11", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
            this.vxEditRecord3.Controls.Add(@"vxEditRecord3_11", this.vxEditRecord3_11);
            // The Russian legal-entity block writes to record RUL under the RULObj wrapper.
            // AfterValidate reads its nested vxEditStringDouble1 as the OGRN/INN pair to compare
            // with item 2.
            this.vxEditSvedULEGRUL3_1 = new VxEditSvedULEGRUL_(control == null ? null : control.FindControl("vxEditRecord3_11", true).FindControl("vxEditSvedULEGRUL3_1", true), this.vxEditRecord3_11) { CSRControlName = @"", CSRCaptionPoint = @"", CSRCaption = @"", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"RUL", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = @"vxEditSvedULEGRUL3_1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = true };
            this.vxEditRecord3_11.Controls.Add(@"vxEditSvedULEGRUL3_1", this.vxEditSvedULEGRUL3_1);
            // A caption-only node saying item 3 applies for values 1 and 3 of item 1; it is given
            // no record or field name.
            this.vxEditBase3 = new VxEditBase_(control == null ? null : control.FindControl("vxEditRecord3", true).FindControl("vxEditBase3", true), this.vxEditRecord3) { CSRControlName = @" (для значений 1 и 3 пункта 1 настоящего листа И заявления)", CSRCaptionPoint = @"", CSRCaption = @"(для значений 1 и 3 пункта 1 настоящего листа И заявления)", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditBase3", CSRCaptionInvisible = false };
            this.vxEditRecord3.Controls.Add(@"vxEditBase3", this.vxEditBase3);
            // Item 2, "information contained in the Unified State Register of Legal Entities". It
            // holds a natural person (2_2, record FLBef) and a legal entity (2_1, record RULBef),
            // and vxEditRecord2_ValidateCSR forbids filling both.
            this.vxEditRecord2 = new VxEditRecord_(control == null ? null : control.FindControl("vxEditRecord2", true), this) { CSRControlName = @"2 Сведения, содержащиеся в Едином государственном реестре юридических лиц", CSRCaptionPoint = @"2", CSRCaption = @"Сведения, содержащиеся в Едином государственном реестре юридических лиц", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditRecord2", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
            this.Controls.Add(@"vxEditRecord2", this.vxEditRecord2);
            this.vxEditRecord2_2 = new VxEditRecord_(control == null ? null : control.FindControl("vxEditRecord2", true).FindControl("vxEditRecord2_2", true), this.vxEditRecord2) { CSRControlName = @"Сведения о физическом лице", CSRCaptionPoint = @"", CSRCaption = @"Сведения о физическом лице", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"FLBef", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditRecord2_2", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
            this.vxEditRecord2.Controls.Add(@"vxEditRecord2_2", this.vxEditRecord2_2);
            // The mask has twelve n positions and writes to field INN of FLBef; the value may be
            // empty, per "при наличии".
            this.vxEditINN2_2 = new VxEditStringMask_(control == null ? null : control.FindControl("vxEditRecord2_2", true).FindControl("vxEditINN2_2", true), this.vxEditRecord2_2) { CSRControlName = @" ИНН (при наличии)", CSRCaptionPoint = @"", CSRCaption = @"ИНН (при наличии)", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditINN2_2", Mask = @"nnnnnnnnnnnn", CSRRecordFieldName = @"INN", CSRCaptionInvisible = false };
            this.vxEditRecord2_2.Controls.Add(@"vxEditINN2_2", this.vxEditINN2_2);
            this.vxEditFIO16RL1 = new VxEditFIO16RL_(control == null ? null : control.FindControl("vxEditRecord2_2", true).FindControl("vxEditFIO16RL1", true), this.vxEditRecord2_2) { CSRControlName = @"Фамилия, имя, отчество на русском языке", CSRCaptionPoint = @"", CSRCaption = @"Фамилия, имя, отчество на русском языке", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = @"vxEditFIO16RL1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
            this.vxEditRecord2_2.Controls.Add(@"vxEditFIO16RL1", this.vxEditFIO16RL1);
            this.vxEditRecord2_1 = new VxEditRecord_(control == null ? null : control.FindControl("vxEditRecord2", true).FindControl("vxEditRecord2_1", true), this.vxEditRecord2) { CSRControlName = @"Сведения о юридическом лице", CSRCaptionPoint = @"", CSRCaption = @"Сведения о юридическом лице", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"RULBef", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditRecord2_1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
            this.vxEditRecord2.Controls.Add(@"vxEditRecord2_1", this.vxEditRecord2_1);
            // One editor for two values: OGRN goes to field OGRN with length 13 and may be empty,
            // and INN goes to field INN with length 10 and is required (CanBeEmpty2 = false).
            // AfterValidate compares Field with OGRN and Field2 with INN.
            this.vxStringDouble2_1 = new VxEditStringDouble_(control == null ? null : control.FindControl("vxEditRecord2_1", true).FindControl("vxStringDouble2_1", true), this.vxEditRecord2_1) { CSRControlName = @" ОГРН", CSRCaptionPoint = @"", CSRCaption = @"ОГРН", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxStringDouble2_1", CSRRecordField2Name = @"INN", FirstLen = 13, SecondLen = 10, CanBeEmpty1 = true, CanBeEmpty2 = false, CSRCaption2 = @"ИНН", CSRRecordFieldName = @"OGRN", CSRCaptionInvisible = false };
            this.vxEditRecord2_1.Controls.Add(@"vxStringDouble2_1", this.vxStringDouble2_1);
            this.vxEditBase2 = new VxEditBase_(control == null ? null : control.FindControl("vxEditRecord2", true).FindControl("vxEditBase2", true), this.vxEditRecord2) { CSRControlName = @" (для значений 2 и 3 пункта 1 настоящего листа И заявления)", CSRCaptionPoint = @"", CSRCaption = @"(для значений 2 и 3 пункта 1 настоящего листа И заявления)", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditBase2", CSRCaptionInvisible = false };
            this.vxEditRecord2.Controls.Add(@"vxEditBase2", this.vxEditBase2);
            // Item 1, the reason. It is the only top-level item created with CanBeEmpty = false.
            this.vxEditRecord1 = new VxEditRecord_(control == null ? null : control.FindControl("vxEditRecord1", true), this) { CSRControlName = @"1 Причина внесения сведений", CSRCaptionPoint = @"1", CSRCaption = @"Причина внесения сведений", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = @"vxEditRecord1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
            this.Controls.Add(@"vxEditRecord1", this.vxEditRecord1);
            this.vxEditRecord1_2 = new VxEditRecord_(control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditRecord1_2", true), this.vxEditRecord1) { CSRControlName = @"Доступ к сведениям", CSRCaptionPoint = @"", CSRCaption = @"Доступ к сведениям", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditRecord1_2", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
            this.vxEditRecord1.Controls.Add(@"vxEditRecord1_2", this.vxEditRecord1_2);
            // A secondary selector bound to IdStatus of record ClosedSved.
            // vxEditCase1_ValueChanged shows it for reason values 1 and 2, and hides and clears it
            // for 0 and 3.
            this.vxEditCase1_2 = new VxEditCase_(control == null ? null : control.FindControl("vxEditRecord1_2", true).FindControl("vxEditCase1_2", true), this.vxEditRecord1_2) { CSRControlName = @" ", CSRCaptionPoint = @"", CSRCaption = @"", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"ClosedSved", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditCase1_2", CSRRecordFieldName = @"IdStatus", CSRCaptionInvisible = false };
            this.vxEditRecord1_2.Controls.Add(@"vxEditCase1_2", this.vxEditCase1_2);
            this.vxEditBase1 = new VxEditBase_(control == null ? null : control.FindControl("vxEditRecord1_2", true).FindControl("vxEditBase1", true), this.vxEditRecord1_2) { CSRControlName = @" (может указываться для значений 1 и 3)", CSRCaptionPoint = @"", CSRCaption = @"(может указываться для значений 1 и 3)", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = @"vxEditBase1", CSRCaptionInvisible = false };
            this.vxEditRecord1_2.Controls.Add(@"vxEditBase1", this.vxEditBase1);
            // The main reason selector, bound to field IdStatus of the list record. Its integer
            // value drives both vxEditCase1_ValueChanged and the cross checks in AfterValidate.
            this.vxEditCase1 = new VxEditCase_(control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditCase1", true), this.vxEditRecord1) { CSRControlName = @"  ", CSRCaptionPoint = @"", CSRCaption = @" ", CSRRecordType = @"", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = @"", CSRRecordFilterField2 = @"", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = @"", CSRRecordName = @"", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = @"vxEditCase1", CSRRecordFieldName = @"IdStatus", CSRCaptionInvisible = false };
            this.vxEditRecord1.Controls.Add(@"vxEditCase1", this.vxEditCase1);


            // Settings of the list itself are assigned after all children exist. Items were added
            // to Controls in the order 3, 2, 1.
            this.CSRControlName = "Лист К"; 
            this.CSRCaptionPoint = ""; 
            this.CSRCaption = "Сведения о лице, имеющем право без доверенности\r\nдействовать от имени юридического лица "; 
            this.CSRRecordType = "CSRObjectUL"; 
            this.CSRRecordFilterByParent = false; 
            this.CSRRecordFilterByParent2 = false; 
            this.CSRRecordFilterField = ""; 
            // The list is filtered on IdVidObj using the pipe-separated value string set below;
            // CSRRecordFilterField is left empty.
            this.CSRRecordFilterField2 = "IdVidObj"; 
            this.CSRRecordFilterValue = 0; 
            this.CSRRecordFilterValue1 = 0; 
            this.CSRRecordFilterValue2 = "103|101|102|113"; 
            this.CSRRecordName = "Dolgn"; 
            this.CSRScipGVxod = false; 
            this.IsVisible = true; 
            this.CSRSkipValidate = false; 
            this.CanBeEmpty = false; 
            this.Enabled = true; 
            this.Name = "vxListDolgn14001"; 
            // Num is named as the auto-increment field of the list's records.
            this.CSRAutoIncrementField = "Num"; 
            this.VxInfo = ""; 
            this.VxForm = " Форма Р13014"; 
            this.VxList = "Лист К"; 
            this.CaptionPointStart = 0; 
        }


        /// <summary>
        /// Starts from the base result and may only downgrade it to Error. Cross checks run only
        /// when the reason equals 2 and both item 3 and item 2 hold data. Each failing check
        /// overwrites mes, so only the last failing check's message reaches SetValidateRes. When
        /// nothing fails, the base result is passed on with an empty message.
        /// </summary>
        public override ValidateRes AfterValidate()
        {
            ValidateRes res = base.AfterValidate();

            string mes = "";

            if (vxEditCase1.Field.AsInt == 2 && (!vxEditRecord3.IsEmpty()) && (!vxEditRecord2.IsEmpty()))
            {
                // Exclusive-or on emptiness: the check fails when exactly one of the two
                // natural-person blocks is filled. Example: item 2 has a natural person and item 3
                // has only a Russian legal entity, so 2_2 is non-empty and 3_3 is empty, giving
                // Error.
                if ((vxEditRecord2_2.IsEmpty() && !vxEditRecord3_3.IsEmpty()) || (!vxEditRecord2_2.IsEmpty() && vxEditRecord3_3.IsEmpty()))
                {
                    mes = "При Причине внесения сведений «3 - изменение сведений о лице», п.2 и п.3 должны содержать данные об одном лице. Если в п.2 указано ФЛ, то и в п.3 должны быть данные о ФЛ. И наоборот";
                    res = ValidateRes.Error;
                }
                // Runs only when both sides hold a Russian legal entity with the OGRN/INN pair
                // filled. A mismatch in either OGRN or INN fails; for example, the same OGRN with
                // different INNs still gives Error.
                if (!vxEditRecord3_11.IsEmpty() && !vxEditRecord2_1.IsEmpty() && !vxEditSvedULEGRUL3_1.IsEmpty() && !vxStringDouble2_1.IsEmpty())
                {
                    if (vxEditSvedULEGRUL3_1.vxEditStringDouble1.Field.AsInt != vxStringDouble2_1.Field.AsInt ||
                            vxEditSvedULEGRUL3_1.vxEditStringDouble1.Field2.AsInt != vxStringDouble2_1.Field2.AsInt)
                    {
                        mes = "При Причине внесения сведений «3 - изменение сведений о лице», п.2 и п.3 должны содержать данные об одном лице. Если в п.2 указано российское ЮЛ, то и в п.3 должны быть данные о российском ЮЛ (должны совпадать ОГРН и ИНН). ";
                        res = ValidateRes.Error;
                    }
                }
                // Item 2 has no foreign-entity block, so a foreign entity in item 3 is matched
                // against item 2's legal-entity INN (Field2 of vxStringDouble2_1). The comparison
                // is skipped when the foreign entity's INN is empty.
                if (!vxEditRecord3_2.IsEmpty() && !vxEditRecord2_1.IsEmpty() && !vxEditInUL3_2.IsEmpty() && !vxStringDouble2_1.IsEmpty()
                    )
                {
                    if (!vxEditInUL3_2.vxEditINN1.IsEmpty())
                    {
                        if (vxEditInUL3_2.vxEditINN1.Field.AsInt != vxStringDouble2_1.Field2.AsInt)
                        {
                            mes = "При Причине внесения сведений «3 - изменение сведений о лице», п.2 и п.3 должны содержать данные об одном лице. Если в п.2 указано иностранное ЮЛ, то и в п.3 должны быть данные об иностранном ЮЛ (должны совпадать ИНН). ";
                            res = ValidateRes.Error;
                        }
                    }

                }

            }

            SetValidateRes(res, mes);

            return res;
        }


        /// <summary>
        /// The handler is wired after the base call and then run once with a null sender, so the
        /// visibility and required flags match the reason already loaded. Without that first call
        /// the sheet would keep the constructor defaults until the value changes. The extra field
        /// inside the item 2 full-name block is hidden on every call.
        /// </summary>
        public override bool SetChildGVxod()
        {
            bool b=base.SetChildGVxod();

            vxEditCase1.ValueChanged = vxEditCase1_ValueChanged;

            
            vxEditCase1_ValueChanged(null);

            vxEditFIO16RL1.vxEditBase1.IsVisible = false;


            return b;
        }
        /// <summary>
        /// Maps the reason value to the state of items 2 and 3. A collapsed item is also cleared
        /// and made optional, and an expanded item is made required. Values other than 0 to 3 fall
        /// through the switch and leave the current state unchanged. The sender is not read, which
        /// is why SetChildGVxod can pass null.
        /// </summary>
        void vxEditCase1_ValueChanged(object sender)
        {
            long val = vxEditCase1.Field.AsInt;
            switch (val)
            {
                // Value 0 clears and hides the secondary selector and both items, so none of the
                // three keeps data.
                case 0: // Отсутствуют данные о лице, имеющем право без доверенности действовать от имени юридического лица
                    {
                        vxEditCase1_2.Clear();
                        vxEditCase1_2.IsVisible = false;

                        vxEditRecord2.Colapsed = true;
                        vxEditRecord2.Clear();
                        vxEditRecord2.CanBeEmpty = true;

                        vxEditRecord3.Colapsed = true;
                        vxEditRecord3.Clear();
                        vxEditRecord3.CanBeEmpty = true;
                        
                        break;
                    }
                // Value 1, a new person: only item 3 is used. Item 2 is emptied so the
                // AfterValidate cross checks, which need item 2 filled, do not apply.
                case 1: // Сведения о новом лице, имеющем право без доверенности действовать от имени юридического лица
                    {
                        vxEditCase1_2.IsVisible = true;

                        vxEditRecord2.Colapsed = true;
                        vxEditRecord2.Clear();
                        vxEditRecord2.CanBeEmpty = true;

                        vxEditRecord3.Colapsed = false;
                        vxEditRecord3.CanBeEmpty = false;

                        break;
                    }
                // Value 3, register data declared invalid: only item 2, the existing person, is
                // required, and item 3 is emptied.
                case 3://Признание сведений о лице, имеющем право без доверенности действовать от имени юридического лица, недействительными
                    {
                        vxEditCase1_2.Clear();
                        vxEditCase1_2.IsVisible = false;

                        vxEditRecord2.Colapsed = false;
                        vxEditRecord2.CanBeEmpty = false;

                        vxEditRecord3.Colapsed = true;
                        vxEditRecord3.Clear();
                        vxEditRecord3.CanBeEmpty = true;

                        break;
                    }
                // Value 2, a change of data: both items are required and nothing is cleared. This
                // is the only value on which AfterValidate compares the two persons.
                case 2:// Изменения в сведениях о лице, имеющем право без доверенности действовать от имени юридического лица		
                    {
                        vxEditCase1_2.IsVisible = true;

                        vxEditRecord2.Colapsed = false;
                        vxEditRecord2.CanBeEmpty = false;

                        vxEditRecord3.Colapsed = false;
                        vxEditRecord3.CanBeEmpty = false;

                        break;
                    }
            }


        }

        #region **************************Точки вызова функций проверки из VXmain

        /// <summary>
        /// Attaches the custom checks to items 3 and 2 and reports success unconditionally. The
        /// base method is not called here.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            this.vxEditRecord3.ValidateCSR = this.vxEditRecord3_ValidateCSR;
            this.vxEditRecord2.ValidateCSR = this.vxEditRecord2_ValidateCSR;

            return true;
        }

        #endregion
        #region ========================= Функции проверки

        /// <summary>
        /// Counts how many of the three person blocks in item 3 are filled. Zero or one passes
        /// here. Example: a natural person and a Russian entity both filled gives kol = 2, which is
        /// an Error. stopValidate is set to false, so later checks are not stopped.
        /// </summary>
        ValidateRes vxEditRecord3_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;

            int kol = 0;
            if (!vxEditRecord3_2.IsEmpty()) kol++;
            if (!vxEditRecord3_3.IsEmpty()) kol++;
            if (!vxEditRecord3_11.IsEmpty()) kol++;

            if (kol > 1)
            {
                mes = "Одновременное заполнение сведений о ФЛ, российском или иностранном ЮЛ не допускается (должно быть указано строго одно лицо);";
                res = ValidateRes.Error;
            }

            return res;
        }

        /// <summary>
        /// The same rule for item 2, which has two blocks: filling both the natural person and the
        /// legal entity gives kol = 2 and an Error. Leaving both empty is accepted by this check.
        /// </summary>
        ValidateRes vxEditRecord2_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;

            int kol = 0;
            if (!vxEditRecord2_2.IsEmpty()) kol++;
            if (!vxEditRecord2_1.IsEmpty()) kol++;

            if (kol > 1)
            {
                mes = "Одновременное заполнение сведений о ФЛ, российском или иностранном ЮЛ не допускается (должно быть указано строго одно лицо);";
                res = ValidateRes.Error;
            }

            return res;
        }


        #endregion
    }


}
