using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls
{
  partial class VxEditGragd
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
		{
      Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
      this.vxEditCase1 = new VxEditControls16.VxEditCase();
      this.vxEditCitiz = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringSprKode();
      this.SuspendLayout();
      // 
      // lCaption
      // 
      this.lCaption.Location = new System.Drawing.Point(32, 4);
      this.lCaption.Size = new System.Drawing.Size(71, 16);
      this.lCaption.Text = "Гражданство";
      this.lCaption.Click += new System.EventHandler(this.lCaption_Click);
      // 
      // vxEditCase1
      // 
      this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
      this.vxEditCase1.CanBeEmpty = false;
      this.vxEditCase1.CheckedIndex = -1;
      this.vxEditCase1.CSRCaption = "";
      this.vxEditCase1.CSRCaptionInvisible = false;
      this.vxEditCase1.CSRCaptionPoint = "";
      this.vxEditCase1.CSRReadOnly = false;
      this.vxEditCase1.CSRRecordFieldName = "IdVidCitizen";
      this.vxEditCase1.CSRRecordFilterByParent = false;
      this.vxEditCase1.CSRRecordFilterByParent2 = false;
      this.vxEditCase1.CSRRecordFilterField = "";
      this.vxEditCase1.CSRRecordFilterField2 = "";
      this.vxEditCase1.CSRRecordFilterValue1 = 0;
      this.vxEditCase1.CSRRecordFilterValue2 = "";
      this.vxEditCase1.CSRRecordName = "";
      this.vxEditCase1.CSRRecordType = null;
      this.vxEditCase1.CSRScipGVxod = false;
      this.vxEditCase1.CSRSkipValidate = false;
      this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      valueListItem1.DataValue = "1";
      valueListItem1.DisplayText = "1 – гражданин Российской Федерации";
      valueListItem2.DataValue = "2";
      valueListItem2.DisplayText = "2 – иностранный гражданин";
      valueListItem3.DataValue = "3";
      valueListItem3.DisplayText = "3 – лицо без гражданства";
      this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
      this.vxEditCase1.Location = new System.Drawing.Point(14, 23);
      this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditCase1.MaskDetermination = "";
      this.vxEditCase1.Name = "vxEditCase1";
      this.vxEditCase1.Size = new System.Drawing.Size(1378, 70);
      this.vxEditCase1.TabIndex = 5;
      this.vxEditCase1.ValueChanged += new System.EventHandler(this.vxEditCase1_ValueChanged);
      // 
      // vxEditCitiz
      // 
      this.vxEditCitiz.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditCitiz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
      this.vxEditCitiz.CanBeEmpty = false;
      this.vxEditCitiz.CSRCaption = "Государство гражданства\r\nиностранного гражданина";
      this.vxEditCitiz.CSRCaptionInvisible = false;
      this.vxEditCitiz.CSRCaptionPoint = "1.1";
      this.vxEditCitiz.CSRDictKodeField = "Kod";
      this.vxEditCitiz.CSRDictNameField = "Name";
      this.vxEditCitiz.CSRDictNoAutoLoad = false;
      this.vxEditCitiz.CSRReadOnly = false;
      this.vxEditCitiz.CSRRecordFieldName = "IdOKSM";
      this.vxEditCitiz.CSRRecordFilterByParent = false;
      this.vxEditCitiz.CSRRecordFilterByParent2 = false;
      this.vxEditCitiz.CSRRecordFilterField = "";
      this.vxEditCitiz.CSRRecordFilterField2 = "";
      this.vxEditCitiz.CSRRecordFilterValue1 = 0;
      this.vxEditCitiz.CSRRecordFilterValue2 = "";
      this.vxEditCitiz.CSRRecordName = "";
      this.vxEditCitiz.CSRRecordType = null;
      this.vxEditCitiz.CSRScipGVxod = false;
      this.vxEditCitiz.CSRSkipValidate = false;
      this.vxEditCitiz.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditCitiz.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.vxEditCitiz.InputMask = "nnn";
      this.vxEditCitiz.Location = new System.Drawing.Point(14, 93);
      this.vxEditCitiz.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditCitiz.Mask = "nnn";
      this.vxEditCitiz.Name = "vxEditCitiz";
      this.vxEditCitiz.Size = new System.Drawing.Size(1378, 38);
      this.vxEditCitiz.TabIndex = 6;
			// 
			// VxEditGragd
			// 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.vxEditCitiz);
			this.Controls.Add(this.vxEditCase1);
			this.CSRCaption = "Гражданство";
			this.CSRRecordName = "Citizen";
			this.CSRRecordType = "CSRObjectIP";
			this.Name = "VxEditGragd";
			this.Size = new System.Drawing.Size(1392, 134);
			this.Controls.SetChildIndex(this.checkBox1, 0);
			this.Controls.SetChildIndex(this.vxEditCase1, 0);
			this.Controls.SetChildIndex(this.vxEditCitiz, 0);
			this.Controls.SetChildIndex(this.lCaption, 0);
			this.Controls.SetChildIndex(this.lPoint, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

    }

    #endregion
    private VxEditCase vxEditCase1;
    private VxEditStringSprKode vxEditCitiz;
  }
}
