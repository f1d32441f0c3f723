using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    public partial class vxEditNotary : Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditCase();
            this.vxEditStringMask1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord();
            this.button1 = new System.Windows.Forms.Button();
            this.vxEditString5 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
            this.vxEditString4 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
            this.vxEditString3 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
            this.vxEditString2 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
            this.vxEditString1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
            this.vxEditDate1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditDate();
            this.Menu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.vxEditRecord1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(3, 4);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(18, 4);
            this.lCaption.Size = new System.Drawing.Size(403, 16);
            this.lCaption.Text = "Свидетельствование подлинности подписи заявителя в нотариальном порядке";
            // 
            // lPoint
            // 
            this.lPoint.Size = new System.Drawing.Size(0, 16);
            this.lPoint.Text = "";
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CSRCaption = "Лицом, \r\nзасвидетельствовавшим\r\nподлинность подписи \r\nзаявителя, является";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditCase1.CSRCaptionPoint = "1";
            this.vxEditCase1.CSRReadOnly = false;
            this.vxEditCase1.CSRRecordFieldName = "IdVidNotary";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue1 = 0;
            this.vxEditCase1.CSRRecordFilterValue2 = "";
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRRecordType = "";
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "1 – нотариус";
            valueListItem2.DataValue = "2";
            valueListItem2.DisplayText = "2 – лицо, замещающее временно отсутствующего нотариуса";
            valueListItem3.DataValue = "3";
            valueListItem3.DisplayText = "3 – должностное лицо, уполномоченное на совершение нотариального действия";
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.vxEditCase1.Location = new System.Drawing.Point(0, 23);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(1144, 67);
            this.vxEditCase1.TabIndex = 4;
            // 
            // vxEditStringMask1
            // 
            this.vxEditStringMask1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditStringMask1.CanBeEmpty = true;
            this.vxEditStringMask1.CSRCaption = "ИНН лица,\r\nзасвидетельствовавшего\r\nподлинность подписи\r\nзаявителя";
            this.vxEditStringMask1.CSRCaptionInvisible = false;
            this.vxEditStringMask1.CSRCaptionPoint = "2";
            this.vxEditStringMask1.CSRReadOnly = false;
            this.vxEditStringMask1.CSRRecordFieldName = "INN";
            this.vxEditStringMask1.CSRRecordFilterByParent = false;
            this.vxEditStringMask1.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask1.CSRRecordFilterField = "";
            this.vxEditStringMask1.CSRRecordFilterField2 = "";
            this.vxEditStringMask1.CSRRecordFilterValue1 = 0;
            this.vxEditStringMask1.CSRRecordFilterValue2 = "";
            this.vxEditStringMask1.CSRRecordName = "";
            this.vxEditStringMask1.CSRRecordType = "";
            this.vxEditStringMask1.CSRSkipValidate = false;
            this.vxEditStringMask1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringMask1.IncludeLiterals = true;
            this.vxEditStringMask1.InputMask = "nnnnnnnnnnnn";
            this.vxEditStringMask1.Location = new System.Drawing.Point(0, 90);
            this.vxEditStringMask1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask1.Mask = "nnnnnnnnnnnn";
            this.vxEditStringMask1.Name = "vxEditStringMask1";
            this.vxEditStringMask1.Size = new System.Drawing.Size(1144, 68);
            this.vxEditStringMask1.TabIndex = 5;
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.button1);
            this.vxEditRecord1.Controls.Add(this.vxEditString5);
            this.vxEditRecord1.Controls.Add(this.vxEditString4);
            this.vxEditRecord1.Controls.Add(this.vxEditString3);
            this.vxEditRecord1.Controls.Add(this.vxEditString2);
            this.vxEditRecord1.Controls.Add(this.vxEditString1);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Данные уполномоченного должностного лица, засвидетельствовавшего\r\nподлинность под" +
    "писи заявителя";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "";
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRReadOnly = false;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = 0;
            this.vxEditRecord1.CSRRecordFilterValue2 = "";
            this.vxEditRecord1.CSRRecordName = "";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord1.Location = new System.Drawing.Point(0, 185);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(1144, 177);
            this.vxEditRecord1.TabIndex = 6;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button1.Location = new System.Drawing.Point(893, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(248, 23);
            this.button1.TabIndex = 11;
            this.button1.Text = "Выбрать из журнала нотариусов ";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // vxEditString5
            // 
            this.vxEditString5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditString5.CanBeEmpty = false;
            this.vxEditString5.CSRCaption = "Отчество";
            this.vxEditString5.CSRCaptionInvisible = false;
            this.vxEditString5.CSRCaptionPoint = "";
            this.vxEditString5.CSRReadOnly = false;
            this.vxEditString5.CSRRecordFieldName = "OtchFL";
            this.vxEditString5.CSRRecordFilterByParent = false;
            this.vxEditString5.CSRRecordFilterByParent2 = false;
            this.vxEditString5.CSRRecordFilterField = "";
            this.vxEditString5.CSRRecordFilterField2 = "";
            this.vxEditString5.CSRRecordFilterValue1 = 0;
            this.vxEditString5.CSRRecordFilterValue2 = "";
            this.vxEditString5.CSRRecordName = "";
            this.vxEditString5.CSRRecordType = "";
            this.vxEditString5.CSRSkipValidate = false;
            this.vxEditString5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditString5.Location = new System.Drawing.Point(0, 147);
            this.vxEditString5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString5.Name = "vxEditString5";
            this.vxEditString5.Size = new System.Drawing.Size(1144, 27);
            this.vxEditString5.TabIndex = 8;
            // 
            // vxEditString4
            // 
            this.vxEditString4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditString4.CanBeEmpty = false;
            this.vxEditString4.CSRCaption = "Имя";
            this.vxEditString4.CSRCaptionInvisible = false;
            this.vxEditString4.CSRCaptionPoint = "";
            this.vxEditString4.CSRReadOnly = false;
            this.vxEditString4.CSRRecordFieldName = "NameFL";
            this.vxEditString4.CSRRecordFilterByParent = false;
            this.vxEditString4.CSRRecordFilterByParent2 = false;
            this.vxEditString4.CSRRecordFilterField = "";
            this.vxEditString4.CSRRecordFilterField2 = "";
            this.vxEditString4.CSRRecordFilterValue1 = 0;
            this.vxEditString4.CSRRecordFilterValue2 = "";
            this.vxEditString4.CSRRecordName = "";
            this.vxEditString4.CSRRecordType = "";
            this.vxEditString4.CSRSkipValidate = false;
            this.vxEditString4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditString4.Location = new System.Drawing.Point(0, 120);
            this.vxEditString4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString4.Name = "vxEditString4";
            this.vxEditString4.Size = new System.Drawing.Size(1144, 27);
            this.vxEditString4.TabIndex = 7;
            // 
            // vxEditString3
            // 
            this.vxEditString3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditString3.CanBeEmpty = false;
            this.vxEditString3.CSRCaption = "Фамилия";
            this.vxEditString3.CSRCaptionInvisible = false;
            this.vxEditString3.CSRCaptionPoint = "";
            this.vxEditString3.CSRReadOnly = false;
            this.vxEditString3.CSRRecordFieldName = "FamFL";
            this.vxEditString3.CSRRecordFilterByParent = false;
            this.vxEditString3.CSRRecordFilterByParent2 = false;
            this.vxEditString3.CSRRecordFilterField = "";
            this.vxEditString3.CSRRecordFilterField2 = "";
            this.vxEditString3.CSRRecordFilterValue1 = 0;
            this.vxEditString3.CSRRecordFilterValue2 = "";
            this.vxEditString3.CSRRecordName = "";
            this.vxEditString3.CSRRecordType = "";
            this.vxEditString3.CSRSkipValidate = false;
            this.vxEditString3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditString3.Location = new System.Drawing.Point(0, 93);
            this.vxEditString3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString3.Name = "vxEditString3";
            this.vxEditString3.Size = new System.Drawing.Size(1144, 27);
            this.vxEditString3.TabIndex = 6;
            // 
            // vxEditString2
            // 
            this.vxEditString2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditString2.CanBeEmpty = true;
            this.vxEditString2.CSRCaption = "Должность";
            this.vxEditString2.CSRCaptionInvisible = false;
            this.vxEditString2.CSRCaptionPoint = "";
            this.vxEditString2.CSRReadOnly = false;
            this.vxEditString2.CSRRecordFieldName = "Dolg";
            this.vxEditString2.CSRRecordFilterByParent = false;
            this.vxEditString2.CSRRecordFilterByParent2 = false;
            this.vxEditString2.CSRRecordFilterField = "";
            this.vxEditString2.CSRRecordFilterField2 = "";
            this.vxEditString2.CSRRecordFilterValue1 = 0;
            this.vxEditString2.CSRRecordFilterValue2 = "";
            this.vxEditString2.CSRRecordName = "";
            this.vxEditString2.CSRRecordType = "";
            this.vxEditString2.CSRSkipValidate = false;
            this.vxEditString2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditString2.Location = new System.Drawing.Point(0, 66);
            this.vxEditString2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString2.Name = "vxEditString2";
            this.vxEditString2.Size = new System.Drawing.Size(1144, 27);
            this.vxEditString2.TabIndex = 5;
            // 
            // vxEditString1
            // 
            this.vxEditString1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditString1.CanBeEmpty = true;
            this.vxEditString1.CSRCaption = "Наименование орг.";
            this.vxEditString1.CSRCaptionInvisible = false;
            this.vxEditString1.CSRCaptionPoint = "";
            this.vxEditString1.CSRReadOnly = false;
            this.vxEditString1.CSRRecordFieldName = "NameOrg";
            this.vxEditString1.CSRRecordFilterByParent = false;
            this.vxEditString1.CSRRecordFilterByParent2 = false;
            this.vxEditString1.CSRRecordFilterField = "";
            this.vxEditString1.CSRRecordFilterField2 = "";
            this.vxEditString1.CSRRecordFilterValue1 = 0;
            this.vxEditString1.CSRRecordFilterValue2 = "";
            this.vxEditString1.CSRRecordName = "";
            this.vxEditString1.CSRRecordType = null;
            this.vxEditString1.CSRSkipValidate = false;
            this.vxEditString1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditString1.Location = new System.Drawing.Point(0, 39);
            this.vxEditString1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString1.Name = "vxEditString1";
            this.vxEditString1.Size = new System.Drawing.Size(1144, 27);
            this.vxEditString1.TabIndex = 4;
            // 
            // vxEditDate1
            // 
            this.vxEditDate1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditDate1.CanBeEmpty = false;
            this.vxEditDate1.CSRCaption = "Дата заверения заявления";
            this.vxEditDate1.CSRCaptionInvisible = false;
            this.vxEditDate1.CSRCaptionPoint = "";
            this.vxEditDate1.CSRReadOnly = false;
            this.vxEditDate1.CSRRecordFieldName = "DtZaver";
            this.vxEditDate1.CSRRecordFilterByParent = false;
            this.vxEditDate1.CSRRecordFilterByParent2 = false;
            this.vxEditDate1.CSRRecordFilterField = "";
            this.vxEditDate1.CSRRecordFilterField2 = "";
            this.vxEditDate1.CSRRecordFilterValue1 = 0;
            this.vxEditDate1.CSRRecordFilterValue2 = "";
            this.vxEditDate1.CSRRecordName = "";
            this.vxEditDate1.CSRRecordType = null;
            this.vxEditDate1.CSRSkipValidate = false;
            this.vxEditDate1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDate1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditDate1.Location = new System.Drawing.Point(0, 158);
            this.vxEditDate1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditDate1.Name = "vxEditDate1";
            this.vxEditDate1.Size = new System.Drawing.Size(1144, 27);
            this.vxEditDate1.TabIndex = 10;
            // 
            // Menu1
            // 
            this.Menu1.Name = "Menu1";
            this.Menu1.Size = new System.Drawing.Size(61, 4);
            // 
            // vxEditNotary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vxEditRecord1);
            this.Controls.Add(this.vxEditDate1);
            this.Controls.Add(this.vxEditStringMask1);
            this.Controls.Add(this.vxEditCase1);
            this.CSRCaption = "Свидетельствование подлинности подписи заявителя в нотариальном порядке";
            this.CSRCaptionPoint = "";
            this.CSRRecordName = "Notary";
            this.CSRRecordType = "CSRObjectGVxod";
            this.Name = "vxEditNotary";
            this.Size = new System.Drawing.Size(1144, 365);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.vxEditCase1, 0);
            this.Controls.SetChildIndex(this.vxEditStringMask1, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.vxEditDate1, 0);
            this.Controls.SetChildIndex(this.vxEditRecord1, 0);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditCase vxEditCase1;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask vxEditStringMask1;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord vxEditRecord1;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditString vxEditString3;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditString vxEditString2;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditString vxEditString1;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditString vxEditString5;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditString vxEditString4;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditDate vxEditDate1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ContextMenuStrip Menu1;
    }
}
