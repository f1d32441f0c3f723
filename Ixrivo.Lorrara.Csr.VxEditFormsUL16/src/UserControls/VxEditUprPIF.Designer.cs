namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    partial class VxEditUprPIF
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.vxEditSvedULEGRUL1 = new VxEditSvedULEGRULName();
            this.vxEditInAdr1 = new VxEditInAdr();
            this.SuspendLayout();
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(32, 4);
            this.lCaption.Size = new System.Drawing.Size(355, 16);
            this.lCaption.Text = "Сведения об управляющей компании паевого инвестиционного фонда";
            // 
            // vxEditSvedULEGRUL1
            // 
            this.vxEditSvedULEGRUL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditSvedULEGRUL1.BoldChild = false;
            this.vxEditSvedULEGRUL1.CanBeEmpty = true;
            this.vxEditSvedULEGRUL1.Colapsable = false;
            this.vxEditSvedULEGRUL1.Colapsed = false;
            this.vxEditSvedULEGRUL1.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL1.CSRCaption = "";
            this.vxEditSvedULEGRUL1.CSRCaptionInvisible = true;
            this.vxEditSvedULEGRUL1.CSRCaptionPoint = "1";
            this.vxEditSvedULEGRUL1.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL1.CSRReadOnly = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterField = "";
            this.vxEditSvedULEGRUL1.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditSvedULEGRUL1.CSRRecordFilterValue2 = "";
            this.vxEditSvedULEGRUL1.CSRRecordName = "RULObj.RUL";
            this.vxEditSvedULEGRUL1.CSRRecordType = "";
            this.vxEditSvedULEGRUL1.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditSvedULEGRUL1.Location = new System.Drawing.Point(14, 23);
            this.vxEditSvedULEGRUL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedULEGRUL1.Name = "vxEditSvedULEGRUL1";
            this.vxEditSvedULEGRUL1.NameCaption = "Полное наименование на русском языке";
            this.vxEditSvedULEGRUL1.NeedINN = true;
            this.vxEditSvedULEGRUL1.NeedOGRN = true;
            this.vxEditSvedULEGRUL1.Size = new System.Drawing.Size(1035, 133);
            this.vxEditSvedULEGRUL1.TabIndex = 5;
            // 
            // vxEditInAdr1
            // 
            this.vxEditInAdr1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditInAdr1.BackColor = System.Drawing.Color.LightPink;
            this.vxEditInAdr1.BoldChild = false;
            this.vxEditInAdr1.CanBeEmpty = false;
            this.vxEditInAdr1.Colapsable = false;
            this.vxEditInAdr1.Colapsed = false;
            this.vxEditInAdr1.CSRAutoIncrementField = null;
            this.vxEditInAdr1.CSRCaption = "Сведения о регистрации в стране происхождения";
            this.vxEditInAdr1.CSRCaptionInvisible = false;
            this.vxEditInAdr1.CSRCaptionPoint = "1.4";
            this.vxEditInAdr1.CSRCaptionPointStart = 0;
            this.vxEditInAdr1.CSRReadOnly = false;
            this.vxEditInAdr1.CSRRecordFilterByParent = false;
            this.vxEditInAdr1.CSRRecordFilterByParent2 = false;
            this.vxEditInAdr1.CSRRecordFilterField = "";
            this.vxEditInAdr1.CSRRecordFilterField2 = "";
            this.vxEditInAdr1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditInAdr1.CSRRecordFilterValue2 = "";
            this.vxEditInAdr1.CSRRecordName = "";
            this.vxEditInAdr1.CSRRecordType = "";
            this.vxEditInAdr1.CSRSkipValidate = false;
            this.vxEditInAdr1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditInAdr1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditInAdr1.Location = new System.Drawing.Point(14, 156);
            this.vxEditInAdr1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditInAdr1.Name = "vxEditInAdr1";
            this.vxEditInAdr1.Size = new System.Drawing.Size(1035, 183);
            this.vxEditInAdr1.TabIndex = 7;
            // 
            // VxEditUprPIF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.vxEditInAdr1);
            this.Controls.Add(this.vxEditSvedULEGRUL1);
            this.CSRCaption = "Сведения об управляющей компании паевого инвестиционного фонда";
            this.Name = "VxEditUprPIF";
            this.Size = new System.Drawing.Size(1049, 342);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.vxEditSvedULEGRUL1, 0);
            this.Controls.SetChildIndex(this.vxEditInAdr1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private VxEditSvedULEGRULName vxEditSvedULEGRUL1;
        private VxEditInAdr vxEditInAdr1;
    }
}
