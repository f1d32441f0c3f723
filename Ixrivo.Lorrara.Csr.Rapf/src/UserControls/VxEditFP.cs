/*
 * A panel bound to record FP that edits an eleven-character masked NZA and an upper-case name.
 * Each change to NZA re-checks whether the ">>" button may be used. A click looks up the record
 * for that number through InputService.GetFP, copies its name into the bound record and then calls
 * SetChildGVxod.
 */
namespace Ixrivo.Lorrara.Csr.Rapf.UserControls
{
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.VxEditControls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Panel for record "FP": accreditation number (NZA) and full name, with a "&gt;&gt;" button
    /// that fills the name from the register.
    /// </summary>
    public class VxEditFP : VxEditRecord
    {
        private IContainer components;
        private VxEditText eNameP;
        private VxEditStringMask eNZA;
        private Button button2;

        public VxEditFP()
        {
            this.InitializeComponent();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Record is set by the base class; when it is not a RafpObjectFP, the click does
            // nothing.
            RafpObjectFP rec = base.Record as RafpObjectFP;
            if (rec != null)
            {
                long n;
                // The lookup runs only when NZA parses as a long. A null result from GetFP leaves
                // the record unchanged.
                if (long.TryParse(rec.NZA.Value, out n))
                {
                    RafpObjectFP fp = this.InputService.GetFP(n);
                    if (fp != null)
                    {
                        // Only NameP is copied; the other fields of the fetched record are not
                        // used.
                        rec.NameP.Value = fp.NameP.Value;
                        this.SetChildGVxod();
                    }
                }
            }
        }

        /// <summary>
        /// Wired to eNZA.ValueChanged; button2 starts disabled, so this handler is the only place
        /// that enables it.
        /// </summary>
        private void vxEditStringMask1_ValueChanged(object sender, EventArgs e)
        {
            RafpObjectFP rec = base.Record as RafpObjectFP;
            string message = "";
            // Enabled only for a present record whose NZA is non-empty and validates. The
            // validation message is discarded.
            this.button2.Enabled = ((rec != null) && !rec.NZA.IsEmpty()) && (rec.NZA.Validate(ref message) == ValidateRes.Ok);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// CSRRecordFieldName ties eNZA to field NZA and eNameP to field NameP of the record named
        /// FP.
        /// </summary>
        private void InitializeComponent()
        {
            this.eNameP = new VxEditText();
            this.eNZA = new VxEditStringMask();
            this.button2 = new Button();
            base.SuspendLayout();
            this.checkBox1.Location = new Point(3, 4);
            this.lCaption.Location = new Point(0x12, 4);
            this.lCaption.Size = new Size(330, 0x10);
            this.lCaption.Text = "Сведения о филиале/представительстве, содержащегося в РАФП";
            this.lPoint.Size = new Size(0, 0x10);
            this.lPoint.Text = "";
            this.eNameP.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.eNameP.BackColor = Color.FromArgb(0xeb, 0xf3, 0xfd);
            this.eNameP.CanBeEmpty = false;
            this.eNameP.CharacterCasing = CharacterCasing.Upper;
            this.eNameP.CSRCaption = "Полное наименование";
            this.eNameP.CSRCaptionInvisible = false;
            this.eNameP.CSRCaptionPoint = "2";
            this.eNameP.CSRReadOnly = false;
            this.eNameP.CSRRecordFieldName = "NameP";
            this.eNameP.CSRRecordFilterByParent = false;
            this.eNameP.CSRRecordFilterByParent2 = false;
            this.eNameP.CSRRecordFilterField = "";
            this.eNameP.CSRRecordFilterField2 = "";
            this.eNameP.CSRRecordFilterValue1 = 0L;
            this.eNameP.CSRRecordFilterValue2 = null;
            this.eNameP.CSRRecordName = "";
            this.eNameP.CSRRecordType = null;
            this.eNameP.CSRScipGVxod = false;
            this.eNameP.CSRSkipValidate = false;
            this.eNameP.Dock = DockStyle.Top;
            this.eNameP.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.eNameP.Location = new Point(0, 0x34);
            this.eNameP.Margin = new Padding(4);
            this.eNameP.Name = "eNameP";
            this.eNameP.Size = new Size(0x2d4, 0x4a);
            this.eNameP.TabIndex = 0x33;
            this.eNZA.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.eNZA.BackColor = Color.FromArgb(0xeb, 0xf3, 0xfd);
            this.eNZA.CanBeEmpty = false;
            this.eNZA.CSRCaption = "НЗА";
            this.eNZA.CSRCaptionInvisible = false;
            this.eNZA.CSRCaptionPoint = "1";
            this.eNZA.CSRReadOnly = false;
            this.eNZA.CSRRecordFieldName = "NZA";
            this.eNZA.CSRRecordFilterByParent = false;
            this.eNZA.CSRRecordFilterByParent2 = false;
            this.eNZA.CSRRecordFilterField = "";
            this.eNZA.CSRRecordFilterField2 = "";
            this.eNZA.CSRRecordFilterValue1 = 0L;
            this.eNZA.CSRRecordFilterValue2 = null;
            this.eNZA.CSRRecordName = "";
            this.eNZA.CSRRecordType = null;
            this.eNZA.CSRScipGVxod = false;
            this.eNZA.CSRSkipValidate = false;
            this.eNZA.Dock = DockStyle.Top;
            this.eNZA.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.eNZA.IncludeLiterals = true;
            this.eNZA.InputMask = "nnnnnnnnnnn";
            this.eNZA.Location = new Point(0, 0x17);
            this.eNZA.Margin = new Padding(4);
            this.eNZA.Mask = "nnnnnnnnnnn";
            this.eNZA.Name = "eNZA";
            this.eNZA.Size = new Size(0x2d4, 0x1d);
            this.eNZA.TabIndex = 0x34;
            this.eNZA.ValueChanged += new EventHandler(this.vxEditStringMask1_ValueChanged);
            this.button2.Enabled = false;
            this.button2.FlatStyle = FlatStyle.System;
            this.button2.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.button2.Location = new Point(0x144, 0x19);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x26, 0x18);
            this.button2.TabIndex = 0x35;
            this.button2.Text = ">>";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            base.AutoScaleDimensions = new SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.button2);
            base.Controls.Add(this.eNameP);
            base.Controls.Add(this.eNZA);
            this.CSRCaption = "Сведения о филиале/представительстве, содержащегося в РАФП";
            this.CSRCaptionPoint = "";
            this.CSRRecordName = "FP";
            this.CSRRecordType = "CSRObjectGVxod";
            base.Name = "VxEditFP";
            base.Size = new Size(0x2d4, 0x81);
            base.Controls.SetChildIndex(this.lCaption, 0);
            base.Controls.SetChildIndex(this.checkBox1, 0);
            base.Controls.SetChildIndex(this.lPoint, 0);
            base.Controls.SetChildIndex(this.eNZA, 0);
            base.Controls.SetChildIndex(this.eNameP, 0);
            base.Controls.SetChildIndex(this.button2, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
