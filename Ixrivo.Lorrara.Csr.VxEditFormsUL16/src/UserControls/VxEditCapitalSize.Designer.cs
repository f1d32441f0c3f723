namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls {
  partial class VxEditCapitalSize {

      ///Required designer variable.
    private System.ComponentModel.IContainer components = null;
    public Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEdit1;
    public  Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEdit2;
    private System.Windows.Forms.Label label1;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent() {
      this.ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.label1 = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // textBox
      // 
      this.textBox.InputMask = "nnn,nnn,nnn,nnn,nnn.nnnn";
      this.textBox.Size = new System.Drawing.Size(227, 22);
      // 
      // lCaption
      // 
      this.lCaption.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
      this.lCaption.Size= new System.Drawing.Size(47,16);
      // 
      // ultraMaskedEdit1
      // 
      this.ultraMaskedEdit1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
      this.ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
      this.ultraMaskedEdit1.InputMask = "nnnnnnnnn";
      this.ultraMaskedEdit1.Location = new System.Drawing.Point(416, 3);
      this.ultraMaskedEdit1.Name = "ultraMaskedEdit1";
      this.ultraMaskedEdit1.Size = new System.Drawing.Size(81, 22);
      this.ultraMaskedEdit1.TabIndex = 5;
      this.ultraMaskedEdit1.TextChanged += new System.EventHandler(this.ultraMaskedEdit1_TextChanged);
      // 
      // ultraMaskedEdit2
      // 
      this.ultraMaskedEdit2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
      this.ultraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
      this.ultraMaskedEdit2.InputMask = "nnnnnnnnn";
      this.ultraMaskedEdit2.Location = new System.Drawing.Point(521, 3);
      this.ultraMaskedEdit2.Name = "ultraMaskedEdit2";
      this.ultraMaskedEdit2.Size = new System.Drawing.Size(79, 22);
      this.ultraMaskedEdit2.TabIndex = 6;
      this.ultraMaskedEdit2.TextChanged += new System.EventHandler(this.ultraMaskedEdit2_TextChanged);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(503, 6);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(12, 16);
      this.label1.TabIndex = 7;
      this.label1.Text = "/";
      // 
      // VxEditCapitalSize
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.Controls.Add(this.ultraMaskedEdit2);
      this.Controls.Add(this.ultraMaskedEdit1);
      this.Controls.Add(this.label1);
      this.InputMask = "nnn,nnn,nnn,nnn,nnn.nnnn";
      this.Mask = "nnn,nnn,nnn,nnn,nnn.nnnn";
      this.Name = "VxEditCapitalSize";
      this.Size = new System.Drawing.Size(886, 29);

      this.Controls.SetChildIndex(this.label1, 0);
      this.Controls.SetChildIndex(this.textBox, 0);
      this.Controls.SetChildIndex(this.lPoint, 0);
      this.Controls.SetChildIndex(this.lCaption, 0);
      this.Controls.SetChildIndex(this.ultraMaskedEdit1, 0);
      this.Controls.SetChildIndex(this.ultraMaskedEdit2, 0);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
