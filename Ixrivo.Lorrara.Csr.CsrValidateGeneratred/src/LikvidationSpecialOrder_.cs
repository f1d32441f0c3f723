/*
 * Builds a tree of validator nodes for a legal-entity liquidation form and lets one flag switch
 * which of two sub-fields is active. The constructor configures the main list node, then creates
 * each child validator, sets its caption, record binding and required flags, and registers it in
 * its parent's Controls under the same key as its Name. When a UI control is passed in, each child
 * is bound to the matching control, found by name through nested FindControl calls. The ShowCase
 * property then toggles a selector field and a base field against each other and adjusts the flags
 * that decide what is validated.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class LikvidationSpecialOrder_ : VxEditForm_
    {
        /// <summary>
        /// Child validators are kept in fields rather than only in Controls so that ShowCase can
        /// reach vxEditRecord1, vxEditBase1 and vxEditCase1 directly.
        /// </summary>
        public VxEditRecord_ vxEditRecord1;
        public VxEditBase_ vxEditBase1;
        public VxEditCase_ vxEditCase1;
        public VxEditString_ vxEditString1;
        public VxEditStringMask_ vxEditStringMask1;
        /// <summary>
        /// vxEditListDoc1M and vxEditListDoc1 share the Name and lookup key "vxEditListDoc1". Only
        /// vxEditListDoc1M is added to Controls; vxEditListDoc1 is reached through it as its
        /// MainValidator.
        /// </summary>
        public TableListValidator vxEditListDoc1M;
        public VxEditListDoc_ vxEditListDoc1;
        public VxComment_ vxComment1;

        /// <summary>
        /// Each child is created and attached before the next one, and the form's own properties
        /// are set last.
        /// </summary>
        public LikvidationSpecialOrder_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) : base (control, parent)
        {
            // The main list node is the parent of the numbered fields. The caption ends with a
            // CR/LF pair, so that pair is part of the caption text.
            vxEditMainList.CSRControlName = "Титульный лист";
            vxEditMainList.CSRCaptionPoint = "";
            vxEditMainList.CSRCaption = "Ликвидация ЮЛ спецпорядок\r\n";
            vxEditMainList.CSRRecordType = "";
            vxEditMainList.CSRRecordFilterByParent = false;
            vxEditMainList.CSRRecordFilterByParent2 = false;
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
            vxEditMainList.VxForm = "";
            vxEditMainList.VxList = "";
            vxEditMainList.CaptionPointStart = 0;
            // If control is null, every child gets a null handle and is configured from the
            // literal values alone. Otherwise the lookup first finds vxEditMainList, then
            // vxEditRecord1 inside it.
            vxEditRecord1 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditRecord1", true)), vxEditMainList)
            {
                // CSRCaptionPointSkip is true here, while vxComment1 sets it to false.
                CSRControlName = "3 Основание направления сведений ",
                CSRCaptionPoint = "3",
                CSRCaption = "Основание направления сведений ",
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
                Name = "vxEditRecord1",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            // Points 1 to 3 are added in the order 3, 2, 1, so the order in Controls is not the
            // numbering order.
            vxEditMainList.Controls.Add("vxEditRecord1", vxEditRecord1);
            // The lookup starts at vxEditRecord1 without going through vxEditMainList, and
            // vxEditRecord1 is the logical parent. CanBeEmpty is true, so this field may be left
            // blank.
            vxEditBase1 = new VxEditBase_((control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditBase1", true)), vxEditRecord1)
            {
                CSRControlName = @" Определение суда о завершении конкурсного производства",
                CSRCaptionPoint = "",
                CSRCaption = @"Определение суда о завершении конкурсного производства",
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
                Name = "vxEditBase1",
                CSRCaptionInvisible = false
            };
            vxEditRecord1.Controls.Add("vxEditBase1", vxEditBase1);
            // This selector is required and bound to the record field IdVidReg. ShowCase can later
            // make it skip validation.
            vxEditCase1 = new VxEditCase_((control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditCase1", true)), vxEditRecord1)
            {
                CSRControlName = " Вид",
                CSRCaptionPoint = "",
                CSRCaption = @"Вид",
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
                CSRRecordFieldName = "IdVidReg",
                CSRCaptionInvisible = false
            };
            // vxEditBase1 and vxEditCase1 are the two children of vxEditRecord1 that ShowCase
            // switches between.
            vxEditRecord1.Controls.Add("vxEditCase1", vxEditCase1);
            // Required name field bound to the record field NameFIO, numbered point 2.
            vxEditString1 = new VxEditString_((control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditString1", true)), vxEditMainList)
            {
                CSRControlName = "2 Наименование ЮЛ",
                CSRCaptionPoint = "2",
                CSRCaption = "Наименование ЮЛ",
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
                Name = "vxEditString1",
                CSRRecordFieldName = "NameFIO",
                CSRCaptionInvisible = false
            };
            vxEditMainList.Controls.Add("vxEditString1", vxEditString1);
            // The mask has 13 positions, each written as 'n'. The field is required and bound to
            // the record field OGRN.
            vxEditStringMask1 = new VxEditStringMask_((control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditStringMask1", true)), vxEditMainList)
            {
                CSRControlName = "1 ОГРН",
                CSRCaptionPoint = "1",
                CSRCaption = "ОГРН",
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
                Name = "vxEditStringMask1",
                Mask = "nnnnnnnnnnnnn",
                CSRRecordFieldName = "OGRN",
                CSRCaptionInvisible = false
            };
            vxEditMainList.Controls.Add("vxEditStringMask1", vxEditStringMask1);
            // This document list hangs directly on the form (parent this) rather than on the main
            // list. It reads records of type CSRObjectGVxod named GDok and filters on VidPost with
            // a value that lists three entries separated by '|'.
            vxEditListDoc1M = new TableListValidator((control == null ? null : control.FindControl("vxEditListDoc1", true)), this)
            {
                CSRControlName = "Документы",
                CSRCaptionPoint = "",
                CSRCaption = "Сведения о переданных документах",
                CSRRecordType = "CSRObjectGVxod",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "VidPost",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "1|2|3",
                CSRRecordName = "GDok",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditListDoc1"
            };
            // These four properties are assigned after the initializer instead of inside it; the
            // resulting values are the same.
            vxEditListDoc1M.VxInfo = "";
            vxEditListDoc1M.VxForm = "";
            vxEditListDoc1M.VxList = "Документы";
            vxEditListDoc1M.CaptionPointStart = 0;
            Controls.Add("vxEditListDoc1", vxEditListDoc1M);
            // This node gets the same settings as vxEditListDoc1M but is never added to any
            // Controls collection. It takes part only through the MainValidator link on the next
            // line.
            vxEditListDoc1 = new VxEditListDoc_((control == null ? null : control.FindControl("vxEditListDoc1", true)), this)
            {
                CSRControlName = "Документы",
                CSRCaptionPoint = "",
                CSRCaption = "Сведения о переданных документах",
                CSRRecordType = "CSRObjectGVxod",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "VidPost",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "1|2|3",
                CSRRecordName = "GDok",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditListDoc1",
                VxInfo = "",
                VxForm = "",
                VxList = "Документы",
                CaptionPointStart = 0
            };
            // The link is set after both objects exist, so vxEditListDoc1M has no MainValidator
            // until this point.
            vxEditListDoc1M.MainValidator = vxEditListDoc1;
            // The comment node hangs on the form, is numbered point 1 at form level, and is
            // required.
            vxComment1 = new VxComment_((control == null ? null : control.FindControl("vxComment1", true)), this)
            {
                CSRControlName = "1 Комментарии к входящему",
                CSRCaptionPoint = "1",
                CSRCaption = "Комментарии к входящему",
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
                Name = "vxComment1",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = false,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            Controls.Add("vxComment1", vxComment1);
            // The form's own settings come after all children are built. Its record type matches
            // the document list's CSRObjectGVxod. CsrCaptionAutoSet is turned off at the end.
            CSRControlName = "";
            CSRCaptionPoint = "";
            CSRCaption = "";
            CSRRecordType = "CSRObjectGVxod";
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
            Name = "LikvidationSpecialOrder";
            CsrCaptionAutoSet = false;
        }

        /// <summary>
        /// Starts as true, but the constructor never runs the setter. Until ShowCase is assigned,
        /// the flags keep the constructor values: both vxEditBase1 and vxEditCase1 are visible,
        /// vxEditCase1 is validated, and vxEditRecord1 is required.
        /// </summary>
        private bool _showCase = true;

        [ValidatorProperty()]
        public bool ShowCase
        {
            get { return _showCase; }
            // The setter applies the whole state every time, so assigning the current value again
            // is harmless. Example with false: the selector is hidden or disabled, vxEditRecord1
            // may be empty, the selector skips validation, and vxEditBase1 is shown. With true,
            // each of these is reversed.
            set
            {
                _showCase = value;
                // The selector and vxEditBase1 always get opposite values, so only one of them is
                // active at a time.
                vxEditCase1.IsVisibleEnabled = value;
                // vxEditRecord1 is required only while the selector is shown. With it hidden, the
                // only other child, vxEditBase1, already allows empty input.
                vxEditRecord1.CanBeEmpty = !value;
                vxEditCase1.CSRSkipValidate = !value;
                // This is the inverse of the assignment to vxEditCase1.IsVisibleEnabled above.
                vxEditBase1.IsVisibleEnabled = !value;
            }
        }
    }
}
