/*
 * A field control for an eleven-character number whose text is trimmed and passed to StoreText on
 * every change, and refilled from the field through ShowField. Its optional ">>" picker reads the
 * first FP entry of GVxod and fetches the matching FP record through InputService.GetFP, keeping
 * it in the public FP field. It then lists that record's registrations in a context menu. Picking
 * an item writes the item's number into the box, which stores it through the same TextChanged
 * path.
 */
namespace Ixrivo.Lorrara.Csr.Rapf.UserControls
{
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.VxEditControls;
    using Infragistics.Win.UltraWinMaskedEdit;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class VxEditNZR : VxEditControls16.VxEditField
    {
        /// <summary>
        /// Holds the FP record that bSelect_Click last fetched and reuses it while its NZA matches
        /// GVxod.FP[0].NZA.
        /// </summary>
        public RafpObjectFP FP;
        /// <summary>
        /// Only the getter reads this value; setting it only changes whether bSelect is shown.
        /// </summary>
        private NZRType _selectNZRType;
        private IContainer components;
        private UltraMaskedEdit textBox;
        private Button bSelect;
        private ContextMenuStrip Menu1;
        private ToolStripMenuItem MenuItem1;

        public NZRType SelectNZRType
        {
            get
            {
                return this._selectNZRType;
            }
            set
            {
                // Relies on NoSelect being the first enum member, so every other value shows the
                // picker button.
                this.bSelect.Visible = value > NZRType.NoSelect;
                this._selectNZRType = value;
            }
        }

        public VxEditNZR()
        {
            this.InitializeComponent();
            // The number typed or picked goes to the bound field.
            this.textBox.TextChanged += (s, e) => StoreText(this.textBox.Text.Trim(), e);
        }

        public override bool UpdateControl()
        {
            // ShowField receives a setter for the box. When the text actually changes, TextChanged
            // fires and StoreText runs again.
            return ShowField(t => this.textBox.Text = t);
        }

        /// <summary>
        /// Reads and writes the masked box, so setting Text also reaches StoreText.
        /// </summary>
        public override string Text
        {
            get
            {
                return this.textBox.Text;
            }
            set
            {
                this.textBox.Text = value;
            }
        }

        private void MenuItem1_Click(object sender, EventArgs e)
        {
            // Copies only the number, the part of the item text before the first space, into the field.
            this.textBox.Text = ((ToolStripItem)sender).Text.Split(' ')[0];
        }

        private void bSelect_Click(object sender, EventArgs e)
        {
            // Clearing first also drops the designer item, so only fetched registrations are
            // offered.
            this.Menu1.Items.Clear();
            long n;
            // Only an 11-character numeric NZA from the first FP entry starts a lookup.
            if (this.GVxod.FP.Any() && this.GVxod.FP[0].NZA.Value.Length == 11 &&
                long.TryParse(this.GVxod.FP[0].NZA.Value, out n))
            {
                // The fetched FP is reused until the NZA differs.
                if (this.FP == null || this.FP.NZA.Value != this.GVxod.FP[0].NZA.Value)
                {
                    this.FP = this.InputService.GetFP(n);
                }
            }
            else if (this.FP != null && this.GVxod.FP.Any() && this.FP.NZA.Value != this.GVxod.FP[0].NZA.Value)
            {
                this.FP = null;
            }

            // The menu was already cleared, so nothing is offered.
            if (this.FP == null) return;

            // Registrations with nonzero IdKorr are left out.
            foreach (var gosReg in this.FP.GosReg.Where(r => r.IdKorr.Value == 0))
            {
                // The text is the NZR, a space, then IdVidReg. MenuItem1_Click splits it back on
                // that space.
                var m = this.Menu1.Items.Add(gosReg.NZR.Value + " " + gosReg.IdVidReg);
                m.Click += this.MenuItem1_Click;
            }
            // Opens at the box's left edge, just below this control.
            this.Menu1.Show(this, this.textBox.Left, this.Height);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBox = new UltraMaskedEdit();
            this.bSelect = new Button();
            this.Menu1 = new ContextMenuStrip(this.components);
            this.MenuItem1 = new ToolStripMenuItem();
            this.Menu1.SuspendLayout();
            base.SuspendLayout();
            this.lCaption.Font = new Font("Arial Narrow", 9f, FontStyle.Bold);
            this.lCaption.Size = new Size(0x1c, 0x10);
            this.lCaption.Text = "НЗР";
            this.lPoint.Font = new Font("Arial Narrow", 9f, FontStyle.Bold);
            this.lPoint.Size = new Size(13, 0x10);
            this.textBox.EditAs = EditAsType.String;
            this.textBox.InputMask = "nnnnnnnnnnn";
            this.textBox.Location = new Point(0xb6, 3);
            this.textBox.Name = "textBox";
            this.textBox.PromptChar = ' ';
            this.textBox.Size = new Size(0x8f, 0x16);
            this.textBox.TabIndex = 4;
            this.bSelect.Location = new Point(0x15b, 2);
            this.bSelect.Name = "bSelect";
            this.bSelect.Size = new Size(0x25, 0x18);
            this.bSelect.TabIndex = 6;
            this.bSelect.Text = ">>";
            this.bSelect.UseVisualStyleBackColor = true;
            this.bSelect.Click += new EventHandler(this.bSelect_Click);
            this.Menu1.Items.AddRange(new ToolStripItem[] { this.MenuItem1 });
            this.Menu1.Name = "Menu1";
            this.Menu1.Size = new Size(0x107, 0x1a);
            this.MenuItem1.Name = "MenuItem1";
            this.MenuItem1.Size = new Size(0x106, 0x16);
            this.MenuItem1.Text = "7756 jrrdgkjdshfkgksdfjhhkjfdsgkhd";
            base.AutoScaleDimensions = new SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.bSelect);
            base.Controls.Add(this.textBox);
            this.CSRCaption = "НЗР";
            base.Name = "VxEditNZR";
            base.Size = new Size(0x327, 0x1d);
            base.Controls.SetChildIndex(this.lPoint, 0);
            base.Controls.SetChildIndex(this.lCaption, 0);
            base.Controls.SetChildIndex(this.textBox, 0);
            base.Controls.SetChildIndex(this.bSelect, 0);
            this.Menu1.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        // Nested Types
        public enum NZRType
        {
            /// <summary>
            /// NoSelect hides bSelect. NZR, NZA and Any all show it and are treated alike in this
            /// class.
            /// </summary>
            NoSelect,
            NZR,
            NZA,
            Any
        }
    }
}
