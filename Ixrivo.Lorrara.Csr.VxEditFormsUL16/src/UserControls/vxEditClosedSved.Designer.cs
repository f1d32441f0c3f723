namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls {
  partial class vxEditClosedSved {

      /// Required designer variable.
    private System.ComponentModel.IContainer components = null;
    private vxEditClosedSved11 vxEditClosedSved111;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.vxEditClosedSved111 = new vxEditClosedSved11();
      this.SuspendLayout(); 
      // 
      // lCaption
      // 
      this.lCaption.Location = new System.Drawing.Point(32, 4);
      // 
      // vxEditClosedSved11
      // 
      this.vxEditClosedSved111.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditClosedSved111.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
      this.vxEditClosedSved111.CanBeEmpty = false;
      this.vxEditClosedSved111.CSRCaption = "";
      this.vxEditClosedSved111.CSRCaptionInvisible = false;
      this.vxEditClosedSved111.CSRCaptionPoint = "";
      this.vxEditClosedSved111.CSRReadOnly = false;
      this.vxEditClosedSved111.CSRRecordFieldName = "IdStatus";
      this.vxEditClosedSved111.CSRRecordFilterByParent = false;
      this.vxEditClosedSved111.CSRRecordFilterByParent2 = false;
      this.vxEditClosedSved111.CSRRecordFilterField = "";
      this.vxEditClosedSved111.CSRRecordFilterField2 = "";
      this.vxEditClosedSved111.CSRRecordFilterValue1 = 0;
      this.vxEditClosedSved111.CSRRecordFilterValue2 = null;
      this.vxEditClosedSved111.CSRRecordName = "";
      this.vxEditClosedSved111.CSRRecordType = "";
      this.vxEditClosedSved111.CSRScipGVxod = false;
      this.vxEditClosedSved111.CSRSkipValidate = false;
      this.vxEditClosedSved111.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditClosedSved111.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.vxEditClosedSved111.IncludeLiterals = true;
      this.vxEditClosedSved111.InputMask = "n";
      this.vxEditClosedSved111.Location = new System.Drawing.Point(14, 23);
      this.vxEditClosedSved111.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditClosedSved111.Mask = "n";
      this.vxEditClosedSved111.Name = "vxEditClosedSved111";
      this.vxEditClosedSved111.Size = new System.Drawing.Size(971, 32);
      this.vxEditClosedSved111.TabIndex = 5;
      this.vxEditClosedSved111.TextBoxLeft = 215;
      // 
      // vxEditClosedSved
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.vxEditClosedSved111);
      this.CSRCaptionPointSkip = true;
      this.Name = "vxEditClosedSved";
      this.Size = new System.Drawing.Size(985, 58);
      this.Controls.SetChildIndex(this.lCaption, 0);
      this.Controls.SetChildIndex(this.checkBox1, 0);
      this.Controls.SetChildIndex(this.lPoint, 0);
      this.Controls.SetChildIndex(this.vxEditClosedSved111, 0);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
