/*
 * OKVED sheet built from two groups of record editors. Group 1, headed by vxEditRecord4, holds the
 * main and additional codes; group 2, headed by vxEditRecord3, holds the codes to exclude. Caption
 * properties write straight into group 1's editors, and CSRIsOKVEDIskl shows or hides group 2.
 * Sheet management is reduced to a counter: AddList raises it, DeleteList lowers it but not below
 * zero, and SelectList accepts only indices below it. Emptiness is judged from the bound table's
 * records.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Sheet of OKVED codes (table OKVED): block 1 holds the codes to enter (main and additional),
    /// block 2 the codes to exclude. Sheets are only counted, as in VxEditListOKVED_AB_/VG_.
    /// </summary>
    public class VxEditListOKVED_ : VxEditListMultiList_
    {
        /// <summary>
        /// Records 4 and 3 head the two groups; 1 and 2 belong to 4, while 5 and 6 belong to 3.
        /// </summary>
        public VxEditRecord_ vxEditRecord4, vxEditRecord1, vxEditRecord2, vxEditRecord3, vxEditRecord5, vxEditRecord6;
        /// <summary>
        /// Starts at zero and changes only through AddList and DeleteList. Nothing in this class
        /// sets it from the table.
        /// </summary>
        private int _ListCount;
        bool _IsOKVED2, _CSRCapInv11, _LabelsInv, _CSRIsOKVEDIskl;
        string _CSRCapPoint11, _CSRCap11First, _CSRCap11Second;

        public VxEditListOKVED_(IValidator control, Validator parent) : base(control, parent)
        {
            // Builds an optional editor and registers it in owner, or in the sheet itself when
            // owner is null. CSRControlName is the point and caption joined by a space and
            // trimmed. For example, point "1" gives "1 Сведения…", while an empty point leaves
            // just the caption.
            Func<string, VxEditRecord_, string, string, VxEditRecord_> add = (name, owner, point, caption) =>
            {
                var v = new VxEditRecord_(control?.FindControl(name, true), owner ?? (Validator)this) { CSRControlName = (point + " " + caption).Trim(), CSRCaptionPoint = point, CSRCaption = caption, CSRRecordName = "", CSRRecordType = "", CSRRecordFilterValue2 = "", IsVisible = true, CanBeEmpty = true, Enabled = true, Name = name };
                (owner ?? (Validator)this).Controls.Add(name, v);
                return v;
            };
            // Each group head is created before its children because the helper needs the owner
            // instance to add them to.
            vxEditRecord4 = add("vxEditRecord4", null, "1", "Сведения, подлежащие внесению в Единый государственный реестр юридических лиц");
            vxEditRecord1 = add("vxEditRecord1", vxEditRecord4, "", "Код основного вида деятельности");
            vxEditRecord2 = add("vxEditRecord2", vxEditRecord4, "", "Коды дополнительных видов деятельности");
            vxEditRecord3 = add("vxEditRecord3", null, "2", "Сведения, подлежащие исключению из Единого государственного реестра юридических лиц");
            vxEditRecord5 = add("vxEditRecord5", vxEditRecord3, "", "Коды дополнительных видов деятельности");
            // In group 2 the additional codes are added before the main code, which is the reverse
            // of group 1.
            vxEditRecord6 = add("vxEditRecord6", vxEditRecord3, "", "Код основного вида деятельности");
        }

        /// <summary>
        /// These three flags are only stored and passed to SetControlProperty; nothing else in this
        /// class reads them.
        /// </summary>
        [ValidatorProperty] public bool IsOKVED2 { get { return _IsOKVED2; } set { SetControlProperty("IsOKVED2", value); _IsOKVED2 = value; } }
        [ValidatorProperty] public bool CSRCapInv11 { get { return _CSRCapInv11; } set { SetControlProperty("CSRCapInv11", value); _CSRCapInv11 = value; } }
        [ValidatorProperty] public bool LabelsInv { get { return _LabelsInv; } set { SetControlProperty("LabelsInv", value); _LabelsInv = value; } }
        /// <summary>
        /// The point goes to vxEditRecord4, and the two captions in the next lines go to
        /// vxEditRecord1 and vxEditRecord2. Group 2 keeps the captions from the constructor.
        /// </summary>
        [ValidatorProperty] public string CSRCapPoint11 { get { return _CSRCapPoint11; } set { SetControlProperty("CSRCapPoint11", value); _CSRCapPoint11 = value; vxEditRecord4.CSRCaptionPoint = value; } }
        [ValidatorProperty] public string CSRCap11First { get { return _CSRCap11First; } set { SetControlProperty("CSRCap11First", value); _CSRCap11First = value; vxEditRecord1.CSRCaption = value; } }
        [ValidatorProperty] public string CSRCap11Second { get { return _CSRCap11Second; } set { SetControlProperty("CSRCap11Second", value); _CSRCap11Second = value; vxEditRecord2.CSRCaption = value; } }
        /// <summary> Without exclusion the block of codes to exclude is hidden. </summary>
        [ValidatorProperty] public bool CSRIsOKVEDIskl { get { return _CSRIsOKVEDIskl; } set { SetControlProperty("CSRIsOKVEDIskl", value); _CSRIsOKVEDIskl = value; vxEditRecord3.IsVisible = value; } }

        /// <summary> The table's rows are the codes of the sheets: the sheet binds no row of its own, so an empty table stays empty. </summary>
        public override bool AfterSetGVxod() => Table != null || base.AfterSetGVxod();
        /// <summary>
        /// With no table, the sheet counts as empty. Otherwise it is empty only if every record
        /// reports empty, so a table with zero records is empty too, because All over an empty
        /// range returns true.
        /// </summary>
        public override bool IsEmpty() => Table == null || Enumerable.Range(0, Table.RecordCount()).All(i => Table.GetRecord(i).IsEmpty());
        public override int ListCount() => _ListCount;
        /// <summary>
        /// Creates no validator and returns null; it only raises the count. For example, three
        /// calls give a ListCount of 3.
        /// </summary>
        public override IValidator AddList() { _ListCount++; return null; }
        /// <summary>
        /// The index is ignored: each call removes one from the count, and at zero the count stays
        /// 0.
        /// </summary>
        public override void DeleteList(int index) { if (_ListCount > 0) _ListCount--; }
        /// <summary>
        /// An index at or above the count leaves SelectedListIndex unchanged. For example, with a
        /// count of 2, index 2 is ignored.
        /// </summary>
        public override void SelectList(int index) { if (index < _ListCount) SelectedListIndex = index; }
    }
}
