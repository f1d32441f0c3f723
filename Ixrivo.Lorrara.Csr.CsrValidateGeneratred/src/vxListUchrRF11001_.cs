/*
 * Builds the validator for one sheet of founder records whose kind (IdVidObj) is 4, 5 or 6, and
 * wires a fixed tree of child edit validators in the constructor. It then changes what those
 * children require based on the legal form of the enclosing CSRObjectUL. SetChildGVxod attaches
 * the kind selector's change handler and runs it once, and AfterSetGVxod attaches three
 * field-level checks. AfterValidate stores the legal-form code in Opf, and those field checks read
 * it, so they see 0 and skip their rules until AfterValidate has run. Changing the kind copies the
 * new value into related records with the same Num, and the WhatForm setter swaps captions and
 * visibility for four form numbers.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Child validators are public fields so the handlers below can set their Enabled, CanBeEmpty,
    /// captions and visibility directly.
    /// </summary>
    public class vxListUchrRF11001_ : VxEditListTable_
    {
        /// <summary>
        /// Group for item 3, holding the two record tables. AfterValidate may switch it between
        /// required and optional based on the legal form.
        /// </summary>
        public VxEditRecord_ vxEditRecord10;
        /// <summary>
        /// Table of Uchr rows filtered on IdVidObj by value 23, each row carrying an FLObj person
        /// editor. It shares the Uchr record name with vxEditRecordTable1, and the filter value is
        /// what separates their rows.
        /// </summary>
        public VxEditRecordTable_ vxEditRecordTable2;
        public VxEditFL16Short_ vxEditFL16Short1;
        /// <summary>
        /// Second Uchr table in item 3, filtered on IdVidObj by value 21 instead of 23.
        /// </summary>
        public VxEditRecordTable_ vxEditRecordTable1;
        public VxEditDopForUchrRF11001_ vxEditDopForUchrRF110011;
        /// <summary>
        /// Item 4. It is hidden together with vxEditText3 when WhatForm is 17001.
        /// </summary>
        public vxEditClosedSved_ vxEditClosedSved1;
        /// <summary>
        /// Free text stored in UchrDolyaPrav.PravDescr. Its check in vxEditText3_ValidateCSR warns
        /// when it is filled for forms it does not apply to.
        /// </summary>
        public VxEditText_ vxEditText3;
        /// <summary>
        /// Share editor. SetChildGVxod sets whether it may be empty, and
        /// vxCapitalPartUL1_ValidateCSR checks it again against the legal form.
        /// </summary>
        public VxCapitalPartUL_ vxCapitalPartUL1;
        /// <summary>
        /// Group for item 1, holding the kind selector and the fields whose state depends on it.
        /// </summary>
        public VxEditRecord_ vxEditRecord9;
        /// <summary>
        /// Name field bound to SobstvName. vxEditCase5_ValueChanged enables it and makes it
        /// required only for kind 6.
        /// </summary>
        public VxEditText_ vxEditString15;
        /// <summary>
        /// Invisible two-character field bound to SobstvRegion, the same record field that eAdrRg
        /// writes.
        /// </summary>
        public VxEditStringMask_ vxEditStringMask1;
        /// <summary>
        /// Dictionary code field for SobstvRegion, looked up by the dictionary's Code column. It is
        /// required for kinds 5 and 6.
        /// </summary>
        public VxEditStringSprKode_ eAdrRg;
        /// <summary>
        /// Selector bound to IdVidObj. Its ValueChanged delegate is set in SetChildGVxod and its
        /// ValidateCSR delegate in AfterSetGVxod.
        /// </summary>
        public VxEditCase_ vxEditCase5;
        /// <summary>
        /// Legal-form code, written only by AfterValidate. It stays 0 until then and keeps its last
        /// value if the UL cannot be found on a later run.
        /// </summary>
        private long Opf;
        /// <summary>
        /// Backing value for WhatForm.
        /// </summary>
        private int _WhatForm;

        /// <summary>
        /// Each child gets the same-named control from the designer tree when control is given
        /// (null otherwise) and its parent validator. It is then registered in that parent's
        /// Controls under its Name. A group must be created before its children, because each
        /// child's constructor takes the group object as parent.
        /// </summary>
        public vxListUchrRF11001_(IValidator control, Validator parent)
            : base(control, parent)
        {
        #region Локальные контролы 
            // CanBeEmpty true is only the starting state: AfterValidate may set it to false for
            // some legal forms.
            vxEditRecord10 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditRecord10", true)), this)
            {
                CSRControlName = "3 От имени учредителя выступает:",
                CSRCaptionPoint = "3",
                CSRCaption = "От имени учредителя выступает:",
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
                Name = "vxEditRecord10",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = false,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            // Top-level children go into this sheet's own Controls, and nested ones into their
            // group's Controls, so the dictionaries mirror the parent passed to each constructor.
            Controls.Add("vxEditRecord10", vxEditRecord10);
            // The designer control is looked up inside vxEditRecord10, matching the validator
            // nesting. Num is named as the auto-increment field for the rows.
            vxEditRecordTable2 = new VxEditRecordTable_((control == null ? null : control.FindControl("vxEditRecord10", true).FindControl("vxEditRecordTable2", true)), vxEditRecord10)
            {
                CSRControlName = "3.2 Физическое лицо",
                CSRCaptionPoint = "3.2",
                CSRCaption = "Физическое лицо",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "IdVidObj",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 23,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "Uchr",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditRecordTable2",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = false,
                CSRCaptionPointStart = 0,
                CSRAutoIncrementField = "Num",
                CSRCaptionInvisible = false
            };
            vxEditRecord10.Controls.Add("vxEditRecordTable2", vxEditRecordTable2);
            // Person editor bound to FLObj and required within each row. NeedFIO and NeedDUL are
            // on, NeedINN and NeedBirthday off, and ShowINN true keeps the INN box displayed.
            vxEditFL16Short1 = new VxEditFL16Short_((control == null ? null : control.FindControl("vxEditRecordTable2", true).FindControl("vxEditFL16Short1", true)), vxEditRecordTable2)
            {
                CSRControlName = "",
                CSRCaptionPoint = "",
                CSRCaption = "Сведения о физическом лице",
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
                Name = "vxEditFL16Short1",
                NeedINN = false,
                InnCaption = "ИНН (при наличии)",
                NeedBirthday = false,
                NeedFIO = true,
                NeedDUL = true,
                ShowINN = true,
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = true
            };
            vxEditRecordTable2.Controls.Add("vxEditFL16Short1", vxEditFL16Short1);
            // Apart from its filter value 21, its skipped caption point and its contents, this
            // table is set up like vxEditRecordTable2.
            vxEditRecordTable1 = new VxEditRecordTable_((control == null ? null : control.FindControl("vxEditRecord10", true).FindControl("vxEditRecordTable1", true)), vxEditRecord10)
            {
                CSRControlName = "3.1 Орган государственной власти, орган местного самоуправления, юридическое лицо",
                CSRCaptionPoint = "3.1",
                CSRCaption = "Орган государственной власти, орган местного самоуправления, юридическое лицо",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "IdVidObj",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 21,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "Uchr",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditRecordTable1",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRAutoIncrementField = "Num",
                CSRCaptionInvisible = false
            };
            vxEditRecord10.Controls.Add("vxEditRecordTable1", vxEditRecordTable1);
            // Required extra editor inside each vxEditRecordTable1 row. Both its caption strings
            // are the placeholder lCaption.
            vxEditDopForUchrRF110011 = new VxEditDopForUchrRF11001_((control == null ? null : control.FindControl("vxEditRecordTable1", true).FindControl("vxEditDopForUchrRF110011", true)), vxEditRecordTable1)
            {
                CSRControlName = "lCaption",
                CSRCaptionPoint = "",
                CSRCaption = "lCaption",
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
                Name = "vxEditDopForUchrRF110011",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            vxEditRecordTable1.Controls.Add("vxEditDopForUchrRF110011", vxEditDopForUchrRF110011);
            // Item 4, bound to ClosedSved. Those rows are among the ones whose IdVidObj is
            // rewritten when the kind changes.
            vxEditClosedSved1 = new vxEditClosedSved_((control == null ? null : control.FindControl("vxEditClosedSved1", true)), this)
            {
                CSRControlName = "4 Ограничение доступа к сведениям об учредителе",
                CSRCaptionPoint = "4",
                CSRCaption = "Ограничение доступа к сведениям об учредителе",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "ClosedSved",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditClosedSved1",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            Controls.Add("vxEditClosedSved1", vxEditClosedSved1);
            vxEditText3 = new VxEditText_((control == null ? null : control.FindControl("vxEditText3", true)), this)
            {
                CSRControlName = "2 Сведения о предусмотренном корпоративным договором объеме правомочий участника общества с ограниченной  ответственностью (количестве голосов, приходящихся на долю участника общества непропорционально размеру  этой доли)",
                CSRCaptionPoint = "2",
                CSRCaption = "Сведения о предусмотренном корпоративным договором объеме правомочий участника общества с ограниченной \r\nответственностью (количестве голосов, приходящихся на долю участника общества непропорционально размеру \r\nэтой доли)",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "UchrDolyaPrav",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditText3",
                CSRRecordFieldName = "PravDescr",
                CSRCaptionInvisible = false
            };
            Controls.Add("vxEditText3", vxEditText3);
            // Required by default. SetChildGVxod overrides CanBeEmpty from the legal form, and the
            // WhatForm setter may replace both captions.
            vxCapitalPartUL1 = new VxCapitalPartUL_((control == null ? null : control.FindControl("vxCapitalPartUL1", true)), this)
            {
                CSRControlName = "2 Доля учредителя в уставном/складочном капитале, уставном фонде",
                CSRCaptionPoint = "2",
                CSRCaption = "Доля учредителя в уставном/складочном капитале, уставном фонде",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "UchrDolya",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxCapitalPartUL1",
                CsrStrSubCaption = "Размер доли учредителя общества с ограниченной ответственностью (в процентах либо в виде простой дроби) ",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            Controls.Add("vxCapitalPartUL1", vxCapitalPartUL1);
            // Item 1 group. The four fields added to it all read or write fields of the current
            // UchrRF record.
            vxEditRecord9 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditRecord9", true)), this)
            {
                CSRControlName = "1 Учредителем является",
                CSRCaptionPoint = "1",
                CSRCaption = "Учредителем является",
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
                Name = "vxEditRecord9",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            Controls.Add("vxEditRecord9", vxEditRecord9);
            // Starts enabled and required. vxEditCase5_ValueChanged clears and relaxes it for
            // kinds 0, 4 and 5.
            vxEditString15 = new VxEditText_((control == null ? null : control.FindControl("vxEditRecord9", true).FindControl("vxEditString15", true)), vxEditRecord9)
            {
                CSRControlName = " Для значения 3 указать наименование муниципального образования",
                CSRCaptionPoint = "",
                CSRCaption = "Для значения 3 указать наименование муниципального образования",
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
                Name = "vxEditString15",
                CSRRecordFieldName = "SobstvName",
                CSRCaptionInvisible = false
            };
            vxEditRecord9.Controls.Add("vxEditString15", vxEditString15);
            // Kept invisible while bound to the same SobstvRegion field as eAdrRg, with the
            // two-character mask nn.
            vxEditStringMask1 = new VxEditStringMask_((control == null ? null : control.FindControl("vxEditRecord9", true).FindControl("vxEditStringMask1", true)), vxEditRecord9)
            {
                CSRControlName = " Субъект РФ",
                CSRCaptionPoint = "",
                CSRCaption = "Субъект РФ",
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
                Name = "vxEditStringMask1",
                Mask = "nn",
                CSRRecordFieldName = "SobstvRegion",
                CSRCaptionInvisible = false
            };
            vxEditRecord9.Controls.Add("vxEditStringMask1", vxEditStringMask1);
            // Region code picked from a dictionary and written to SobstvRegion. It is cleared and
            // disabled for kinds 0 and 4.
            eAdrRg = new VxEditStringSprKode_((control == null ? null : control.FindControl("vxEditRecord9", true).FindControl("eAdrRg", true)), vxEditRecord9)
            {
                CSRControlName = " Для значений 2 и 3 указать  код субъекта Российской Федерации",
                CSRCaptionPoint = "",
                CSRCaption = "Для значений 2 и 3 указать \r\nкод субъекта Российской Федерации",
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
                Name = "eAdrRg",
                CSRDictKodeField = "Code",
                CSRDictNoAutoLoad = false,
                CSRRecordFieldName = "SobstvRegion",
                CSRCaptionInvisible = false
            };
            vxEditRecord9.Controls.Add("eAdrRg", eAdrRg);
            // Kind selector writing IdVidObj of the current UchrRF record. An empty value is
            // replaced with 4 both in the change handler and during validation.
            vxEditCase5 = new VxEditCase_((control == null ? null : control.FindControl("vxEditRecord9", true).FindControl("vxEditCase5", true)), vxEditRecord9)
            {
                CSRControlName = "   ",
                CSRCaptionPoint = "",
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
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditCase5",
                CSRRecordFieldName = "IdVidObj",
                CSRCaptionInvisible = false
            };
            vxEditRecord9.Controls.Add("vxEditCase5", vxEditCase5);
        #endregion
            // Sheet-level settings: records of type CSRObjectUL in list UchrRF, filtered on
            // IdVidObj by the pipe-separated values 4|5|6. This is the same 4 to 6 range the
            // change handler matches on.
            CSRControlName = "lVxList Лист В";
            CSRCaptionPoint = "";
            CSRCaption = "lCaption Заявление\r\nо государственной регистрации юридического лица при создании\r\n";
            CSRRecordType = "CSRObjectUL";
            CSRRecordFilterByParent = false;
            CSRRecordFilterByParent2 = false;
            CSRRecordFilterField = "";
            CSRRecordFilterField2 = "IdVidObj";
            CSRRecordFilterValue = 0;
            CSRRecordFilterValue1 = 0;
            CSRRecordFilterValue2 = @"4|5|6";
            CSRRecordName = "UchrRF";
            CSRScipGVxod = false;
            IsVisible = true;
            CSRSkipValidate = false;
            CanBeEmpty = false;
            Enabled = true;
            Name = "vxListUchrRF11001";
        #region Обычные свойства
        // Goes through the WhatForm setter. The value 0 matches none of its branches, so no child
        // caption changes here.
        WhatForm              = 0;
        // Num numbers the rows of this list. The change handler matches related records by it.
        CSRAutoIncrementField = "Num";
        VxInfo                = "";
        VxForm                = " Форма Р11001";
        VxList                = "lVxList Лист В";
        CaptionPointStart     = 0;
        #endregion

        }

        /// <summary>
        /// The change handler is attached before the base call so later value changes reach it. It
        /// is then called with a null sender, which applies the Enabled and CanBeEmpty states for
        /// the current kind. Related records are not rewritten, because propagation needs a
        /// non-null sender.
        /// </summary>
        public override bool SetChildGVxod()
        {
            this.vxEditCase5.ValueChanged = (this.vxEditCase5_ValueChanged);
            RecordUchrRF r = this.Record as RecordUchrRF;
            bool res = base.SetChildGVxod();
            this.vxEditCase5_ValueChanged(null);
            // The share becomes optional when IsNeedDolya is false for the legal-form code. The
            // code comes from the first NameUL row when one exists and from the UL itself
            // otherwise, the same choice AfterValidate makes for Opf.
            CSRObjectUL csrobject_ul = this.GetUL();
            if (csrobject_ul != null)
            {
                if (csrobject_ul.NameUL.Any())
                {
                    this.vxCapitalPartUL1.CanBeEmpty = !BasicChecks.IsNeedDolya(csrobject_ul.NameUL[0].OKOPF12.Value);
                    return res;
                }
                this.vxCapitalPartUL1.CanBeEmpty = !BasicChecks.IsNeedDolya(csrobject_ul.OKOPF12.Value);
            }
            // When no UL is found, vxCapitalPartUL1.CanBeEmpty keeps its current value.
            return res;
        }

        #region Property WhatForm
        /// <summary>
        /// Marked as a validator property. The setter passes the value to SetControlProperty,
        /// stores it, then adjusts child captions or visibility for four form numbers. The assigned
        /// controls must already exist whenever one of those numbers is set.
        /// </summary>
        [Ixrivo.Lorrara.Csr.CsrValidate.ValidatorProperty]
        public int WhatForm
        {
            get 
            {
                return this._WhatForm;
            }

            set
            {
                this.SetControlProperty("WhatForm", value);
                this._WhatForm = value;

                // For 11001 the wording says founder throughout. Compared with the constructor,
                // the share gets a shorter sub-caption and vxEditRecord10 loses its trailing
                // colon.
                if (this._WhatForm == 11001)
                {
                    this.vxCapitalPartUL1.CSRCaption = "Доля учредителя в уставном/складочном капитале, уставном фонде";
                    this.vxCapitalPartUL1.CsrStrSubCaption = "(для учредителя общества с ограниченной ответственностью)";

                    this.vxEditRecord10.CSRCaption = "От имени учредителя выступает";
                    this.vxEditRecord9.CSRCaption = "Учредителем является";
                    this.vxEditClosedSved1.CSRCaption = "Ограничение доступа к сведениям об учредителе";
                    return;
                }
                else if (this._WhatForm == 12016)
                {
                    this.vxCapitalPartUL1.CSRCaption = "Доля участника в уставном/складочном капитале, уставном фонде";
                    this.vxCapitalPartUL1.CsrStrSubCaption = "(для учредителя общества с ограниченной ответственностью)";
                    this.vxEditRecord9.CSRCaption = "Участником/учредителем является";
                    this.vxEditRecord10.CSRCaption = "От имени участника/учредителя выступает";
                    this.vxEditClosedSved1.CSRCaption = "Ограничение доступа к сведениям об участнике/учредителе";
                    return;
                }
                else if (this._WhatForm == 17001)
                {
                    this.vxEditClosedSved1.IsVisible = false;
                    this.vxEditText3.IsVisible = false;
                    return;
                }
                else if (this._WhatForm == 18003)
                {
                    this.vxCapitalPartUL1.CSRCaption = "Доля участника в уставном/складочном капитале, уставном фонде";
                    this.vxCapitalPartUL1.CsrStrSubCaption = "(для участника общества с ограниченной ответственностью)";
                    this.vxEditRecord10.CSRCaption = "От имени участника выступает";
                    this.vxEditRecord9.CSRCaption = "Участником является";
                    this.vxEditClosedSved1.CSRCaption = "Ограничение доступа к сведениям об участнике";
                    return;
                }
                // Any other value, including the constructor's 0, is stored but leaves every child
                // unchanged.
                return;
            }
        }
        #endregion

        #region Event vxEditCase5.ValueChanged
        /// <summary>
        /// Runs on each change of the kind selector and once from SetChildGVxod with a null sender.
        /// It does nothing when the current record is not a RecordUchrRF.
        /// </summary>
        private void vxEditCase5_ValueChanged(object sender)
        {
            RecordUchrRF r = this.Record as RecordUchrRF;
            if (r == null)
            {
                return;
            }
            // An empty kind defaults to 4, so the switch below takes case 4 for a new record.
            if (r.IdVidObj.IsEmpty())
            {
                r.IdVidObj.Value = 4;
            }
            CSRObjectUL csrobject_ul = this.GetUL();
            // Only a real change (non-null sender) with a known UL rewrites related records. Every
            // row whose Num equals this record's Num and whose kind lies in 4 to 6 gets the new
            // kind. Example: switching record Num 2 to kind 5 turns ClosedSved, UchrDolya,
            // UchrZalogDolya and UchrDolyaPrav rows with Num 2 and kind 4 or 6 into kind 5.
            if (sender != null && csrobject_ul != null)
            {
                foreach (RecordClosedSved r2 in from r1 in csrobject_ul.ClosedSved
                                                where r1.Num.Value == r.Num.Value && r1.IdVidObj.Value >= 4 && r1.IdVidObj.Value < 7
                                                select r1)
                {
                    r2.IdVidObj.Value = r.IdVidObj.Value;
                }
                foreach (RecordUchrDolya r3 in from r1 in csrobject_ul.UchrDolya
                                               where r1.Num.Value == r.Num.Value && r1.IdVidObj.Value >= 4 && r1.IdVidObj.Value < 7
                                               select r1)
                {
                    r3.IdVidObj.Value = r.IdVidObj.Value;
                }
                foreach (RecordUchrZalogDolya r4 in from r1 in csrobject_ul.UchrZalogDolya
                                                    where r1.Num.Value == r.Num.Value && r1.IdVidObj.Value >= 4 && r1.IdVidObj.Value < 7
                                                    select r1)
                {
                    r4.IdVidObj.Value = r.IdVidObj.Value;
                }
                foreach (RecordClosedSved r5 in from r1 in csrobject_ul.ClosedSved
                                                where r1.Num.Value == r.Num.Value && r1.IdVidObj.Value >= 4 && r1.IdVidObj.Value < 7
                                                select r1)
                {
                    r5.IdVidObj.Value = r.IdVidObj.Value;
                }
                foreach (RecordUchrDolyaPrav r6 in from r1 in csrobject_ul.UchrDolyaPrav
                                                   where r1.Num.Value == r.Num.Value && r1.IdVidObj.Value >= 4 && r1.IdVidObj.Value < 7
                                                   select r1)
                {
                    r6.IdVidObj.Value = r.IdVidObj.Value;
                }
                // Object records (FLObj, RULObj, IULObj, AdrObj) use kinds offset by 500. They are
                // matched in 504 to 506 and set to the new kind plus 500, so in the example a Num
                // 2 row at 504 becomes 505. Rows with another Num, or a kind outside the range,
                // are left as they are.
                foreach (RecordFLObj r7 in from r1 in csrobject_ul.FLObj
                                           where r1.Num.Value == r.Num.Value && r1.IdVidObj.Value >= 504 && r1.IdVidObj.Value < 507
                                           select r1)
                {
                    r7.IdVidObj.Value = r.IdVidObj.Value + 500;
                }
                foreach (RecordRULObj r8 in from r1 in csrobject_ul.RULObj
                                            where r1.Num.Value == r.Num.Value && r1.IdVidObj.Value >= 504 && r1.IdVidObj.Value < 507
                                            select r1)
                {
                    r8.IdVidObj.Value = r.IdVidObj.Value + 500;
                }
                foreach (RecordIULObj r9 in from r1 in csrobject_ul.IULObj
                                            where r1.Num.Value == r.Num.Value && r1.IdVidObj.Value >= 504 && r1.IdVidObj.Value < 507
                                            select r1)
                {
                    r9.IdVidObj.Value = r.IdVidObj.Value + 500;
                }
                foreach (RecordAdrObj r10 in from r1 in csrobject_ul.AdrObj
                                             where r1.Num.Value == r.Num.Value && r1.IdVidObj.Value >= 504 && r1.IdVidObj.Value < 507
                                             select r1)
                {
                    r10.IdVidObj.Value = r.IdVidObj.Value + 500;
                }
            }
            // Sets the dependent fields for the resulting kind. Kinds 0 and 4 clear, disable and
            // relax both region code and name. Kind 5 requires the region code but clears and
            // disables the name. Kind 6 enables and requires both.
            switch (r.IdVidObj.Value)
            {
                case 0:
                    this.eAdrRg.CanBeEmpty = true;
                    this.eAdrRg.Enabled = false;
                    this.eAdrRg.Clear();
                    this.vxEditString15.CanBeEmpty = true;
                    this.vxEditString15.Clear();
                    this.vxEditString15.Enabled = false;
                    return;
                // Kinds 1 to 3 and any unlisted value leave both fields in whatever state they
                // already had.
                case 1:
                case 2:
                case 3:
                    return;
                case 4:
                    this.eAdrRg.CanBeEmpty = true;
                    this.eAdrRg.Enabled = false;
                    this.eAdrRg.Clear();
                    this.vxEditString15.CanBeEmpty = true;
                    this.vxEditString15.Clear();
                    this.vxEditString15.Enabled = false;
                    return;
                // Kind 5 enables eAdrRg without clearing it, so a code entered under kind 6 is
                // kept.
                case 5:
                    this.eAdrRg.Enabled = true;
                    this.eAdrRg.CanBeEmpty = false;
                    this.vxEditString15.CanBeEmpty = true;
                    this.vxEditString15.Clear();
                    this.vxEditString15.Enabled = false;
                    return;
                // Kind 6 clears nothing, so a region code entered under kind 5 carries over.
                case 6:
                    this.eAdrRg.Enabled = true;
                    this.eAdrRg.CanBeEmpty = false;
                    this.vxEditString15.Enabled = true;
                    this.vxEditString15.CanBeEmpty = false;
                    return;
                default:
                    return;
            }
        }
        #endregion
        /// <summary>
        /// Runs after the base validation and may turn its result into an error. The final result
        /// and message are stored through SetValidateRes and also returned.
        /// </summary>
        public override ValidateRes AfterValidate()
        {
            ValidateRes result = base.AfterValidate();
            // This is the only place Opf is written. The field checks attached in AfterSetGVxod
            // read this cached value.
            CSRObjectUL csrobject_ul = this.GetUL();
            if (csrobject_ul != null)
            {
                if (csrobject_ul.NameUL.Any())
                {
                    this.Opf = csrobject_ul.NameUL[0].OKOPF12.Value;
                }
                else
                {
                    this.Opf = csrobject_ul.OKOPF12.Value;
                }
            }
            // An empty message means no sheet-level complaint. It is still passed to
            // SetValidateRes with the result.
            string RecedMessage = "";
            // The legal-form rules below run only when the UL has at least one NameUL row,
            // although Opf is set from the UL itself as well.
            if (csrobject_ul != null && csrobject_ul.NameUL.Any())
            {
                // Looks up the rules record for Opf. If its three founder counts are all empty,
                // this sheet is not allowed for the form and the result becomes an error, whatever
                // the base returned.
                RecordSpProv_OPF_Uchr r = CSRDict.SpProv_OPF_Uchr.GetRecordByKey(this.Opf) as RecordSpProv_OPF_Uchr;
                if (r != null)
                {
                    if (r.Count_Uchr_RF.IsEmpty() && r.Count_Uchr_SubRF.IsEmpty() && r.Count_Uchr_MunObr.IsEmpty())
                    {
                        RecedMessage = "Для выбранной ОПФ Лист Учредители РФ не заполняется";
                        result = ValidateRes.Error;
                    }
                }
                else if (BasicChecks.IsOOO(this.Opf) && csrobject_ul.Charter.Any<RecordCharter>() && ((csrobject_ul.Charter[0].CharterNum.Value > 6L && csrobject_ul.Charter[0].CharterNum.Value < 19L) || (csrobject_ul.Charter[0].CharterNum.Value > 24L && csrobject_ul.Charter[0].CharterNum.Value < 37L)))
                {
                    // Reached only when there is no rules record for Opf, the company is an OOO,
                    // and its first Charter row has CharterNum 7 to 18 or 25 to 36. The bounds are
                    // exclusive: above 6 and below 19, or above 24 and below 37. Example: charter
                    // number 12 gives this error, while 3 or 20 pass.
                    RecedMessage = "При заполнении данного Листа создаваемое ООО может действовать исключительно на основании собственного устава или типового устава с одним из номеров: 01-06, 19-24";
                    result = ValidateRes.Error;
                }
            }
            // Item 3 becomes optional or required from IsRF_andP5CanBeEmpty, but only when Opf is
            // set and IsRF holds. Otherwise vxEditRecord10.CanBeEmpty keeps its current value.
            if (this.Opf != 0L && BasicChecks.IsRF(this.Opf))
            {
                if (BasicChecks.IsRF_andP5CanBeEmpty(this.Opf))
                {
                    this.vxEditRecord10.CanBeEmpty = true;
                }
                else
                {
                    this.vxEditRecord10.CanBeEmpty = false;
                }
            }
            base.SetValidateRes(result, RecedMessage);
            return result;
        }

        /// <summary>
        /// The three field checks are attached only after the base step succeeds. If it fails, the
        /// method returns false and none of them is attached.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod())
            {
                return false;
            }
            this.vxEditCase5.ValidateCSR = this.vxEditCase5_ValidateCSR;
            this.vxEditText3.ValidateCSR = this.vxEditText3_ValidateCSR;
            this.vxCapitalPartUL1.ValidateCSR = this.vxCapitalPartUL1_ValidateCSR;
            return true;
        }

        /// <summary>
        /// Checks that the selected kind is permitted for the legal form, using the same rules
        /// record as AfterValidate. Nothing is checked when Opf is 0 or IsRF is false, so the
        /// result is Ok before AfterValidate has stored a code.
        /// </summary>
        private Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes vxEditCase5_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes validateRes = ValidateRes.Ok;
            if (Opf != 0L && BasicChecks.IsRF(Opf))
            {
                RecordUchrRF r = Record as RecordUchrRF;
                if (r == null) return validateRes;
                // Validation also writes 4 into an empty kind, so the record changes as a side
                // effect even when the result is Ok.
                if (r.IdVidObj.IsEmpty())
                {
                    r.IdVidObj.Value = 4;
                }
                var r1 = CSRDict.SpProv_OPF_Uchr.GetRecordByKey(Opf) as RecordSpProv_OPF_Uchr;
                if (r1 != null)
                {
                    // When all three counts are empty the kind is not judged here. AfterValidate
                    // reports that case as a sheet-level error.
                    if (r1.Count_Uchr_RF.IsEmpty() && r1.Count_Uchr_SubRF.IsEmpty() && r1.Count_Uchr_MunObr.IsEmpty())
                    {
                        mes = "";
                        validateRes = ValidateRes.Ok;
                        return validateRes;
                    }
                    // Each kind needs its own count: 4 needs Count_Uchr_RF, 5 needs
                    // Count_Uchr_SubRF, 6 needs Count_Uchr_MunObr. Example: rules that fill only
                    // Count_Uchr_RF give Ok for kind 4 and an error for kind 5 or 6. Any other
                    // kind passes.
                    switch (r.IdVidObj.Value)
                    {
                        case 4:
                            if (r1.Count_Uchr_RF.IsEmpty())
                            {
                                mes = "Для данной ОПФ должен быть выбран другой пункт;";
                                validateRes = ValidateRes.Error;
                            }
                            break;
                        case 5:
                            if (r1.Count_Uchr_SubRF.IsEmpty())
                            {
                                mes = "Для данной ОПФ должен быть выбран другой пункт;";
                                validateRes = ValidateRes.Error;
                            }
                            break;
                        case 6:
                            if (r1.Count_Uchr_MunObr.IsEmpty())
                            {
                                mes = "Для данной ОПФ должен быть выбран другой пункт;";
                                validateRes = ValidateRes.Error;
                            }
                            break;
                    }
                }
            }

            return validateRes;
        }

        /// <summary>
        /// Two-way rule on the share. When IsNeCom holds for the form, a filled share only warns.
        /// For all other forms an empty share is an error. With Opf 0 nothing is checked.
        /// </summary>
        private Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes vxCapitalPartUL1_ValidateCSR(out string mes, out bool stopValidate)
        {
            mes = "";
            stopValidate = false;
            ValidateRes validateRes = ValidateRes.Ok;

            if (Opf != 0L)
            {
                if (BasicChecks.IsNeCom(Opf) && !vxCapitalPartUL1.IsEmpty())
                {
                    mes = "Для данной ОПФ пункт не заполняется;";
                    validateRes = ValidateRes.Warning;
                }
                else if (!BasicChecks.IsNeCom(Opf) && vxCapitalPartUL1.IsEmpty())
                {
                    mes = "Для данной ОПФ пункт должен быть заполнен;";
                    validateRes = ValidateRes.Error; // Ошибка
                }
            }

            return validateRes;
        }
        /// <summary>
        /// Warns, never errors, when the rights text is filled although the company is not an OOO,
        /// or the UL has no CharterCorp row with IdType 1. If Opf is 0 and no UL is found, neither
        /// condition holds and the text passes.
        /// </summary>
        private Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes vxEditText3_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";

            var validateRes = ValidateRes.Ok;

            CSRObjectUL _ul = GetUL();

            // Either condition alone is enough. An OOO with a known Opf still gets the warning
            // when none of its CharterCorp rows has IdType 1.
            if ((Opf != 0L && !BasicChecks.IsOOO(Opf)) || 
                ((_ul != null) && !_ul.CharterCorp.Any(r => r.IdType.Value == 1)))
            {
                if (!vxEditText3.IsEmpty())
                {
                    mes = "Не заполняется, если ЮЛ не является ООО, а также если на вкладке Форма в п.10 отсутствует отметка о наличии корпоративного договора, определяющего объем правомочий участников хозяйственного общества непропорционально размерам принадлежащих им долей в уставном капитале хозяйственного общества";
                    validateRes = ValidateRes.Warning;
                }
            }

            return validateRes;
        }

    }
}
