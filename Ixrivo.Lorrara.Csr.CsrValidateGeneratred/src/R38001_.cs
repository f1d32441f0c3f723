/*
 * Builds the validator tree for form R38001 and the cross-field rules that tie the five
 * title-sheet points to each other and to the attached sheets. The constructor creates each child
 * validator, binds it to the UI control of the same name when a control is given (or to none when
 * control is null), configures it and registers it with its parent. Before a record is applied,
 * BeforeSetGVxod adjusts notary visibility on Sheet D and the caption of the Sheet C text. After
 * the record is applied, AfterSetGVxod installs seven rule delegates. Each rule reads points 1–5
 * from GVxod.Оbjection38001 when it runs and returns Ok, Warning or Error with a one-line message;
 * none sets stopValidate.
 */
using System;

using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;


namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Children are public fields so other code can reach into them, as BeforeSetGVxod does with
    /// zayavitel380011.ShowNotary and vxListObjection1.vxEditText1; the rule methods read only
    /// GVxod and ListCount() of the list wrappers.
    /// </summary>
    public class R38001_ : VxEditForm_
    {
        /// <summary>
        /// Title-sheet points 5 down to 1, bound in the constructor to the record fields VidFL,
        /// DistinctUL, Reason, Sved and Object, which are the fields the rule methods compare.
        /// </summary>
        public VxEditCase_ vxEditCase5;
        public VxEditCase_ vxEditCase4;
        public VxEditCase_ vxEditCase3;
        public VxEditCase_ vxEditCase2;
        public VxEditCase_ vxEditCase1;
        /// <summary>
        /// Every list section except Sheet C is a pair: a TableListValidator ending in M that goes
        /// into Controls and carries the rule, and a typed validator attached to it as
        /// MainValidator.
        /// </summary>
        public TableListValidator vxListUL380011M;
        public VxListUL38001_ vxListUL380011;
        public TableListValidator vxListAdr380011M;
        public VxListAdr38001_ vxListAdr380011;
        /// <summary>
        /// Sheet C has no wrapper and is registered directly; its nested vxEditText1 is what the
        /// Sheet C rule tests for emptiness.
        /// </summary>
        public vxListObjection_ vxListObjection1;
        public TableListValidator zayavitel380011M;
        /// <summary>
        /// The only child whose state changes per record: ShowNotary is set from GVxod.PrzPPDGR in
        /// BeforeSetGVxod.
        /// </summary>
        public Zayavitel38001_ zayavitel380011;
        public TableListValidator vxEditListDoc1M;
        public VxEditListDoc_ vxEditListDoc1;
        public VxComment_ vxComment1;

        // Validator
        public R38001_(IValidator control, Validator parent) : base(control, parent)
        {
            // vxEditMainList
            vxEditMainList.CSRControlName = "Титульный лист";
            // vxEditMainList is not declared in this class, so it is inherited from VxEditForm_;
            // this block only configures it as the title sheet, with CanBeEmpty false, and the
            // five points are then added to its own Controls.
            vxEditMainList.CSRCaptionPoint = "";
            vxEditMainList.CSRCaption = "Возражение заинтересованного лица относительно предстоящей государственной регистрации \r\nизменений устава юридического лица или предстоящего внесения сведений \r\nв Единый государственный реестр юридических лиц ";
            vxEditMainList.CSRRecordType = "CSRObjectGVxod";
            vxEditMainList.CSRRecordFilterByParent = false;
            vxEditMainList.CSRRecordFilterByParent2 = false;
            vxEditMainList.CSRRecordFilterField = "";
            vxEditMainList.CSRRecordFilterField2 = "";
            vxEditMainList.CSRRecordFilterValue = 0L;
            vxEditMainList.CSRRecordFilterValue1 = 0L;
            vxEditMainList.CSRRecordFilterValue2 = "";
            vxEditMainList.CSRRecordName = "Оbjection38001";
            vxEditMainList.CSRScipGVxod = false;
            vxEditMainList.IsVisible = true;
            vxEditMainList.CSRSkipValidate = false;
            vxEditMainList.CanBeEmpty = false;
            vxEditMainList.Enabled = true;
            vxEditMainList.Name = "vxEditMainList";
            vxEditMainList.VxInfo = "";
            vxEditMainList.VxForm = "Форма Р38001";
            vxEditMainList.VxList = "";
            vxEditMainList.CaptionPointStart = 0;

            // With a null control every child is built without a UI control, so the tree can
            // validate with no screen. Otherwise the case is looked up inside the title-sheet
            // control, and the result of the first FindControl is used directly for the second
            // lookup.
            vxEditCase5 = new VxEditCase_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditCase5", true), vxEditMainList);
            vxEditCase5.CSRControlName = "5 Возражение представлено  относительно предстоящего  внесения в ЕГРЮЛ сведений  о представившем возражения  физическом лице как о ";
            vxEditCase5.CSRCaptionPoint = "5";
            vxEditCase5.CSRCaption = "Возражение представлено \r\nотносительно предстоящего \r\nвнесения в ЕГРЮЛ сведений \r\nо представившем возражения \r\nфизическом лице как о ";
            vxEditCase5.CSRRecordType = "";
            vxEditCase5.CSRRecordFilterByParent = false;
            vxEditCase5.CSRRecordFilterByParent2 = false;
            vxEditCase5.CSRRecordFilterField = "";
            vxEditCase5.CSRRecordFilterField2 = "";
            vxEditCase5.CSRRecordFilterValue = 0L;
            vxEditCase5.CSRRecordFilterValue1 = 0L;
            vxEditCase5.CSRRecordFilterValue2 = "";
            vxEditCase5.CSRRecordName = "";
            vxEditCase5.CSRScipGVxod = false;
            vxEditCase5.IsVisible = true;
            vxEditCase5.CSRSkipValidate = false;
            // Points 2–5 all have CanBeEmpty true. Whether each one must be filled, or must stay
            // empty, is decided by the rules hooked in AfterSetGVxod from the values of points 1
            // and 2.
            vxEditCase5.CanBeEmpty = true;
            vxEditCase5.Enabled = true;
            vxEditCase5.Name = "vxEditCase5";
            // The field name links this case to the record: vxEditCase5_ValidateCSR reads the same
            // VidFL value through GVxod.Оbjection38001.
            vxEditCase5.CSRRecordFieldName = "VidFL";
            vxEditCase5.CSRCaptionInvisible = false;
            // Cases are added to the title sheet's Controls, not the form's, and in the order 5,
            // 4, 3, 2, 1, with the same key as their Name.
            vxEditMainList.Controls.Add("vxEditCase5", vxEditCase5);

            vxEditCase4 = new VxEditCase_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditCase4", true), vxEditMainList);
            vxEditCase4.CSRControlName = "4 Возражение представлено  в отношении";
            vxEditCase4.CSRCaptionPoint = "4";
            vxEditCase4.CSRCaption = "Возражение представлено \r\nв отношении";
            vxEditCase4.CSRRecordType = "";
            vxEditCase4.CSRRecordFilterByParent = false;
            vxEditCase4.CSRRecordFilterByParent2 = false;
            vxEditCase4.CSRRecordFilterField = "";
            vxEditCase4.CSRRecordFilterField2 = "";
            vxEditCase4.CSRRecordFilterValue = 0L;
            vxEditCase4.CSRRecordFilterValue1 = 0L;
            vxEditCase4.CSRRecordFilterValue2 = "";
            vxEditCase4.CSRRecordName = "";
            vxEditCase4.CSRScipGVxod = false;
            vxEditCase4.IsVisible = true;
            vxEditCase4.CSRSkipValidate = false;
            vxEditCase4.CanBeEmpty = true;
            vxEditCase4.Enabled = true;
            vxEditCase4.Name = "vxEditCase4";
            // DistinctUL is point 4; besides its own rule it also gates the Sheet A, Sheet B and
            // Sheet C rules.
            vxEditCase4.CSRRecordFieldName = "DistinctUL";
            vxEditCase4.CSRCaptionInvisible = false;
            vxEditMainList.Controls.Add("vxEditCase4", vxEditCase4);

            vxEditCase3 = new VxEditCase_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditCase3", true), vxEditMainList);
            vxEditCase3.CSRControlName = "3 Возражение представлено  в связи с ";
            vxEditCase3.CSRCaptionPoint = "3";
            vxEditCase3.CSRCaption = "Возражение представлено \r\nв связи с ";
            vxEditCase3.CSRRecordType = "";
            vxEditCase3.CSRRecordFilterByParent = false;
            vxEditCase3.CSRRecordFilterByParent2 = false;
            vxEditCase3.CSRRecordFilterField = "";
            vxEditCase3.CSRRecordFilterField2 = "";
            vxEditCase3.CSRRecordFilterValue = 0L;
            vxEditCase3.CSRRecordFilterValue1 = 0L;
            vxEditCase3.CSRRecordFilterValue2 = "";
            vxEditCase3.CSRRecordName = "";
            vxEditCase3.CSRScipGVxod = false;
            vxEditCase3.IsVisible = true;
            vxEditCase3.CSRSkipValidate = false;
            vxEditCase3.CanBeEmpty = true;
            vxEditCase3.Enabled = true;
            vxEditCase3.Name = "vxEditCase3";
            // Reason is point 3; vxEditCase4_ValidateCSR requires point 4 only once Reason is
            // non-zero.
            vxEditCase3.CSRRecordFieldName = "Reason";
            vxEditCase3.CSRCaptionInvisible = false;
            vxEditMainList.Controls.Add("vxEditCase3", vxEditCase3);

            vxEditCase2 = new VxEditCase_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditCase2", true), vxEditMainList);
            vxEditCase2.CSRControlName = "2 Возражение относительно  предстоящего внесения сведений  в Единый государственный реестр  юридических лиц";
            vxEditCase2.CSRCaptionPoint = "2";
            vxEditCase2.CSRCaption = "Возражение относительно \r\nпредстоящего внесения сведений \r\nв Единый государственный реестр \r\nюридических лиц";
            vxEditCase2.CSRRecordType = "";
            vxEditCase2.CSRRecordFilterByParent = false;
            vxEditCase2.CSRRecordFilterByParent2 = false;
            vxEditCase2.CSRRecordFilterField = "";
            vxEditCase2.CSRRecordFilterField2 = "";
            vxEditCase2.CSRRecordFilterValue = 0L;
            vxEditCase2.CSRRecordFilterValue1 = 0L;
            vxEditCase2.CSRRecordFilterValue2 = "";
            vxEditCase2.CSRRecordName = "";
            vxEditCase2.CSRScipGVxod = false;
            vxEditCase2.IsVisible = true;
            vxEditCase2.CSRSkipValidate = false;
            vxEditCase2.CanBeEmpty = true;
            vxEditCase2.Enabled = true;
            vxEditCase2.Name = "vxEditCase2";
            // Sved is point 2, read by every rule in this class except the one for point 2's own
            // case, which reads it against point 1.
            vxEditCase2.CSRRecordFieldName = "Sved";
            vxEditCase2.CSRCaptionInvisible = false;
            vxEditMainList.Controls.Add("vxEditCase2", vxEditCase2);

            vxEditCase1 = new VxEditCase_(control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditCase1", true), vxEditMainList);
            vxEditCase1.CSRControlName = "1 Предмет возражений  ";
            vxEditCase1.CSRCaptionPoint = "1";
            vxEditCase1.CSRCaption = "Предмет возражений \r\n";
            vxEditCase1.CSRRecordType = "";
            vxEditCase1.CSRRecordFilterByParent = false;
            vxEditCase1.CSRRecordFilterByParent2 = false;
            vxEditCase1.CSRRecordFilterField = "";
            vxEditCase1.CSRRecordFilterField2 = "";
            vxEditCase1.CSRRecordFilterValue = 0L;
            vxEditCase1.CSRRecordFilterValue1 = 0L;
            vxEditCase1.CSRRecordFilterValue2 = "";
            vxEditCase1.CSRRecordName = "";
            vxEditCase1.CSRScipGVxod = false;
            vxEditCase1.IsVisible = true;
            vxEditCase1.CSRSkipValidate = false;
            // Point 1 is the only title point with CanBeEmpty false, and no rule is installed for
            // it; its Object value is the first condition checked in most of the rules.
            vxEditCase1.CanBeEmpty = false;
            vxEditCase1.Enabled = true;
            vxEditCase1.Name = "vxEditCase1";
            vxEditCase1.CSRRecordFieldName = "Object";
            vxEditCase1.CSRCaptionInvisible = false;
            vxEditMainList.Controls.Add("vxEditCase1", vxEditCase1);

            // vxListUL380011M
            vxListUL380011M = new TableListValidator(control == null ? null : control.FindControl("vxListUL380011", true), this);
            // Wrapper half of the Sheet A pair. It looks up the same UI control as the typed
            // validator below, and its ListCount() is what vxListUL380011M_ValidateCSR uses to
            // decide whether rows exist.
            vxListUL380011M.CSRControlName = "Лист А возражения";
            vxListUL380011M.CSRCaptionPoint = "";
            vxListUL380011M.CSRCaption = "Лист А";
            vxListUL380011M.CSRRecordType = "CSRObjectUL";
            vxListUL380011M.CSRRecordFilterByParent = false;
            vxListUL380011M.CSRRecordFilterByParent2 = false;
            vxListUL380011M.CSRRecordFilterField = "IdVidObj";
            vxListUL380011M.CSRRecordFilterField2 = "";
            vxListUL380011M.CSRRecordFilterValue = 0L;
            vxListUL380011M.CSRRecordFilterValue1 = 1L;
            vxListUL380011M.CSRRecordFilterValue2 = "1|3";
            vxListUL380011M.CSRRecordName = "Uchr";
            vxListUL380011M.CSRScipGVxod = false;
            vxListUL380011M.IsVisible = true;
            vxListUL380011M.CSRSkipValidate = false;
            vxListUL380011M.CanBeEmpty = true;
            vxListUL380011M.Enabled = true;
            vxListUL380011M.Name = "vxListUL380011";
            vxListUL380011M.CSRAutoIncrementField = "Num";
            vxListUL380011M.VxInfo = "";
            vxListUL380011M.VxForm = " Форма Р38001";
            vxListUL380011M.VxList = "Лист А возражения";
            vxListUL380011M.CaptionPointStart = 0;
            // Only the wrapper is added to the form's Controls, under the same key the typed
            // validator uses as its Name.
            Controls.Add("vxListUL380011", vxListUL380011M);

            // vxListUL380011
            vxListUL380011 = new VxListUL38001_(control == null ? null : control.FindControl("vxListUL380011", true), this);
            // Both halves of the pair carry the same settings, including the IdVidObj filter and
            // its values, so a change to one must be made to the other as well.
            vxListUL380011.CSRControlName = "Лист А возражения";
            vxListUL380011.CSRCaptionPoint = "";
            vxListUL380011.CSRCaption = "Лист А";
            vxListUL380011.CSRRecordType = "CSRObjectUL";
            vxListUL380011.CSRRecordFilterByParent = false;
            vxListUL380011.CSRRecordFilterByParent2 = false;
            vxListUL380011.CSRRecordFilterField = "IdVidObj";
            vxListUL380011.CSRRecordFilterField2 = "";
            vxListUL380011.CSRRecordFilterValue = 0L;
            vxListUL380011.CSRRecordFilterValue1 = 1L;
            vxListUL380011.CSRRecordFilterValue2 = "1|3";
            vxListUL380011.CSRRecordName = "Uchr";
            vxListUL380011.CSRScipGVxod = false;
            vxListUL380011.IsVisible = true;
            vxListUL380011.CSRSkipValidate = false;
            vxListUL380011.CanBeEmpty = true;
            vxListUL380011.Enabled = true;
            vxListUL380011.Name = "vxListUL380011";
            vxListUL380011.CSRAutoIncrementField = "Num";
            vxListUL380011.VxInfo = "";
            vxListUL380011.VxForm = " Форма Р38001";
            vxListUL380011.VxList = "Лист А возражения";
            vxListUL380011.CaptionPointStart = 0;
            // The typed validator is linked only through MainValidator and is never added to
            // Controls itself.
            vxListUL380011M.MainValidator = vxListUL380011;

            // vxListAdr380011M
            vxListAdr380011M = new TableListValidator(control == null ? null : control.FindControl("vxListAdr380011", true), this);
            vxListAdr380011M.CSRControlName = "Лист Б возражения";
            vxListAdr380011M.CSRCaptionPoint = "";
            vxListAdr380011M.CSRCaption = "Лист Б";
            // Sheet B uses the same record type as Sheet A but sets no filter field and no
            // auto-increment field, and its record name is Adr.
            vxListAdr380011M.CSRRecordType = "CSRObjectUL";
            vxListAdr380011M.CSRRecordFilterByParent = false;
            vxListAdr380011M.CSRRecordFilterByParent2 = false;
            vxListAdr380011M.CSRRecordFilterField = "";
            vxListAdr380011M.CSRRecordFilterField2 = "";
            vxListAdr380011M.CSRRecordFilterValue = 0L;
            vxListAdr380011M.CSRRecordFilterValue1 = 0L;
            vxListAdr380011M.CSRRecordFilterValue2 = "";
            vxListAdr380011M.CSRRecordName = "Adr";
            vxListAdr380011M.CSRScipGVxod = false;
            vxListAdr380011M.IsVisible = true;
            vxListAdr380011M.CSRSkipValidate = false;
            vxListAdr380011M.CanBeEmpty = true;
            vxListAdr380011M.Enabled = true;
            vxListAdr380011M.Name = "vxListAdr380011";
            vxListAdr380011M.CSRAutoIncrementField = "";
            vxListAdr380011M.VxInfo = "";
            vxListAdr380011M.VxForm = " Форма Р38001";
            vxListAdr380011M.VxList = "Лист Б возражения";
            vxListAdr380011M.CaptionPointStart = 0;
            // Registered like Sheet A; its rule vxListAdr380011M_ValidateCSR reads ListCount()
            // from this wrapper.
            Controls.Add("vxListAdr380011", vxListAdr380011M);

            // vxListAdr380011
            vxListAdr380011 = new VxListAdr38001_(control == null ? null : control.FindControl("vxListAdr380011", true), this);
            vxListAdr380011.CSRControlName = "Лист Б возражения";
            vxListAdr380011.CSRCaptionPoint = "";
            vxListAdr380011.CSRCaption = "Лист Б";
            vxListAdr380011.CSRRecordType = "CSRObjectUL";
            vxListAdr380011.CSRRecordFilterByParent = false;
            vxListAdr380011.CSRRecordFilterByParent2 = false;
            vxListAdr380011.CSRRecordFilterField = "";
            vxListAdr380011.CSRRecordFilterField2 = "";
            vxListAdr380011.CSRRecordFilterValue = 0L;
            vxListAdr380011.CSRRecordFilterValue1 = 0L;
            vxListAdr380011.CSRRecordFilterValue2 = "";
            vxListAdr380011.CSRRecordName = "Adr";
            vxListAdr380011.CSRScipGVxod = false;
            vxListAdr380011.IsVisible = true;
            vxListAdr380011.CSRSkipValidate = false;
            vxListAdr380011.CanBeEmpty = true;
            vxListAdr380011.Enabled = true;
            vxListAdr380011.Name = "vxListAdr380011";
            vxListAdr380011.CSRAutoIncrementField = "";
            vxListAdr380011.VxInfo = "";
            vxListAdr380011.VxForm = " Форма Р38001";
            vxListAdr380011.VxList = "Лист Б возражения";
            vxListAdr380011.CaptionPointStart = 0;
            // As with Sheet A, the typed Sheet B validator is reachable only through the wrapper's
            // MainValidator.
            vxListAdr380011M.MainValidator = vxListAdr380011;

            // vxListObjection1
            vxListObjection1 = new vxListObjection_(control == null ? null : control.FindControl("vxListObjection1", true), this);
            vxListObjection1.CSRControlName = "Лист В возражения";
            vxListObjection1.CSRCaptionPoint = "";
            vxListObjection1.CSRCaption = "Лист В";
            // Sheet C uses the same record type and record name as the title sheet, while Sheets
            // A, B and D use CSRObjectUL.
            vxListObjection1.CSRRecordType = "CSRObjectGVxod";
            vxListObjection1.CSRRecordFilterByParent = false;
            vxListObjection1.CSRRecordFilterByParent2 = false;
            vxListObjection1.CSRRecordFilterField = "";
            vxListObjection1.CSRRecordFilterField2 = "";
            vxListObjection1.CSRRecordFilterValue = 0L;
            vxListObjection1.CSRRecordFilterValue1 = 0L;
            vxListObjection1.CSRRecordFilterValue2 = "";
            vxListObjection1.CSRRecordName = "Оbjection38001";
            vxListObjection1.CSRScipGVxod = false;
            vxListObjection1.IsVisible = true;
            vxListObjection1.CSRSkipValidate = false;
            vxListObjection1.CanBeEmpty = true;
            vxListObjection1.Enabled = true;
            vxListObjection1.Name = "vxListObjection1";
            vxListObjection1.VxInfo = "";
            vxListObjection1.VxForm = " Форма Р38001";
            vxListObjection1.VxList = "Лист В возражения";
            vxListObjection1.CaptionPointStart = 0;
            // Added directly to Controls. Its rule applies only when GVxod.PrzPPDGR is true, and
            // its text caption is rewritten on every BeforeSetGVxod.
            Controls.Add("vxListObjection1", vxListObjection1);

            // zayavitel380011M
            zayavitel380011M = new TableListValidator(control == null ? null : control.FindControl("zayavitel380011", true), this);
            // The Sheet D pair and the documents pair are the only lists with CanBeEmpty false,
            // and neither gets a cross-field rule in AfterSetGVxod.
            zayavitel380011M.CSRControlName = "Лист Г возражения";
            zayavitel380011M.CSRCaptionPoint = "";
            zayavitel380011M.CSRCaption = "Сведения о лице, представившем заявление";
            zayavitel380011M.CSRRecordType = "CSRObjectUL";
            zayavitel380011M.CSRRecordFilterByParent = false;
            zayavitel380011M.CSRRecordFilterByParent2 = false;
            zayavitel380011M.CSRRecordFilterField = "";
            zayavitel380011M.CSRRecordFilterField2 = "";
            zayavitel380011M.CSRRecordFilterValue = 0L;
            zayavitel380011M.CSRRecordFilterValue1 = 0L;
            zayavitel380011M.CSRRecordFilterValue2 = "";
            zayavitel380011M.CSRRecordName = "GOtpr";
            zayavitel380011M.CSRScipGVxod = false;
            zayavitel380011M.IsVisible = true;
            zayavitel380011M.CSRSkipValidate = false;
            zayavitel380011M.CanBeEmpty = false;
            zayavitel380011M.Enabled = true;
            zayavitel380011M.Name = "zayavitel380011";
            zayavitel380011M.CSRAutoIncrementField = "Num";
            zayavitel380011M.VxInfo = "";
            zayavitel380011M.VxForm = " Форма Р38001";
            zayavitel380011M.VxList = "Лист Г возражения";
            zayavitel380011M.CaptionPointStart = 0;
            Controls.Add("zayavitel380011", zayavitel380011M);

            // zayavitel380011
            zayavitel380011 = new Zayavitel38001_(control == null ? null : control.FindControl("zayavitel380011", true), this);
            zayavitel380011.CSRControlName = "Лист Г возражения";
            zayavitel380011.CSRCaptionPoint = "";
            zayavitel380011.CSRCaption = "Сведения о лице, представившем заявление";
            zayavitel380011.CSRRecordType = "CSRObjectUL";
            zayavitel380011.CSRRecordFilterByParent = false;
            zayavitel380011.CSRRecordFilterByParent2 = false;
            zayavitel380011.CSRRecordFilterField = "";
            zayavitel380011.CSRRecordFilterField2 = "";
            zayavitel380011.CSRRecordFilterValue = 0L;
            zayavitel380011.CSRRecordFilterValue1 = 0L;
            zayavitel380011.CSRRecordFilterValue2 = "";
            zayavitel380011.CSRRecordName = "GOtpr";
            zayavitel380011.CSRScipGVxod = false;
            zayavitel380011.IsVisible = true;
            zayavitel380011.CSRSkipValidate = false;
            zayavitel380011.CanBeEmpty = false;
            zayavitel380011.Enabled = true;
            zayavitel380011.Name = "zayavitel380011";
            zayavitel380011.CSRAutoIncrementField = "Num";
            zayavitel380011.VxInfo = "";
            zayavitel380011.VxForm = " Форма Р38001";
            zayavitel380011.VxList = "Лист Г возражения";
            zayavitel380011.CaptionPointStart = 0;
            // The typed Sheet D validator is where ShowNotary lives; BeforeSetGVxod sets it on
            // this instance, not on the wrapper.
            zayavitel380011M.MainValidator = zayavitel380011;

            // vxEditListDoc1M
            vxEditListDoc1M = new TableListValidator(control == null ? null : control.FindControl("vxEditListDoc1", true), this);
            vxEditListDoc1M.CSRControlName = "Документы";
            vxEditListDoc1M.CSRCaptionPoint = "";
            vxEditListDoc1M.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            vxEditListDoc1M.CSRRecordType = "CSRObjectGVxod";
            vxEditListDoc1M.CSRRecordFilterByParent = false;
            vxEditListDoc1M.CSRRecordFilterByParent2 = false;
            vxEditListDoc1M.CSRRecordFilterField = "";
            // Documents are filtered through the second filter field, VidPost, with a string
            // value; Sheet A uses the first filter field instead.
            vxEditListDoc1M.CSRRecordFilterField2 = "VidPost";
            vxEditListDoc1M.CSRRecordFilterValue = 0L;
            vxEditListDoc1M.CSRRecordFilterValue1 = 0L;
            vxEditListDoc1M.CSRRecordFilterValue2 = "1|2|3|4";
            vxEditListDoc1M.CSRRecordName = "GDok";
            vxEditListDoc1M.CSRScipGVxod = false;
            vxEditListDoc1M.IsVisible = true;
            vxEditListDoc1M.CSRSkipValidate = false;
            vxEditListDoc1M.CanBeEmpty = false;
            vxEditListDoc1M.Enabled = true;
            vxEditListDoc1M.Name = "vxEditListDoc1";
            vxEditListDoc1M.VxInfo = "";
            vxEditListDoc1M.VxForm = "Форма Р38001";
            vxEditListDoc1M.VxList = "Документы";
            vxEditListDoc1M.CaptionPointStart = 0;
            Controls.Add("vxEditListDoc1", vxEditListDoc1M);

            // vxEditListDoc1
            vxEditListDoc1 = new VxEditListDoc_(control == null ? null : control.FindControl("vxEditListDoc1", true), this);
            vxEditListDoc1.CSRControlName = "Документы";
            vxEditListDoc1.CSRCaptionPoint = "";
            vxEditListDoc1.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            vxEditListDoc1.CSRRecordType = "CSRObjectGVxod";
            vxEditListDoc1.CSRRecordFilterByParent = false;
            vxEditListDoc1.CSRRecordFilterByParent2 = false;
            vxEditListDoc1.CSRRecordFilterField = "";
            vxEditListDoc1.CSRRecordFilterField2 = "VidPost";
            vxEditListDoc1.CSRRecordFilterValue = 0L;
            vxEditListDoc1.CSRRecordFilterValue1 = 0L;
            vxEditListDoc1.CSRRecordFilterValue2 = "1|2|3|4";
            vxEditListDoc1.CSRRecordName = "GDok";
            vxEditListDoc1.CSRScipGVxod = false;
            vxEditListDoc1.IsVisible = true;
            vxEditListDoc1.CSRSkipValidate = false;
            vxEditListDoc1.CanBeEmpty = false;
            vxEditListDoc1.Enabled = true;
            vxEditListDoc1.Name = "vxEditListDoc1";
            vxEditListDoc1.VxInfo = "";
            vxEditListDoc1.VxForm = "Форма Р38001";
            vxEditListDoc1.VxList = "Документы";
            vxEditListDoc1.CaptionPointStart = 0;
            // Last list pair linked; after this, only the comment block and the form-level
            // settings remain.
            vxEditListDoc1M.MainValidator = vxEditListDoc1;

            // vxComment1
            vxComment1 = new VxComment_(control == null ? null : control.FindControl("vxComment1", true), this);
            vxComment1.CSRControlName = "Комментарии к входящему";
            vxComment1.CSRCaptionPoint = "";
            vxComment1.CSRCaption = "Комментарии к входящему";
            vxComment1.CSRRecordType = "CSRObjectGVxod";
            vxComment1.CSRRecordFilterByParent = false;
            vxComment1.CSRRecordFilterByParent2 = false;
            vxComment1.CSRRecordFilterField = "";
            vxComment1.CSRRecordFilterField2 = "";
            vxComment1.CSRRecordFilterValue = 0L;
            vxComment1.CSRRecordFilterValue1 = 0L;
            vxComment1.CSRRecordFilterValue2 = "";
            vxComment1.CSRRecordName = "";
            vxComment1.CSRScipGVxod = false;
            vxComment1.IsVisible = true;
            vxComment1.CSRSkipValidate = false;
            vxComment1.CanBeEmpty = false;
            vxComment1.Enabled = true;
            vxComment1.Name = "vxComment1";
            vxComment1.Colapsable = false;
            vxComment1.Colapsed = false;
            vxComment1.CSRCaptionPointSkip = false;
            vxComment1.CSRCaptionPointStart = 0;
            vxComment1.CSRCaptionInvisible = false;
            Controls.Add("vxComment1", vxComment1);

            // Form-level settings are applied after every child has been created and registered;
            // the form uses the same record type as the title sheet and Sheet C, and turns
            // CsrCaptionAutoSet off.
            CSRControlName = "Форма Р38001";
            CSRCaptionPoint = "";
            CSRCaption = "";
            CSRRecordType = "CSRObjectGVxod";
            CSRRecordFilterByParent = false;
            CSRRecordFilterByParent2 = false;
            CSRRecordFilterField = "";
            CSRRecordFilterField2 = "";
            CSRRecordFilterValue = 0L;
            CSRRecordFilterValue1 = 0L;
            CSRRecordFilterValue2 = "";
            CSRRecordName = "";
            CSRScipGVxod = false;
            IsVisible = true;
            CSRSkipValidate = false;
            CanBeEmpty = false;
            Enabled = true;
            Name = "R38001";
            CsrCaptionAutoSet = false;
        }

        /// <summary>
        /// Runs before a record is set. When the base check fails it returns false at once, leaving
        /// ShowNotary and the Sheet C caption as they were; otherwise it applies both and always
        /// returns true.
        /// </summary>
        protected override bool BeforeSetGVxod(CSRObjectGVxod gVxod)
        {
            if (!base.BeforeSetGVxod(gVxod)) return false;
            // When PrzPPDGR is set, the notary part of Sheet D is hidden; without it the part is
            // shown again.
            if (gVxod.PrzPPDGR)
            {
                zayavitel380011.ShowNotary = false;
            }
            else
            {
                zayavitel380011.ShowNotary = true;
            }
            // The caption is stored on the validator and, when a UI control is attached, copied
            // onto that control, so headless validation and the screen carry the same text.
            vxListObjection1.vxEditText1.CSRCaption = "Указываются обстоятельства, на которых основано возражение заинтересованного лица относительно предстоящей государственной регистрации изменений устава юридического лица или \r\nпредстоящего внесения сведений в Единый государственный реестр юридических лиц, и подтверждающие эти обстоятельства доказательства";
            if (vxListObjection1.vxEditText1.Control != null)
                vxListObjection1.vxEditText1.Control.CSRCaption = vxListObjection1.vxEditText1.CSRCaption;
            // The caption point is a single space rather than an empty string, and it is mirrored
            // onto the control under the same null check.
            vxListObjection1.vxEditText1.CSRCaptionPoint = " ";
            if (vxListObjection1.vxEditText1.Control != null)
                vxListObjection1.vxEditText1.Control.CSRCaptionPoint = " ";
            return true;
        }

        /// <summary>
        /// Installs the rules only after the base accepts the record, so each rule can read
        /// GVxod.Оbjection38001 when it runs. Point 1, Sheet D, the documents list and the comment
        /// get no rule here.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod())
                return false;
            // Delegates are assigned, not combined, so a second AfterSetGVxod replaces each rule
            // instead of stacking a duplicate.
            vxEditCase2.ValidateCSR = vxEditCase2_ValidateCSR;
            vxEditCase3.ValidateCSR = vxEditCase3_ValidateCSR;
            vxEditCase4.ValidateCSR = vxEditCase4_ValidateCSR;
            vxEditCase5.ValidateCSR = vxEditCase5_ValidateCSR;
            vxListObjection1.ValidateCSR = vxListObjection1_ValidateCSR;
            vxListAdr380011M.ValidateCSR = vxListAdr380011M_ValidateCSR;
            vxListUL380011M.ValidateCSR = vxListUL380011M_ValidateCSR;
            return true;
        }

        /// <summary>
        /// Sheet A rule, in which the first matching branch wins. Rows with point 4 equal to 2 are
        /// an error. Otherwise an empty sheet is an error when point 2 is 3 or point 1 is 1.
        /// Otherwise an empty sheet with point 4 equal to 1 is an error.
        /// </summary>
        private ValidateRes vxListUL380011M_ValidateCSR(out string mes, out bool stopValidate)
        {
            // The outputs start as no-stop and an empty message. Each branch appends one line
            // ending in Environment.NewLine, and the branches exclude each other, so at most one
            // line comes back; the other rules follow the same pattern.
            stopValidate = false;
            mes = "";
            ValidateRes valdRez = ValidateRes.Ok;
            if (GVxod.Оbjection38001.DistinctUL.Value == 2 && this.vxListUL380011M.ListCount() > 0)
            {
                mes += "При выборе 2 в четвертом пункте титульного листа Лист А не заполняется." + Environment.NewLine;
                valdRez = ValidateRes.Error;
            }
            else if (!GVxod.Оbjection38001.Sved.IsEmpty() && GVxod.Оbjection38001.Sved.Value == 3 || GVxod.Оbjection38001.Object.Value == 1)
            {
                // The else-if above groups as (Sved non-empty and 3) or Object 1, because && binds
                // tighter than ||. Example: Object 1, DistinctUL 1 and no rows give the
                // missing-sheet error from this branch, and the third branch is never reached.
                if (this.vxListUL380011M.ListCount() == 0)
                {
                    mes += "Не заполнен" + Environment.NewLine;
                    valdRez = ValidateRes.Error;
                }
            }
            else if(!GVxod.Оbjection38001.DistinctUL.IsEmpty() && GVxod.Оbjection38001.DistinctUL.Value == 1 && this.vxListUL380011M.ListCount() == 0)
            {
                mes += "Не заполнен" + Environment.NewLine;
                valdRez = ValidateRes.Error;
            }
            return valdRez;
        }

        /// <summary>
        /// Sheet B rule, in which the first matching branch wins. Rows are rejected when point 1 is
        /// 1 or point 2 is 2 or 3. An empty sheet is required to be filled only when point 2 is 1
        /// and point 4 is set.
        /// </summary>
        private ValidateRes vxListAdr380011M_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes valdRez = ValidateRes.Ok;
            if (GVxod.Оbjection38001.Object.Value == 1 && this.vxListAdr380011M.ListCount() > 0)
            {
                mes += "При выборе 1 в первом пункте титульного листа Лист Б не заполняется." + Environment.NewLine;
                valdRez = ValidateRes.Error;
            }
            else if (GVxod.Оbjection38001.Sved.Value == 2 || GVxod.Оbjection38001.Sved.Value == 3)
            {
                // With point 2 at 2 or 3 and no rows, the method returns Ok without reaching the
                // missing-sheet branch below.
                if (this.vxListAdr380011M.ListCount() > 0)
                {
                    mes += "При выборе 2 или 3 во втором пункте титульного листа Лист Б не заполняется." + Environment.NewLine;
                    valdRez = ValidateRes.Error;
                }
            }
            else if (!GVxod.Оbjection38001.Sved.IsEmpty() && !GVxod.Оbjection38001.DistinctUL.IsEmpty() && GVxod.Оbjection38001.Sved.Value == 1 && this.vxListAdr380011M.ListCount() == 0)
            {
                mes += "Не заполнен" + Environment.NewLine;
                valdRez = ValidateRes.Error;
            }
            return valdRez;
        }

        /// <summary>
        /// Sheet C rule. When GVxod.PrzPPDGR is false it returns Ok with an empty message;
        /// otherwise it checks the text field vxEditText1 against points 1, 2 and 4.
        /// </summary>
        private ValidateRes vxListObjection1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes valdRez = ValidateRes.Ok;
            if (GVxod.PrzPPDGR)
            {
                // Text present while points 2 and 4 are both 2 yields a Warning. This is the only
                // Warning result in the class; every other failing case returns Error.
                if (GVxod.Оbjection38001.Sved.Value == 2 && GVxod.Оbjection38001.DistinctUL.Value == 2 && !vxListObjection1.vxEditText1.IsEmpty())
                {
                    mes += "При выборе 2 во втором и четвертом пунктах титульного листа Лист В не заполняется." + Environment.NewLine;
                    valdRez = ValidateRes.Warning;
                }
                else if (!GVxod.Оbjection38001.DistinctUL.IsEmpty() && !GVxod.Оbjection38001.DistinctUL.IsEmpty() && (GVxod.Оbjection38001.Sved.Value != 2 || GVxod.Оbjection38001.DistinctUL.Value != 2) || GVxod.Оbjection38001.Object.Value == 1 || (GVxod.Оbjection38001.Object.Value == 2 && GVxod.Оbjection38001.Sved.Value == 3))
                {
                    // The else-if above groups as (point 4 non-empty and not both points 2 and 4
                    // equal to 2) or point 1 is 1 or (point 1 is 2 and point 2 is 3); when it
                    // holds, empty text is an error. Example: PrzPPDGR set, Object 2, Sved 1,
                    // DistinctUL 1 and empty text give the missing-text error.
                    if (vxListObjection1.vxEditText1.IsEmpty())
                    {
                        mes += "Не заполнен" + Environment.NewLine;
                        valdRez = ValidateRes.Error;
                    }
                }
            }
            return valdRez;
        }


        /// <summary>
        /// Point 2 rule, with 0 taken as unset. Point 2 must stay unset when point 1 is 1 and must
        /// be set when point 1 is 2; any other value of point 1 passes. Example: Object 2 with Sved
        /// 0 gives the error asking to fill point two, and Object 1 with Sved 3 gives the error
        /// that point two is not filled in that case.
        /// </summary>
        private ValidateRes vxEditCase2_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes valdRez = ValidateRes.Ok;
            if (GVxod.Оbjection38001.Object.Value == 1 && GVxod.Оbjection38001.Sved.Value != 0)
            {
                mes += "При выборе 1 в первом пункте титульного листа второй пункт не заполняется." + Environment.NewLine;
                valdRez = ValidateRes.Error;
            }
            else if (GVxod.Оbjection38001.Object.Value == 2 && GVxod.Оbjection38001.Sved.Value == 0)
            {
                mes += "При выборе 2 в первом пункте титульного листа необходимо заполнить второй пункт." + Environment.NewLine;
                valdRez = ValidateRes.Error;
            }
            return valdRez;
        }

        /// <summary>
        /// Point 3 rule. A set Reason is rejected when point 1 is 1 or point 2 is 3. An unset
        /// Reason is rejected when point 1 is 2 and point 2 is 1 or 2.
        /// </summary>
        private ValidateRes vxEditCase3_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes valdRez = ValidateRes.Ok;
            if (GVxod.Оbjection38001.Object.Value == 1 && GVxod.Оbjection38001.Reason.Value != 0)
            {
                mes += "При выборе 1 в первом пункте титульного листа пункт три не заполняется." + Environment.NewLine;
                valdRez = ValidateRes.Error;
            }
            else if (GVxod.Оbjection38001.Sved.Value == 3 && GVxod.Оbjection38001.Reason.Value != 0)
            {
                mes += "При выборе 3 во втором пункте титульного листа пункт три не заполняется." + Environment.NewLine;
                valdRez = ValidateRes.Error;
            }
            else if (GVxod.Оbjection38001.Object.Value == 2) 
            { 
                if (GVxod.Оbjection38001.Sved.Value == 1 || GVxod.Оbjection38001.Sved.Value == 2)
                {
                    if (GVxod.Оbjection38001.Reason.Value == 0)
                    {
                        mes += "При выборе 1 или 2 во втором пункте титульного листа необходимо заполнить третий пункт." + Environment.NewLine;
                        valdRez = ValidateRes.Error;
                    }
                }
            }
            return valdRez;
        }

        /// <summary>
        /// Point 4 rule. A set DistinctUL is rejected when point 1 is 1 or point 2 is 3. It is
        /// required only once point 3 is set and point 1 is 2.
        /// </summary>
        private ValidateRes vxEditCase4_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes valdRez = ValidateRes.Ok;
            if (GVxod.Оbjection38001.Object.Value == 1 && GVxod.Оbjection38001.DistinctUL.Value != 0)
            {
                mes += "При выборе 1 в первом пункте титульного листа пункт четыре не заполняется." + Environment.NewLine;
                valdRez = ValidateRes.Error;
            }
            else if (GVxod.Оbjection38001.Sved.Value == 3 && GVxod.Оbjection38001.DistinctUL.Value != 0)
            {
                mes += "При выборе 3 во втором пункте титульного листа пункт четыре не заполняется." + Environment.NewLine;
                valdRez = ValidateRes.Error;
            }
            else if(GVxod.Оbjection38001.Object.Value == 2 && GVxod.Оbjection38001.Reason.Value != 0 && GVxod.Оbjection38001.DistinctUL.Value == 0)
            {
                mes += "Не заполнен" + Environment.NewLine;
                valdRez = ValidateRes.Error;
            }
            return valdRez;
        }

        /// <summary>
        /// Point 5 rule. A set VidFL is rejected when point 1 is 1 or point 2 is 1 or 3. It is
        /// required when point 1 is 2 and point 2 is 2.
        /// </summary>
        private ValidateRes vxEditCase5_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes valdRez = ValidateRes.Ok;
            if (GVxod.Оbjection38001.Object.Value == 1 && GVxod.Оbjection38001.VidFL.Value != 0)
            {
                mes += "При выборе 1 в первом пункте титульного листа пункт пять не заполняется." + Environment.NewLine;
                valdRez = ValidateRes.Error;
            }
            else if (GVxod.Оbjection38001.Sved.Value == 1 || GVxod.Оbjection38001.Sved.Value == 3) 
            {
                if (GVxod.Оbjection38001.VidFL.Value != 0)
                {
                    mes += "При выборе 1 или 3 во втором пункте титульного листа пункт пять не заполняется." + Environment.NewLine;
                    valdRez = ValidateRes.Error;
                }
            }
            else if(GVxod.Оbjection38001.Object.Value == 2 && GVxod.Оbjection38001.Sved.Value == 2)
            {
                if (GVxod.Оbjection38001.VidFL.Value == 0)
                {
                    mes += "Не заполнен" + Environment.NewLine;
                    valdRez = ValidateRes.Error;
                }
            }
            return valdRez;
        }

    }
}
