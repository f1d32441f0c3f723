/*
 * A single row editor for an OKVED code, an absolute value and a percentage share, with an
 * optional check box. Text typed into the code field is checked against CSRDict.SpOKVED2 for the
 * date set through DtVx; the result is shown by back colour and tooltip, and OkvChanged is raised.
 * Double-clicking the code field opens a drill-down context menu. Each chosen record narrows the
 * next level by its section and code prefix, until a leaf code is written into the field. DtVx
 * should be set before editing, because both the check and the menu filter by it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;

using Ixrivo.Lorrara.Csr.CsrObjects;
namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    public partial class DOLYA_ABS_OKVEDControl : UserControl
    {
        /// <summary>
        /// Reference date for the dictionary checks. It is only written through DtVx; while it is
        /// null, the lifted comparisons against it are false.
        /// </summary>
        private DateTime? _dtVx;
        private ToolTip _toolTip;

        /// <summary>
        /// The edit field that the open menu fills in, and the menu level last shown. Both are set
        /// on double-click and advanced by GetListOkved2.
        /// </summary>
        private Control _currentChangeControl = null;
        private int _levelCurrentOkved = 0;
        private const string strCancelItem = "CancelItem";
        private const string strSelectItem = "SelectItem";

        [System.ComponentModel.Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral", typeof(System.Drawing.Design.UITypeEditor))]
        public string CSRCaption
        {
            // The caption is shown in the Nomer label, not in lСaption.
            get { return (Nomer.Text); }
            set { Nomer.Text = (value); }
        }

        public String Abs
        {
            get
            {
                // An empty mask shows only the decimal separator, so that case is reported as "0"
                // rather than ",".
                if (meAbs.Text.Trim() != ",")
                    return meAbs.Text;
                return "0";
            }
            set { meAbs.Text = value; }
        }

        public String Dolya
        {
            get 
            {
                // Same empty-mask rule as Abs: a bare "," reads as "0".
                if (meDolya.Text.Trim() != ",")
                    return meDolya.Text;
                return "0";
               
            }
            set  { meDolya.Text = value; }
        }

        public bool IsOsn
        {
            get
            {
                // IsOsn and CbChecked read and write the same check box.
                return checkBox1.Checked;
            }
            set 
            {
                checkBox1.Checked = value;
            }
        }
                
        
        public bool CbVisible
        {
            get
            {
                return checkBox1.Visible;
            }
            set 
            {
                // The "Осн. ВД" label is shown and hidden together with the box.
                checkBox1.Visible = value;
                ultraLabel3.Visible = value;
            }
        }

        public bool CbChecked
        {
            get
            {
                return checkBox1.Checked;
            }
            set
            {
                checkBox1.Checked = value;
            }
        }

        public String Okv
        {
            get
            {
                string code = meOKVED.Text;
                // The mask leaves a trailing dot on partial input, so one is removed; "62.01."
                // returns "62.01".
                if (code.Length > 0 && code[code.Length - 1] == '.')
                    code = code.Remove(code.Length - 1);
                return code;
            }
            set { meOKVED.Text = value; }
        }

        public event EventHandler CbChangedOn;
        public event EventHandler OkvChanged;

        public DateTime? DtVx
        {
            set
            {
                _dtVx = value;
            }
        }

        public DOLYA_ABS_OKVEDControl()
        {
            InitializeComponent();
            _toolTip = new ToolTip();
                        
        }
        string razd = "";
        private void MenuItemSelectFromEgrul_Click_2(object sender, EventArgs e)
        {
            // The menu is designed with AutoClose off, so every branch closes it explicitly. Tags
            // are compared by reference with the marker constants; "Отмена" also clears the field
            // being edited.
            if (((ToolStripItem)sender).Tag == strCancelItem)
            {
                Menu1.Close();
                _currentChangeControl.Text = string.Empty;
                return;
            }

            if (((ToolStripItem)sender).Tag == strSelectItem)
            {
                Menu1.Close();
                return;
            }

            var s = ((ToolStripItem)sender).Tag as RecordSpOKVED2;
            if (s == null)
                return;
            // The chosen record's section restricts every deeper level listed by GetListOkved2.
            razd = s.Razdel.Value;
            // Only codes from level 4 upward are written into the field. For example, picking "62"
            // at level 2 writes nothing, while picking "62.01" at level 4 does.
            if (_levelCurrentOkved > 3)
            {
                _currentChangeControl.Text = s.OKVED.Value;
            }
            Menu1.Close();
            // The chosen code becomes the prefix for the next level, so the menu reopens one level
            // deeper until level 6 is passed.
            if (_levelCurrentOkved <= 6)
                ShowMenu(s.OKVED.Value);
        }
        private void DOLYA_ABS_OKVEDControl_Resize(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Overwrite mode with the caret at the start, so typing replaces the masked digits.
        /// </summary>
        private void meOKVED_Enter(object sender, EventArgs e)
        {
            ((UltraMaskedEdit)sender).InsertMode = false;
            ((UltraMaskedEdit)sender).SelectionStart = 0;
        }

        /// <summary>
        /// The caret starts at 1 in the share field.
        /// </summary>
        private void meDolya_Enter(object sender, EventArgs e)
        {
            ((UltraMaskedEdit)sender).InsertMode = false;
            ((UltraMaskedEdit)sender).SelectionStart = 1;
        }

        private void meDolya_ValueChanged(object sender, EventArgs e)
        {
            decimal k;
            // Unparsable text leaves k at 0, so no clamp is applied; a value such as 150 is
            // replaced by "100,00".
            Decimal.TryParse((((UltraMaskedEdit)sender).Text), out k);
            if (k > 100m)
            {
                ((UltraMaskedEdit)sender).Text = "100,00";
            }
            if (OkvChanged!=null)
                OkvChanged(this, new EventArgs());
        }
        protected Color NormalBackColor
        {
            get { return Color.FromArgb(250, 250, 253); }
        }

        /// <summary>
        /// Warning gives light red, Error gives strong red, and any other value gives the normal
        /// background.
        /// </summary>
        public Color ErrorColor(ValidateRes value)
        {
            if (value == ValidateRes.Warning)
                return Color.FromArgb(255, 215, 215);
            if (value == ValidateRes.Error)
                return Color.FromArgb(255, 89, 89);
            return NormalBackColor;
        }

        /// <summary>
        /// Ok maps to white instead of the normal background.
        /// </summary>
        private Color ErrorEditColor(ValidateRes err)
        {
            if (err == ValidateRes.Ok)
                return Color.White;

            return ErrorColor(err);
        }

        private void meOKVED_ValueChanged(object sender, EventArgs e)
        {
            var OKVED = new StringFieldSpr(DescTableDolyaOKVED.OKVED2);
            OKVED.Value = ((UltraMaskedEdit)sender).Text;
            // Up to two trailing dots are trimmed, so a partial "62.." becomes "62" before the
            // lookup.
            if (OKVED.Value.Length > 0 && OKVED.Value[OKVED.Value.Length - 1] == '.')
                OKVED.Value = OKVED.Value.Remove(OKVED.Value.Length - 1);
            if (OKVED.Value.Length > 0 && OKVED.Value[OKVED.Value.Length - 1] == '.')
                OKVED.Value = OKVED.Value.Remove(OKVED.Value.Length - 1);
            // Проверка значения кода на аткуальность по справочнику классификатора
            if (CSRDict.SpOKVED2.Where(o => o.OKVED.Value == OKVED.Value && o.DtEnd.Value >= _dtVx).Count() == 0 || OKVED.Value.Length < 5)
            {
                // An empty field gets no warning, and its colour is left as it was.
                if (OKVED.Value != "")
                {
                    ((Control)sender).BackColor = ErrorEditColor(ValidateRes.Warning);
                    _toolTip.SetToolTip((UltraMaskedEdit)sender, "Код ОКВЭД некорректен.");
                }
            }
            else
            {
                ((Control)sender).BackColor = ErrorEditColor(ValidateRes.Ok);
                if (OKVED.Value != "")
                {
                    // The tooltip name is looked up with the current time, not with _dtVx.
                    var foundOkved = CSRDict.SpOKVED2.Where(o => o.OKVED.Value == OKVED.Value && o.DtEnd.Value >= DateTime.Now).FirstOrDefault();
                    if (foundOkved != null)
                    {
                        _toolTip.SetToolTip((UltraMaskedEdit)sender, foundOkved.Name.ToString());
                    }
                }
                else
                {
                    _toolTip.SetToolTip((UltraMaskedEdit)sender, "");
                }
            }
            if (OkvChanged != null)
                OkvChanged(this, new EventArgs());
        }

        /// <summary>
        /// Rebuilds the menu from the records one level below kod. It adds "Готово" and "Отмена"
        /// and shows the menu below the right edge of the edited field. When nothing is found, the
        /// menu is not shown.
        /// </summary>
        private void ShowMenu(string kod)
        {
            Menu1.Items.Clear();
            var list = GetListOkved2(kod);
            if (list != null && list.Count > 0)
            {
                foreach (var o in list)
                {
                    ToolStripItem tsmi = Menu1.Items.Add(o.Name.Value);
                    tsmi.Tag = o;
                    tsmi.Click += MenuItemSelectFromEgrul_Click_2;
                }

                ToolStripItem Item = Menu1.Items.Add("Готово");
                Item.Tag = strSelectItem;
                Item.Click += MenuItemSelectFromEgrul_Click_2;

                
                ToolStripItem Item1 = Menu1.Items.Add("Отмена");
                Item1.Tag = strCancelItem;
                Item1.Click += MenuItemSelectFromEgrul_Click_2;

                Menu1.Show(_currentChangeControl.Parent, _currentChangeControl.Right, _currentChangeControl.Height + _currentChangeControl.Top);
            }
        }

        private void meOKVED_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Level 0 makes GetListOkved2 start at level 1, the records with an empty code.
                _levelCurrentOkved = 0;
                _currentChangeControl = (Control)sender;
                ShowMenu(string.Empty);
            }
        }

        /// <summary>
        /// Increments _levelCurrentOkved at least once and keeps going while the list is empty and
        /// the level is below 6. Level 1 selects the records with an empty code. Level n selects
        /// the codes of the current section with n digits once dots are removed, starting with kod
        /// and valid on _dtVx; for example, level 3 under "62" matches "62.0".
        /// </summary>
        List<RecordSpOKVED2> GetListOkved2(string kod)
        {
            List<RecordSpOKVED2> list = new List<RecordSpOKVED2>();
            do
            {
                _levelCurrentOkved++;
                list = _levelCurrentOkved == 1
                        ? CSRDict.SpOKVED2.Where(o => o.OKVED.Value == "").ToList()
                            : CSRDict.SpOKVED2.Where(o => o.OKVED.Value != null && (o.Razdel.Value == razd) &&  o.OKVED.Value.Replace(".", string.Empty).Length == _levelCurrentOkved &&
                                                          o.OKVED.Value.Substring(0, kod.Length) == kod && (_dtVx >= o.DtStart.Value && _dtVx <= o.DtEnd.Value)).ToList();
            } while (list.Count == 0 && _levelCurrentOkved < 6);
            return list;
        }

        private void meOKVED_MouseDown(object sender, MouseEventArgs e)
        {
            ((UltraMaskedEdit)sender).InsertMode = false;
            // For an empty or dots-only mask, the caret is moved to the start.
            if (((UltraMaskedEdit)sender).Text == "" || ((UltraMaskedEdit)sender).Text == "..")
                ((UltraMaskedEdit)sender).SelectionStart = 0;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The event is raised only when the box becomes checked; unchecking raises nothing.
            if (checkBox1.Checked)
            {
                if (this.CbChangedOn != null)
                    CbChangedOn(this, EventArgs.Empty);
            }
        }
    }
}
