namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls
{
    partial class VxCapitalPartUL
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord();
            this.vxEditStringDoubleFrac1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringDoubleFrac();
            this.vxEditStringMask3 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask();
            this.vxEditStringMask2 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask();
            this.vxEditStringMask1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask();
            this.vxEditRecord1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(32, 4);
            this.lCaption.Size = new System.Drawing.Size(412, 16);
            this.lCaption.Text = "Доля в уставном капитале(складочном капитале, уставном фонде, паевом фонде)";
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = true;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditStringDoubleFrac1);
            this.vxEditRecord1.Controls.Add(this.vxEditStringMask3);
            this.vxEditRecord1.Controls.Add(this.vxEditStringMask2);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Размер доли(в процентах или в виде дроби - десятичной или простой) \r\n(указывается в отношении сообществ с ограниченной ответственностью)\r\n";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "1.1";
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = null;
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord1.CSRRecordFilterValue2 = "";
            this.vxEditRecord1.CSRRecordName = "";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord1.Location = new System.Drawing.Point(14, 61);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(1285, 129);
            this.vxEditRecord1.TabIndex = 7;
            // 
            // vxEditStringDoubleFrac1
            // 
            this.vxEditStringDoubleFrac1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringDoubleFrac1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditStringDoubleFrac1.CanBeEmpty = true;
            this.vxEditStringDoubleFrac1.CSRCaption = "Простая дробь";
            this.vxEditStringDoubleFrac1.CSRCaption2 = "/          \r\n";
            this.vxEditStringDoubleFrac1.CSRCaptionInvisible = false;
            this.vxEditStringDoubleFrac1.CSRCaptionPoint = "1.1.3";
            this.vxEditStringDoubleFrac1.CSRRecordField2Name = "DoliaZnam";
            this.vxEditStringDoubleFrac1.CSRRecordFieldName = "DoliaChisl";
            this.vxEditStringDoubleFrac1.CSRRecordFilterByParent = false;
            this.vxEditStringDoubleFrac1.CSRRecordFilterByParent2 = false;
            this.vxEditStringDoubleFrac1.CSRRecordFilterField = "";
            this.vxEditStringDoubleFrac1.CSRRecordFilterField2 = "";
            this.vxEditStringDoubleFrac1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditStringDoubleFrac1.CSRRecordFilterValue2 = "";
            this.vxEditStringDoubleFrac1.CSRRecordName = "";
            this.vxEditStringDoubleFrac1.CSRRecordType = null;
            this.vxEditStringDoubleFrac1.CSRSkipValidate = false;
            this.vxEditStringDoubleFrac1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringDoubleFrac1.FirstLen = 0;
            this.vxEditStringDoubleFrac1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringDoubleFrac1.Location = new System.Drawing.Point(22, 97);
            this.vxEditStringDoubleFrac1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringDoubleFrac1.Name = "vxEditStringDoubleFrac1";
            this.vxEditStringDoubleFrac1.SecondLen = 0;
            this.vxEditStringDoubleFrac1.Size = new System.Drawing.Size(1263, 29);
            this.vxEditStringDoubleFrac1.TabIndex = 9;
            // 
            // vxEditStringMask3
            // 
            this.vxEditStringMask3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditStringMask3.CanBeEmpty = true;
            this.vxEditStringMask3.CSRCaption = "Десятичная дробь";
            this.vxEditStringMask3.CSRCaptionInvisible = false;
            this.vxEditStringMask3.CSRCaptionPoint = "1.1.2";
            this.vxEditStringMask3.CSRRecordFieldName = "DoliaDes";
            this.vxEditStringMask3.CSRRecordFilterByParent = false;
            this.vxEditStringMask3.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask3.CSRRecordFilterField = null;
            this.vxEditStringMask3.CSRRecordFilterField2 = "";
            this.vxEditStringMask3.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditStringMask3.CSRRecordFilterValue2 = "";
            this.vxEditStringMask3.CSRRecordName = "";
            this.vxEditStringMask3.CSRRecordType = null;
            this.vxEditStringMask3.CSRSkipValidate = false;
            this.vxEditStringMask3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringMask3.IncludeLiterals = true;
            this.vxEditStringMask3.InputMask = "n.nnnnnnnnnnnnnnn";
            this.vxEditStringMask3.Location = new System.Drawing.Point(22, 68);
            this.vxEditStringMask3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask3.Mask = "n.nnnnnnnnnnnnnnn";
            this.vxEditStringMask3.Name = "vxEditStringMask3";
            this.vxEditStringMask3.Size = new System.Drawing.Size(1263, 29);
            this.vxEditStringMask3.TabIndex = 5;
            // 
            // vxEditStringMask2
            // 
            this.vxEditStringMask2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditStringMask2.CanBeEmpty = true;
            this.vxEditStringMask2.CSRCaption = "Проценты";
            this.vxEditStringMask2.CSRCaptionInvisible = false;
            this.vxEditStringMask2.CSRCaptionPoint = "1.1.1";
            this.vxEditStringMask2.CSRRecordFieldName = "DoliaProc";
            this.vxEditStringMask2.CSRRecordFilterByParent = false;
            this.vxEditStringMask2.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask2.CSRRecordFilterField = null;
            this.vxEditStringMask2.CSRRecordFilterField2 = "";
            this.vxEditStringMask2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditStringMask2.CSRRecordFilterValue2 = "";
            this.vxEditStringMask2.CSRRecordName = "";
            this.vxEditStringMask2.CSRRecordType = null;
            this.vxEditStringMask2.CSRSkipValidate = false;
            this.vxEditStringMask2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringMask2.IncludeLiterals = true;
            this.vxEditStringMask2.InputMask = "nnn.nnnnnnnnnnnnnnn";
            this.vxEditStringMask2.Location = new System.Drawing.Point(22, 39);
            this.vxEditStringMask2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask2.Mask = "nnn.nnnnnnnnnnnnnnn";
            this.vxEditStringMask2.Name = "vxEditStringMask2";
            this.vxEditStringMask2.Size = new System.Drawing.Size(1263, 29);
            this.vxEditStringMask2.TabIndex = 4;
            // 
            // vxEditStringMask1
            // 
            this.vxEditStringMask1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditStringMask1.CanBeEmpty = false;
            this.vxEditStringMask1.CSRCaption = "Номинальная стоимость доли \r\n                              (рублей)";
            this.vxEditStringMask1.CSRCaptionInvisible = false;
            this.vxEditStringMask1.CSRCaptionPoint = "1.2";
            this.vxEditStringMask1.CSRRecordFieldName = "Summa";
            this.vxEditStringMask1.CSRRecordFilterByParent = false;
            this.vxEditStringMask1.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask1.CSRRecordFilterField = null;
            this.vxEditStringMask1.CSRRecordFilterField2 = "";
            this.vxEditStringMask1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditStringMask1.CSRRecordFilterValue2 = "";
            this.vxEditStringMask1.CSRRecordName = "";
            this.vxEditStringMask1.CSRRecordType = null;
            this.vxEditStringMask1.CSRSkipValidate = false;
            this.vxEditStringMask1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringMask1.IncludeLiterals = true;
            this.vxEditStringMask1.InputMask = "nnn,nnn,nnn,nnn,nnn.nnnnn";
            this.vxEditStringMask1.Location = new System.Drawing.Point(14, 23);
            this.vxEditStringMask1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask1.Mask = "nnn,nnn,nnn,nnn,nnn.nnnnn";
            this.vxEditStringMask1.Name = "vxEditStringMask1";
            this.vxEditStringMask1.Size = new System.Drawing.Size(1285, 38);
            this.vxEditStringMask1.TabIndex = 6;
            this.vxEditStringMask1.Load += new System.EventHandler(this.vxEditStringMask1_Load);
            // 
            // VxCapitalPartUL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.vxEditRecord1);
            this.Controls.Add(this.vxEditStringMask1);
            this.CSRCaption = "Доля в уставном капитале(складочном капитале, уставном фонде, паевом фонде)";
            this.CSRRecordName = "UchrDolya";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxCapitalPartUL";
            this.Size = new System.Drawing.Size(1299, 193);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.vxEditStringMask1, 0);
            this.Controls.SetChildIndex(this.vxEditRecord1, 0);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord vxEditRecord1;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask vxEditStringMask3;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask vxEditStringMask2;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask vxEditStringMask1;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringDoubleFrac vxEditStringDoubleFrac1;
    }
}
