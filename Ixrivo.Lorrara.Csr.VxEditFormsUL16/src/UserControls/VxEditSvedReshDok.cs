/*
 * Groups three bound fields in one record editor: a VxEditBase, a required date bound to DtReshDok
 * and a required upper-case string of at most 10 characters bound to NumReshDok. The three child
 * captions are set through Capt, Capt1 and Capt2.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    /// <summary>
    /// Stacks three Top-docked fields: base, then date, then number. The SetChildIndex calls give
    /// vxEditString1 index 0, so it docks last and lies lowest.
    /// </summary>
    public class VxEditSvedReshDok : VxEditRecord
    {
        /// <summary>
        /// Not assigned in this class, so the null check in Dispose leaves it alone.
        /// </summary>
        private IContainer components;
        private VxEditBase vxEditBase1;
        private VxEditDate vxEditDate1;
        private VxEditString vxEditString1;

        public VxEditSvedReshDok()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    
        /// <summary>
        /// Only vxEditBase1 has CanBeEmpty true, so the date and the number are the fields that
        /// must be filled.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditBase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
            this.vxEditDate1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditDate();
            this.vxEditString1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(20, 5);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(6);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(20, 5);
            this.lCaption.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lCaption.Size = new System.Drawing.Size(0, 20);
            this.lCaption.Text = "";
            // 
            // lPoint
            // 
            this.lPoint.Margin = new System.Windows.Forms.Padding(1, 0, 6, 0);
            // 
            // vxEditBase1
            // 
            this.vxEditBase1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditBase1.CanBeEmpty = true;
            this.vxEditBase1.CSRCaption = "lCaption";
            this.vxEditBase1.CSRCaptionInvisible = false;
            this.vxEditBase1.CSRCaptionPoint = "";
            this.vxEditBase1.CSRReadOnly = false;
            this.vxEditBase1.CSRRecordFilterByParent = false;
            this.vxEditBase1.CSRRecordFilterByParent2 = false;
            this.vxEditBase1.CSRRecordFilterField = "";
            this.vxEditBase1.CSRRecordFilterField2 = "";
            this.vxEditBase1.CSRRecordFilterValue1 = 0;
            this.vxEditBase1.CSRRecordFilterValue2 = null;
            this.vxEditBase1.CSRRecordName = "";
            this.vxEditBase1.CSRRecordType = null;
            this.vxEditBase1.CSRScipGVxod = false;
            this.vxEditBase1.CSRSkipValidate = false;
            this.vxEditBase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditBase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditBase1.Location = new System.Drawing.Point(17, 28);
            this.vxEditBase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditBase1.Name = "vxEditBase1";
            this.vxEditBase1.Size = new System.Drawing.Size(1125, 27);
            this.vxEditBase1.TabIndex = 5;
            // 
            // vxEditDate1
            // 
            this.vxEditDate1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDate1.BackColor = System.Drawing.Color.LightGray;
            this.vxEditDate1.CanBeEmpty = false;
            this.vxEditDate1.CSRCaption = "lCaption";
            this.vxEditDate1.CSRCaptionInvisible = false;
            this.vxEditDate1.CSRCaptionPoint = "";
            this.vxEditDate1.CSRReadOnly = false;
            this.vxEditDate1.CSRRecordFieldName = "DtReshDok";
            this.vxEditDate1.CSRRecordFilterByParent = false;
            this.vxEditDate1.CSRRecordFilterByParent2 = false;
            this.vxEditDate1.CSRRecordFilterField = "";
            this.vxEditDate1.CSRRecordFilterField2 = "";
            this.vxEditDate1.CSRRecordFilterValue1 = 0;
            this.vxEditDate1.CSRRecordFilterValue2 = null;
            this.vxEditDate1.CSRRecordName = "";
            this.vxEditDate1.CSRRecordType = null;
            this.vxEditDate1.CSRScipGVxod = false;
            this.vxEditDate1.CSRSkipValidate = false;
            this.vxEditDate1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDate1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditDate1.Location = new System.Drawing.Point(17, 55);
            this.vxEditDate1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.vxEditDate1.Name = "vxEditDate1";
            this.vxEditDate1.Size = new System.Drawing.Size(1125, 34);
            this.vxEditDate1.TabIndex = 6;
            // 
            // vxEditString1
            // 
            this.vxEditString1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString1.BackColor = System.Drawing.Color.LightGray;
            this.vxEditString1.CanBeEmpty = false;
            this.vxEditString1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString1.CSRCaption = "";
            this.vxEditString1.CSRCaptionInvisible = false;
            this.vxEditString1.CSRCaptionPoint = "";
            this.vxEditString1.CSRReadOnly = false;
            this.vxEditString1.CSRRecordFieldName = "NumReshDok";
            this.vxEditString1.CSRRecordFilterByParent = false;
            this.vxEditString1.CSRRecordFilterByParent2 = false;
            this.vxEditString1.CSRRecordFilterField = "";
            this.vxEditString1.CSRRecordFilterField2 = "";
            this.vxEditString1.CSRRecordFilterValue1 = 0;
            this.vxEditString1.CSRRecordFilterValue2 = null;
            this.vxEditString1.CSRRecordName = "";
            this.vxEditString1.CSRRecordType = null;
            this.vxEditString1.CSRScipGVxod = false;
            this.vxEditString1.CSRSkipValidate = false;
            this.vxEditString1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString1.Location = new System.Drawing.Point(17, 89);
            this.vxEditString1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.vxEditString1.MaxLen = 10;
            this.vxEditString1.Name = "vxEditString1";
            this.vxEditString1.Size = new System.Drawing.Size(1125, 36);
            this.vxEditString1.TabIndex = 7;
            // 
            // VxEditSvedReshDok
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.Controls.Add(this.vxEditString1);
            this.Controls.Add(this.vxEditDate1);
            this.Controls.Add(this.vxEditBase1);
            this.CSRCaption = "";
            this.CSRCaptionPointSkip = true;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "VxEditSvedReshDok";
            this.Size = new System.Drawing.Size(1142, 128);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.vxEditBase1, 0);
            this.Controls.SetChildIndex(this.vxEditDate1, 0);
            this.Controls.SetChildIndex(this.vxEditString1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// These start as placeholder text, while InitializeComponent gives the children "lCaption"
        /// for the base and date fields and an empty caption for the string. A getter and its child
        /// can therefore disagree until that setter runs.
        /// </summary>
        private string _capt = "Поменять!";
        private string _capt1 = "Поменять!";
        private string _capt2 = "Поменять!";

        /// <summary>
        /// Each setter pushes the caption to its child field. The getter returns only the stored
        /// copy, which keeps its initial text until first set.
        /// </summary>
        [ValidatorProperty]
        public string Capt
        {
            set { vxEditBase1.CSRCaption = value; _capt = value; }
            get { return _capt; }
        }
        [ValidatorProperty]
        public string Capt1
        {
            set { vxEditDate1.CSRCaption = value; _capt1 = value; }
            get { return _capt1; }
        }
        [ValidatorProperty]
        public string Capt2
        {
            set { vxEditString1.CSRCaption = value; _capt2 = value; }
            get { return _capt2; }
        }
    }
}
