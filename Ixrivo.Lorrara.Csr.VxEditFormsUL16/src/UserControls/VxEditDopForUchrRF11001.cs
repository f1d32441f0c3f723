/*
 * Lays out two editors docked to the top, both bound to RULObj.RUL, with the paired OGRN/INN
 * editor above the name editor. The closing SetChildIndex calls fix that order, since docked
 * controls are stacked by their index in Controls. The class has no logic of its own beyond this
 * layout and disposal.
 */
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using Ixrivo.Lorrara.Csr.VxEditControls16;

  /// <summary>
  /// Founder panel: OGRN (13) and INN (10) of RULObj.RUL, plus NameP, up to 255 characters entered
  /// upper-case.
  /// </summary>
  public class VxEditDopForUchrRF11001 : VxEditRecord
  {

    public VxEditDopForUchrRF11001()
    {
      this.InitializeComponent();
    }

    #region Component Designer generated code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components is never assigned here, so this check skips it.
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.vxEditStringDouble51 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringDouble();
            this.vxEditText51 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(17, -6);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(32, -18);
            // 
            // lPoint
            // 
            this.lPoint.Location = new System.Drawing.Point(2, -7);
            // 
            // vxEditStringDouble51
            // 
            this.vxEditStringDouble51.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringDouble51.BackColor = System.Drawing.Color.LightGray;
            this.vxEditStringDouble51.CanBeEmpty = true;
            this.vxEditStringDouble51.CanBeEmpty1 = false;
            this.vxEditStringDouble51.CanBeEmpty2 = false;
            this.vxEditStringDouble51.CSRCaption = "ОГРН";
            this.vxEditStringDouble51.CSRCaption2 = "ИНН";
            this.vxEditStringDouble51.CSRCaptionInvisible = false;
            this.vxEditStringDouble51.CSRCaptionPoint = "";
            this.vxEditStringDouble51.CSRReadOnly = false;
            this.vxEditStringDouble51.CSRRecordField2Name = "INN";
            this.vxEditStringDouble51.CSRRecordFieldName = "OGRN";
            this.vxEditStringDouble51.CSRRecordFilterByParent = false;
            this.vxEditStringDouble51.CSRRecordFilterByParent2 = false;
            this.vxEditStringDouble51.CSRRecordFilterField = "";
            this.vxEditStringDouble51.CSRRecordFilterField2 = "";
            this.vxEditStringDouble51.CSRRecordFilterValue1 = 0L;
            this.vxEditStringDouble51.CSRRecordFilterValue2 = null;
            this.vxEditStringDouble51.CSRRecordName = "RULObj.RUL";
            this.vxEditStringDouble51.CSRRecordType = null;
            this.vxEditStringDouble51.CSRScipGVxod = false;
            this.vxEditStringDouble51.CSRSkipValidate = false;
            this.vxEditStringDouble51.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringDouble51.FirstLen = 13;
            this.vxEditStringDouble51.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringDouble51.Location = new System.Drawing.Point(14, 1);
            this.vxEditStringDouble51.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringDouble51.Name = "vxEditStringDouble51";
            this.vxEditStringDouble51.SecondLen = 10;
            this.vxEditStringDouble51.Size = new System.Drawing.Size(732, 29);
            this.vxEditStringDouble51.TabIndex = 1;
            // 
            // vxEditText51
            // 
            this.vxEditText51.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText51.BackColor = System.Drawing.Color.LightGray;
            this.vxEditText51.CanBeEmpty = true;
            this.vxEditText51.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText51.CSRCaption = "Для органа государственной власти, органа местного самоуправления, не являющихся" +
    " юридическими лицами, \r\nуказать полное наименование ";
            this.vxEditText51.CSRCaptionInvisible = false;
            this.vxEditText51.CSRCaptionPoint = "";
            this.vxEditText51.CSRReadOnly = false;
            this.vxEditText51.CSRRecordFieldName = "NameP";
            this.vxEditText51.CSRRecordFilterByParent = false;
            this.vxEditText51.CSRRecordFilterByParent2 = false;
            this.vxEditText51.CSRRecordFilterField = "";
            this.vxEditText51.CSRRecordFilterField2 = "";
            this.vxEditText51.CSRRecordFilterValue1 = 0L;
            this.vxEditText51.CSRRecordFilterValue2 = null;
            this.vxEditText51.CSRRecordName = "RULObj.RUL";
            this.vxEditText51.CSRRecordType = "";
            this.vxEditText51.CSRScipGVxod = false;
            this.vxEditText51.CSRSkipValidate = false;
            this.vxEditText51.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText51.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditText51.Location = new System.Drawing.Point(14, 30);
            this.vxEditText51.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText51.MaxLength = 255;
            this.vxEditText51.Name = "vxEditText51";
            this.vxEditText51.Size = new System.Drawing.Size(732, 131);
            this.vxEditText51.TabIndex = 2;
            // 
            // VxEditDopForUchrRF11001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vxEditText51);
            this.Controls.Add(this.vxEditStringDouble51);
            this.CSRCaptionPointSkip = true;
            this.Name = "VxEditDopForUchrRF11001";
            this.Size = new System.Drawing.Size(746, 164);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.vxEditStringDouble51, 0);
            this.Controls.SetChildIndex(this.vxEditText51, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    private IContainer components;
    /// <summary>
    /// Uses the same record name as vxEditText51, so both editors work on RULObj.RUL.
    /// </summary>
    private VxEditStringDouble vxEditStringDouble51;
        private VxEditText vxEditText51;

        #endregion
    }
}
