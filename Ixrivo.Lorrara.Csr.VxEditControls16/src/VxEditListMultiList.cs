using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    /// <summary>
    /// A sheet with several copies ("lists") named in the list box of its caption; the buttons add
    /// and delete lists, choosing one in the list box selects it (SelectList).
    /// </summary>
    public class VxEditListMultiList : VxEditList
    {
        public ListBox listBox;
        public Button bAddList;
        public Button bDeleteList;

        /// <summary>The add button under the name the v11 designers give it.</summary>
        protected Button ultraButton1 { get { return bAddList; } }

        public VxEditListMultiList()
        {
            listBox = new ListBox { Name = "listBox", Location = new Point(3, 36), Size = new Size(553, 84), TabIndex = 5 };
            bAddList = new Button { Name = "bAddList", Text = "Добавить", Location = new Point(562, 36), Size = new Size(100, 28), TabIndex = 6 };
            bDeleteList = new Button { Name = "bDeleteList", Text = "Удалить", Location = new Point(562, 70), Size = new Size(100, 28), TabIndex = 7 };
            listBox.SelectedIndexChanged += listBox_SelectedIndexChanged;
            bAddList.Click += (s, e) => { if (AddList() != null) SelectList(ListCount() - 1); };
            bDeleteList.Click += (s, e) => { if (listBox.SelectedIndex >= 0) DeleteList(listBox.SelectedIndex); };
            pCaption.Controls.AddRange(new Control[] { listBox, bAddList, bDeleteList });
            pCaption.Height = 124;
        }

        /// <summary>The caption sets the caption panel's height (VxEditList); the list box and buttons go below it.</summary>
        public override string CSRCaption
        {
            get { return base.CSRCaption; }
            set
            {
                base.CSRCaption = value; int top = pCaption.Height; listBox.Top = bAddList.Top = top; bDeleteList.Top = top + 34; pCaption.Height = top + 88;
                if (bAddList.Right <= pCaption.ClientSize.Width) return;
                // buttons a designer put beyond the caption's width (Р13014 Лист Г: x 1346 in 1081) go right of the list box, and
                // both keep to the caption's right edge as the sheet's width changes
                bAddList.Left = bDeleteList.Left = listBox.Right + 6;
                listBox.Anchor |= AnchorStyles.Right; bAddList.Anchor = bDeleteList.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            }
        }

        public delegate void AfterRecordAppendedEvent(object sender, Record record);

        /// <summary>Most lists allowed (0 - no limit).</summary>
        [ValidatorProperty]
        public int MaxListCount { get; set; }

        [ValidatorProperty]
        public bool CSRisEnabledButton
        {
            get { return bAddList.Enabled; }
            set { bAddList.Enabled = value; bDeleteList.Enabled = value; }
        }

        public override int ListCount()
        {
            return listBox.Items.Count;
        }

        public override string GetListName(int index)
        {
            return "Лист " + (index + 1);
        }

        /// <summary>Adds a list (not selected); null when MaxListCount lists exist.</summary>
        public override IValidator AddList()
        {
            if (MaxListCount > 0 && ListCount() >= MaxListCount) return null;
            listBox.Items.Add(GetListName(ListCount()));
            return this;
        }

        public override void DeleteList(int index)
        {
            if (index >= 0 && index < listBox.Items.Count) listBox.Items.RemoveAt(index);
        }

        public override void SelectList(int index)
        {
            if (index < 0 || index >= listBox.Items.Count) return;
            if (listBox.SelectedIndex != index) listBox.SelectedIndex = index;
            Panel.Visible = true; // the designers hide the sheet's panel until a list is shown
        }

        public virtual void listBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox.SelectedIndex >= 0) SelectList(listBox.SelectedIndex);
        }
    }

    /// <summary>
    /// A multi-list over the rows of a table (CSRRecordName): one list per record. Under a form's
    /// list validator (TableListValidator, one row validator per record) rows are added, shown and
    /// removed through it, so the rules of each row are the ones checked.
    /// </summary>
    public class VxEditListTable : VxEditListMultiList
    {
        private bool _inFill;

        /// <summary>Raised after a new list's record is appended, before it is shown.</summary>
        public event AfterRecordAppendedEvent AfterRecordAppended;

        public override int ListCount()
        {
            return Table == null ? 0 : Table.RecordCount();
        }

        /// <summary>Rebuilds the list names and marks the shown record; the panel shows only with a record.</summary>
        protected void FillListBox()
        {
            _inFill = true;
            try
            {
                listBox.Items.Clear();
                int sel = -1;
                for (int i = 0; i < ListCount(); i++)
                {
                    listBox.Items.Add(GetListName(i));
                    if (Table.GetRecord(i) == Record) sel = i;
                }
                if (listBox.Items.Count == 0) listBox.Items.Add("Данные не заполнены");
                else listBox.SelectedIndex = sel;
                bool hidden = Visible && !Panel.Visible;
                Panel.Visible = sel >= 0; // the designers hide the sheet's panel until a list is shown
                // its blocks were sized while it was hidden (a block counts only shown children, and a sheet is bound before its tab
                // shows): a width change lays them out again, as the form does for a shown tab
                if (hidden && Panel.Visible) { Panel.Width++; Panel.Width--; }
                bDeleteList.Enabled = CSRisEnabledButton && ListCount() > 0;
            }
            finally { _inFill = false; }
        }

        public override bool UpdateControl()
        {
            bool res = base.UpdateControl();
            FillListBox();
            return res;
        }

        /// <summary>Binds the sheet and the controls of the shown list to its record.</summary>
        public override bool SetGVxod(CSRObjectGVxod gVxod, CommunicationContract.IVxInputService inputService, Record record)
        {
            if (!base.SetGVxod(gVxod, inputService, record)) return false;
            bool res = true;
            if (Record != null)
            {
                var rows = Rows;
                int shown = -1;
                for (int i = 0; rows != null && i < Table.RecordCount(); i++)
                    if (Table.GetRecord(i) == Record) shown = i;
                if (shown >= 0) rows.SelectList(shown); // the record's own validator binds the controls
                else res = SetChildGVxod();
            }
            FillListBox();
            return res;
        }

        /// <summary>
        /// The list validator the generated forms give a table sheet (TableListValidator): a validator of its
        /// MainValidator's type for each record, which binds, lays out and validates that record; null when the sheet
        /// has none (or its validators don't match the records), and the sheet binds its controls itself.
        /// </summary>
        private TableListValidator Rows
        {
            get
            {
                var rows = Validator as TableListValidator;
                return rows != null && rows.MainValidator != null && Table != null && rows.Controls.Count == Table.RecordCount() ? rows : null;
            }
        }

        /// <summary>Shows the record of list index: the sheet's controls are bound to it (through its own validator).</summary>
        public override void SelectList(int index)
        {
            if (Table == null || index < 0 || index >= Table.RecordCount()) return;
            Record = Table.GetRecord(index);
            Error = "";
            if (Rows != null) Rows.SelectList(index);
            else
            {
                if (Validator != null) Validator.Record = Record;
                SetChildGVxod();
            }
            FillListBox();
            Validate();
        }

        /// <summary>Appends a record (with the auto-increment key and, with Rows, its validator) and shows it.</summary>
        public override IValidator AddList()
        {
            if (Table == null || (MaxListCount > 0 && ListCount() >= MaxListCount)) return null;
            Record record = Rows != null ? Rows.AddList().Record : AppendTable(CSRAutoIncrementField);
            AfterRecordAppended?.Invoke(this, record);
            SelectList(ListCount() - 1);
            OnValueChanged(EventArgs.Empty);
            return this;
        }

        /// <summary>Removes the record of list index (with its child tables and linked records).</summary>
        public override void DeleteList(int index)
        {
            if (Table == null || index < 0 || index >= Table.RecordCount()) return;
            Record record = Table.GetRecord(index);
            if (Rows != null) Rows.DeleteList(index);
            else
            {
                if (record.VxEditChildTables != null)
                    foreach (ITable t in record.VxEditChildTables) t.Clear();
                if (record is CSRObject) ((CSRObject)record).ClearLinked();
                Table.RemoveAt(index);
            }
            if (Table.RecordCount() == 0) { Record = null; FillListBox(); }
            else SelectList(Math.Min(index, Table.RecordCount() - 1));
            OnValueChanged(EventArgs.Empty);
        }

        public override void listBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_inFill && listBox.SelectedIndex >= 0 && listBox.SelectedIndex < ListCount())
                SelectList(listBox.SelectedIndex);
        }
    }

    /// <summary>
    /// List of the application's documents (one list per document record): kind, number, date,
    /// sheets; the details of another document (name, issuer, case, edition, form) or of a
    /// payment document (action, KBK, OKTMO, sum, time, tax office, benefit, bank, operation).
    /// </summary>
    public class VxEditListDoc : VxEditListTable
    {
        public VxEditRecord platDocVxEditRecord, otherDocVxEditRecord;
        public VxEditCase vidPostVxEditCase, redactionVxEditCase;
        private bool _canBeEmptyPlat;

        public VxEditListDoc()
        {
            // Each line: name, point, caption, field (mask / can be empty); added bottom-up (docked to the top).
            platDocVxEditRecord = Block("platDocVxEditRecord", "Данные платежного документа ");
            Fields(platDocVxEditRecord, "vxEditString13|19|Номер операции|NumOperac|+", "vxEditString12|18|Код оператора|KodOperat|+",
                "vxEditString10|17|Наименование банка платежа|NaimBank", "BICvxEditString|16|БИК банка платежа|Bic", "vxEditStringSpr2|15|Льгота|Lgota|+",
                "vxEditStringMask3|14|КПП НО|KPPGNIUCH|nnnnnnnnn", "vxEditStringMask2|13|ИНН НО|INNGNIUCH|nnnnnnnnnn",
                "vxEditStringMask1|12|Вр. уплаты по плат. док-у|TimePlat|nn:nn+", "vxEditSumma|11|Уплаченная сумма|SumPlat",
                "vxEditString8|10|ОКТМО|OKATO", "kBKVxEditString|9|КБК|KBK", "vxEditVidUSD|8|Вид действия|IdUZD");
            Fields(Panel.ClientArea, "vxEditKolEkzempl|7|Количество экземпляров|KolEkzempl");
            otherDocVxEditRecord = Block("otherDocVxEditRecord", "");
            vidPostVxEditCase = (VxEditCase)Fields(otherDocVxEditRecord, "vidPostVxEditCase|10|Док. представ. в виде|VidPost",
                "redactionVxEditCase|9|Редакция|VidRed|+", "numberDelaVxEditString|8|Номер дела|NumDel|+", "nameRegOrgVxEditString|7|Наименование органа|NameOrg|+",
                "VxEditnameDoc|6|Наименование документа|NameDok")[0];
            redactionVxEditCase = (VxEditCase)otherDocVxEditRecord.FindControl("redactionVxEditCase", true);
            vidPostVxEditCase.Items.Add(((int)RecordVxodGDok_VidPostEn.Bumaga).ToString(), "на бумажном носителе");
            vidPostVxEditCase.Items.Add(((int)RecordVxodGDok_VidPostEn.Electronika).ToString(), "в электронном виде");
            Fields(Panel.ClientArea, "datePrinDocVxEditDate|5|Дата документа|DtDok|+", "numberDocVxEditString|4|Номер Документа|NumDok|+",
                "counListVxEditString|3|Количество листов|KolList|+", "eVidDok|2|Вид документа|IdVidDok", "guidVxEditString|1|GUID документа|Guid");
            ((VxEditStringSpr)platDocVxEditRecord.FindControl("vxEditVidUSD", true)).CSRDictKodeField = "Kod";
            // for a chosen kind the validator writes the document's name and form into the record: the block shows them
            ((VxEditStringSpr)FindControl("eVidDok", true)).ValueChanged += (s, e) =>
            {
                foreach (var f in otherDocVxEditRecord.Controls.OfType<VxEditField>()) f.UpdateControl();
            };
        }

        private VxEditRecord Block(string name, string caption)
        {
            var r = new VxEditRecord { Name = name, CSRCaption = caption, CSRCaptionPoint = "", CSRCaptionInvisible = true, CSRCaptionPointStart = 5, Dock = DockStyle.Top };
            Panel.ClientArea.Controls.Add(r);
            return r;
        }

        /// <summary>Builds the field editors of the lines into owner; the type follows the name.</summary>
        private static VxEditField[] Fields(Control owner, params string[] lines)
        {
            var made = new VxEditField[lines.Length];
            for (int i = lines.Length - 1; i >= 0; i--)
            {
                string[] p = lines[i].Split('|');
                string extra = p.Length > 4 ? p[4] : "";
                VxEditField f = p[0].Contains("Mask") ? new VxEditStringMask { Mask = extra.TrimEnd('+') }
                    : p[0].Contains("Spr") || p[0] == "eVidDok" || p[0] == "vxEditVidUSD" ? new VxEditStringSpr { CSRDictNoAutoLoad = p[0] != "vxEditStringSpr2" }
                    : p[0].Contains("Case") ? new VxEditCase()
                    : p[0].Contains("Date") ? new VxEditDate() : new VxEditString();
                f.Name = p[0];
                f.CSRCaptionPoint = p[1];
                f.CSRCaption = p[2];
                f.CSRRecordFieldName = p[3];
                f.CanBeEmpty = extra.EndsWith("+");
                f.Dock = DockStyle.Top;
                owner.Controls.Add(f);
                made[i] = f;
            }
            return made;
        }

        /// <summary>The payment document fields may stay empty.</summary>
        [ValidatorProperty]
        public bool CSRCanBeEmptyPlatFileds
        {
            get { return _canBeEmptyPlat; }
            set { _canBeEmptyPlat = value; platDocVxEditRecord.CanBeEmpty = value; }
        }

        /// <summary>The editions come from the edition dictionary (when it is loaded), the document kinds from SpDokReg.</summary>
        public override bool SetGVxod(CSRObjectGVxod gVxod, CommunicationContract.IVxInputService inputService, Record record)
        {
            if (redactionVxEditCase.Items.Count == 0)
                for (int i = 0; i < CSRDict.SpVidRed.RecordCount(); i++)
                {
                    var r = (CSRDictRecordSpr)CSRDict.SpVidRed.GetRecord(i);
                    redactionVxEditCase.Items.Add(r.KeyField.AsString, r.ValueField.AsString);
                }
            OfferKinds(gVxod);
            return base.SetGVxod(gVxod, inputService, record);
        }

        /// <summary>A shown document offers the kinds of the application's kind of registration as it is then.</summary>
        public override void SelectList(int index)
        {
            OfferKinds(GVxod);
            base.SelectList(index);
        }

        /// <summary>
        /// The document kinds (SpDokReg) are those SV_VidReg_VidDok links to the application's kind of registration, in
        /// their IdSort order, or every kind when it links none.
        /// </summary>
        private void OfferKinds(CSRObjectGVxod gVxod)
        {
            var kinds = (VxEditStringSpr)FindControl("eVidDok", true);
            kinds.comboBox.Items.Clear();
            if (gVxod == null) return;
            var linked = CSRDict.SV_VidReg_VidDok.Where(s => s.IdVidReg.Value == gVxod.IdVidReg.Value).OrderBy(s => s.IdSort.Value)
                .Select(s => CSRDict.SpDokReg.GetRecordByKey(s.IdVidDok.Value)).Where(r => r != null).ToList();
            foreach (var r in linked.Count > 0 ? linked : CSRDict.SpDokReg.Cast<CSRDictRecordSpr>().ToList())
                kinds.AddRecord(r);
        }
    }
}

namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    public class VxEditListTable : VxEditControls16.VxEditListTable { }
}
