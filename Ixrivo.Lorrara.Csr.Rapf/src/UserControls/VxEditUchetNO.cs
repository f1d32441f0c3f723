/*
 * Builds a record editor whose seven fields stack from top to bottom, and each field writes the
 * column named by its CSRRecordFieldName. The constructor only runs InitializeComponent. That
 * method also gives the inherited caption and point labels empty text and zero width, and moves
 * them and the check box to negative Y positions.
 */
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls;
using Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls;

namespace Ixrivo.Lorrara.Csr.Rapf.UserControls
{
    /// <summary>
    /// Binds to record "UchetNO" of type "RafpObjectFP"; each field name must match its column.
    /// </summary>
    public class VxEditUchetNO : VxEditRecord
    {
        private System.ComponentModel.IContainer components;
        private VxEditStringSprKode vxEditStringSprKode2;
        private VxEditDate vxEditDate1;
        /// <summary>
        /// Holds the reason code for putting on record. Unlike the removal reason in
        /// vxEditStringSprKode2, this field cannot be left empty.
        /// </summary>
        private VxEditStringSprKode vxEditStringSprKode1;
        private VxEditDate vxEditDate3;
        /// <summary>
        /// Unlike the two reason fields, this field's dictionary is not loaded automatically, and
        /// it takes names from the NAIM column.
        /// </summary>
        private VxEditStringSprKode vxEditTorm;
        private VxEditStringMask vxEditStringMask1;
        private VxEditINN vxEditINN1;

