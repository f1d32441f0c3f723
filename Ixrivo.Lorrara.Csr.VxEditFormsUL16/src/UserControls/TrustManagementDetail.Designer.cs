namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    partial class TrustManagementDetail
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditDate1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditDate();
            this.vxEditCase2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditRecorderj = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecordTable();
            this.vxDovUprDerj1 = new TrustManagerForm();
            this.Menu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.bSelectZalog = new System.Windows.Forms.Button();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditRecorderj.SuspendLayout();
            this.SuspendLayout();
            // 
            // lCaption
            // 
            this.lCaption.Size = new System.Drawing.Size(204, 16);
            this.lCaption.Text = "Сведения о доверительном управлении";
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = true;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditDate1);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Для значения 1 в случае введения доверительного управления долей в обществе с ограниченной ответственностью, \r\nпереходящей в порядке наследования, указать дату открытия наследства ";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = " ";
            this.vxEditRecord1.CSRCaptionPointSkip = true;
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRReadOnly = false;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord1.CSRRecordFilterValue2 = "";
            this.vxEditRecord1.CSRRecordName = "";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord1.Location = new System.Drawing.Point(13, 95);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(1397, 69);
            this.vxEditRecord1.TabIndex = 32;
            // 
            // vxEditDate1
            // 
            this.vxEditDate1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDate1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditDate1.CanBeEmpty = true;
            this.vxEditDate1.CSRCaption = "дата открытия наследства ";
            this.vxEditDate1.CSRCaptionInvisible = false;
            this.vxEditDate1.CSRCaptionPoint = "";
            this.vxEditDate1.CSRReadOnly = false;
            this.vxEditDate1.CSRRecordFieldName = "DtStartUpr";
            this.vxEditDate1.CSRRecordFilterByParent = false;
            this.vxEditDate1.CSRRecordFilterByParent2 = false;
            this.vxEditDate1.CSRRecordFilterField = "";
            this.vxEditDate1.CSRRecordFilterField2 = "";
            this.vxEditDate1.CSRRecordFilterValue1 = 0L;
            this.vxEditDate1.CSRRecordFilterValue2 = "";
            this.vxEditDate1.CSRRecordName = "";
            this.vxEditDate1.CSRRecordType = null;
            this.vxEditDate1.CSRScipGVxod = false;
            this.vxEditDate1.CSRSkipValidate = false;
            this.vxEditDate1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDate1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditDate1.Location = new System.Drawing.Point(4, 39);
            this.vxEditDate1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditDate1.Name = "vxEditDate1";
            this.vxEditDate1.Size = new System.Drawing.Size(1393, 27);
            this.vxEditDate1.TabIndex = 6;
            // 
            // vxEditCase2
            // 
            this.vxEditCase2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase2.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditCase2.CanBeEmpty = false;
            this.vxEditCase2.CheckedIndex = -1;
            this.vxEditCase2.CheckedNumHide = false;
            this.vxEditCase2.CSRCaption = " ";
            this.vxEditCase2.CSRCaptionInvisible = false;
            this.vxEditCase2.CSRCaptionPoint = " ";
            this.vxEditCase2.CSRReadOnly = false;
            this.vxEditCase2.CSRRecordFieldName = "IdStatus";
            this.vxEditCase2.CSRRecordFilterByParent = false;
            this.vxEditCase2.CSRRecordFilterByParent2 = false;
            this.vxEditCase2.CSRRecordFilterField = "";
            this.vxEditCase2.CSRRecordFilterField2 = "";
            this.vxEditCase2.CSRRecordFilterValue1 = 0L;
            this.vxEditCase2.CSRRecordFilterValue2 = "";
            this.vxEditCase2.CSRRecordName = "";
            this.vxEditCase2.CSRRecordType = null;
            this.vxEditCase2.CSRScipGVxod = false;
            this.vxEditCase2.CSRSkipValidate = false;
            this.vxEditCase2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem1.DataValue = new decimal(new int[] { 1, 0, 0, 0 });
            valueListItem1.DisplayText = "1 – введение доверительного управления";
            valueListItem2.DataValue = new decimal(new int[] { 3, 0, 0, 0 });
            valueListItem2.DisplayText = "2 – прекращение доверительного управления";
            valueListItem3.DataValue = new decimal(new int[] { 2, 0, 0, 0 });
            valueListItem3.DisplayText = "3 – изменение сведений о доверительном управлении";
            this.vxEditCase2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.vxEditCase2.Location = new System.Drawing.Point(13, 23);
            this.vxEditCase2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase2.MaskDetermination = "";
            this.vxEditCase2.Name = "vxEditCase2";
            this.vxEditCase2.Size = new System.Drawing.Size(1397, 72);
            this.vxEditCase2.TabIndex = 31;
            // 
            // vxEditRecorderj
            // 
            this.vxEditRecorderj.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecorderj.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditRecorderj.BoldChild = false;
            this.vxEditRecorderj.CanBeEmpty = false;
            this.vxEditRecorderj.Colapsable = false;
            this.vxEditRecorderj.Colapsed = false;
            this.vxEditRecorderj.Controls.Add(this.vxDovUprDerj1);
            this.vxEditRecorderj.CSRAutoIncrementField = "Num";
            this.vxEditRecorderj.CSRCaption = "Сведения о доверительном управляющем";
            this.vxEditRecorderj.CSRCaptionInvisible = false;
            this.vxEditRecorderj.CSRCaptionPoint = "1.1";
            this.vxEditRecorderj.CSRCaptionPointSkip = false;
            this.vxEditRecorderj.CSRCaptionPointStart = 0;
            this.vxEditRecorderj.CSRReadOnly = false;
            this.vxEditRecorderj.CSRRecordFilterByParent = false;
            this.vxEditRecorderj.CSRRecordFilterByParent2 = false;
            this.vxEditRecorderj.CSRRecordFilterField = "";
            this.vxEditRecorderj.CSRRecordFilterField2 = "";
            this.vxEditRecorderj.CSRRecordFilterValue1 = 0L;
            this.vxEditRecorderj.CSRRecordFilterValue2 = null;
            this.vxEditRecorderj.CSRRecordName = "Derjatel";
            this.vxEditRecorderj.CSRRecordType = "";
            this.vxEditRecorderj.CSRScipGVxod = false;
            this.vxEditRecorderj.CSRSkipValidate = false;
            this.vxEditRecorderj.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecorderj.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecorderj.Location = new System.Drawing.Point(13, 164);
            this.vxEditRecorderj.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecorderj.Name = "vxEditRecorderj";
            this.vxEditRecorderj.Size = new System.Drawing.Size(1397, 705);
            this.vxEditRecorderj.TabIndex = 33;
            // 
            // vxDovUprDerj1
            // 
            this.vxDovUprDerj1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxDovUprDerj1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxDovUprDerj1.BoldChild = false;
            this.vxDovUprDerj1.CanBeEmpty = false;
            this.vxDovUprDerj1.Colapsable = false;
            this.vxDovUprDerj1.Colapsed = false;
            this.vxDovUprDerj1.CSRAutoIncrementField = "Num";
            this.vxDovUprDerj1.CSRCaption = "Сведения о залогодержателе";
            this.vxDovUprDerj1.CSRCaptionInvisible = true;
            this.vxDovUprDerj1.CSRCaptionPoint = "";
            this.vxDovUprDerj1.CSRCaptionPointSkip = false;
            this.vxDovUprDerj1.CSRCaptionPointStart = 0;
            this.vxDovUprDerj1.CSRReadOnly = false;
            this.vxDovUprDerj1.CSRRecordFilterByParent = false;
            this.vxDovUprDerj1.CSRRecordFilterByParent2 = false;
            this.vxDovUprDerj1.CSRRecordFilterField = "";
            this.vxDovUprDerj1.CSRRecordFilterField2 = "";
            this.vxDovUprDerj1.CSRRecordFilterValue1 = 0L;
            this.vxDovUprDerj1.CSRRecordFilterValue2 = "";
            this.vxDovUprDerj1.CSRRecordName = "";
            this.vxDovUprDerj1.CSRRecordType = "";
            this.vxDovUprDerj1.CSRScipGVxod = false;
            this.vxDovUprDerj1.CSRSkipValidate = false;
            this.vxDovUprDerj1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxDovUprDerj1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxDovUprDerj1.ListName = "Г";
            this.vxDovUprDerj1.Location = new System.Drawing.Point(26, 19);
            this.vxDovUprDerj1.Margin = new System.Windows.Forms.Padding(4);
            this.vxDovUprDerj1.Name = "vxDovUprDerj1";
            this.vxDovUprDerj1.Size = new System.Drawing.Size(1371, 683);
            this.vxDovUprDerj1.TabIndex = 11;
            // 
            // Menu1
            // 
            this.Menu1.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Menu1.Name = "Menu1";
            this.Menu1.Size = new System.Drawing.Size(61, 4);
            // 
            // bSelectZalog
            // 
            this.bSelectZalog.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bSelectZalog.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bSelectZalog.Location = new System.Drawing.Point(670, 26);
            this.bSelectZalog.Name = "bSelectZalog";
            this.bSelectZalog.Size = new System.Drawing.Size(232, 45);
            this.bSelectZalog.TabIndex = 34;
            this.bSelectZalog.Text = "Выбрать сведения о доверительном управлении  из реестра\r\n";
            this.bSelectZalog.UseVisualStyleBackColor = true;
            this.bSelectZalog.Visible = false;
            this.bSelectZalog.Click += new System.EventHandler(this.bSelectZalog_Click);
            // 
            // TrustManagementDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.bSelectZalog);
            this.Controls.Add(this.vxEditRecorderj);
            this.Controls.Add(this.vxEditRecord1);
            this.Controls.Add(this.vxEditCase2);
            this.CSRAutoIncrementField = "";
            this.CSRCaption = "Сведения о доверительном управлении";
            this.CSRRecordFilterField = "Num";
            this.CSRRecordFilterField2 = "IdVidObj";
            this.CSRRecordFilterValue1 = 1L;
            this.CSRRecordFilterValue2 = "1";
            this.CSRRecordName = "Uchr.UchrUpr";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "TrustManagementDetail";
            this.Size = new System.Drawing.Size(1410, 872);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.vxEditCase2, 0);
            this.Controls.SetChildIndex(this.vxEditRecord1, 0);
            this.Controls.SetChildIndex(this.vxEditRecorderj, 0);
            this.Controls.SetChildIndex(this.bSelectZalog, 0);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.vxEditRecorderj.ResumeLayout(false);
            this.vxEditRecorderj.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditDate vxEditDate1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecordTable vxEditRecorderj;
        private TrustManagerForm vxDovUprDerj1;
        private System.Windows.Forms.ContextMenuStrip Menu1;
        private System.Windows.Forms.Button bSelectZalog;
    }
}
