namespace Ixrivo.Lorrara.Csr.Rapf
{
    using System.ComponentModel;

    using Ixrivo.Lorrara.Csr.Rapf.UserControls;
    using Ixrivo.Lorrara.Csr.VxEditControls;

    using Infragistics.Win;
    using Infragistics.Win.UltraWinTabControl;

    public class NZROff : VxEditForm
    {

        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        IContainer components = null;

        public NZROff()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

      private void InitializeComponent()
      {
        UltraTab ultraTab1 = new UltraTab();
        Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
        UltraTab ultraTab2 = new UltraTab();
        Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
        this.ultraTabPageControl2 = new UltraTabPageControl();
        this.vxEditListDoc1 = new VxEditListDoc();
        this.ultraTabPageControl4 = new UltraTabPageControl();
        this.vxComment1 = new VxComment();
        this.vxEditFP1 = new VxEditFP();
        this.vxEditRecordTable1 = new VxEditRecordTable();
        this.vxSelectNZR1 = new VxSelectNZR();
        (( ISupportInitialize )(this.tabControl)).BeginInit();
        this.tabControl.SuspendLayout();
        this.vxEditMainList.Panel.ClientArea.SuspendLayout();
        this.vxEditMainList.Panel.SuspendLayout();
        this.vxEditMainList.SuspendLayout();
        this.ultraTabPageControl2.SuspendLayout();
        this.vxEditListDoc1.Panel.SuspendLayout();
        this.vxEditListDoc1.SuspendLayout();
        this.ultraTabPageControl4.SuspendLayout();
        this.vxEditRecordTable1.SuspendLayout();
        this.SuspendLayout();
        // 
        // tabControl
        // 
        this.tabControl.Controls.Add( this.ultraTabPageControl2 );
        this.tabControl.Controls.Add( this.ultraTabPageControl4 );
        this.tabControl.TabPageMargins.ForceSerialization = true;
        appearance1.FontData.BoldAsString = "True";
        ultraTab1.Appearance = appearance1;
        ultraTab1.TabPage = this.ultraTabPageControl2;
        ultraTab1.Text = "Документы";
        appearance2.FontData.BoldAsString = "False";
        ultraTab2.Appearance = appearance2;
        ultraTab2.TabPage = this.ultraTabPageControl4;
        ultraTab2.Text = "Комментарии";
        this.tabControl.Tabs.AddRange( new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
        this.tabControl.Controls.SetChildIndex( this.ultraTabPageControl4, 0 );
        this.tabControl.Controls.SetChildIndex( this.ultraTabPageControl2, 0 );
        // 
        // vxEditMainList
        // 
        this.vxEditMainList.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 235 ) ) ) ), ( ( int )( ( ( byte )( 243 ) ) ) ), ( ( int )( ( ( byte )( 253 ) ) ) ) );
        this.vxEditMainList.CSRCaption = "Признание ранее внесенной записи недействительной \r\nв связи с технической ошибкой";
        this.vxEditMainList.Panel.ClientArea.Controls.Add( this.vxEditRecordTable1 );
        this.vxEditMainList.Panel.ClientArea.Controls.Add( this.vxEditFP1 );
        this.vxEditMainList.VxForm = "";
        this.vxEditMainList.VxInfo = "";
        this.vxEditMainList.VxList = "";
        // 
        // ultraTabPageControl2
        // 
        this.ultraTabPageControl2.Controls.Add( this.vxEditListDoc1 );
        this.ultraTabPageControl2.Location = new System.Drawing.Point( -10000, -10000 );
        this.ultraTabPageControl2.Name = "ultraTabPageControl2";
        this.ultraTabPageControl2.Size = new System.Drawing.Size( 607, 536 );
        // 
        // vxEditListDoc1
        // 
        this.vxEditListDoc1.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 235 ) ) ) ), ( ( int )( ( ( byte )( 243 ) ) ) ), ( ( int )( ( ( byte )( 253 ) ) ) ) );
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
        this.vxEditListDoc1.CSRRecordFilterValue1 = ( ( long )( 0 ) );
        this.vxEditListDoc1.CSRRecordFilterValue2 = "1|2|3|4";
        this.vxEditListDoc1.CSRRecordName = "GDok";
        this.vxEditListDoc1.CSRRecordType = "CSRObjectGVxod";
        this.vxEditListDoc1.CSRScipGVxod = false;
        this.vxEditListDoc1.CSRSkipValidate = false;
        this.vxEditListDoc1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.vxEditListDoc1.Location = new System.Drawing.Point( 0, 0 );
        this.vxEditListDoc1.Margin = new System.Windows.Forms.Padding( 4 );
        this.vxEditListDoc1.MaxListCount = 0;
        this.vxEditListDoc1.Name = "vxEditListDoc1";
        // 
        // vxEditListDoc1.Panel
        // 
        this.vxEditListDoc1.Panel.AutoScroll = true;
        this.vxEditListDoc1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
        this.vxEditListDoc1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.vxEditListDoc1.Panel.Location = new System.Drawing.Point( 0, 129 );
        this.vxEditListDoc1.Panel.Margin = new System.Windows.Forms.Padding( 4 );
        this.vxEditListDoc1.Panel.Name = "Panel";
        this.vxEditListDoc1.Panel.Size = new System.Drawing.Size( 607, 407 );
        this.vxEditListDoc1.Panel.TabIndex = 1;
        this.vxEditListDoc1.Panel.Visible = false;
        this.vxEditListDoc1.Size = new System.Drawing.Size( 607, 536 );
        this.vxEditListDoc1.TabIndex = 0;
        this.vxEditListDoc1.VxForm = "";
        this.vxEditListDoc1.VxInfo = "";
        this.vxEditListDoc1.VxList = "Документы";
        // 
        // ultraTabPageControl4
        // 
        this.ultraTabPageControl4.Controls.Add( this.vxComment1 );
        this.ultraTabPageControl4.Location = new System.Drawing.Point( -10000, -10000 );
        this.ultraTabPageControl4.Name = "ultraTabPageControl4";
        this.ultraTabPageControl4.Size = new System.Drawing.Size( 607, 536 );
        // 
        // vxComment1
        // 
        this.vxComment1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.vxComment1.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 235 ) ) ) ), ( ( int )( ( ( byte )( 243 ) ) ) ), ( ( int )( ( ( byte )( 253 ) ) ) ) );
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
        this.vxComment1.CSRRecordFilterValue1 = ( ( long )( 0 ) );
        this.vxComment1.CSRRecordFilterValue2 = null;
        this.vxComment1.CSRRecordName = "";
        this.vxComment1.CSRRecordType = "CSRObjectGVxod";
        this.vxComment1.CSRScipGVxod = false;
        this.vxComment1.CSRSkipValidate = false;
        this.vxComment1.Dock = System.Windows.Forms.DockStyle.Top;
        this.vxComment1.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 204 ) ) );
        this.vxComment1.Location = new System.Drawing.Point( 0, 0 );
        this.vxComment1.Margin = new System.Windows.Forms.Padding( 4 );
        this.vxComment1.Name = "vxComment1";
        this.vxComment1.Size = new System.Drawing.Size( 607, 397 );
        this.vxComment1.TabIndex = 0;
        // 
        // vxEditFP1
        // 
        this.vxEditFP1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.vxEditFP1.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 235 ) ) ) ), ( ( int )( ( ( byte )( 243 ) ) ) ), ( ( int )( ( ( byte )( 253 ) ) ) ) );
        this.vxEditFP1.BoldChild = false;
        this.vxEditFP1.CanBeEmpty = false;
        this.vxEditFP1.Colapsable = false;
        this.vxEditFP1.Colapsed = false;
        this.vxEditFP1.CSRAutoIncrementField = null;
        this.vxEditFP1.CSRCaption = "Сведения о филиале/представительстве, содержащегося в РАФП";
        this.vxEditFP1.CSRCaptionInvisible = false;
        this.vxEditFP1.CSRCaptionPoint = "";
        this.vxEditFP1.CSRCaptionPointStart = 0;
        this.vxEditFP1.CSRReadOnly = false;
        this.vxEditFP1.CSRRecordFilterByParent = false;
        this.vxEditFP1.CSRRecordFilterByParent2 = false;
        this.vxEditFP1.CSRRecordFilterField = "";
        this.vxEditFP1.CSRRecordFilterField2 = "";
        this.vxEditFP1.CSRRecordFilterValue1 = ( ( long )( 0 ) );
        this.vxEditFP1.CSRRecordFilterValue2 = null;
        this.vxEditFP1.CSRRecordName = "FP";
        this.vxEditFP1.CSRRecordType = "CSRObjectGVxod";
        this.vxEditFP1.CSRScipGVxod = false;
        this.vxEditFP1.CSRSkipValidate = false;
        this.vxEditFP1.Dock = System.Windows.Forms.DockStyle.Top;
        this.vxEditFP1.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 204 ) ) );
        this.vxEditFP1.Location = new System.Drawing.Point( 0, 0 );
        this.vxEditFP1.Margin = new System.Windows.Forms.Padding( 4 );
        this.vxEditFP1.Name = "vxEditFP1";
        this.vxEditFP1.Size = new System.Drawing.Size( 603, 129 );
        this.vxEditFP1.TabIndex = 0;
        // 
        // vxEditRecordTable1
        // 
        this.vxEditRecordTable1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.vxEditRecordTable1.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 235 ) ) ) ), ( ( int )( ( ( byte )( 243 ) ) ) ), ( ( int )( ( ( byte )( 253 ) ) ) ) );
        this.vxEditRecordTable1.BoldChild = false;
        this.vxEditRecordTable1.CanBeEmpty = false;
        this.vxEditRecordTable1.Colapsable = false;
        this.vxEditRecordTable1.Colapsed = false;
        this.vxEditRecordTable1.Controls.Add( this.vxSelectNZR1 );
        this.vxEditRecordTable1.CSRAutoIncrementField = null;
        this.vxEditRecordTable1.CSRCaption = "Список недействительных НЗР";
        this.vxEditRecordTable1.CSRCaptionInvisible = false;
        this.vxEditRecordTable1.CSRCaptionPoint = "1";
        this.vxEditRecordTable1.CSRCaptionPointStart = 0;
        this.vxEditRecordTable1.CSRReadOnly = false;
        this.vxEditRecordTable1.CSRRecordFilterByParent = false;
        this.vxEditRecordTable1.CSRRecordFilterByParent2 = false;
        this.vxEditRecordTable1.CSRRecordFilterField = "";
        this.vxEditRecordTable1.CSRRecordFilterField2 = "";
        this.vxEditRecordTable1.CSRRecordFilterValue1 = ( ( long )( 0 ) );
        this.vxEditRecordTable1.CSRRecordFilterValue2 = null;
        this.vxEditRecordTable1.CSRRecordName = "GKorr";
        this.vxEditRecordTable1.CSRRecordType = "";
        this.vxEditRecordTable1.CSRScipGVxod = false;
        this.vxEditRecordTable1.CSRSkipValidate = false;
        this.vxEditRecordTable1.Dock = System.Windows.Forms.DockStyle.Top;
        this.vxEditRecordTable1.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 204 ) ) );
        this.vxEditRecordTable1.Location = new System.Drawing.Point( 0, 129 );
        this.vxEditRecordTable1.Margin = new System.Windows.Forms.Padding( 4 );
        this.vxEditRecordTable1.Name = "vxEditRecordTable1";
        this.vxEditRecordTable1.Size = new System.Drawing.Size( 603, 69 );
        this.vxEditRecordTable1.TabIndex = 1;
        // 
        // vxSelectNZR1
        // 
        this.vxSelectNZR1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.vxSelectNZR1.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 235 ) ) ) ), ( ( int )( ( ( byte )( 243 ) ) ) ), ( ( int )( ( ( byte )( 253 ) ) ) ) );
        this.vxSelectNZR1.CanBeEmpty = false;
        this.vxSelectNZR1.CSRCaption = "НЗР";
        this.vxSelectNZR1.CSRCaptionInvisible = false;
        this.vxSelectNZR1.CSRCaptionPoint = "1.1";
        this.vxSelectNZR1.CSRReadOnly = false;
        this.vxSelectNZR1.CSRRecordFieldName = "IdReg";
        this.vxSelectNZR1.CSRRecordFilterByParent = false;
        this.vxSelectNZR1.CSRRecordFilterByParent2 = false;
        this.vxSelectNZR1.CSRRecordFilterField = "";
        this.vxSelectNZR1.CSRRecordFilterField2 = "";
        this.vxSelectNZR1.CSRRecordFilterValue1 = ( ( long )( 0 ) );
        this.vxSelectNZR1.CSRRecordFilterValue2 = null;
        this.vxSelectNZR1.CSRRecordName = "";
        this.vxSelectNZR1.CSRRecordType = null;
        this.vxSelectNZR1.CSRScipGVxod = false;
        this.vxSelectNZR1.CSRSkipValidate = false;
        this.vxSelectNZR1.Dock = System.Windows.Forms.DockStyle.Top;
        this.vxSelectNZR1.ExcludKorr = false;
        this.vxSelectNZR1.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 204 ) ) );
        this.vxSelectNZR1.Location = new System.Drawing.Point( 26, 19 );
        this.vxSelectNZR1.Margin = new System.Windows.Forms.Padding( 4 );
        this.vxSelectNZR1.Name = "vxSelectNZR1";
        this.vxSelectNZR1.ShowNZA = false;
        this.vxSelectNZR1.Size = new System.Drawing.Size( 577, 29 );
        this.vxSelectNZR1.TabIndex = 11;
        // 
        // NZROff
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Name = "NZROff";
        (( ISupportInitialize )(this.tabControl)).EndInit();
        this.tabControl.ResumeLayout( false );
        this.vxEditMainList.Panel.ClientArea.ResumeLayout( false );
        this.vxEditMainList.Panel.ResumeLayout( false );
        this.vxEditMainList.ResumeLayout( false );
        this.ultraTabPageControl2.ResumeLayout( false );
        this.vxEditListDoc1.Panel.ResumeLayout( false );
        this.vxEditListDoc1.ResumeLayout( false );
        this.ultraTabPageControl4.ResumeLayout( false );
        this.vxEditRecordTable1.ResumeLayout( false );
        this.vxEditRecordTable1.PerformLayout();
        this.ResumeLayout( false );

      }
        

        #endregion

      private UltraTabPageControl ultraTabPageControl2;
      private UltraTabPageControl ultraTabPageControl4;
      private VxEditListDoc vxEditListDoc1;
      private VxEditFP vxEditFP1;
      private VxEditRecordTable vxEditRecordTable1;
      private VxSelectNZR vxSelectNZR1;
      private VxComment vxComment1;

    }
}
