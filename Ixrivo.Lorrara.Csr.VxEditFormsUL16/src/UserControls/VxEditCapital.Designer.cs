namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls {
  partial class VxEditCapital {

      ///Required designer variable.
    private System.ComponentModel.IContainer components = null;

    private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase1;
    private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask vxEditStringMask1;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent() {
      this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
      this.vxEditStringMask1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
      this.SuspendLayout();

      this.checkBox1.Location = new System.Drawing.Point(17, 12);
      this.lCaption.Location = new System.Drawing.Point(32, 4);
      this.lCaption.Size = new System.Drawing.Size(309, 32);
      this.lCaption.Text = "Сведения о размере указанного в учредительных документах\r\nкоммерческой организ" +
    "ации:";
      this.lPoint.Location = new System.Drawing.Point(2, 11);
      this.lPoint.Text = "5";
      // 
      // vxEditCase1
      // 
      this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
      this.vxEditCase1.CanBeEmpty = false;
      this.vxEditCase1.CheckedIndex = -1;
      this.vxEditCase1.CSRCaption = "   ";
      this.vxEditCase1.CSRCaptionInvisible = false;
      this.vxEditCase1.CSRCaptionPoint = "5.1";
      this.vxEditCase1.CSRReadOnly = false;
      this.vxEditCase1.CSRRecordFieldName = "IdVidKap";
      this.vxEditCase1.CSRRecordFilterByParent = false;
      this.vxEditCase1.CSRRecordFilterByParent2 = false;
      this.vxEditCase1.CSRRecordFilterField = "";
      this.vxEditCase1.CSRRecordFilterField2 = "";
      this.vxEditCase1.CSRRecordFilterValue1 = 0;
      this.vxEditCase1.CSRRecordFilterValue2 = "";
      this.vxEditCase1.CSRRecordName = "";
      this.vxEditCase1.CSRRecordType = "RecordCapital";
      this.vxEditCase1.CSRScipGVxod = false;
      this.vxEditCase1.CSRSkipValidate = false;
      this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.vxEditCase1.InputService = null;
      this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            new Infragistics.Win.ValueListItem("1", "1 - уставного капитала"),
            new Infragistics.Win.ValueListItem("2", "2 - складочного капитала"),
            new Infragistics.Win.ValueListItem("3", "3 - уставного фонда"),
            new Infragistics.Win.ValueListItem("5", "4 - паевого фонда")});
      this.vxEditCase1.Location = new System.Drawing.Point(14, 39);
      this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditCase1.MaskDetermination = "";
      this.vxEditCase1.Name = "vxEditCase1";
      this.vxEditCase1.Size = new System.Drawing.Size(1316, 89);
      this.vxEditCase1.TabIndex = 5;
      // 
      // vxEditStringMask1
      // 
      this.vxEditStringMask1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditStringMask1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
      this.vxEditStringMask1.CanBeEmpty = false;
      this.vxEditStringMask1.CSRCaption = "Размер";
      this.vxEditStringMask1.CSRCaptionInvisible = false;
      this.vxEditStringMask1.CSRCaptionPoint = "5.2";
      this.vxEditStringMask1.CSRReadOnly = false;
      this.vxEditStringMask1.CSRRecordFieldName = "Summa";
      this.vxEditStringMask1.CSRRecordFilterByParent = false;
      this.vxEditStringMask1.CSRRecordFilterByParent2 = false;
      this.vxEditStringMask1.CSRRecordFilterField = "";
      this.vxEditStringMask1.CSRRecordFilterField2 = "";
      this.vxEditStringMask1.CSRRecordFilterValue1 = 0;
      this.vxEditStringMask1.CSRRecordFilterValue2 = "";
      this.vxEditStringMask1.CSRRecordName = "";
      this.vxEditStringMask1.CSRRecordType = "RecordCapital";
      this.vxEditStringMask1.CSRScipGVxod = false;
      this.vxEditStringMask1.CSRSkipValidate = false;
      this.vxEditStringMask1.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditStringMask1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.vxEditStringMask1.IncludeLiterals = true;
      this.vxEditStringMask1.InputMask = "nnn,nnn,nnn,nnn,nnn.nnnn";
      this.vxEditStringMask1.InputService = null;
      this.vxEditStringMask1.Location = new System.Drawing.Point(14, 128);
      this.vxEditStringMask1.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditStringMask1.Mask = "nnn,nnn,nnn,nnn,nnn.nnnn";
      this.vxEditStringMask1.Name = "vxEditStringMask1";
      this.vxEditStringMask1.Size = new System.Drawing.Size(1316, 29);
      this.vxEditStringMask1.TabIndex = 6;
      this.vxEditStringMask1.TextBoxLeft = 183;
      // 
      // VxEditCapital
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.vxEditStringMask1);
      this.Controls.Add(this.vxEditCase1);
      this.CSRCaption = "Сведения о размере указанного в учредительных документах\r\nкоммерческой организ" +
    "ации:";
      this.CSRCaptionPoint = "5";
      this.CSRRecordName = "Capital";
      this.CSRRecordType = "CSRObjectUL";
      this.Name = "VxEditCapital";
      this.Size = new System.Drawing.Size(1330, 160);

      this.Controls.SetChildIndex(this.checkBox1, 0);
      this.Controls.SetChildIndex(this.vxEditCase1, 0);
      this.Controls.SetChildIndex(this.vxEditStringMask1, 0);
      this.Controls.SetChildIndex(this.lCaption, 0);
      this.Controls.SetChildIndex(this.lPoint, 0);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
