namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.FormList
{
    partial class vxEditListSoglas
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.vxEditRecord16 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord();
            this.vxEditString9 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
            this.vxEditString8 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
            this.vxEditString6 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
            this.label1 = new System.Windows.Forms.Label();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord16.SuspendLayout();
            this.SuspendLayout();
            // 
            // pCaption
            // 
            this.pCaption.Size = new System.Drawing.Size(629, 48);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(120, 0);
            this.lCaption.Size = new System.Drawing.Size(389, 45);
            this.lCaption.Text = "Сведения о согласовании создания\r\nюридического лица с иностранными инвестициями" +
    " на территории\r\nзакрытого административно-территориального образования (ЗАТО)\r\n";
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.label1);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord16);
            // 
            // pBlock
            // 
            this.pBlock.Location = new System.Drawing.Point(0, 48);
            this.pBlock.Size = new System.Drawing.Size(629, 349);
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(437, 15);
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(437, 0);
            // 
            // vxEditRecord16
            // 
            this.vxEditRecord16.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord16.BackColor = System.Drawing.Color.Coral;
            this.vxEditRecord16.CanBeEmpty = false;
            this.vxEditRecord16.Colapsable = false;
            this.vxEditRecord16.Colapsed = false;
            this.vxEditRecord16.Controls.Add(this.vxEditString9);
            this.vxEditRecord16.Controls.Add(this.vxEditString8);
            this.vxEditRecord16.Controls.Add(this.vxEditString6);
            this.vxEditRecord16.CSRAutoIncrementField = null;
            this.vxEditRecord16.CSRCaption = "Сведения о лице, согласовавшем создание юридического лица на территории ЗАТО";
            this.vxEditRecord16.CSRCaptionPoint = "0";
            this.vxEditRecord16.CSRRecordFilterByParent = false;
            this.vxEditRecord16.CSRRecordFilterByParent2 = false;
            this.vxEditRecord16.CSRRecordFilterField = "";
            this.vxEditRecord16.CSRRecordFilterField2 = "";
            this.vxEditRecord16.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord16.CSRRecordFilterValue2 = "";
            this.vxEditRecord16.CSRRecordName = "";
            this.vxEditRecord16.CSRRecordType = "";
            this.vxEditRecord16.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord16.Enabled = false;
            this.vxEditRecord16.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord16.Location = new System.Drawing.Point(0, 0);
            this.vxEditRecord16.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditRecord16.Name = "vxEditRecord16";
            this.vxEditRecord16.Size = new System.Drawing.Size(625, 106);
            this.vxEditRecord16.TabIndex = 1;
            this.vxEditRecord16.Visible = false;
            // 
            // vxEditString9
            // 
            this.vxEditString9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString9.BackColor = System.Drawing.Color.Coral;
            this.vxEditString9.CanBeEmpty = false;
            this.vxEditString9.CSRCaption = "Фамилия, имя, отчество";
            this.vxEditString9.CSRCaptionPoint = "0.3";
            this.vxEditString9.CSRRecordFieldName = null;
            this.vxEditString9.CSRRecordFilterByParent = false;
            this.vxEditString9.CSRRecordFilterByParent2 = false;
            this.vxEditString9.CSRRecordFilterField = "";
            this.vxEditString9.CSRRecordFilterField2 = "";
            this.vxEditString9.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditString9.CSRRecordFilterValue2 = "";
            this.vxEditString9.CSRRecordName = "";
            this.vxEditString9.CSRRecordType = null;
            this.vxEditString9.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditString9.Location = new System.Drawing.Point(15, 76);
            this.vxEditString9.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditString9.Name = "vxEditString9";
            this.vxEditString9.Size = new System.Drawing.Size(610, 27);
            this.vxEditString9.TabIndex = 7;
            // 
            // vxEditString8
            // 
            this.vxEditString8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString8.BackColor = System.Drawing.Color.Coral;
            this.vxEditString8.CanBeEmpty = false;
            this.vxEditString8.CSRCaption = "Должность";
            this.vxEditString8.CSRCaptionPoint = "0.2";
            this.vxEditString8.CSRRecordFieldName = null;
            this.vxEditString8.CSRRecordFilterByParent = false;
            this.vxEditString8.CSRRecordFilterByParent2 = false;
            this.vxEditString8.CSRRecordFilterField = "";
            this.vxEditString8.CSRRecordFilterField2 = "";
            this.vxEditString8.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditString8.CSRRecordFilterValue2 = "";
            this.vxEditString8.CSRRecordName = "";
            this.vxEditString8.CSRRecordType = null;
            this.vxEditString8.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditString8.Location = new System.Drawing.Point(15, 49);
            this.vxEditString8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditString8.Name = "vxEditString8";
            this.vxEditString8.Size = new System.Drawing.Size(610, 27);
            this.vxEditString8.TabIndex = 6;
            // 
            // vxEditString6
            // 
            this.vxEditString6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString6.BackColor = System.Drawing.Color.Coral;
            this.vxEditString6.CanBeEmpty = false;
            this.vxEditString6.CSRCaption = "Наименование организации";
            this.vxEditString6.CSRCaptionPoint = "0.1";
            this.vxEditString6.CSRRecordFieldName = null;
            this.vxEditString6.CSRRecordFilterByParent = false;
            this.vxEditString6.CSRRecordFilterByParent2 = false;
            this.vxEditString6.CSRRecordFilterField = "";
            this.vxEditString6.CSRRecordFilterField2 = "";
            this.vxEditString6.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditString6.CSRRecordFilterValue2 = "";
            this.vxEditString6.CSRRecordName = "";
            this.vxEditString6.CSRRecordType = null;
            this.vxEditString6.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditString6.Location = new System.Drawing.Point(15, 22);
            this.vxEditString6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditString6.Name = "vxEditString6";
            this.vxEditString6.Size = new System.Drawing.Size(610, 27);
            this.vxEditString6.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(0, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(269, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "Сведения не требуют заполнения";
            // 
            // vxEditListSoglas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanBeEmpty = true;
            this.CSRCaption = "Сведения о согласовании создания\r\nюридического лица с иностранными инвестициями" +
    " на территории\r\nзакрытого административно-территориального образования (ЗАТО)" +
    "\r\n";
            this.Name = "vxEditListSoglas";
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.Panel.ClientArea.PerformLayout();
            this.pBlock.ResumeLayout(false);
            this.vxEditRecord16.ResumeLayout(false);
            this.vxEditRecord16.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord vxEditRecord16;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditString vxEditString9;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditString vxEditString8;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditString vxEditString6;
        private System.Windows.Forms.Label label1;


    }
}
