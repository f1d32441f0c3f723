/*
 * A WinForms user control that pairs a masked activity-code field with a percentage-share field
 * and a number label. Each edit of the code field checks it against the CSRDict.SpOKVED2 reference
 * list, colours the field and sets a tooltip. Double-clicking the code field opens a cascading
 * context menu that drills down through the list one level at a time. ShowMenu, GetListOkved2 and
 * the click handler share state through _levelCurrentOkved, _currentChangeControl and razd. Both
 * fields raise OkvChanged on every value change.
 */
namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinMaskedEdit;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    public class DOLYA_OKVEDControl : UserControl
    {
        /// <summary>
        /// Date used to filter reference records by start and end date; it can only be set from
        /// outside. While it is null, the lifted date comparisons are false, so no record passes
        /// the filter.
        /// </summary>
        private DateTime? _dtVx;
        private ToolTip _toolTip;
        /// <summary>
        /// Field that the drill-down menu writes into and is placed under; the double-click handler
        /// sets it.
        /// </summary>
        private Control _currentChangeControl;
        /// <summary>
        /// Drill-down depth, equal to the digit count (dots removed) of the codes last listed. The
        /// double-click handler resets it to 0, and GetListOkved2 raises it.
        /// </summary>
        private int _levelCurrentOkved;
        /// <summary>
        /// The menu handler compares tags by reference, so these work because ShowMenu assigns
        /// these same constant instances.
        /// </summary>
        private const string strCancelItem = "CancelItem";
        private const string strSelectItem = "SelectItem";
        private IContainer components;
        protected UltraLabel lСaption;
        public UltraMaskedEdit meOKVED;
        public UltraMaskedEdit meDolya;
        protected UltraLabel ultraLabel2;
        private Label Nomer;
        private Timer timer1;
        private ContextMenuStrip Menu1;

        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral", typeof(UITypeEditor))]
        public string CSRCaption
        {
            get
            {
                return this.Nomer.Text;
            }
            set
            {
                this.Nomer.Text = value;
            }
        }

        public event EventHandler OkvChanged;

        public int OkvLen
        {
            get
            {
                return this.meOKVED.Text.Length;
            }
        }

        /// <summary>
        /// Drops a single trailing dot, so "12.34." becomes "12.34"; a second trailing dot is kept.
        /// </summary>
        public string Okv
        {
            get
            {
                string code = this.meOKVED.Text;
                if (code.Length > 0 && code[code.Length - 1] == '.')
                {
                    code = code.Remove(code.Length - 1);
                }
                return code;
            }
        }

        /// <summary>
        /// Resets both fields to their mask separators only, which Dolya and the validation treat
        /// as empty.
        /// </summary>
        public void Clear()
        {
            this.meOKVED.Text = "..";
            this.meDolya.Text = ",";
        }
        /// <summary>
        /// A value that is only the decimal separator after trimming is reported as "0".
        /// </summary>
        public string Dolya
        {
            get
            {
                if (this.meDolya.Text.Trim() != ",")
                {
                    return this.meDolya.Text;
                }
                return "0";
            }
            set
            {
                this.meDolya.Text = value;
            }
        }

        public DateTime? DtVx
        {
            set
            {
                this._dtVx = value;
            }
        }
        /// <summary>
        /// Razdel of the record last picked in the menu; GetListOkved2 uses it to filter every
        /// level after the first.
        /// </summary>
        string razd="";
        public DOLYA_OKVEDControl()
        {
            this.InitializeComponent();
            this._toolTip = new ToolTip();
        }

        /// <summary>
        /// Shared click handler for every menu item, branching on the item's Tag.
        /// </summary>
        private void MenuItemSelectFromEgrul_Click_2(object sender, EventArgs e)
        {
            if (((ToolStripMenuItem)sender).Tag == (object)strCancelItem)
            {
                this.Menu1.Close();
                // Cancel also clears whatever was written into the target field during the
                // drill-down.
                this._currentChangeControl.Text = string.Empty;
            }
            else 
                if (((ToolStripMenuItem)sender).Tag == (object)strSelectItem)
            {
                this.Menu1.Close();
            }
            else
            {
                RecordSpOKVED2 tag = ((ToolStripMenuItem)sender).Tag as RecordSpOKVED2;
                if (tag == null)
                {
                    return;
                }
                razd = tag.Razdel.Value;
                // Only codes of four or more digits are written into the field, e.g. picking
                // "12.34" at level 4; picks at levels 1 to 3 only narrow the next menu.
                if (this._levelCurrentOkved > 3)
                {
                    this._currentChangeControl.Text = tag.OKVED.Value;
                }
                this.Menu1.Close();
                // After a pick at level 6 no further menu opens; otherwise the picked code becomes
                // the prefix for the next level.
                if (this._levelCurrentOkved <= 6)
                    this.ShowMenu(tag.OKVED.Value);
            }
        }

        private void DOLYA_OKVEDControl_Resize(object sender, EventArgs e)
        {
        }

        private void meOKVED_Enter(object sender, EventArgs e)
        {
            ((UltraMaskedEdit)sender).InsertMode = false;
            ((UltraMaskedEdit)sender).SelectionStart = 0;
        }

        private void meDolya_Enter(object sender, EventArgs e)
        {
            ((UltraMaskedEdit)sender).InsertMode = false;
            ((UltraMaskedEdit)sender).SelectionStart = 1;
        }

        private void meDolya_ValueChanged(object sender, EventArgs e)
        {
            decimal result;
            result = 0;
            // Values above 100 are clamped to "100,00"; parsing uses the current culture, so
            // unparseable text is left as is.
            if (decimal.TryParse(((UltraMaskedEdit)sender).Text, out result) && result > 100) ((UltraMaskedEdit)sender).Text = "100,00";
            if (this.OkvChanged != null)
            {
                this.OkvChanged(this, new EventArgs());
            }
        }

        protected Color NormalBackColor
        {
            get
            {
                return Color.FromArgb(250, 250, 253);
            }
        }
        public Color ErrorColor(ValidateRes value)
        {
            if (value == ValidateRes.Warning) return Color.FromArgb(255, 250, 230);
            else if (value == ValidateRes.Error) return Color.FromArgb(255, 215, 215);
            else
                return this.NormalBackColor;
        }
        /// <summary>
        /// Ok maps to white rather than NormalBackColor, so valid edit fields look different from
        /// neutral ones.
        /// </summary>
        private Color ErrorEditColor(ValidateRes err)
        {
            if (err == ValidateRes.Ok)
                return Color.White;
            return this.ErrorColor(err);
        }
        /// <summary>
        /// Контроль кода ОКВЭД на действительность
        /// </summary>
        private void meOKVED_ValueChanged(object sender, EventArgs e)
        {
            // Up to two trailing dots are removed, e.g. "12.." becomes "12", so partly filled
            // masks can be compared with reference codes.
            StringFieldSpr OKVED = new StringFieldSpr(DescTableDolyaOKVED.OKVED2);
            OKVED.Value = ((UltraMaskedEdit)sender).Text;
            if (OKVED.Value.Length > 0 && OKVED.Value[OKVED.Value.Length-1] == '.')
            {
                OKVED.Value = OKVED.Value.Remove(OKVED.Value.Length - 1);
            }
            if (OKVED.Value.Length > 0 && OKVED.Value[OKVED.Value.Length - 1] == '.')
            {
                OKVED.Value = OKVED.Value.Remove(OKVED.Value.Length - 1);
            }
            // A non-empty code is an error if no record with that code has an end date on or after
            // _dtVx, or if it is shorter than 5 characters, e.g. "12.3" fails and "12.34" can
            // pass.
            if ((CSRDict.SpOKVED2.Where(o => o.OKVED.Value == OKVED.Value && o.DtEnd.Value >= _dtVx).Count() == 0 || OKVED.Value.Length<5) && OKVED.Value!="")
            {
                ((Control)sender).BackColor = this.ErrorEditColor(ValidateRes.Error);
                this._toolTip.SetToolTip((UltraMaskedEdit)sender, "Код ОКВЭД некорректен.");
            }
            else
            {
                ((Control)sender).BackColor = this.ErrorEditColor(ValidateRes.Ok);
                if (OKVED.Value!="")
                {
                    // The name lookup filters by the current time, not _dtVx; if nothing matches,
                    // the tooltip keeps its earlier text.
                    var item = CSRDict.SpOKVED2.Where(o => o.OKVED.Value == OKVED.Value && o.DtEnd.Value >= DateTime.Now).FirstOrDefault();
                    if (item != null)
                    {
                        this._toolTip.SetToolTip((UltraMaskedEdit)sender, item.Name.ToString());
                    }
                }
                else
                {
                    this._toolTip.SetToolTip((UltraMaskedEdit)sender, "");
                }
            }
            if (this.OkvChanged != null)
            {
                this.OkvChanged(this, new EventArgs());
            }
        }
        private void ShowMenu(string kod)
        {
            Menu1.Items.Clear();
            // This call also advances _levelCurrentOkved, which the click handler later reads.
            List<RecordSpOKVED2> list = this.GetListOkved2(kod);
            if (list != null && list.Count > 0)
            {
                foreach (RecordSpOKVED2 recordSpOKVED2 in list)
                {
                    ToolStripItem toolStripItem = Menu1.Items.Add(recordSpOKVED2.Name.Value);
                    toolStripItem.Tag = recordSpOKVED2;
                    toolStripItem.Click += new EventHandler(MenuItemSelectFromEgrul_Click_2);
                }
                // Done only closes the menu and leaves any code already written in place.
                ToolStripItem toolStripItem1 = Menu1.Items.Add("Готово");
                toolStripItem1.Tag = strSelectItem;
                toolStripItem1.Click += new EventHandler(MenuItemSelectFromEgrul_Click_2);
                ToolStripItem toolStripItem2 = Menu1.Items.Add("Отмена");
                toolStripItem2.Tag = strCancelItem;
                toolStripItem2.Click += new EventHandler(MenuItemSelectFromEgrul_Click_2);
                // Opens below the target field at its right edge, in its parent's coordinates.
                // AutoClose is off, so the menu stays open until a menu item closes it.
                this.Menu1.Show(this._currentChangeControl.Parent, this._currentChangeControl.Right, this._currentChangeControl.Height + this._currentChangeControl.Top);
            }
        }

        private void meOKVED_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Resetting the depth first makes GetListOkved2 start again at the top-level
                // records.
                this._levelCurrentOkved = 0;
                this._currentChangeControl = (Control)sender;
                this.ShowMenu(string.Empty);
            }
        }
        /// <summary>
        /// Raises the level until a level yields records or level 6 is reached. Level 1 lists
        /// records with an empty code. Later levels list records in razd whose dot-free code length
        /// equals the level, that start with kod and that are valid on _dtVx. For example, kod "12"
        /// at level 3 finds "12.3"; if none exist, level 4 finds "12.34".
        /// </summary>
        private List<RecordSpOKVED2> GetListOkved2(string kod)
        {
            List<RecordSpOKVED2> list = new List<RecordSpOKVED2>();
            do
            {
                this._levelCurrentOkved++;
                if (this._levelCurrentOkved == 1)
                {
                    list = CSRDict.SpOKVED2.Where(o => o.OKVED.Value == "").ToList();
                }
                else
                {
                    list = CSRDict.SpOKVED2.Where(o => o.OKVED.Value!=null && o.Razdel.Value==razd && o.OKVED.Value.Replace(".",string.Empty).Length == this._levelCurrentOkved && o.OKVED.Value.Substring(0, kod.Length)==kod && this._dtVx >= o.DtStart.Value && this._dtVx <= o.DtEnd.Value).ToList();
                }
            }
            while (list.Count == 0 && this._levelCurrentOkved < 6);
            return list;
        }

        private void meOKVED_MouseDown(object sender, MouseEventArgs e)
        {
            ((UltraMaskedEdit)sender).InsertMode = false;
            // On an empty field, puts the caret at the start so typing fills the mask from its
            // first position.
            if (((UltraMaskedEdit)sender).Text == "" || ((UltraMaskedEdit)sender).Text== "..") ((UltraMaskedEdit)sender).SelectionStart = 0;
        }
        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer-created components only when called from Dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            lСaption = new UltraLabel();
            meOKVED = new UltraMaskedEdit();
            meDolya = new UltraMaskedEdit();
            ultraLabel2 = new UltraLabel();
            Nomer = new Label();
            timer1 = new Timer();
            Menu1 = new ContextMenuStrip();
            SuspendLayout();
            // 
            // lСaption
            // 
            lСaption.AutoSize = true;
            lСaption.Font = new Font("Arial Narrow", 9F);
            lСaption.Location = new Point(107, 2);
            lСaption.Margin = new Padding(4, 6, 4, 1);
            lСaption.MinimumSize = new Size(0, 21);
            lСaption.Name = "lСaption";
            lСaption.Size = new Size(27, 21);
            lСaption.TabIndex = 173;
            lСaption.Text = "Код";
            // 
            // meOKVED
            // 
            appearance1.BackColorAlpha = Alpha.Opaque;
            appearance1.TextHAlignAsString = "Left";
            meOKVED.Appearance = appearance1;
            meOKVED.DisplayStyle = EmbeddableElementDisplayStyle.VisualStudio2005;
            meOKVED.EditAs = EditAsType.String;
            meOKVED.ImageTransparentColor = Color.Turquoise;
            meOKVED.InputMask = "99\\.99\\.99";
            meOKVED.Location = new Point(167, 0);
            meOKVED.Name = "meOKVED";
            meOKVED.Size = new Size(65, 26);
            meOKVED.TabIndex = 177;
            meOKVED.Text = "..";
            meOKVED.ValueChanged += meOKVED_ValueChanged;
            meOKVED.Enter += meOKVED_Enter;
            meOKVED.MouseDoubleClick += meOKVED_MouseDoubleClick;
            meOKVED.MouseDown += meOKVED_MouseDown;
            // 
            // meDolya
            // 
            appearance2.BackColorAlpha = Alpha.Opaque;
            meDolya.Appearance = appearance2;
            meDolya.DisplayStyle = EmbeddableElementDisplayStyle.VisualStudio2005;
            meDolya.EditAs = EditAsType.String;
            meDolya.ImageTransparentColor = Color.Turquoise;
            meDolya.InputMask = "nnn.nn";
            meDolya.Location = new Point(412, 0);
            meDolya.Name = "meDolya";
            meDolya.Size = new Size(65, 26);
            meDolya.TabIndex = 178;
            meDolya.Text = ",";
            meDolya.ValueChanged += meDolya_ValueChanged;
            meDolya.Enter += meDolya_Enter;
            // 
            // ultraLabel2
            // 
            ultraLabel2.AutoSize = true;
            ultraLabel2.Font = new Font("Arial Narrow", 9F);
            ultraLabel2.Location = new Point(287, 3);
            ultraLabel2.Margin = new Padding(4, 6, 4, 1);
            ultraLabel2.MinimumSize = new Size(0, 21);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new Size(109, 21);
            ultraLabel2.TabIndex = 179;
            ultraLabel2.Text = "Процентная доля";
            // 
            // Nomer
            // 
            Nomer.AutoSize = true;
            Nomer.Location = new Point(19, 3);
            Nomer.Name = "Nomer";
            Nomer.Size = new Size(27, 19);
            Nomer.TabIndex = 180;
            Nomer.Text = "00";
            // 
            // timer1
            // 
            timer1.Interval = 2000;
            // 
            // Menu1
            // 
            Menu1.AutoClose = false;
            Menu1.Font = new Font("Segoe UI", 8F);
            Menu1.ImageScalingSize = new Size(20, 20);
            Menu1.Name = "Menu1";
            Menu1.Size = new Size(61, 4);
            // 
            // DOLYA_OKVEDControl
            // 
            AutoScaleDimensions = new SizeF(10F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(Nomer);
            Controls.Add(ultraLabel2);
            Controls.Add(meDolya);
            Controls.Add(meOKVED);
            Controls.Add(lСaption);
            Font = new Font("Arial", 9.75F, FontStyle.Bold);
            Margin = new Padding(4);
            Name = "DOLYA_OKVEDControl";
            Size = new Size(558, 29);
            Resize += DOLYA_OKVEDControl_Resize;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
