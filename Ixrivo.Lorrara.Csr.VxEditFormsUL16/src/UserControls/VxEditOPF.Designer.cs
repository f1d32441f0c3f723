namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    partial class VxEditOPF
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
            this.vxEditOPFField1 = new VxEditOPFField();
            this.SuspendLayout();
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(32, 4);
            this.lCaption.Size = new System.Drawing.Size(273, 16);
            this.lCaption.Text = "Организационно-правовая форма юридического лица";
            // 
            // vxEditOPFField1
            // 
            this.vxEditOPFField1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditOPFField1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditOPFField1.CanBeEmpty = false;
            this.vxEditOPFField1.CSRCaption = "Код по ОКОПФ";
            this.vxEditOPFField1.CSRCaptionPoint = "";
            this.vxEditOPFField1.CSRDictKodeField = "Kod";
            this.vxEditOPFField1.CSRDictNameField = "Name";
            this.vxEditOPFField1.CSRDictNoAutoLoad = false;
            this.vxEditOPFField1.CSRRecordFieldName = "OKOPF12";
            this.vxEditOPFField1.CSRRecordFilterByParent = false;
            this.vxEditOPFField1.CSRRecordFilterByParent2 = false;
            this.vxEditOPFField1.CSRRecordFilterField = "";
            this.vxEditOPFField1.CSRRecordFilterField2 = "";
            this.vxEditOPFField1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditOPFField1.CSRRecordFilterValue2 = "";
            this.vxEditOPFField1.CSRRecordName = "";
            this.vxEditOPFField1.CSRRecordType = "";
            this.vxEditOPFField1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditOPFField1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditOPFField1.Location = new System.Drawing.Point(14, 23);
            this.vxEditOPFField1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditOPFField1.Name = "vxEditOPFField1";
            this.vxEditOPFField1.Size = new System.Drawing.Size(848, 31);
            this.vxEditOPFField1.TabIndex = 5;
            this.vxEditOPFField1.Load += new System.EventHandler(this.VxEditOPFField1Load);
            // 
            // VxEditOPF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vxEditOPFField1);
            this.CSRCaption = "Организационно-правовая форма юридического лица";
            this.CSRRecordType = "RecordNameUL";
            this.Name = "VxEditOPF";
            this.Size = new System.Drawing.Size(862, 57);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.vxEditOPFField1, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private VxEditOPFField vxEditOPFField1;
    }
}
