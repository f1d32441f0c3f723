using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls
{
  partial class VxEditKudaPredst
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
      this.vxEditCase1 = new VxEditCase();
      this.SuspendLayout();
      // 
      // checkBox1
      // 
      this.checkBox1.Location = new System.Drawing.Point(7, 4);
      // 
      // lCaption
      // 
      this.lCaption.Location = new System.Drawing.Point(22, 4);
      this.lCaption.Size = new System.Drawing.Size(278, 16);
      this.lCaption.Text = "Заявление представлено непосредственно заявителем";
      // 
      // lPoint
      // 
      this.lPoint.Size = new System.Drawing.Size(0, 16);
      this.lPoint.Text = "";
      // 
      // vxEditCase1
      // 
      this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
      this.vxEditCase1.CanBeEmpty = false;
      this.vxEditCase1.CheckedIndex = -1;
      this.vxEditCase1.CheckedNumHide = false;
      this.vxEditCase1.CSRCaption = "";
      this.vxEditCase1.CSRCaptionInvisible = false;
      this.vxEditCase1.CSRCaptionPoint = "";
      this.vxEditCase1.CSRReadOnly = false;
      this.vxEditCase1.CSRRecordFieldName = "IdVidPred";
      this.vxEditCase1.CSRRecordFilterByParent = false;
      this.vxEditCase1.CSRRecordFilterByParent2 = false;
      this.vxEditCase1.CSRRecordFilterField = "";
      this.vxEditCase1.CSRRecordFilterField2 = "";
      this.vxEditCase1.CSRRecordFilterValue1 = 0;
      this.vxEditCase1.CSRRecordFilterValue2 = null;
      this.vxEditCase1.CSRRecordName = "";
      this.vxEditCase1.CSRRecordType = null;
      this.vxEditCase1.CSRScipGVxod = false;
      this.vxEditCase1.CSRSkipValidate = false;
      this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      valueListItem1.DataValue = "110030|110031|100030|100031|100033|110033";
      valueListItem1.DisplayText = "1 - в регистрирующий орган";
      valueListItem2.DataValue = "110035|100035";
      valueListItem2.DisplayText = "2 - в многофункциональный центр";
      this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
      this.vxEditCase1.Location = new System.Drawing.Point(4, 23);
      this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditCase1.MaskDetermination = "";
      this.vxEditCase1.Name = "vxEditCase1";
      this.vxEditCase1.Size = new System.Drawing.Size(1460, 50);
      this.vxEditCase1.TabIndex = 5;
      // 
      // VxEditKudaPredst
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.Controls.Add(this.vxEditCase1);
      this.CSRCaption = "Заявление представлено непосредственно заявителем";
      this.CSRCaptionPoint = "";
      this.CSRRecordType = "CSRObjectGVxod";
      this.Name = "VxEditKudaPredst";
      this.Size = new System.Drawing.Size(1464, 76);
      this.Controls.SetChildIndex(this.lCaption, 0);
      this.Controls.SetChildIndex(this.checkBox1, 0);
      this.Controls.SetChildIndex(this.lPoint, 0);
      this.Controls.SetChildIndex(this.vxEditCase1, 0);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
    private VxEditCase vxEditCase1;
  }
}
