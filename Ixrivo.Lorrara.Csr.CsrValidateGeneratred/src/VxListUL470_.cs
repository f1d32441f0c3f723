/*
 * Builds a fixed validator tree for one list table. The constructor creates a record editor and
 * registers it in the list's own Controls. It then creates three field editors, each parented to
 * that record and registered in the record's Controls. Last, it sets the list's own settings: the
 * record type, two filter fields with their values, and an auto-increment field. When a control is
 * passed in, each editor is bound to the matching named child found through FindControl; when it
 * is null, every editor is built with a null control.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// The constructor is the only member, so all behaviour comes from the inherited base class and
    /// the property values assigned here.
    /// </summary>
    public class VxListUL470_ : VxEditListTable_
    {
        /// <summary>
        /// Public handles to the editors that the constructor creates, so callers can reach them
        /// directly as well as through the Controls collections.
        /// </summary>
        public VxEditRecord_ vxEditRecord2;
        public VxEditStringSprKode_ vxEditStringSprKode4;
        public VxEditText_ vxEditText3;
        public VxEditStringMask_ vxEditStringMask2;

        /// <summary>
        /// Both arguments go to the base constructor. A null control is allowed, and each child
        /// below then also gets a null control.
        /// </summary>
        public VxListUL470_(IValidator control, Validator parent) : base(control, parent)
        {

            // The record editor has to exist before its children, because each child takes it as
            // its parent. It is bound to record type RecordIUL under the name IULBef, is filtered
            // by parent on both flags, and may not be empty.
            vxEditRecord2 = new VxEditRecord_(control == null ? null : control.FindControl("vxEditRecord2", true), this)
            {
                CSRControlName = "1 Сведения об иностранном юридическом лице",
                CSRCaptionPoint = "1",
                CSRCaption = "Сведения об иностранном юридическом лице",
                CSRRecordType = "RecordIUL",
                CSRRecordFilterByParent = true,
                CSRRecordFilterByParent2 = true,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0,
                CSRRecordFilterValue1 = 0,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "IULBef",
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
            // The Controls key repeats the editor's Name, which is also the string FindControl
            // uses for the lookup.
            Controls.Add("vxEditRecord2", vxEditRecord2);
            // The lookup is nested, first the record's control and then this child inside it, so
            // the tree built here mirrors the control's own nesting. The value is matched on the
            // dictionary field Kod and stored in record field IdOKSM.
            vxEditStringSprKode4 = new VxEditStringSprKode_(control == null ? null : control.FindControl("vxEditRecord2", true).FindControl("vxEditStringSprKode4", true), vxEditRecord2)
            {
                CSRControlName = " Код страны  происхождения",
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
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditStringSprKode4",
                CSRDictKodeField = "Kod",
                CSRDictNoAutoLoad = false,
                CSRRecordFieldName = "IdOKSM",
                CSRCaptionInvisible = false
            };
            vxEditRecord2.Controls.Add("vxEditStringSprKode4", vxEditStringSprKode4);
            // A free-text field stored in record field NameP. Like the other two fields, it may be
            // left empty.
            vxEditText3 = new VxEditText_(control == null ? null : control.FindControl("vxEditRecord2", true).FindControl("vxEditText3", true), vxEditRecord2)
            {
                CSRControlName = " Полное наименование в русской транскрипции",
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
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditText3",
                CSRRecordFieldName = "NameP",
                CSRCaptionInvisible = false
            };
            vxEditRecord2.Controls.Add("vxEditText3", vxEditText3);
            // Input must follow the ten-character mask before it is stored in record field INN.
            vxEditStringMask2 = new VxEditStringMask_(control == null ? null : control.FindControl("vxEditRecord2", true).FindControl("vxEditStringMask2", true), vxEditRecord2)
            {
                CSRControlName = " ИНН",
                CSRCaptionPoint = "",
                CSRCaption = "ИНН",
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
                Name = "vxEditStringMask2",
                Mask = @"nnnnnnnnnn",
                CSRRecordFieldName = "INN",
                CSRCaptionInvisible = false
            };
            vxEditRecord2.Controls.Add("vxEditStringMask2", vxEditStringMask2);
            // These list-level settings are assigned only after every child exists, which leaves
            // the list's own properties as the last state set by construction.
            CSRControlName = "Титульный лист";
            CSRCaptionPoint = "";
            CSRCaption = "Иностранные учредители";
            CSRRecordType = "CSRObjectUL";
            CSRRecordFilterByParent = false;
            CSRRecordFilterByParent2 = false;
            // Two filter fields are named here, alongside the numeric and string filter values on
            // the lines after them.
            CSRRecordFilterField = "IdStatus";
            CSRRecordFilterField2 = "IdVidObj";
            CSRRecordFilterValue = 0;
            CSRRecordFilterValue1 = 3;
            CSRRecordFilterValue2 = "2";
            CSRRecordName = "Uchr";
            CSRScipGVxod = false;
            IsVisible = true;
            CSRSkipValidate = false;
            CanBeEmpty = false;
            Enabled = true;
            Name = "VxListUL470";
            // Num is the field named for auto-increment numbering of the list's records.
            CSRAutoIncrementField = "Num";
            VxInfo = "";
            VxForm = "";
            VxList = "";
            CaptionPointStart = 0;

        }
    }
}
