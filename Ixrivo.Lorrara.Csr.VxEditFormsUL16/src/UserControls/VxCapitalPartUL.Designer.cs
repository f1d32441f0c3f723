namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    partial class VxCapitalPartUL
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask vxEditStringMask2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringDoubleFrac vxEditStringDoubleFrac1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase vxEditBase1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase vxEditBase2;
        private VxEditCapitalSize vxEditCapitalSize1;

        [Ixrivo.Lorrara.Csr.CsrValidate.ValidatorProperty()]
        public string CsrStrSubCaption
        {
            get { return vxEditBase2.CSRCaption; }
            set { vxEditBase2.CSRCaption = value; }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditStringDoubleFrac1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringDoubleFrac();
            this.vxEditBase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
            this.vxEditStringMask2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            this.vxEditBase2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
            this.vxEditCapitalSize1 = new global::Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditCapitalSize();
            this.vxEditRecord1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(32, 4);
            this.lCaption.Size = new System.Drawing.Size(384, 16);
            this.lCaption.Text = "Доля учредителя в уставном/складочном капитале, уставном/паевом фонде";
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = true;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditStringDoubleFrac1);
            this.vxEditRecord1.Controls.Add(this.vxEditBase1);
            this.vxEditRecord1.Controls.Add(this.vxEditStringMask2);
            this.vxEditRecord1.Controls.Add(this.vxEditBase2);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Размер доли";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "1.2";
            this.vxEditRecord1.CSRCaptionPointSkip = true;
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRReadOnly = false;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = null;
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = 0;
            this.vxEditRecord1.CSRRecordFilterValue2 = "";
            this.vxEditRecord1.CSRRecordName = "";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new global::System.Drawing.Font("Arial", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord1.Location = new global::System.Drawing.Point(14, 67);
            this.vxEditRecord1.Margin = new global::System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new global::System.Drawing.Size(750, 122);
            this.vxEditRecord1.TabIndex = 2;
            // 
            // vxEditStringDoubleFrac1
            // 
            this.vxEditStringDoubleFrac1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringDoubleFrac1.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditStringDoubleFrac1.CanBeEmpty = true;
            this.vxEditStringDoubleFrac1.CanBeEmpty1 = false;
            this.vxEditStringDoubleFrac1.CanBeEmpty2 = false;
            this.vxEditStringDoubleFrac1.CSRCaption = "Простая дробь";
            this.vxEditStringDoubleFrac1.CSRCaption2 = "/          \r\n";
            this.vxEditStringDoubleFrac1.CSRCaptionInvisible = false;
            this.vxEditStringDoubleFrac1.CSRCaptionPoint = "";
            this.vxEditStringDoubleFrac1.CSRReadOnly = false;
            this.vxEditStringDoubleFrac1.CSRRecordField2Name = "DoliaZnam";
            this.vxEditStringDoubleFrac1.CSRRecordFieldName = "DoliaChisl";
            this.vxEditStringDoubleFrac1.CSRRecordFilterByParent = false;
            this.vxEditStringDoubleFrac1.CSRRecordFilterByParent2 = false;
            this.vxEditStringDoubleFrac1.CSRRecordFilterField = "";
            this.vxEditStringDoubleFrac1.CSRRecordFilterField2 = "";
            this.vxEditStringDoubleFrac1.CSRRecordFilterValue1 = 0;
            this.vxEditStringDoubleFrac1.CSRRecordFilterValue2 = "";
            this.vxEditStringDoubleFrac1.CSRRecordName = "";
            this.vxEditStringDoubleFrac1.CSRRecordType = null;
            this.vxEditStringDoubleFrac1.CSRScipGVxod = false;
            this.vxEditStringDoubleFrac1.CSRSkipValidate = false;
            this.vxEditStringDoubleFrac1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringDoubleFrac1.FirstLen = 15;
            this.vxEditStringDoubleFrac1.Font = new global::System.Drawing.Font("Arial", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringDoubleFrac1.Location = new global::System.Drawing.Point(22, 90);
            this.vxEditStringDoubleFrac1.Margin = new global::System.Windows.Forms.Padding(4);
            this.vxEditStringDoubleFrac1.Name = "vxEditStringDoubleFrac1";
            this.vxEditStringDoubleFrac1.SecondLen = 15;
            this.vxEditStringDoubleFrac1.Size = new global::System.Drawing.Size(728, 29);
            this.vxEditStringDoubleFrac1.TabIndex = 4;
            // 
            // vxEditBase1
            // 
            this.vxEditBase1.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditBase1.CanBeEmpty = true;
            this.vxEditBase1.CSRCaption = "      либо";
            this.vxEditBase1.CSRCaptionInvisible = false;
            this.vxEditBase1.CSRCaptionPoint = "";
            this.vxEditBase1.CSRReadOnly = false;
            this.vxEditBase1.CSRRecordFilterByParent = false;
            this.vxEditBase1.CSRRecordFilterByParent2 = false;
            this.vxEditBase1.CSRRecordFilterField = "";
            this.vxEditBase1.CSRRecordFilterField2 = "";
            this.vxEditBase1.CSRRecordFilterValue1 = 0;
            this.vxEditBase1.CSRRecordFilterValue2 = null;
            this.vxEditBase1.CSRRecordName = "";
            this.vxEditBase1.CSRRecordType = null;
            this.vxEditBase1.CSRScipGVxod = false;
            this.vxEditBase1.CSRSkipValidate = false;
            this.vxEditBase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditBase1.Font = new global::System.Drawing.Font("Arial", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditBase1.Location = new global::System.Drawing.Point(22, 71);
            this.vxEditBase1.Margin = new global::System.Windows.Forms.Padding(4);
            this.vxEditBase1.Name = "vxEditBase1";
            this.vxEditBase1.Size = new global::System.Drawing.Size(728, 19);
            this.vxEditBase1.TabIndex = 10;
            this.vxEditBase1.TabStop = false;
            // 
            // vxEditStringMask2
            // 
            this.vxEditStringMask2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask2.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditStringMask2.CanBeEmpty = true;
            this.vxEditStringMask2.CSRCaption = "Проценты";
            this.vxEditStringMask2.CSRCaptionInvisible = false;
            this.vxEditStringMask2.CSRCaptionPoint = "";
            this.vxEditStringMask2.CSRReadOnly = false;
            this.vxEditStringMask2.CSRRecordFieldName = "DoliaProc";
            this.vxEditStringMask2.CSRRecordFilterByParent = false;
            this.vxEditStringMask2.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask2.CSRRecordFilterField = null;
            this.vxEditStringMask2.CSRRecordFilterField2 = "";
            this.vxEditStringMask2.CSRRecordFilterValue1 = 0;
            this.vxEditStringMask2.CSRRecordFilterValue2 = "";
            this.vxEditStringMask2.CSRRecordName = "";
            this.vxEditStringMask2.CSRRecordType = null;
            this.vxEditStringMask2.CSRScipGVxod = false;
            this.vxEditStringMask2.CSRSkipValidate = false;
            this.vxEditStringMask2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask2.Font = new global::System.Drawing.Font("Arial", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringMask2.IncludeLiterals = true;
            this.vxEditStringMask2.InputMask = "nnn.nnnnnnnnnnnnnnn";
            this.vxEditStringMask2.Location = new global::System.Drawing.Point(22, 42);
            this.vxEditStringMask2.Margin = new global::System.Windows.Forms.Padding(4);
            this.vxEditStringMask2.Mask = "nnn.nnnnnnnnnnnnnnn";
            this.vxEditStringMask2.Name = "vxEditStringMask2";
            this.vxEditStringMask2.Size = new global::System.Drawing.Size(728, 29);
            this.vxEditStringMask2.TabIndex = 3;
            this.vxEditStringMask2.TextBoxLeft = 183;
            // 
            // vxEditBase2
            // 
            this.vxEditBase2.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditBase2.CanBeEmpty = true;
            this.vxEditBase2.CSRCaption = "(для учредителя общества с ограниченной ответственностью)";
            this.vxEditBase2.CSRCaptionInvisible = false;
            this.vxEditBase2.CSRCaptionPoint = "";
            this.vxEditBase2.CSRReadOnly = false;
            this.vxEditBase2.CSRRecordFilterByParent = false;
            this.vxEditBase2.CSRRecordFilterByParent2 = false;
            this.vxEditBase2.CSRRecordFilterField = "";
            this.vxEditBase2.CSRRecordFilterField2 = "";
            this.vxEditBase2.CSRRecordFilterValue1 = 0;
            this.vxEditBase2.CSRRecordFilterValue2 = null;
            this.vxEditBase2.CSRRecordName = "";
            this.vxEditBase2.CSRRecordType = null;
            this.vxEditBase2.CSRScipGVxod = false;
            this.vxEditBase2.CSRSkipValidate = false;
            this.vxEditBase2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditBase2.Font = new global::System.Drawing.Font("Arial", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditBase2.Location = new global::System.Drawing.Point(22, 23);
            this.vxEditBase2.Margin = new global::System.Windows.Forms.Padding(4);
            this.vxEditBase2.Name = "vxEditBase2";
            this.vxEditBase2.Size = new global::System.Drawing.Size(728, 19);
            this.vxEditBase2.TabIndex = 11;
            this.vxEditBase2.TabStop = false;
            // 
            // vxEditCapitalSize1
            // 
            this.vxEditCapitalSize1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCapitalSize1.BackColor = global::System.Drawing.Color.LightGray;
            this.vxEditCapitalSize1.CanBeEmpty = false;
            this.vxEditCapitalSize1.CSRCaption = "Номинальная стоимость доли \r\n                              (рублей)";
            this.vxEditCapitalSize1.CSRCaptionInvisible = false;
            this.vxEditCapitalSize1.CSRCaptionPoint = "1.1";
            this.vxEditCapitalSize1.CSRReadOnly = false;
            this.vxEditCapitalSize1.CSRRecordFieldName = "Summa";
            this.vxEditCapitalSize1.CSRRecordFilterByParent = false;
            this.vxEditCapitalSize1.CSRRecordFilterByParent2 = false;
            this.vxEditCapitalSize1.CSRRecordFilterField = "";
            this.vxEditCapitalSize1.CSRRecordFilterField2 = "";
            this.vxEditCapitalSize1.CSRRecordFilterValue1 = 0;
            this.vxEditCapitalSize1.CSRRecordFilterValue2 = null;
            this.vxEditCapitalSize1.CSRRecordName = "";
            this.vxEditCapitalSize1.CSRRecordType = "";
            this.vxEditCapitalSize1.CSRScipGVxod = false;
            this.vxEditCapitalSize1.CSRSkipValidate = false;
            this.vxEditCapitalSize1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCapitalSize1.Font = new global::System.Drawing.Font("Arial", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditCapitalSize1.IncludeLiterals = true;
            this.vxEditCapitalSize1.InputMask = "nnn,nnn,nnn,nnn,nnn.nnnn";
            this.vxEditCapitalSize1.Location = new global::System.Drawing.Point(14, 23);
            this.vxEditCapitalSize1.Margin = new global::System.Windows.Forms.Padding(4);
            this.vxEditCapitalSize1.Mask = "nnn,nnn,nnn,nnn,nnn.nnnn";
            this.vxEditCapitalSize1.Name = "vxEditCapitalSize1";
            this.vxEditCapitalSize1.Size = new global::System.Drawing.Size(750, 44);
            this.vxEditCapitalSize1.TabIndex = 1;
            this.vxEditCapitalSize1.TextBoxLeft = 183;
            // 
            // VxCapitalPartUL
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.vxEditRecord1);
            this.Controls.Add(this.vxEditCapitalSize1);
            this.CSRCaption = "Доля учредителя в уставном/складочном капитале, уставном/паевом фонде";
            this.CSRRecordName = "UchrDolya";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxCapitalPartUL";
            this.Size = new global::System.Drawing.Size(764, 192);
            this.Controls.SetChildIndex(this.vxEditCapitalSize1, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.vxEditRecord1, 0);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
