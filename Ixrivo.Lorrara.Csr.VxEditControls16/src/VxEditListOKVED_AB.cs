/*
 * Edits OKVED activity codes of one IdStatus that are stored as records in the bound table. The
 * base sheet builds a main-code row and 17 additional-code rows. Each row maps to a record: the
 * main code by IdTYPE 1, and every other row by IdTYPE 0 and a Num derived from the current list
 * and the row index. Typing raises OkvChanged, and Store then appends, updates or removes that
 * row's record. Loading runs UpdateControl, which purges empty codes, grows the list count to the
 * highest Num, and then calls ShowList. The _inShow flag keeps the rows from writing back while
 * they are being filled. The two subclasses differ only in layout, in whether the share column is
 * shown, and in the status they pick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    /// <summary>
    /// OKVED sheet of the applicant form: one main code (IdTYPE 1) and lists of 17 additional codes
    /// (IdTYPE 0, Num = 3 + 17 * list + row, as the 14024 importer numbers them) of one status in the bound table (CSRRecordName).
    /// </summary>
    public abstract class VxEditListOkvedSheet : VxEditListMultiList
    {
        /// <summary>
        /// Num layout: the main code is stored as Num 2. The additional row at index r of list L
        /// gets 3 + 17·L + r, so list 1, row index 4 gives 24.
        /// </summary>
        protected const int RowsOnList = 17, FirstNum = 3;
        public VxEditRecord vxEditRecord1, vxEditRecord2, vxEditRecord4;
        protected DOLYA_OKVEDControl eMain;
        /// <summary>
        /// Rows of the current list by index 0 to 16. Which records they show depends on _list.
        /// </summary>
        protected readonly DOLYA_OKVEDControl[] eRows = new DOLYA_OKVEDControl[RowsOnList];
        /// <summary>
        /// Zero-based index of the list on screen. NumOf reads it, so it must match the selected
        /// list before any row is shown or stored.
        /// </summary>
        private int _list;
        /// <summary>
        /// True only while ShowList fills the rows. It makes Store ignore the OkvChanged events
        /// caused by that filling.
        /// </summary>
        private bool _inShow;

        /// <summary>IdStatus of the codes this sheet edits.</summary>
        protected abstract int Status { get; }

        /// <summary>
        /// Docking to the top stacks the control added last above the others. That is why the rows
        /// go in from 17 down to 1, and why vxEditRecord1 (main) is added after vxEditRecord2, so
        /// it sits above it.
        /// </summary>
        protected VxEditListOkvedSheet(bool withShare)
        {
            vxEditRecord4 = Block("vxEditRecord4", "");
            vxEditRecord2 = Block("vxEditRecord2", "Коды дополнительных видов деятельности");
            vxEditRecord1 = Block("vxEditRecord1", "Код основного вида деятельности");
            for (int i = RowsOnList - 1; i >= 0; i--) eRows[i] = Row(vxEditRecord2, (i + 1).ToString(), withShare);
            eMain = Row(vxEditRecord1, "", withShare);
            vxEditRecord4.CSRCaptionInvisible = true;
            vxEditRecord4.Controls.Add(vxEditRecord2);
            vxEditRecord4.Controls.Add(vxEditRecord1);
        }

        protected static VxEditRecord Block(string name, string caption)
        {
            return new VxEditRecord { Name = name, CSRCaption = caption, CSRCaptionPoint = "", Dock = DockStyle.Top, CanBeEmpty = true };
        }

        /// <summary>
        /// Every row, the main one included, sends its edits to Store. When withShare is false the
        /// share editor is hidden, and then Store and ShowList skip DoliaProc.
        /// </summary>
        private DOLYA_OKVEDControl Row(Control owner, string caption, bool withShare)
        {
            var r = new DOLYA_OKVEDControl { CSRCaption = caption, Dock = DockStyle.Top };
            r.meDolya.Visible = withShare;
            r.OkvChanged += (s, e) => Store((DOLYA_OKVEDControl)s);
            owner.Controls.Add(r);
            return r;
        }

        /// <summary>
        /// Lazily yields the records of this sheet's Status and nothing when BaseTable is null. The
        /// count is read again on each step, so callers that remove records take a ToList snapshot
        /// first.
        /// </summary>
        private IEnumerable<Record> Codes()
        {
            for (int i = 0; BaseTable != null && i < BaseTable.RecordCount(); i++)
            {
                Record r = BaseTable.GetRecord(i);
                if (r.FieldByName("IdStatus", true).AsInt == Status) yield return r;
            }
        }

        /// <summary>
        /// The main row takes the first IdTYPE 1 record whatever its Num. An additional row takes
        /// the first IdTYPE 0 record with its computed Num, so duplicates after the first are never
        /// shown.
        /// </summary>
        private Record CodeAt(DOLYA_OKVEDControl row)
        {
            return row == eMain
                ? Codes().FirstOrDefault(r => r.FieldByName("IdTYPE", true).AsInt == 1)
                : Codes().FirstOrDefault(r => r.FieldByName("IdTYPE", true).AsInt == 0 && r.FieldByName("Num", true).AsInt == NumOf(row));
        }

        /// <summary>
        /// Meant for rows of eRows only. For list 2, row index 0 it gives 3 + 34 + 0 = 37.
        /// </summary>
        private int NumOf(DOLYA_OKVEDControl row)
        {
            return FirstNum + _list * RowsOnList + Array.IndexOf(eRows, row);
        }

        /// <summary>Writes a changed row into its record (made on the first code, removed when the code is erased).</summary>
        private void Store(DOLYA_OKVEDControl row)
        {
            if (_inShow || BaseTable == null) return;
            Record rec = CodeAt(row);
            // Trimming dots and spaces from both ends turns a blank mask into "". That removes the
            // record instead of saving placeholder text.
            string code = row.Okv.Trim('.', ' ');
            if (code == "")
            {
                if (rec != null) BaseTable.RemoveAt(IndexOf(rec));
            }
            else
            {
                if (rec == null)
                {
                    // A new record gets its key fields once. The main row gets Num 2, so its
                    // number never clashes with the additional numbers that start at 3.
                    rec = BaseTable.Append();
                    rec.FieldByName("IdStatus", true).AsInt = Status;
                    rec.FieldByName("IdTYPE", true).AsInt = row == eMain ? 1 : 0;
                    rec.FieldByName("Num", true).AsInt = row == eMain ? FirstNum - 1 : NumOf(row);
                }
                rec.FieldByName("OKVED2", true).AsString = code;
                // The share is written only when the record has a DoliaProc field and the share
                // editor is shown.
                CSRField share = rec.FieldByName("DoliaProc", false);
                if (share != null && row.meDolya.Visible) share.AsString = row.Dolya.Trim();
            }
            // Raised after every edit that gets past the guard, even when an empty code had no
            // record to remove.
            OnValueChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Finds the position by reference and returns -1 when the record is not in the table.
        /// </summary>
        private int IndexOf(Record rec)
        {
            for (int i = 0; i < BaseTable.RecordCount(); i++) if (BaseTable.GetRecord(i) == rec) return i;
            return -1;
        }

        private void ShowList()
        {
            _inShow = true;
            try
            {
                foreach (var row in eRows.Concat(new[] { eMain }))
                {
                    row.DtVx = GVxod == null ? null : GVxod.DtVx.Value;
                    Record rec = CodeAt(row);
                    // Every row is cleared first, so rows with no record of this list show empty
                    // instead of the previous list's codes.
                    row.Clear();
                    if (rec == null) continue;
                    row.meOKVED.Text = rec.FieldByName("OKVED2", true).AsString;
                    CSRField share = rec.FieldByName("DoliaProc", false);
                    if (share != null && row.meDolya.Visible) row.Dolya = share.AsString;
                }
            }
            finally { _inShow = false; }
        }

        public override bool UpdateControl()
        {
            if (BaseTable != null)
            {
                // the sheet's records are the codes typed: the row the list's validator binds for itself holds none
                foreach (Record r in Codes().Where(r => string.IsNullOrEmpty(r.FieldByName("OKVED2", true).AsString)).ToList()) BaseTable.RemoveAt(IndexOf(r));
                // DefaultIfEmpty(0) keeps Max from throwing when there are no additional codes.
                int last = Codes().Where(r => r.FieldByName("IdTYPE", true).AsInt == 0).Select(r => (int)r.FieldByName("Num", true).AsInt).DefaultIfEmpty(0).Max();
                // The highest Num 40 gives (40 − 3) / 17 + 1 = 3 lists. Only a main code gives 1
                // list, and no codes give 0. The loop only adds lists and never removes surplus
                // ones.
                int lists = last >= FirstNum ? (last - FirstNum) / RowsOnList + 1 : Codes().Any() ? 1 : 0;
                while (ListCount() < lists) base.AddList();
            }
            // The base binds first. ShowList then fills the rows from the table that the purge
            // above has left.
            bool res = base.UpdateControl();
            ShowList();
            return res;
        }

        public override bool SetGVxod(CSRObjectGVxod gVxod, CommunicationContract.IVxInputService inputService, Record record)
        {
            // Clears the list names and goes back to list 0 before the base binds the new record,
            // so NumOf never uses an index from the earlier binding.
            listBox.Items.Clear();
            _list = 0;
            return base.SetGVxod(gVxod, inputService, record);
        }

        public override void SelectList(int index)
        {
            if (index < 0 || index >= ListCount()) return;
            // An out-of-range index returns above with nothing changed. Otherwise _list and the
            // validator follow the base before the rows are filled again.
            base.SelectList(index);
            _list = index;
            if (Validator != null) Validator.SelectList(index);
            ShowList();
        }

        /// <summary>Opens a new (empty) list of codes.</summary>
        public override IValidator AddList()
        {
            // The validator gets a list only when the base actually made one, so their list counts
            // stay equal.
            IValidator res = base.AddList();
            if (res != null && Validator != null) Validator.AddList();
            return res;
        }

        /// <summary>Removes the codes of list index; later lists move up.</summary>
        public override void DeleteList(int index)
        {
            if (index < 0 || index >= ListCount() || BaseTable == null) return;
            // For index 1, from is 20. Codes numbered 20 to 36 are removed and those from 37 up
            // move down by 17. The main code is never touched.
            int from = FirstNum + index * RowsOnList;
            foreach (Record r in Codes().Where(r => r.FieldByName("IdTYPE", true).AsInt == 0).ToList())
            {
                CSRField numField = r.FieldByName("Num", true);
                if (numField.AsInt >= from + RowsOnList) numField.AsInt -= RowsOnList;
                else if (numField.AsInt >= from) BaseTable.RemoveAt(IndexOf(r));
            }
            base.DeleteList(index);
            // Names are set again for every index because they depend on position after the
            // removal.
            for (int i = 0; i < ListCount(); i++) listBox.Items[i] = GetListName(i);
            if (Validator != null) Validator.DeleteList(index);
            // Keeps _list in range. With no lists left, Min gives −1 and Max brings it back to 0.
            _list = Math.Max(0, Math.Min(_list, ListCount() - 1));
            ShowList();
            OnValueChanged(EventArgs.Empty);
        }
    }

    /// <summary>Sheets A and B of the applicant form: codes with their share of income (DOLYA_OKVED, IdStatus 10 / 11).</summary>
    public class VxEditListOKVED_AB : VxEditListOkvedSheet
    {
        public VxEditRecord vxEditRecord5, vxEditRecord3;
        public VxEditCase vxEditCase1;
        public Button bD;
        /// <summary>
        /// Starts on sheet A, and the constructor applies it through the setter.
        /// </summary>
        private bool _isListA = true;

        /// <summary>The button of sheet D.</summary>
        public event EventHandler ButtonDClick;

        /// <summary>
        /// Extra layout for sheets A and B: the outer block vxEditRecord5 holds vxEditRecord4. The
        /// additional-code block is moved out of vxEditRecord4 into vxEditRecord5, added after it.
        /// </summary>
        public VxEditListOKVED_AB() : base(true)
        {
            vxEditRecord5 = Block("vxEditRecord5", "");
            vxEditRecord5.CSRCaptionInvisible = true;
            vxEditRecord2.CSRCaption = "Дополнительные виды деятельности";
            vxEditRecord1.CSRCaption = "Основной вид деятельности";
            vxEditRecord3 = Block("vxEditRecord3", "Причина представления сведений");
            // Reason choice bound to the GVxod field PrichPodListBR14024, with the stored values
            // "1" and "2".
            vxEditCase1 = new VxEditCase { Name = "vxEditCase1", CSRCaption = " B", CSRCaptionPoint = "", CSRRecordType = "CSRObjectGVxod", CSRRecordFieldName = "PrichPodListBR14024", Dock = DockStyle.Top, CanBeEmpty = true };
            vxEditCase1.Items.Add("1", "1 - сведения о видах деятельности вносятся");
            vxEditCase1.Items.Add("2", "2 - сведения о видах деятельности не вносятся");
            vxEditRecord3.Controls.Add(vxEditCase1);
            vxEditRecord4.Controls.Add(vxEditRecord3);
            vxEditRecord5.Controls.Add(vxEditRecord4);
            Panel.ClientArea.Controls.Add(vxEditRecord5);
            vxEditRecord4.Controls.Remove(vxEditRecord2);
            vxEditRecord5.Controls.Add(vxEditRecord2);
            bD = new Button { Name = "bD", Text = "Лист Д", Location = new Point(668, 36), Size = new Size(80, 28) };
            // Raises ButtonDClick with the sheet as the sender, not the button.
            bD.Click += (s, e) => ButtonDClick?.Invoke(this, e);
            pCaption.Controls.Add(bD);
            // Set last so that every block it toggles already exists.
            CSRIsList_A = true;
        }

        /// <summary>Sheet A (true: codes with IdStatus 10 and the main code) or sheet B (11, with the reason).</summary>
        [ValidatorProperty]
        public bool CSRIsList_A
        {
            get { return _isListA; }
            set
            {
                _isListA = value;
                // Sheet A shows the main code and hides the reason, and sheet B does the reverse.
                // The same value also sets the point skipping of both outer blocks.
                vxEditRecord1.IsVisible = value;
                vxEditRecord3.IsVisible = !value;
                vxEditRecord4.CSRCaptionPointSkip = vxEditRecord5.CSRCaptionPointSkip = value;
            }
        }

        /// <summary>
        /// Sheet A edits status 10 and sheet B status 11.
        /// </summary>
        protected override int Status { get { return _isListA ? 10 : 11; } }
    }

    /// <summary>Sheets V and G of the applicant form: codes added (IdStatus 10) or excluded (20) in OKVED.</summary>
    public class VxEditListOKVED_VG : VxEditListOkvedSheet
    {
        private bool _isListV = true;

        /// <summary>
        /// No share column. vxEditRecord4 is the only block placed on the panel.
        /// </summary>
        public VxEditListOKVED_VG() : base(false)
        {
            vxEditRecord4.CSRCaptionPointSkip = true;
            Panel.ClientArea.Controls.Add(vxEditRecord4);
            CSRIsList_V = true;
        }

        /// <summary>Sheet V (true: codes added, with the main code) or sheet G (codes excluded).</summary>
        [ValidatorProperty]
        public bool CSRIsList_V
        {
            get { return _isListV; }
            // Only the main-code block depends on the sheet. The additional codes are shown on
            // both.
            set { _isListV = value; vxEditRecord1.IsVisible = value; }
        }

        /// <summary>
        /// Sheet V edits status 10 (intAddOkved) and sheet G status 20 (intIsklOkved).
        /// </summary>
        protected override int Status { get { return _isListV ? VxEditListOKVED.intAddOkved : VxEditListOKVED.intIsklOkved; } }
    }
}
