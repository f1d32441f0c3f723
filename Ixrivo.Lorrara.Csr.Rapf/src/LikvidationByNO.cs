/*
 * A VxEditForm for record "FP" whose main panel shows a branch/representation block above the
 * foreign legal entity name. Two tabs follow: a required list of GDok documents filtered on
 * VidPost, and comments. InitializeComponent suspends layout on every container before adding
 * children and resumes it afterwards.
 */
namespace Ixrivo.Lorrara.Csr.Rapf
{
   /// <summary>
   /// Решение о прекращении аккредитации на основании данных налоговых органов
   /// </summary>
   public class LikvidationByNO : Ixrivo.Lorrara.Csr.VxEditControls.VxEditForm
   {
      /// <summary>
      /// Owned by this form; Dispose releases it only when non-null.
      /// </summary>
      private System.ComponentModel.IContainer components;
      /// <summary>
      /// Page for the "Документы" tab, placed at (-10000, -10000) until that tab is shown.
      /// </summary>
      private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
      /// <summary>
      /// Page for the "Комментарии" tab; it holds only vxComment1.
      /// </summary>
      private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
      /// <summary>
      /// Bound to record field NamePIUL; typed text is forced to upper case and the field may not
      /// be left empty.
      /// </summary>
      private Ixrivo.Lorrara.Csr.VxEditControls.VxEditText eNamePIUL;
      /// <summary>
      /// Top-docked at height 129, so eNamePIUL sits below it at y 129.
      /// </summary>
      private Ixrivo.Lorrara.Csr.Rapf.UserControls.VxEditFP vxEditFP1;
      /// <summary>
      /// Fills the documents tab and may not be empty; its second filter matches VidPost against
      /// "1|2|3|4".
      /// </summary>
      private Ixrivo.Lorrara.Csr.VxEditControls.VxEditListDoc vxEditListDoc1;
      private Ixrivo.Lorrara.Csr.VxEditControls.VxComment vxComment1;

