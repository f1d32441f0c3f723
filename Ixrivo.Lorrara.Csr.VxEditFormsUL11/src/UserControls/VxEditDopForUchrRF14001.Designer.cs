namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls
{
    partial class VxEditDopForUchrRF14001
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.vxEditCase2 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditCase();
            this.vxEditSvedULEGRUL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls.VxEditSvedULEGRULName();
            this.vxEditSvedULEGRUL2 = new Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls.VxEditSvedULEGRULName();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(3, -6);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(18, -18);
            this.lCaption.Size = new System.Drawing.Size(0, 16);
            this.lCaption.Text = "";
            // 
            // lPoint
            // 
            this.lPoint.Location = new System.Drawing.Point(2, -7);
            this.lPoint.Size = new System.Drawing.Size(0, 16);
            this.lPoint.Text = "";
            // 
            // vxEditCase2
            // 
            this.vxEditCase2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditCase2.CanBeEmpty = false;
            this.vxEditCase2.CheckedIndex = -1;
            this.vxEditCase2.CSRCaption = "Причина внесения\r\nсведений";
            this.vxEditCase2.CSRCaptionPoint = "1";
            this.vxEditCase2.CSRRecordFieldName = "IdStatus";
            this.vxEditCase2.CSRRecordFilterByParent = false;
            this.vxEditCase2.CSRRecordFilterByParent2 = false;
            this.vxEditCase2.CSRRecordFilterField = "";
            this.vxEditCase2.CSRRecordFilterField2 = "";
            this.vxEditCase2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditCase2.CSRRecordFilterValue2 = "";
            this.vxEditCase2.CSRRecordName = "";
            this.vxEditCase2.CSRRecordType = "";
            this.vxEditCase2.CSRSkipValidate = false;
            this.vxEditCase2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "1 – возложение полномочий";
            valueListItem2.DataValue = "3";
            valueListItem2.DisplayText = "2 – прекращение полномочий";
            valueListItem3.DataValue = "2";
            valueListItem3.DisplayText = "3 – изменение сведений об органе или юридическом лице";
            this.vxEditCase2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.vxEditCase2.Location = new System.Drawing.Point(1, 1);
            this.vxEditCase2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase2.Name = "vxEditCase2";
            this.vxEditCase2.Size = new System.Drawing.Size(758, 52);
            this.vxEditCase2.TabIndex = 12;
            this.vxEditCase2.ValueChanged += new System.EventHandler(this.vxEditCase2_ValueChanged_1);
            // 
            // vxEditSvedULEGRUL1
            // 
            this.vxEditSvedULEGRUL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditSvedULEGRUL1.BoldChild = false;
            this.vxEditSvedULEGRUL1.CanBeEmpty = false;
            this.vxEditSvedULEGRUL1.Colapsable = false;
            this.vxEditSvedULEGRUL1.Colapsed = false;
            this.vxEditSvedULEGRUL1.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL1.CSRCaption = "Сведения, содержащиеся в Едином государственном реестре юридических лиц";
            this.vxEditSvedULEGRUL1.CSRCaptionPoint = "2";
            this.vxEditSvedULEGRUL1.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL1.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterField = "";
            this.vxEditSvedULEGRUL1.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditSvedULEGRUL1.CSRRecordFilterValue2 = "";
            this.vxEditSvedULEGRUL1.CSRRecordName = "RULBef";
            this.vxEditSvedULEGRUL1.CSRRecordType = "";
            this.vxEditSvedULEGRUL1.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditSvedULEGRUL1.Location = new System.Drawing.Point(1, 53);
            this.vxEditSvedULEGRUL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedULEGRUL1.Name = "vxEditSvedULEGRUL1";
            this.vxEditSvedULEGRUL1.NameCaption = "Полное наименование на русском языке";
            this.vxEditSvedULEGRUL1.NeedINN = true;
            this.vxEditSvedULEGRUL1.NeedOGRN = true;
            this.vxEditSvedULEGRUL1.Size = new System.Drawing.Size(758, 155);
            this.vxEditSvedULEGRUL1.TabIndex = 13;
            // 
            // vxEditSvedULEGRUL2
            // 
            this.vxEditSvedULEGRUL2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditSvedULEGRUL2.BoldChild = false;
            this.vxEditSvedULEGRUL2.CanBeEmpty = false;
            this.vxEditSvedULEGRUL2.Colapsable = false;
            this.vxEditSvedULEGRUL2.Colapsed = false;
            this.vxEditSvedULEGRUL2.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL2.CSRCaption = "Сведения, подлежащие внесению в Единый государственный реестр юридических лиц";
            this.vxEditSvedULEGRUL2.CSRCaptionPoint = "3";
            this.vxEditSvedULEGRUL2.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL2.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL2.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL2.CSRRecordFilterField = "";
            this.vxEditSvedULEGRUL2.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditSvedULEGRUL2.CSRRecordFilterValue2 = "";
            this.vxEditSvedULEGRUL2.CSRRecordName = "RULObj.RUL";
            this.vxEditSvedULEGRUL2.CSRRecordType = "";
            this.vxEditSvedULEGRUL2.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditSvedULEGRUL2.Location = new System.Drawing.Point(1, 208);
            this.vxEditSvedULEGRUL2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedULEGRUL2.Name = "vxEditSvedULEGRUL2";
            this.vxEditSvedULEGRUL2.NameCaption = "Полное наименование на русском языке";
            this.vxEditSvedULEGRUL2.NeedINN = true;
            this.vxEditSvedULEGRUL2.NeedOGRN = true;
            this.vxEditSvedULEGRUL2.Size = new System.Drawing.Size(758, 155);
            this.vxEditSvedULEGRUL2.TabIndex = 50;
            // 
            // VxEditDopForUchrRF14001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vxEditSvedULEGRUL2);
            this.Controls.Add(this.vxEditSvedULEGRUL1);
            this.Controls.Add(this.vxEditCase2);
            this.CSRCaption = "";
            this.CSRCaptionPoint = "";
            this.CSRRecordName = "Uchr";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxEditDopForUchrRF14001";
            this.Size = new System.Drawing.Size(759, 366);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.vxEditCase2, 0);
            this.Controls.SetChildIndex(this.vxEditSvedULEGRUL1, 0);
            this.Controls.SetChildIndex(this.vxEditSvedULEGRUL2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditCase vxEditCase2;
        private VxEditSvedULEGRULName vxEditSvedULEGRUL1;
        private VxEditSvedULEGRULName vxEditSvedULEGRUL2;
    }
}