        #region конструктор
        public VxEditUchetNO()
        {
            InitializeComponent();
        }
        #endregion конструктор

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The SetChildIndex calls run INN first and deregistration reason last, so INN docks
        /// topmost and the fields stack in caption-point order 1 to 7; reordering them reorders the
        /// form.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditStringSprKode2 = new VxEditStringSprKode();
            this.vxEditDate1 = new VxEditDate();
            this.vxEditStringSprKode1 = new VxEditStringSprKode();
            this.vxEditDate3 = new VxEditDate();
            this.vxEditTorm = new VxEditStringSprKode();
            this.vxEditStringMask1 = new VxEditStringMask();
            this.vxEditINN1 = new VxEditINN();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new Point(3, -6);
            // 
            // lCaption
            // 
            this.lCaption.Location = new Point(18, -18);
            this.lCaption.Size = new Size(0, 16);
            this.lCaption.Text = "";
            // 
            // lPoint
            // 
            this.lPoint.Location = new Point(2, -7);
            this.lPoint.Size = new Size(0, 16);
            this.lPoint.Text = "";
            // 
            // vxEditStringSprKode2
            // 
            this.vxEditStringSprKode2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditStringSprKode2.BackColor = Color.FromArgb(235, 243, 253);
            this.vxEditStringSprKode2.CanBeEmpty = true;
            this.vxEditStringSprKode2.CSRCaption = "Причина снятия";
            this.vxEditStringSprKode2.CSRCaptionInvisible = false;
            this.vxEditStringSprKode2.CSRCaptionPoint = "7";
            this.vxEditStringSprKode2.CSRDictKodeField = "Kod";
            this.vxEditStringSprKode2.CSRDictNameField = "NameK";
            this.vxEditStringSprKode2.CSRDictNoAutoLoad = false;
            this.vxEditStringSprKode2.CSRReadOnly = false;
            this.vxEditStringSprKode2.CSRRecordFieldName = "KodPrichSn";
            this.vxEditStringSprKode2.CSRRecordFilterByParent = false;
            this.vxEditStringSprKode2.CSRRecordFilterByParent2 = false;
            this.vxEditStringSprKode2.CSRRecordFilterField = "";
            this.vxEditStringSprKode2.CSRRecordFilterField2 = "";
            this.vxEditStringSprKode2.CSRRecordFilterValue1 = 0L;
            this.vxEditStringSprKode2.CSRRecordFilterValue2 = null;
            this.vxEditStringSprKode2.CSRRecordName = "";
            this.vxEditStringSprKode2.CSRRecordType = null;
            this.vxEditStringSprKode2.CSRScipGVxod = false;
            this.vxEditStringSprKode2.CSRSkipValidate = false;
            this.vxEditStringSprKode2.Dock = DockStyle.Top;
            this.vxEditStringSprKode2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditStringSprKode2.InputMask = "nn";
            this.vxEditStringSprKode2.Location = new Point(1, 175);
            this.vxEditStringSprKode2.Margin = new Padding(4);
            this.vxEditStringSprKode2.Mask = "nn";
            this.vxEditStringSprKode2.Name = "vxEditStringSprKode2";
            this.vxEditStringSprKode2.Size = new Size(892, 31);
            this.vxEditStringSprKode2.TabIndex = 37;
            // 
            // vxEditDate1
            // 
            this.vxEditDate1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditDate1.BackColor = Color.FromArgb(235, 243, 253);
            this.vxEditDate1.CanBeEmpty = true;
            this.vxEditDate1.CSRCaption = "Дата снятия";
            this.vxEditDate1.CSRCaptionInvisible = false;
            this.vxEditDate1.CSRCaptionPoint = "6";
            this.vxEditDate1.CSRReadOnly = false;
            this.vxEditDate1.CSRRecordFieldName = "DtSn";
            this.vxEditDate1.CSRRecordFilterByParent = false;
            this.vxEditDate1.CSRRecordFilterByParent2 = false;
            this.vxEditDate1.CSRRecordFilterField = "";
            this.vxEditDate1.CSRRecordFilterField2 = "";
            this.vxEditDate1.CSRRecordFilterValue1 = 0L;
            this.vxEditDate1.CSRRecordFilterValue2 = null;
            this.vxEditDate1.CSRRecordName = "";
            this.vxEditDate1.CSRRecordType = null;
            this.vxEditDate1.CSRScipGVxod = false;
            this.vxEditDate1.CSRSkipValidate = false;
            this.vxEditDate1.Dock = DockStyle.Top;
            this.vxEditDate1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditDate1.Location = new Point(1, 148);
            this.vxEditDate1.Margin = new Padding(4);
            this.vxEditDate1.Name = "vxEditDate1";
            this.vxEditDate1.Size = new Size(892, 27);
            this.vxEditDate1.TabIndex = 35;
            // 
            // vxEditStringSprKode1
            // 
            this.vxEditStringSprKode1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditStringSprKode1.BackColor = Color.FromArgb(235, 243, 253);
            this.vxEditStringSprKode1.CanBeEmpty = false;
            this.vxEditStringSprKode1.CSRCaption = "Причина постановки";
            this.vxEditStringSprKode1.CSRCaptionInvisible = false;
            this.vxEditStringSprKode1.CSRCaptionPoint = "5";
            this.vxEditStringSprKode1.CSRDictKodeField = "Kod";
            this.vxEditStringSprKode1.CSRDictNameField = "NameK";
            this.vxEditStringSprKode1.CSRDictNoAutoLoad = false;
            this.vxEditStringSprKode1.CSRReadOnly = false;
            this.vxEditStringSprKode1.CSRRecordFieldName = "KodPrichPost";
            this.vxEditStringSprKode1.CSRRecordFilterByParent = false;
            this.vxEditStringSprKode1.CSRRecordFilterByParent2 = false;
            this.vxEditStringSprKode1.CSRRecordFilterField = "";
            this.vxEditStringSprKode1.CSRRecordFilterField2 = "";
            this.vxEditStringSprKode1.CSRRecordFilterValue1 = 0L;
            this.vxEditStringSprKode1.CSRRecordFilterValue2 = null;
            this.vxEditStringSprKode1.CSRRecordName = "";
            this.vxEditStringSprKode1.CSRRecordType = null;
            this.vxEditStringSprKode1.CSRScipGVxod = false;
            this.vxEditStringSprKode1.CSRSkipValidate = false;
            this.vxEditStringSprKode1.Dock = DockStyle.Top;
            this.vxEditStringSprKode1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditStringSprKode1.InputMask = "nn";
            this.vxEditStringSprKode1.Location = new Point(1, 117);
            this.vxEditStringSprKode1.Margin = new Padding(4);
            this.vxEditStringSprKode1.Mask = "nn";
            this.vxEditStringSprKode1.Name = "vxEditStringSprKode1";
            this.vxEditStringSprKode1.Size = new Size(892, 31);
            this.vxEditStringSprKode1.TabIndex = 36;
            // 
            // vxEditDate3
            // 
            this.vxEditDate3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditDate3.BackColor = Color.FromArgb(235, 243, 253);
            this.vxEditDate3.CanBeEmpty = false;
            this.vxEditDate3.CSRCaption = "Дата постановки";
            this.vxEditDate3.CSRCaptionInvisible = false;
            this.vxEditDate3.CSRCaptionPoint = "4";
            this.vxEditDate3.CSRReadOnly = false;
            this.vxEditDate3.CSRRecordFieldName = "DtPost";
            this.vxEditDate3.CSRRecordFilterByParent = false;
            this.vxEditDate3.CSRRecordFilterByParent2 = false;
            this.vxEditDate3.CSRRecordFilterField = "";
            this.vxEditDate3.CSRRecordFilterField2 = "";
            this.vxEditDate3.CSRRecordFilterValue1 = 0L;
            this.vxEditDate3.CSRRecordFilterValue2 = null;
            this.vxEditDate3.CSRRecordName = "";
            this.vxEditDate3.CSRRecordType = null;
            this.vxEditDate3.CSRScipGVxod = false;
            this.vxEditDate3.CSRSkipValidate = false;
            this.vxEditDate3.Dock = DockStyle.Top;
            this.vxEditDate3.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditDate3.Location = new Point(1, 90);
            this.vxEditDate3.Margin = new Padding(4);
            this.vxEditDate3.Name = "vxEditDate3";
            this.vxEditDate3.Size = new Size(892, 27);
            this.vxEditDate3.TabIndex = 33;
            // 
            // vxEditTorm
            // 
            this.vxEditTorm.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditTorm.BackColor = Color.FromArgb(235, 243, 253);
            this.vxEditTorm.CanBeEmpty = true;
            this.vxEditTorm.CSRCaption = "ИФНС";
            this.vxEditTorm.CSRCaptionInvisible = false;
            this.vxEditTorm.CSRCaptionPoint = "3";
            this.vxEditTorm.CSRDictKodeField = "Kod";
            this.vxEditTorm.CSRDictNameField = "NAIM";
            this.vxEditTorm.CSRDictNoAutoLoad = true;
            this.vxEditTorm.CSRReadOnly = false;
            this.vxEditTorm.CSRRecordFieldName = "IdSOUN";
            this.vxEditTorm.CSRRecordFilterByParent = false;
            this.vxEditTorm.CSRRecordFilterByParent2 = false;
            this.vxEditTorm.CSRRecordFilterField = "";
            this.vxEditTorm.CSRRecordFilterField2 = "";
            this.vxEditTorm.CSRRecordFilterValue1 = 0L;
            this.vxEditTorm.CSRRecordFilterValue2 = null;
            this.vxEditTorm.CSRRecordName = "";
            this.vxEditTorm.CSRRecordType = null;
            this.vxEditTorm.CSRScipGVxod = false;
            this.vxEditTorm.CSRSkipValidate = false;
            this.vxEditTorm.Dock = DockStyle.Top;
            this.vxEditTorm.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditTorm.InputMask = "nnnn";
            this.vxEditTorm.Location = new Point(1, 59);
            this.vxEditTorm.Margin = new Padding(4);
            this.vxEditTorm.Mask = "nnnn";
            this.vxEditTorm.Name = "vxEditTorm";
            this.vxEditTorm.Size = new Size(892, 31);
            this.vxEditTorm.TabIndex = 34;
            // 
            // vxEditStringMask1
            // 
            this.vxEditStringMask1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask1.BackColor = Color.FromArgb(235, 243, 253);
            this.vxEditStringMask1.CanBeEmpty = false;
            this.vxEditStringMask1.CSRCaption = "КПП";
            this.vxEditStringMask1.CSRCaptionInvisible = false;
            this.vxEditStringMask1.CSRCaptionPoint = "2";
            this.vxEditStringMask1.CSRReadOnly = false;
            this.vxEditStringMask1.CSRRecordFieldName = "KPP";
            this.vxEditStringMask1.CSRRecordFilterByParent = false;
            this.vxEditStringMask1.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask1.CSRRecordFilterField = null;
            this.vxEditStringMask1.CSRRecordFilterField2 = "";
            this.vxEditStringMask1.CSRRecordFilterValue1 = 0L;
            this.vxEditStringMask1.CSRRecordFilterValue2 = null;
            this.vxEditStringMask1.CSRRecordName = "";
            this.vxEditStringMask1.CSRRecordType = null;
            this.vxEditStringMask1.CSRScipGVxod = false;
            this.vxEditStringMask1.CSRSkipValidate = false;
            this.vxEditStringMask1.Dock = DockStyle.Top;
            this.vxEditStringMask1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditStringMask1.IncludeLiterals = true;
            this.vxEditStringMask1.InputMask = "nnnnnnnnn";
            this.vxEditStringMask1.Location = new Point(1, 30);
            this.vxEditStringMask1.Margin = new Padding(4);
            this.vxEditStringMask1.Mask = "nnnnnnnnn";
            this.vxEditStringMask1.Name = "vxEditStringMask1";
            this.vxEditStringMask1.Size = new Size(892, 29);
            this.vxEditStringMask1.TabIndex = 38;
            // 
            // vxEditINN1
            // 
            this.vxEditINN1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditINN1.BackColor = Color.FromArgb(235, 243, 253);
            this.vxEditINN1.CanBeEmpty = false;
            this.vxEditINN1.CSRCaption = "ИНН";
            this.vxEditINN1.CSRCaptionInvisible = false;
            this.vxEditINN1.CSRCaptionPoint = "1";
            this.vxEditINN1.CSRReadOnly = false;
            this.vxEditINN1.CSRRecordFieldName = "INN";
            this.vxEditINN1.CSRRecordFilterByParent = false;
            this.vxEditINN1.CSRRecordFilterByParent2 = false;
            this.vxEditINN1.CSRRecordFilterField = "";
            this.vxEditINN1.CSRRecordFilterField2 = "";
            this.vxEditINN1.CSRRecordFilterValue1 = 0L;
            this.vxEditINN1.CSRRecordFilterValue2 = null;
            this.vxEditINN1.CSRRecordName = "";
            this.vxEditINN1.CSRRecordType = null;
            this.vxEditINN1.CSRScipGVxod = false;
            this.vxEditINN1.CSRSkipValidate = false;
            this.vxEditINN1.Dock = DockStyle.Top;
            this.vxEditINN1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditINN1.IncludeLiterals = true;
            this.vxEditINN1.InputMask = "nnnnnnnnnn";
            this.vxEditINN1.Location = new Point(1, 1);
            this.vxEditINN1.Margin = new Padding(4);
            this.vxEditINN1.Mask = "nnnnnnnnnn";
            this.vxEditINN1.Name = "vxEditINN1";
            this.vxEditINN1.Size = new Size(892, 29);
            this.vxEditINN1.TabIndex = 39;
            // 
            // VxEditUchetNO
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.vxEditStringSprKode2);
            this.Controls.Add(this.vxEditDate1);
            this.Controls.Add(this.vxEditStringSprKode1);
            this.Controls.Add(this.vxEditDate3);
            this.Controls.Add(this.vxEditTorm);
            this.Controls.Add(this.vxEditStringMask1);
            this.Controls.Add(this.vxEditINN1);
            this.CSRCaption = "";
            this.CSRCaptionPoint = "";
            this.CSRRecordName = "UchetNO";
            this.CSRRecordType = "RafpObjectFP";
            this.Name = "VxEditUchetNO";
            this.Size = new Size(893, 209);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.vxEditINN1, 0);
            this.Controls.SetChildIndex(this.vxEditStringMask1, 0);
            this.Controls.SetChildIndex(this.vxEditTorm, 0);
            this.Controls.SetChildIndex(this.vxEditDate3, 0);
            this.Controls.SetChildIndex(this.vxEditStringSprKode1, 0);
            this.Controls.SetChildIndex(this.vxEditDate1, 0);
            this.Controls.SetChildIndex(this.vxEditStringSprKode2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
