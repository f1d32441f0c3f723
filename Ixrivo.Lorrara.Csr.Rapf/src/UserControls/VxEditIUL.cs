/*
 * Editor panel for a foreign legal entity's name. Two uppercase text boxes bind to fields NameC
 * (short, may be empty) and NameP (full, required) of record FP.IUL.
 */
namespace Ixrivo.Lorrara.Csr.Rapf.UserControls
{
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.VxEditControls;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class VxEditIUL : VxEditRecord
    {
        private IContainer components;
        private VxEditText eNameS;
        private VxEditText eNameP;

        public VxEditIUL()
        {
            this.InitializeComponent();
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
        /// The closing SetChildIndex calls leave eNameS frontmost. Top docking is laid out from the
        /// back of the z-order, so the full name sits above the short one.
        /// </summary>
        private void InitializeComponent()
        {
            this.eNameS = new VxEditText();
            this.eNameP = new VxEditText();
            base.SuspendLayout();
            this.lCaption.Location = new Point(0x20, 4);
            this.lCaption.Size = new Size(0xf7, 0x10);
            this.lCaption.Text = "Наименование иностранного юридического лица";
            this.eNameS.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.eNameS.BackColor = Color.FromArgb(0xeb, 0xf3, 0xfd);
            this.eNameS.CanBeEmpty = true;
            this.eNameS.CharacterCasing = CharacterCasing.Upper;
            this.eNameS.CSRCaption = "Сокращенное";
            this.eNameS.CSRCaptionInvisible = false;
            this.eNameS.CSRCaptionPoint = "1.1";
            this.eNameS.CSRReadOnly = false;
            this.eNameS.CSRRecordFieldName = "NameC";
            this.eNameS.CSRRecordFilterByParent = false;
            this.eNameS.CSRRecordFilterByParent2 = false;
            this.eNameS.CSRRecordFilterField = "";
            this.eNameS.CSRRecordFilterField2 = "";
            this.eNameS.CSRRecordFilterValue1 = 0L;
            this.eNameS.CSRRecordFilterValue2 = null;
            this.eNameS.CSRRecordName = "";
            this.eNameS.CSRRecordType = null;
            this.eNameS.CSRScipGVxod = false;
            this.eNameS.CSRSkipValidate = false;
            this.eNameS.Dock = DockStyle.Top;
            this.eNameS.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
            this.eNameS.Location = new Point(14, 0x61);
            this.eNameS.Margin = new Padding(4);
            this.eNameS.Name = "eNameS";
            this.eNameS.Size = new Size(0x442, 0x3d);
            this.eNameS.TabIndex = 0x37;
            this.eNameP.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.eNameP.BackColor = Color.FromArgb(0xeb, 0xf3, 0xfd);
            this.eNameP.CanBeEmpty = false;
            this.eNameP.CharacterCasing = CharacterCasing.Upper;
            this.eNameP.CSRCaption = "Полное";
            this.eNameP.CSRCaptionInvisible = false;
            this.eNameP.CSRCaptionPoint = "1.2";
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
            this.eNameP.Location = new Point(14, 0x17);
            this.eNameP.Margin = new Padding(4);
            this.eNameP.Name = "eNameP";
            this.eNameP.Size = new Size(0x442, 0x4a);
            this.eNameP.TabIndex = 0x36;
            base.AutoScaleDimensions = new SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.eNameS);
            base.Controls.Add(this.eNameP);
            this.CSRCaption = "Наименование иностранного юридического лица";
            this.CSRRecordName = "FP.IUL";
            this.CSRRecordType = "CSRObjectGVxod";
            base.Name = "VxEditIUL";
            base.Size = new Size(0x450, 0xa1);
            base.Controls.SetChildIndex(this.lCaption, 0);
            base.Controls.SetChildIndex(this.checkBox1, 0);
            base.Controls.SetChildIndex(this.lPoint, 0);
            base.Controls.SetChildIndex(this.eNameP, 0);
            base.Controls.SetChildIndex(this.eNameS, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
