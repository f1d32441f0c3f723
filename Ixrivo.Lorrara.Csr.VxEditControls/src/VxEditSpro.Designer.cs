using System.Windows.Forms;

using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls
{
  public class VxEditSpro : VxEditStringSprKode
  {
    private System.ComponentModel.IContainer components = null;

    public VxEditSpro()
    {
      InitializeComponent();
    }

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
      ((System.ComponentModel.ISupportInitialize)(this.comboBox)).BeginInit();
      this.SuspendLayout();
      // 
      // comboBox
      // 
      this.comboBox.Size = new System.Drawing.Size(1108, 24);
      // 
      // VxEditSpro
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.CSRDictKodeField = "Kod";
      this.CSRDictNameField = "NAIMK";
      this.CSRRecordFieldName = "IdRegOrg";
      this.CSRRecordType = "CSRObjectUL";
      this.Name = "VxEditSpro";
      this.Size = new System.Drawing.Size(1332, 31);
      ((System.ComponentModel.ISupportInitialize)(this.comboBox)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