      /// <summary>
      /// All layout and data bindings are built in InitializeComponent; tabControl and
      /// vxEditMainList come from VxEditForm.
      /// </summary>
      public LikvidationByNO()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // Managed components are released only on explicit disposal, never from the finalizer
         // path.
         if (disposing)
         {
            if (components != null) components.Dispose();
         }
         // Called whether or not disposing is true, so the base form still gets to release its own
         // resources.
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
         Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
         this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         this.vxEditListDoc1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditListDoc();
         this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
         this.vxComment1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxComment();
         this.eNamePIUL = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditText();
         this.vxEditFP1 = new Ixrivo.Lorrara.Csr.Rapf.UserControls.VxEditFP();
         ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
         this.tabControl.SuspendLayout();
         this.vxEditMainList.Panel.ClientArea.SuspendLayout();
         this.vxEditMainList.Panel.SuspendLayout();
         this.vxEditMainList.SuspendLayout();
         this.ultraTabPageControl2.SuspendLayout();
         this.vxEditListDoc1.Panel.SuspendLayout();
         this.vxEditListDoc1.SuspendLayout();
         this.ultraTabPageControl3.SuspendLayout();
         this.SuspendLayout();
         // 
         // tabControl
         // 
         this.tabControl.Controls.Add(this.ultraTabPageControl2);
         this.tabControl.Controls.Add(this.ultraTabPageControl3);
         this.tabControl.TabPageMargins.ForceSerialization = true;
         ultraTab1.TabPage = this.ultraTabPageControl2;
         ultraTab1.Text = "Документы";
         ultraTab2.TabPage = this.ultraTabPageControl3;
         ultraTab2.Text = "Комментарии";
         this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
         this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
         this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
         // 
         // vxEditMainList
         // 
         this.vxEditMainList.CSRCaption = "Решение о прекращении аккредитации\r\nна основании данных налоговых органов";
         this.vxEditMainList.CSRRecordName = "FP";
         // 
         // vxEditMainList.Panel.ClientArea
         // 
         this.vxEditMainList.Panel.ClientArea.Controls.Add(this.eNamePIUL);
         this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditFP1);
         this.vxEditMainList.VxForm = "";
         this.vxEditMainList.VxList = "";
         // 
         // ultraTabPageControl2
         // 
         this.ultraTabPageControl2.Controls.Add(this.vxEditListDoc1);
         this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
         this.ultraTabPageControl2.Name = "ultraTabPageControl2";
         this.ultraTabPageControl2.Size = new System.Drawing.Size(607, 536);
         // 
         // vxEditListDoc1
         // 
         this.vxEditListDoc1.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
         this.vxEditListDoc1.CanBeEmpty = false;
         this.vxEditListDoc1.CaptionPointStart = 0;
         this.vxEditListDoc1.CSRAutoIncrementField = null;
         this.vxEditListDoc1.CSRCanBeEmptyPlatFileds = true;
         this.vxEditListDoc1.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
         this.vxEditListDoc1.CSRisAutoDock = true;
         this.vxEditListDoc1.CSRReadOnly = false;
         this.vxEditListDoc1.CSRRecordFilterByParent = false;
         this.vxEditListDoc1.CSRRecordFilterByParent2 = false;
         this.vxEditListDoc1.CSRRecordFilterField = "";
         this.vxEditListDoc1.CSRRecordFilterField2 = "VidPost";
         this.vxEditListDoc1.CSRRecordFilterValue1 = 0;
         this.vxEditListDoc1.CSRRecordFilterValue2 = "1|2|3|4";
         this.vxEditListDoc1.CSRRecordName = "GDok";
         this.vxEditListDoc1.CSRRecordType = "CSRObjectGVxod";
         this.vxEditListDoc1.CSRScipGVxod = false;
         this.vxEditListDoc1.CSRSkipValidate = false;
         this.vxEditListDoc1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.vxEditListDoc1.Location = new System.Drawing.Point(0, 0);
         this.vxEditListDoc1.Margin = new System.Windows.Forms.Padding(4);
         this.vxEditListDoc1.MaxListCount = 0;
         this.vxEditListDoc1.Name = "vxEditListDoc1";
         // 
         // vxEditListDoc1.Panel
         // 
         this.vxEditListDoc1.Panel.AutoScroll = true;
         this.vxEditListDoc1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
         this.vxEditListDoc1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.vxEditListDoc1.Panel.Location = new System.Drawing.Point(0, 129);
         this.vxEditListDoc1.Panel.Margin = new System.Windows.Forms.Padding(4);
         this.vxEditListDoc1.Panel.Name = "Panel";
         this.vxEditListDoc1.Panel.Size = new System.Drawing.Size(607, 407);
         this.vxEditListDoc1.Panel.TabIndex = 1;
         this.vxEditListDoc1.Panel.Visible = false;
         this.vxEditListDoc1.Size = new System.Drawing.Size(607, 536);
         this.vxEditListDoc1.TabIndex = 0;
         this.vxEditListDoc1.VxForm = "";
         this.vxEditListDoc1.VxInfo = "";
         this.vxEditListDoc1.VxList = "Документы";
         // 
         // ultraTabPageControl3
         // 
         this.ultraTabPageControl3.Controls.Add(this.vxComment1);
         this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
         this.ultraTabPageControl3.Name = "ultraTabPageControl3";
         this.ultraTabPageControl3.Size = new System.Drawing.Size(607, 536);
         // 
         // vxComment1
         // 
         this.vxComment1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.vxComment1.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
         this.vxComment1.BoldChild = false;
         this.vxComment1.CanBeEmpty = false;
         this.vxComment1.Colapsable = false;
         this.vxComment1.Colapsed = false;
         this.vxComment1.CSRAutoIncrementField = null;
         this.vxComment1.CSRCaption = "Комментарии к входящему";
         this.vxComment1.CSRCaptionInvisible = false;
         this.vxComment1.CSRCaptionPoint = "1";
         this.vxComment1.CSRCaptionPointStart = 0;
         this.vxComment1.CSRReadOnly = false;
         this.vxComment1.CSRRecordFilterByParent = false;
         this.vxComment1.CSRRecordFilterByParent2 = false;
         this.vxComment1.CSRRecordFilterField = "";
         this.vxComment1.CSRRecordFilterField2 = "";
         this.vxComment1.CSRRecordFilterValue1 = 0;
         this.vxComment1.CSRRecordFilterValue2 = null;
         this.vxComment1.CSRRecordName = "";
         this.vxComment1.CSRRecordType = "CSRObjectGVxod";
         this.vxComment1.CSRScipGVxod = false;
         this.vxComment1.CSRSkipValidate = false;
         this.vxComment1.Dock = System.Windows.Forms.DockStyle.Top;
         this.vxComment1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
         this.vxComment1.Location = new System.Drawing.Point(0, 0);
         this.vxComment1.Margin = new System.Windows.Forms.Padding(4);
         this.vxComment1.Name = "vxComment1";
         this.vxComment1.Size = new System.Drawing.Size(607, 397);
         this.vxComment1.TabIndex = 0;
         // 
         // eNamePIUL
         // 
         this.eNamePIUL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.eNamePIUL.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
         this.eNamePIUL.CanBeEmpty = false;
         this.eNamePIUL.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
         this.eNamePIUL.CSRCaption = "Иностранное юридическое лицо (полное наименование)";
         this.eNamePIUL.CSRCaptionInvisible = false;
         this.eNamePIUL.CSRCaptionPoint = "2";
         this.eNamePIUL.CSRReadOnly = false;
         this.eNamePIUL.CSRRecordFieldName = "NamePIUL";
         this.eNamePIUL.CSRRecordFilterByParent = false;
         this.eNamePIUL.CSRRecordFilterByParent2 = false;
         this.eNamePIUL.CSRRecordFilterField = "";
         this.eNamePIUL.CSRRecordFilterField2 = "";
         this.eNamePIUL.CSRRecordFilterValue1 = 0;
         this.eNamePIUL.CSRRecordFilterValue2 = null;
         this.eNamePIUL.CSRRecordName = "";
         this.eNamePIUL.CSRRecordType = null;
         this.eNamePIUL.CSRScipGVxod = false;
         this.eNamePIUL.CSRSkipValidate = false;
         this.eNamePIUL.Dock = System.Windows.Forms.DockStyle.Top;
         this.eNamePIUL.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
         this.eNamePIUL.Location = new System.Drawing.Point(0, 129);
         this.eNamePIUL.Margin = new System.Windows.Forms.Padding(4);
         this.eNamePIUL.Name = "eNamePIUL";
         this.eNamePIUL.Size = new System.Drawing.Size(603, 61);
         this.eNamePIUL.TabIndex = 4;
         // 
         // vxEditFP1
         // 
         this.vxEditFP1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.vxEditFP1.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
         this.vxEditFP1.BoldChild = false;
         this.vxEditFP1.CanBeEmpty = false;
         this.vxEditFP1.Colapsable = false;
         this.vxEditFP1.Colapsed = false;
         this.vxEditFP1.CSRAutoIncrementField = null;
         this.vxEditFP1.CSRCaption = "Сведения о филиале/представительстве, содержащегося в РАФП";
         this.vxEditFP1.CSRCaptionInvisible = false;
         this.vxEditFP1.CSRCaptionPoint = "1";
         this.vxEditFP1.CSRCaptionPointStart = 0;
         this.vxEditFP1.CSRReadOnly = false;
         this.vxEditFP1.CSRRecordFilterByParent = false;
         this.vxEditFP1.CSRRecordFilterByParent2 = false;
         this.vxEditFP1.CSRRecordFilterField = "";
         this.vxEditFP1.CSRRecordFilterField2 = "";
         this.vxEditFP1.CSRRecordFilterValue1 = 0;
         this.vxEditFP1.CSRRecordFilterValue2 = null;
         this.vxEditFP1.CSRRecordName = "";
         this.vxEditFP1.CSRRecordType = "";
         this.vxEditFP1.CSRScipGVxod = false;
         this.vxEditFP1.CSRSkipValidate = false;
         this.vxEditFP1.Dock = System.Windows.Forms.DockStyle.Top;
         this.vxEditFP1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
         this.vxEditFP1.Location = new System.Drawing.Point(0, 0);
         this.vxEditFP1.Margin = new System.Windows.Forms.Padding(4);
         this.vxEditFP1.Name = "vxEditFP1";
         this.vxEditFP1.Size = new System.Drawing.Size(603, 129);
         this.vxEditFP1.TabIndex = 3;
         // 
         // LikvidationByNO
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Name = "LikvidationByNO";
         ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
         this.tabControl.ResumeLayout(false);
         this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
         this.vxEditMainList.Panel.ResumeLayout(false);
         this.vxEditMainList.ResumeLayout(false);
         this.ultraTabPageControl2.ResumeLayout(false);
         this.vxEditListDoc1.Panel.ResumeLayout(false);
         this.vxEditListDoc1.ResumeLayout(false);
         this.ultraTabPageControl3.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion
   }
}
