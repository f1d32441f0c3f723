namespace Ixrivo.Lorrara.Csr.Rapf
{
    partial class CorrectZap
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.tabKorr = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabDoc = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditListDoc1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditListDoc();
            this.tabComment = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxComment1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxComment();
            this.vxSelectNZR1 = new Ixrivo.Lorrara.Csr.Rapf.UserControls.VxSelectNZR();
            this.vxEditFP1 = new Ixrivo.Lorrara.Csr.Rapf.UserControls.VxEditFP();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.vxEditMainList.Panel.ClientArea.SuspendLayout();
            this.vxEditMainList.Panel.SuspendLayout();
            this.vxEditMainList.SuspendLayout();
            this.tabDoc.SuspendLayout();
            this.vxEditListDoc1.Panel.SuspendLayout();
            this.vxEditListDoc1.SuspendLayout();
            this.tabComment.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabKorr);
            this.tabControl.Controls.Add(this.tabDoc);
            this.tabControl.Controls.Add(this.tabComment);
            this.tabControl.TabPageMargins.ForceSerialization = true;
            ultraTab1.TabPage = this.tabKorr;
            ultraTab1.Text = "Исправляемая форма";
            ultraTab2.TabPage = this.tabDoc;
            ultraTab2.Text = "Документы";
            ultraTab3.TabPage = this.tabComment;
            ultraTab3.Text = "Комментарии";
            this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.tabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabControl_SelectedTabChanged);
            this.tabControl.Controls.SetChildIndex(this.tabComment, 0);
            this.tabControl.Controls.SetChildIndex(this.tabDoc, 0);
            this.tabControl.Controls.SetChildIndex(this.tabKorr, 0);
            // 
            // vxEditMainList
            // 
            this.vxEditMainList.CSRCaption = "Внесение изменений в РАФП в связи с ошибками";
            // 
            // vxEditMainList.Panel.ClientArea
            // 
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxSelectNZR1);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditFP1);
            this.vxEditMainList.Panel.Location = new System.Drawing.Point(0, 30);
            this.vxEditMainList.Panel.Size = new System.Drawing.Size(607, 506);
            this.vxEditMainList.VxForm = "";
            this.vxEditMainList.VxList = "";
            // 
            // tabKorr
            // 
            this.tabKorr.Location = new System.Drawing.Point(-10000, -10000);
            this.tabKorr.Name = "tabKorr";
            this.tabKorr.Size = new System.Drawing.Size(607, 536);
            // 
            // tabDoc
            // 
            this.tabDoc.Controls.Add(this.vxEditListDoc1);
            this.tabDoc.Location = new System.Drawing.Point(-10000, -10000);
            this.tabDoc.Name = "tabDoc";
            this.tabDoc.Size = new System.Drawing.Size(607, 536);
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
            this.vxEditListDoc1.CSRRecordFilterValue1 = ((long)(0));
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
            this.vxEditListDoc1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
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
            // tabComment
            // 
            this.tabComment.Controls.Add(this.vxComment1);
            this.tabComment.Location = new System.Drawing.Point(-10000, -10000);
            this.tabComment.Name = "tabComment";
            this.tabComment.Size = new System.Drawing.Size(607, 536);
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
            this.vxComment1.CSRRecordFilterValue1 = 0L;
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
            // vxSelectNZR1
            // 
            this.vxSelectNZR1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxSelectNZR1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxSelectNZR1.CanBeEmpty = false;
            this.vxSelectNZR1.CSRCaption = "Запись для исправления";
            this.vxSelectNZR1.CSRCaptionInvisible = false;
            this.vxSelectNZR1.CSRCaptionPoint = "";
            this.vxSelectNZR1.CSRReadOnly = false;
            this.vxSelectNZR1.CSRRecordFieldName = "IdReg";
            this.vxSelectNZR1.CSRRecordFilterByParent = false;
            this.vxSelectNZR1.CSRRecordFilterByParent2 = false;
            this.vxSelectNZR1.CSRRecordFilterField = "";
            this.vxSelectNZR1.CSRRecordFilterField2 = "";
            this.vxSelectNZR1.CSRRecordFilterValue1 = 0L;
            this.vxSelectNZR1.CSRRecordFilterValue2 = null;
            this.vxSelectNZR1.CSRRecordName = "GKorr";
            this.vxSelectNZR1.CSRRecordType = null;
            this.vxSelectNZR1.CSRScipGVxod = false;
            this.vxSelectNZR1.CSRSkipValidate = false;
            this.vxSelectNZR1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxSelectNZR1.ExcludKorr = false;
            this.vxSelectNZR1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxSelectNZR1.Location = new System.Drawing.Point(0, 129);
            this.vxSelectNZR1.Margin = new System.Windows.Forms.Padding(4);
            this.vxSelectNZR1.Name = "vxSelectNZR1";
            this.vxSelectNZR1.ShowNZA = true;
            this.vxSelectNZR1.Size = new System.Drawing.Size(603, 29);
            this.vxSelectNZR1.TabIndex = 41;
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
            this.vxEditFP1.CSRRecordFilterValue1 = 0L;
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
            this.vxEditFP1.TabIndex = 42;
            // 
            // CorrectZap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CorrectZap";
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
            this.vxEditMainList.Panel.ResumeLayout(false);
            this.vxEditMainList.ResumeLayout(false);
            this.tabDoc.ResumeLayout(false);
            this.vxEditListDoc1.Panel.ResumeLayout(false);
            this.vxEditListDoc1.ResumeLayout(false);
            this.tabComment.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabKorr;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabDoc;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabComment;
        private VxEditControls.VxEditListDoc vxEditListDoc1;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxComment vxComment1;
        private Ixrivo.Lorrara.Csr.Rapf.UserControls.VxSelectNZR vxSelectNZR1;
        private Ixrivo.Lorrara.Csr.Rapf.UserControls.VxEditFP vxEditFP1;
    }
}
