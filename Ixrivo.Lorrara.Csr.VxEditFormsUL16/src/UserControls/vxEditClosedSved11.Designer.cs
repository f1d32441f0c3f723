namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls {
  partial class vxEditClosedSved11 {

      /// Required designer variable.
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.Label label1;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.label1 = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // textBox
      // 
      this.textBox.InputMask = "n";
      this.textBox.Location = new System.Drawing.Point(215, 5);
      this.textBox.Size = new System.Drawing.Size(18, 22);
      this.textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
      // 
      // lCaption
      // 
      this.lCaption.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
      this.lCaption.Location = new System.Drawing.Point(17, 8);
      this.lCaption.Size = new System.Drawing.Size(175, 16);
      this.lCaption.Text = "Ограничение доступа к сведениям\r\n";
     
      this.lPoint.Location = new System.Drawing.Point(1, 8);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
      this.label1.Location = new System.Drawing.Point(239, 8);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(221, 16);
      this.label1.TabIndex = 4;
      this.label1.Text = "при необходимости проставить значение 1 ";
      // 
      // vxEditClosedSved11
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.Controls.Add(this.label1);
      this.CSRCaption = "Ограничение доступа к сведениям\r\n";
      this.InputMask = "n";
      this.Mask = "n";
      this.Name = "vxEditClosedSved11";
      this.Size = new System.Drawing.Size(985, 32);
      this.TextBoxLeft = 215;
      this.Controls.SetChildIndex(this.textBox, 0);
      this.Controls.SetChildIndex(this.lPoint, 0);
      this.Controls.SetChildIndex(this.lCaption, 0);
      this.Controls.SetChildIndex(this.label1, 0);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
