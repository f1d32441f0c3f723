/*
 * Edits a list of up to 18 three-character OKIN codes held as numbered records of Table, where the
 * edit at panel index i is bound to the record whose Num is i + 1. UpdateControl copies records
 * into the edits with change handling blocked. The shared ValueChanged handler copies every edit
 * back, updating existing records or appending new ones for non-empty text. Codes are checked
 * against CSRDict.OKIN while typing (colour and tooltip) and in Validate (colour and message). A
 * double-click opens a two-level menu: first the letter a name starts with, then a name whose code
 * is written into the edit, which in turn fires ValueChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    public class VxEditOKINList : VxEditBase
    {
        /// <summary>
        /// Entries of CSRDict.OKIN whose name starts with the last letter picked in Menu1.
        /// </summary>
        private List<RecordOKIN> listLang;
        /// <summary>
        /// One tooltip shared by all 18 edits, with a separate text set for each edit.
        /// </summary>
        private ToolTip _toolTip;
        /// <summary>
        /// The edit that was double-clicked; both menus are positioned under it and write their
        /// choice into it.
        /// </summary>
        private Control _currentChangeControl;

        public VxEditOKINList()
        {
            InitializeComponent();
            _toolTip = new ToolTip();
        }

        // получаем запись с номером num
        private RecordNameI GetRecordByNum(int num)
        {
            if (Table == null) return null;
            // Linear scan over all records. Each record is cast to RecordNameI, so a table holding
            // another record type would throw here.
            for (int i = 0; i < Table.RecordCount(); i++)
            {
                RecordNameI rs = (RecordNameI)Table.GetRecord(i);
                if (rs.Num.Value == num) return rs;
            }
            return null;
        }

        public override bool UpdateControl()
        {
            if (Table == null)
            {
                Error = "Не задана таблица для контрола";
                return false;
            }
            try
            {
                // Setting Text below raises ValueChanged; the flag stops that handler from writing
                // the same values back into the table mid-refresh.
                BlockOnChange = true;
                for (int i = panel1.Controls.Count - 1; i >= 0; i--)
                {
                    // Panel index i maps to record Num i + 1. For example, index 0 (top-left edit)
                    // shows record 1, and index 9 (bottom-left edit) shows record 10. Edits with
                    // no matching record are blanked.
                    RecordNameI Rec = GetRecordByNum(i + 1);
                    panel1.Controls[i].Text = (Rec == null ? "" : Rec.OKIN.Value);
                }
                BlockOnChange = false;

            }
            catch (Exception e)
            {
                // The flag is reset on failure too; otherwise every later edit would be ignored by
                // the ValueChanged handler.
                BlockOnChange = false;
                Error = e.ToString();
                return false;
            }
            return base.UpdateControl();
        }

        public override void Clear()
        {
            if (Table == null) return;
            Table.Clear(0);
            // Refreshes the edits so they blank out to match the cleared table.
            UpdateControl();
        }

        protected override void OnResize(EventArgs e)
        {
            if (lPoint != null && panel1 != null)
            {
                lPoint.Left = 1; lPoint.Top = 0;
                lCaption.Top = 0;
                // The control's height follows the panel's bottom edge, so both rows of edits stay
                // visible.
                Height = panel1.Height + panel1.Top;
            }
        }

        public override ValidateRes Validate(out string mes)
        {
            mes = "";
            ValidateRes res = base.Validate(out mes);
            // проверяем а существование ОКИН
            for (int i = panel1.Controls.Count - 1; i >= 0; i--)
            {
                string v = panel1.Controls[i].Text;
                RecordOKIN rec = null;
                // Only a text of exactly 3 characters is looked up, by exact Kod match.
                if (v.Length == 3) rec = CSRDict.OKIN.FirstOrDefault(rs => (rs.Kod.Value == v));
                // Empty text is accepted. For example, "12" fails on length, and a 3-character
                // code absent from the dictionary fails on lookup; both turn pink and add a
                // message.
                if ((v.Length != 3 && v != "") || (v.Length == 3 && rec == null))
                {
                    panel1.Controls[i].BackColor = Color.Pink;
                    mes += "Код языка " + v + " не соответствует ОКИН.";
                }
                else
                    panel1.Controls[i].BackColor = Color.White;
            }
            // Bad codes only raise the result to Warning and never downgrade an Error from the
            // base check.
            if (mes != "" && res != ValidateRes.Error) res = ValidateRes.Warning;
            return res;
        }

        public override string SaveAndValidate()
        {
            // ClearEmpty is called on the table before the base save and validation runs.
            Table.ClearEmpty();
            return base.SaveAndValidate();
        }

        private void ultraMaskedEdit1_ValueChanged(object sender, EventArgs e)
        {
            if (BlockOnChange) return;
            // Every edit is re-read on any single change, since all 18 share this handler.
            for (int i = panel1.Controls.Count - 1; i >= 0; i--)
            {
                UltraMaskedEdit um = (UltraMaskedEdit)panel1.Controls[i];
                string v = um.Text;
                RecordOKIN rec = null;
                if (v.Length == 3) rec = CSRDict.OKIN.FirstOrDefault(rs => (rs.Kod.Value == v));
                if ((v.Length != 3 && v != "") || (v.Length == 3 && rec == null))
                {
                    um.BackColor = Color.Pink;
                }
                else
                    um.BackColor = Color.White;

                // The tooltip explains the colour: blank for empty, a length hint, not in
                // dictionary, or the dictionary name for a valid code.
                if (v == "")
                    _toolTip.SetToolTip(um, "");
                else if (v.Length != 3)
                    _toolTip.SetToolTip(um, "Недостаточно символов");
                else if (rec == null)
                    _toolTip.SetToolTip(um, "Значение отсутствует в справочнике");
                else
                    _toolTip.SetToolTip(um, rec.Naim.ToString());


                // An existing record is overwritten even with empty text, so clearing an edit
                // leaves an empty record in the table rather than removing it.
                RecordNameI Rec = GetRecordByNum(i + 1);
                // если запись есть с таким номером
                if (Rec != null)
                    Rec.OKIN.Value = v;
                // если запись отсутствует и текст не пустой
                // добавляем новую запись в таблицу
                if ((!string.IsNullOrEmpty(v)) && (Rec == null))
                {
                    Rec = (RecordNameI)Table.Append();
                    Rec.OKIN.Value = v;
                    Rec.Num.Value = i + 1;
                }
            }
            // Raised once after all edits are synced, not once per edit.
            OnValueChanged(e);
        }

        public override bool IsEmpty()
        {
            for (int i = panel1.Controls.Count - 1; i >= 0; i--)
            {
                // Returns true only when all 18 edits hold empty text.
                if (panel1.Controls[i].Text != "") return false;
            }
            return true;
        }

        #region меню

        private void MaskedEdit_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _currentChangeControl = (Control)sender;
                ShowMenu();
                // Menu2's items from an earlier letter are removed so the next letter pick builds
                // a fresh list.
                Menu2.Items.Clear();
            }
        }

        private void ShowMenu()
        {
            // Menu1 is built only once and reused on later double-clicks.
            if (Menu1.Items.Count == 0)
            {
                // только первый раз формируем меню
                for (char s = 'А'; s <= 'Я'; s++)
                {
                    if ((s == 'Ъ') || (s == 'Ь')) continue;

                    ToolStripItem tsi = Menu1.Items.Add(s.ToString());
                    tsi.Tag = s.ToString();
                    tsi.Click += MenuLetterSelect;
                }

                ToolStripItem tsi2 = Menu1.Items.Add("Отмена");
                tsi2.Tag = strCancelItem;
                tsi2.Click += MenuItemSelect;
            }
            Menu1.Show(_currentChangeControl.Parent, _currentChangeControl.Right, _currentChangeControl.Height + _currentChangeControl.Top);
        }

        private void MenuLetterSelect(object sender, EventArgs e)
        {
            Menu1.Close();
            string letter = (sender as ToolStripItem).Tag as string;
            // The match is a case-sensitive prefix test on the name.
            listLang = CSRDict.OKIN.Where(o => o.Naim.Value.StartsWith(letter)).ToList();
            if ((listLang != null) && (listLang.Count > 0))
            {
                foreach (RecordOKIN rec in listLang)
                {
                    ToolStripItem tsi = Menu2.Items.Add(rec.Naim.Value);
                    // The tag carries the code, which MenuItemSelect writes into the edit.
                    tsi.Tag = rec.Kod.Value.ToString();
                    tsi.Click += MenuItemSelect;
                }
            }
            // Back and Cancel are added even when no name matches, so the user can always leave
            // this submenu.
            ToolStripItem tsi1 = Menu2.Items.Add("Назад");
            tsi1.Tag = strBackItem;
            tsi1.Click += MenuItemSelect;
            ToolStripItem tsi2 = Menu2.Items.Add("Отмена");
            tsi2.Tag = strCancelItem;
            tsi2.Click += MenuItemSelect;
            Menu2.Show(_currentChangeControl.Parent, _currentChangeControl.Right, _currentChangeControl.Height + _currentChangeControl.Top);
        }

        // строка «Отмена»
        const string strCancelItem = "CancelItem";
        // строка «Назад»
        const string strBackItem = "BackItem";

        // выбрана строка меню (что-то ввели)
        private void MenuItemSelect(object sender, EventArgs e)
        {
            // Tags tell the special rows apart from code rows; a dictionary code never equals
            // these tag strings.
            if ((string)((ToolStripItem)sender).Tag == strCancelItem)
            {
                Menu1.Close();
                // Cancel empties the edit, which fires ValueChanged and stores an empty value in
                // any existing record.
                _currentChangeControl.Text = string.Empty;
            }
            else if ((string)((ToolStripItem)sender).Tag == strBackItem)
            {
                // Back drops this letter's items before reopening the letter menu, so a new letter
                // does not add to old items.
                Menu2.Items.Clear();
                Menu2.Close();
                Menu1.Show(_currentChangeControl.Parent, _currentChangeControl.Right, _currentChangeControl.Height + _currentChangeControl.Top);
            }
            else
            {
                // Setting Text fires ValueChanged, which validates the code and stores it in the
                // table.
                _currentChangeControl.Text = ((ToolStripItem)sender).Tag as string;
                Menu2.Close();
            }
        }
        #endregion меню

        private IContainer components;
        /// <summary>
        /// Holds the 18 edits in the order they were added: edits 1 to 9 (top row, left to right),
        /// then edits 18 down to 10 (bottom row, left to right). Panel index, and so record Num,
        /// therefore runs left to right across the top row and then the bottom row.
        /// </summary>
        private Panel panel1;
        private UltraMaskedEdit ultraMaskedEdit10;
        private UltraMaskedEdit ultraMaskedEdit11;
        private UltraMaskedEdit ultraMaskedEdit12;
        private UltraMaskedEdit ultraMaskedEdit13;
        private UltraMaskedEdit ultraMaskedEdit14;
        private UltraMaskedEdit ultraMaskedEdit15;
        private UltraMaskedEdit ultraMaskedEdit16;
        private UltraMaskedEdit ultraMaskedEdit17;
        private UltraMaskedEdit ultraMaskedEdit18;
        private UltraMaskedEdit ultraMaskedEdit9;
        private UltraMaskedEdit ultraMaskedEdit8;
        private UltraMaskedEdit ultraMaskedEdit7;
        private UltraMaskedEdit ultraMaskedEdit6;
        private UltraMaskedEdit ultraMaskedEdit5;
        private UltraMaskedEdit ultraMaskedEdit4;
        private UltraMaskedEdit ultraMaskedEdit3;
        private UltraMaskedEdit ultraMaskedEdit2;
        private UltraMaskedEdit ultraMaskedEdit1;
        private ContextMenuStrip Menu1;
        private ContextMenuStrip Menu2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SetupMaskedEdit(UltraMaskedEdit edit, string name, int x, int y, int tabIndex)
        {
            edit.DisplayStyle = EmbeddableElementDisplayStyle.Office2003;
            edit.EditAs = EditAsType.String;
            edit.ImageTransparentColor = Color.Turquoise;
            // The mask allows exactly 3 characters, matching the 3-character length that
            // validation requires.
            edit.InputMask = "nnn";
            edit.Location = new Point(x, y);
            edit.Name = name;
            edit.PromptChar = ' ';
            edit.Size = new Size(32, 22);
            edit.TabIndex = tabIndex;
            // All edits share one change handler and one double-click handler, which locate work
            // by panel index or by sender.
            edit.ValueChanged += new EventHandler(ultraMaskedEdit1_ValueChanged);
            edit.MouseDoubleClick += new MouseEventHandler(MaskedEdit_MouseDoubleClick);
        }

        /// <summary>
        /// Edits are placed in two rows of nine, 38 pixels apart, at y 5 and y 33. Tab order
        /// follows the same left-to-right, top-then-bottom sequence as the record numbers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panel1 = new Panel();
            this.ultraMaskedEdit1 = new UltraMaskedEdit();
            this.ultraMaskedEdit2 = new UltraMaskedEdit();
            this.ultraMaskedEdit3 = new UltraMaskedEdit();
            this.ultraMaskedEdit4 = new UltraMaskedEdit();
            this.ultraMaskedEdit5 = new UltraMaskedEdit();
            this.ultraMaskedEdit6 = new UltraMaskedEdit();
            this.ultraMaskedEdit7 = new UltraMaskedEdit();
            this.ultraMaskedEdit8 = new UltraMaskedEdit();
            this.ultraMaskedEdit9 = new UltraMaskedEdit();
            this.ultraMaskedEdit18 = new UltraMaskedEdit();
            this.ultraMaskedEdit17 = new UltraMaskedEdit();
            this.ultraMaskedEdit16 = new UltraMaskedEdit();
            this.ultraMaskedEdit15 = new UltraMaskedEdit();
            this.ultraMaskedEdit14 = new UltraMaskedEdit();
            this.ultraMaskedEdit13 = new UltraMaskedEdit();
            this.ultraMaskedEdit12 = new UltraMaskedEdit();
            this.ultraMaskedEdit11 = new UltraMaskedEdit();
            this.ultraMaskedEdit10 = new UltraMaskedEdit();
            this.Menu1 = new ContextMenuStrip(this.components);
            this.Menu2 = new ContextMenuStrip(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lCaption
            // 
            this.lCaption.Font = new Font("Arial Narrow", 9F, FontStyle.Bold);
            this.lCaption.Location = new Point(40, 36);
            this.lCaption.Size = new Size(47, 16);
            // 
            // lPoint
            // 
            this.lPoint.Font = new Font("Arial Narrow", 9F, FontStyle.Bold);
            this.lPoint.Location = new Point(1, 36);
            this.lPoint.Size = new Size(36, 16);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraMaskedEdit1);
            this.panel1.Controls.Add(this.ultraMaskedEdit2);
            this.panel1.Controls.Add(this.ultraMaskedEdit3);
            this.panel1.Controls.Add(this.ultraMaskedEdit4);
            this.panel1.Controls.Add(this.ultraMaskedEdit5);
            this.panel1.Controls.Add(this.ultraMaskedEdit6);
            this.panel1.Controls.Add(this.ultraMaskedEdit7);
            this.panel1.Controls.Add(this.ultraMaskedEdit8);
            this.panel1.Controls.Add(this.ultraMaskedEdit9);
            this.panel1.Controls.Add(this.ultraMaskedEdit18);
            this.panel1.Controls.Add(this.ultraMaskedEdit17);
            this.panel1.Controls.Add(this.ultraMaskedEdit16);
            this.panel1.Controls.Add(this.ultraMaskedEdit15);
            this.panel1.Controls.Add(this.ultraMaskedEdit14);
            this.panel1.Controls.Add(this.ultraMaskedEdit13);
            this.panel1.Controls.Add(this.ultraMaskedEdit12);
            this.panel1.Controls.Add(this.ultraMaskedEdit11);
            this.panel1.Controls.Add(this.ultraMaskedEdit10);
            this.panel1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.panel1.Location = new Point(212, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(348, 62);
            this.panel1.TabIndex = 4;
            // 
            // ultraMaskedEdit1 .. ultraMaskedEdit18
            // 
            SetupMaskedEdit(this.ultraMaskedEdit1, "ultraMaskedEdit1", 5, 5, 18);
            SetupMaskedEdit(this.ultraMaskedEdit2, "ultraMaskedEdit2", 43, 5, 19);
            SetupMaskedEdit(this.ultraMaskedEdit3, "ultraMaskedEdit3", 81, 5, 20);
            SetupMaskedEdit(this.ultraMaskedEdit4, "ultraMaskedEdit4", 119, 5, 21);
            SetupMaskedEdit(this.ultraMaskedEdit5, "ultraMaskedEdit5", 157, 5, 22);
            SetupMaskedEdit(this.ultraMaskedEdit6, "ultraMaskedEdit6", 195, 5, 23);
            SetupMaskedEdit(this.ultraMaskedEdit7, "ultraMaskedEdit7", 233, 5, 24);
            SetupMaskedEdit(this.ultraMaskedEdit8, "ultraMaskedEdit8", 271, 5, 25);
            SetupMaskedEdit(this.ultraMaskedEdit9, "ultraMaskedEdit9", 309, 5, 26);
            SetupMaskedEdit(this.ultraMaskedEdit18, "ultraMaskedEdit18", 5, 33, 27);
            SetupMaskedEdit(this.ultraMaskedEdit17, "ultraMaskedEdit17", 43, 33, 28);
            SetupMaskedEdit(this.ultraMaskedEdit16, "ultraMaskedEdit16", 81, 33, 29);
            SetupMaskedEdit(this.ultraMaskedEdit15, "ultraMaskedEdit15", 119, 33, 30);
            SetupMaskedEdit(this.ultraMaskedEdit14, "ultraMaskedEdit14", 157, 33, 31);
            SetupMaskedEdit(this.ultraMaskedEdit13, "ultraMaskedEdit13", 195, 33, 32);
            SetupMaskedEdit(this.ultraMaskedEdit12, "ultraMaskedEdit12", 233, 33, 33);
            SetupMaskedEdit(this.ultraMaskedEdit11, "ultraMaskedEdit11", 271, 33, 34);
            SetupMaskedEdit(this.ultraMaskedEdit10, "ultraMaskedEdit10", 309, 33, 35);
            // 
            // Menu1
            // 
            this.Menu1.Name = "Menu1";
            this.Menu1.Size = new Size(61, 4);
            // 
            // Menu2
            // 
            this.Menu2.Name = "Menu2";
            this.Menu2.Size = new Size(61, 4);
            // 
            // VxEditOKINList
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.Controls.Add(this.panel1);
            this.Name = "VxEditOKINList";
            this.Size = new Size(1357, 73);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
