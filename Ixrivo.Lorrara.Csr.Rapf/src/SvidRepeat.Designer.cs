namespace Ixrivo.Lorrara.Csr.Rapf
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinTabControl;

    /// <summary>
    /// Повторная выдача свидетельства об аккредитации
    /// </summary>
    public class SvidRepeat : Ixrivo.Lorrara.Csr.VxEditControls.VxEditForm
    {
        #region Components

        /// <summary>
        /// Container of components
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Документы
        /// </summary>
        private UltraTabPageControl ultraTabPageControl2;

        /// <summary>
        /// Заявитель
        /// </summary>
        private UltraTabPageControl ultraTabPageControl3;

        /// <summary>
        /// Комментарии
        /// </summary>
        private UltraTabPageControl ultraTabPageControl4;

        /// <summary>
        /// Список документов
        /// </summary>
        private VxEditControls.VxEditListDoc vxEditListDoc1;

        /// <summary>
        /// Комментарии
        /// </summary>
        private VxEditControls.VxComment vxComment1;

        /// <summary>
        /// Список заявителей
        /// </summary>
        private UserControls.VxEditListZayav vxEditListZayav1;

        /// <summary>
        /// Филиал/представительство
        /// </summary>
        private UserControls.VxEditFP vxEditFP1;

        private VxEditControls.VxEditCase vxEditCase1;

        #endregion Components

        /// <summary>
        /// Constructor of class
        /// </summary>
        public SvidRepeat()
        {
            this.InitializeComponent();
        }

        protected override Ixrivo.Lorrara.Csr.CsrValidate.IValidator Validator => _validator ?? (_validator = RafpValidator.Create(this));

        #region Dispose

        /// <summary>
        /// Clear memory
        /// </summary>
        /// <param name="disposing">Remove all data from memory or not</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion Dispose

        #region InitializeComponent

        /// <summary>
        /// Initialize components
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditListZayav1 = new Ixrivo.Lorrara.Csr.Rapf.UserControls.VxEditListZayav();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditListDoc1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditListDoc();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxComment1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxComment();
            this.vxEditFP1 = new Ixrivo.Lorrara.Csr.Rapf.UserControls.VxEditFP();
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditCase();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.vxEditMainList.Panel.ClientArea.SuspendLayout();
            this.vxEditMainList.Panel.SuspendLayout();
            this.vxEditMainList.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.vxEditListZayav1.Panel.SuspendLayout();
            this.vxEditListZayav1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.vxEditListDoc1.Panel.SuspendLayout();
            this.vxEditListDoc1.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.ultraTabPageControl2);
            this.tabControl.Controls.Add(this.ultraTabPageControl3);
            this.tabControl.Controls.Add(this.ultraTabPageControl4);
            this.tabControl.TabPageMargins.ForceSerialization = true;
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Документы";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Заявитель";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Комментарии";
            this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            // 
            // vxEditMainList
            // 
            this.vxEditMainList.CSRCaption = "Повторная выдача свидетельства об аккредитации";
            // 
            // vxEditMainList.Panel.ClientArea
            // 
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditCase1);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditFP1);
            this.vxEditMainList.Panel.Location = new System.Drawing.Point(0, 30);
            this.vxEditMainList.Panel.Size = new System.Drawing.Size(607, 506);
            this.vxEditMainList.VxForm = "";
            this.vxEditMainList.VxList = "";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.vxEditListZayav1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(607, 536);
            // 
            // vxEditListZayav1
            // 
            this.vxEditListZayav1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditListZayav1.CanBeEmpty = false;
            this.vxEditListZayav1.CaptionPointStart = 0;
            this.vxEditListZayav1.CSRAutoIncrementField = null;
            this.vxEditListZayav1.CSRCaption = "Сведения о заявителе";
            this.vxEditListZayav1.CSRisAutoDock = true;
            this.vxEditListZayav1.CSRReadOnly = false;
            this.vxEditListZayav1.CSRRecordFilterByParent = false;
            this.vxEditListZayav1.CSRRecordFilterByParent2 = false;
            this.vxEditListZayav1.CSRRecordFilterField = "Num";
            this.vxEditListZayav1.CSRRecordFilterField2 = "";
            this.vxEditListZayav1.CSRRecordFilterValue1 = Convert.ToInt64(1);
            this.vxEditListZayav1.CSRRecordFilterValue2 = null;
            this.vxEditListZayav1.CSRRecordName = "GOtpr";
            this.vxEditListZayav1.CSRRecordType = "RafpObjectFP";
            this.vxEditListZayav1.CSRScipGVxod = false;
            this.vxEditListZayav1.CSRSkipValidate = false;
            this.vxEditListZayav1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListZayav1.Location = new System.Drawing.Point(0, 0);
            this.vxEditListZayav1.Name = "vxEditListZayav1";
            // 
            // vxEditListZayav1.Panel
            // 
            this.vxEditListZayav1.Panel.AutoScroll = true;
            this.vxEditListZayav1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.vxEditListZayav1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListZayav1.Panel.Location = new System.Drawing.Point(0, 30);
            this.vxEditListZayav1.Panel.Name = "Panel";
            this.vxEditListZayav1.Panel.Size = new System.Drawing.Size(607, 506);
            this.vxEditListZayav1.Panel.TabIndex = 1;
            this.vxEditListZayav1.ShowVidOtpr = false;
            this.vxEditListZayav1.Size = new System.Drawing.Size(607, 536);
            this.vxEditListZayav1.TabIndex = 0;
            this.vxEditListZayav1.VxForm = "";
            this.vxEditListZayav1.VxInfo = "";
            this.vxEditListZayav1.VxList = "Заявитель";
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
            this.vxEditListDoc1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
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
            this.vxEditListDoc1.CSRRecordFilterValue1 = Convert.ToInt64(0);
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
            this.vxEditListDoc1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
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
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.vxComment1);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(607, 536);
            // 
            // vxComment1
            // 
            this.vxComment1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxComment1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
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
            this.vxComment1.CSRRecordFilterValue1 = Convert.ToInt64(0);
            this.vxComment1.CSRRecordFilterValue2 = null;
            this.vxComment1.CSRRecordName = "";
            this.vxComment1.CSRRecordType = "CSRObjectGVxod";
            this.vxComment1.CSRScipGVxod = false;
            this.vxComment1.CSRSkipValidate = false;
            this.vxComment1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxComment1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxComment1.Location = new System.Drawing.Point(0, 0);
            this.vxComment1.Margin = new System.Windows.Forms.Padding(4);
            this.vxComment1.Name = "vxComment1";
            this.vxComment1.Size = new System.Drawing.Size(607, 397);
            this.vxComment1.TabIndex = 0;
            // 
            // vxEditFP1
            // 
            this.vxEditFP1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFP1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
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
            this.vxEditFP1.CSRRecordFilterValue1 = Convert.ToInt64(0);
            this.vxEditFP1.CSRRecordFilterValue2 = null;
            this.vxEditFP1.CSRRecordName = "FP";
            this.vxEditFP1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditFP1.CSRScipGVxod = false;
            this.vxEditFP1.CSRSkipValidate = false;
            this.vxEditFP1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFP1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditFP1.Location = new System.Drawing.Point(0, 0);
            this.vxEditFP1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFP1.Name = "vxEditFP1";
            this.vxEditFP1.Size = new System.Drawing.Size(603, 129);
            this.vxEditFP1.TabIndex = 0;
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CSRCaption = "Причина повторной выдачи";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditCase1.CSRCaptionPoint = "";
            this.vxEditCase1.CSRReadOnly = false;
            this.vxEditCase1.CSRRecordFieldName = "IdSostSvid";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue1 = Convert.ToInt64(0);
            this.vxEditCase1.CSRRecordFilterValue2 = null;
            this.vxEditCase1.CSRRecordName = "FP.Svid";
            this.vxEditCase1.CSRRecordType = null;
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem1.DataValue = "100035";
            valueListItem1.DisplayText = "1 - Свидетельство утрачено";
            valueListItem2.DataValue = "100036";
            valueListItem2.DisplayText = "2 - Свидетельство испорчено";
            valueListItem3.DataValue = "100037";
            valueListItem3.DisplayText = "3 - Свидетельство утратило силу, в связи с внесением в него ошибочных данных";
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.vxEditCase1.Location = new System.Drawing.Point(0, 129);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(603, 99);
            this.vxEditCase1.TabIndex = 14;
            // 
            // SvidRepeat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SvidRepeat";
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
            this.vxEditMainList.Panel.ResumeLayout(false);
            this.vxEditMainList.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.vxEditListZayav1.Panel.ResumeLayout(false);
            this.vxEditListZayav1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.vxEditListDoc1.Panel.ResumeLayout(false);
            this.vxEditListDoc1.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion InitializeComponent
    }
}
