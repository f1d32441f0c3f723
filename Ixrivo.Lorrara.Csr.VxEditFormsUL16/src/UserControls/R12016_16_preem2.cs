/*
 * Lays out three editors docked to the top of this panel and binds each to a record or field
 * through its CSR properties. Their vertical order follows the SetChildIndex calls at the end of
 * InitializeComponent, because docked controls are stacked by their index in Controls. The
 * register number editor sits inside a nested record rather than directly on this panel.
 */
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using Ixrivo.Lorrara.Csr.VxEditControls16;

  /// <summary>
  /// Successor panel stacked top-down: OGRN (13 characters) and INN (10) of RULObj.RUL, then the
  /// 13-character register entry number, then the access restriction.
  /// </summary>
  public class R12016_16_preem2 : VxEditRecord
  {

    public R12016_16_preem2()
    {
      this.InitializeComponent();
    }

    #region Component Designer generated code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components is never assigned here, so it stays null and this check skips it.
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
            this.vxEditClosedSved4 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.vxEditClosedSved();
            this.vxEditRecord5 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditStringMask4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            this.vxEditStringDouble4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringDouble();
            this.vxEditRecord5.SuspendLayout();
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
            // vxEditClosedSved4
            // 
            this.vxEditClosedSved4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditClosedSved4.BackColor = System.Drawing.Color.LightGray;
            this.vxEditClosedSved4.BoldChild = false;
            this.vxEditClosedSved4.CanBeEmpty = true;
            this.vxEditClosedSved4.Colapsable = false;
            this.vxEditClosedSved4.Colapsed = false;
            this.vxEditClosedSved4.CSRAutoIncrementField = null;
            this.vxEditClosedSved4.CSRCaption = "Ограничение доступа к сведениям о правопреемстве реорганизуемого юридического лица" +
    " ";
            this.vxEditClosedSved4.CSRCaptionInvisible = false;
            this.vxEditClosedSved4.CSRCaptionPoint = "";
            this.vxEditClosedSved4.CSRCaptionPointSkip = true;
            this.vxEditClosedSved4.CSRCaptionPointStart = 0;
            this.vxEditClosedSved4.CSRReadOnly = false;
            this.vxEditClosedSved4.CSRRecordFilterByParent = false;
            this.vxEditClosedSved4.CSRRecordFilterByParent2 = false;
            this.vxEditClosedSved4.CSRRecordFilterField = "";
            this.vxEditClosedSved4.CSRRecordFilterField2 = "";
            this.vxEditClosedSved4.CSRRecordFilterValue1 = 0L;
            this.vxEditClosedSved4.CSRRecordFilterValue2 = null;
            this.vxEditClosedSved4.CSRRecordName = "ClosedSved";
            this.vxEditClosedSved4.CSRRecordType = "";
            this.vxEditClosedSved4.CSRScipGVxod = false;
            this.vxEditClosedSved4.CSRSkipValidate = false;
            this.vxEditClosedSved4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditClosedSved4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditClosedSved4.Location = new System.Drawing.Point(14, 115);
            this.vxEditClosedSved4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditClosedSved4.Name = "vxEditClosedSved4";
            this.vxEditClosedSved4.Size = new System.Drawing.Size(924, 58);
            this.vxEditClosedSved4.TabIndex = 78;
            // 
            // vxEditRecord5
            // 
            this.vxEditRecord5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord5.BackColor = System.Drawing.Color.DarkGray;
            this.vxEditRecord5.BoldChild = false;
            this.vxEditRecord5.CanBeEmpty = true;
            this.vxEditRecord5.Colapsable = false;
            this.vxEditRecord5.Colapsed = false;
            this.vxEditRecord5.Controls.Add(this.vxEditStringMask4);
            this.vxEditRecord5.CSRAutoIncrementField = null;
            this.vxEditRecord5.CSRCaption = "Сведения о внесенной в Единый государственный реестр юридических лиц записи о том" +
    ", \r\nчто юридическое лицо находится в процессе реорганизации ";
            this.vxEditRecord5.CSRCaptionInvisible = false;
            this.vxEditRecord5.CSRCaptionPoint = "";
            this.vxEditRecord5.CSRCaptionPointSkip = false;
            this.vxEditRecord5.CSRCaptionPointStart = 0;
            this.vxEditRecord5.CSRReadOnly = false;
            this.vxEditRecord5.CSRRecordFilterByParent = false;
            this.vxEditRecord5.CSRRecordFilterByParent2 = false;
            this.vxEditRecord5.CSRRecordFilterField = "";
            this.vxEditRecord5.CSRRecordFilterField2 = "";
            this.vxEditRecord5.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord5.CSRRecordFilterValue2 = null;
            this.vxEditRecord5.CSRRecordName = "";
            this.vxEditRecord5.CSRRecordType = "";
            this.vxEditRecord5.CSRScipGVxod = false;
            this.vxEditRecord5.CSRSkipValidate = false;
            this.vxEditRecord5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord5.Location = new System.Drawing.Point(14, 35);
            this.vxEditRecord5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord5.Name = "vxEditRecord5";
            this.vxEditRecord5.Size = new System.Drawing.Size(924, 80);
            this.vxEditRecord5.TabIndex = 77;
            // 
            // vxEditStringMask4
            // 
            this.vxEditStringMask4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask4.BackColor = System.Drawing.Color.LightGray;
            this.vxEditStringMask4.CanBeEmpty = false;
            this.vxEditStringMask4.CSRCaption = "Государственный регистрационный номер записи (ГРН) \r\n";
            this.vxEditStringMask4.CSRCaptionInvisible = false;
            this.vxEditStringMask4.CSRCaptionPoint = "";
            this.vxEditStringMask4.CSRReadOnly = false;
            this.vxEditStringMask4.CSRRecordFieldName = "Grn12003";
            this.vxEditStringMask4.CSRRecordFilterByParent = false;
            this.vxEditStringMask4.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask4.CSRRecordFilterField = "";
            this.vxEditStringMask4.CSRRecordFilterField2 = "";
            this.vxEditStringMask4.CSRRecordFilterValue1 = 0L;
            this.vxEditStringMask4.CSRRecordFilterValue2 = "";
            this.vxEditStringMask4.CSRRecordName = "";
            this.vxEditStringMask4.CSRRecordType = null;
            this.vxEditStringMask4.CSRScipGVxod = false;
            this.vxEditStringMask4.CSRSkipValidate = false;
            this.vxEditStringMask4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringMask4.IncludeLiterals = true;
            this.vxEditStringMask4.InputMask = "nnnnnnnnnnnnn";
            this.vxEditStringMask4.Location = new System.Drawing.Point(0, 39);
            this.vxEditStringMask4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask4.Mask = "nnnnnnnnnnnnn";
            this.vxEditStringMask4.Name = "vxEditStringMask4";
            this.vxEditStringMask4.Size = new System.Drawing.Size(924, 38);
            this.vxEditStringMask4.TabIndex = 12;
            this.vxEditStringMask4.TextBoxLeft = 402;
            // 
            // vxEditStringDouble4
            // 
            this.vxEditStringDouble4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringDouble4.BackColor = System.Drawing.Color.LightGray;
            this.vxEditStringDouble4.CanBeEmpty = false;
            this.vxEditStringDouble4.CanBeEmpty1 = false;
            this.vxEditStringDouble4.CanBeEmpty2 = false;
            this.vxEditStringDouble4.CSRCaption = "ОГРН";
            this.vxEditStringDouble4.CSRCaption2 = "ИНН";
            this.vxEditStringDouble4.CSRCaptionInvisible = false;
            this.vxEditStringDouble4.CSRCaptionPoint = "";
            this.vxEditStringDouble4.CSRReadOnly = false;
            this.vxEditStringDouble4.CSRRecordField2Name = "INN";
            this.vxEditStringDouble4.CSRRecordFieldName = "OGRN";
            this.vxEditStringDouble4.CSRRecordFilterByParent = false;
            this.vxEditStringDouble4.CSRRecordFilterByParent2 = false;
            this.vxEditStringDouble4.CSRRecordFilterField = "";
            this.vxEditStringDouble4.CSRRecordFilterField2 = "";
            this.vxEditStringDouble4.CSRRecordFilterValue1 = 0L;
            this.vxEditStringDouble4.CSRRecordFilterValue2 = null;
            this.vxEditStringDouble4.CSRRecordName = "RULObj.RUL";
            this.vxEditStringDouble4.CSRRecordType = null;
            this.vxEditStringDouble4.CSRScipGVxod = false;
            this.vxEditStringDouble4.CSRSkipValidate = false;
            this.vxEditStringDouble4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringDouble4.FirstLen = 13;
            this.vxEditStringDouble4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringDouble4.Location = new System.Drawing.Point(14, 1);
            this.vxEditStringDouble4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringDouble4.Name = "vxEditStringDouble4";
            this.vxEditStringDouble4.SecondLen = 10;
            this.vxEditStringDouble4.Size = new System.Drawing.Size(924, 34);
            this.vxEditStringDouble4.TabIndex = 76;
            // 
            // R12016_16_preem2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vxEditClosedSved4);
            this.Controls.Add(this.vxEditRecord5);
            this.Controls.Add(this.vxEditStringDouble4);
            this.CSRCaptionPointSkip = true;
            this.Name = "R12016_16_preem2";
            this.Size = new System.Drawing.Size(938, 176);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.vxEditStringDouble4, 0);
            this.Controls.SetChildIndex(this.vxEditRecord5, 0);
            this.Controls.SetChildIndex(this.vxEditClosedSved4, 0);
            this.vxEditRecord5.ResumeLayout(false);
            this.vxEditRecord5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    private IContainer components;
        private vxEditClosedSved vxEditClosedSved4;
    /// <summary>
    /// Nested container whose only child is the 13-character mask editor bound to Grn12003; its own
    /// layout is resumed before this panel's.
    /// </summary>
    private VxEditRecord vxEditRecord5;
        private VxEditStringMask vxEditStringMask4;
        private VxEditStringDouble vxEditStringDouble4;

        #endregion
    }
}
