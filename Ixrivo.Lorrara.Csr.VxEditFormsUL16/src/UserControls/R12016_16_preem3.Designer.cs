namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    using Ixrivo.Lorrara.Csr.VxEditControls16;
    using System.Windows.Forms;

    public class R12016_16_preem3 : VxEditRecord
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public R12016_16_preem3()
        {
            InitializeComponent();
        }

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
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.vxEditClosedSved3 = new vxEditClosedSved();
            this.vxEditRecord3_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditStringMask2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            this.vxEditRecord3_1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditStringDouble3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringDouble();
            this.vxEditCase3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditText3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditRecord3_2.SuspendLayout();
            this.vxEditRecord3_1.SuspendLayout();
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
            // vxEditClosedSved3
            // 
            this.vxEditClosedSved3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditClosedSved3.BackColor = System.Drawing.Color.LightGray;
            this.vxEditClosedSved3.BoldChild = false;
            this.vxEditClosedSved3.CanBeEmpty = true;
            this.vxEditClosedSved3.Colapsable = false;
            this.vxEditClosedSved3.Colapsed = false;
            this.vxEditClosedSved3.CSRAutoIncrementField = null;
            this.vxEditClosedSved3.CSRCaption = "Ограничение доступа к сведениям о правопреемстве реорганизуемого юридического лица " +
            "";
            this.vxEditClosedSved3.CSRCaptionInvisible = false;
            this.vxEditClosedSved3.CSRCaptionPoint = "";
            this.vxEditClosedSved3.CSRCaptionPointSkip = true;
            this.vxEditClosedSved3.CSRCaptionPointStart = 0;
            this.vxEditClosedSved3.CSRReadOnly = false;
            this.vxEditClosedSved3.CSRRecordFilterByParent = false;
            this.vxEditClosedSved3.CSRRecordFilterByParent2 = false;
            this.vxEditClosedSved3.CSRRecordFilterField = "";
            this.vxEditClosedSved3.CSRRecordFilterField2 = "";
            this.vxEditClosedSved3.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditClosedSved3.CSRRecordFilterValue2 = null;
            this.vxEditClosedSved3.CSRRecordName = "ClosedSved";
            this.vxEditClosedSved3.CSRRecordType = "";
            this.vxEditClosedSved3.CSRScipGVxod = false;
            this.vxEditClosedSved3.CSRSkipValidate = false;
            this.vxEditClosedSved3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditClosedSved3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditClosedSved3.Location = new System.Drawing.Point(14, 299);
            this.vxEditClosedSved3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditClosedSved3.Name = "vxEditClosedSved3";
            this.vxEditClosedSved3.Size = new System.Drawing.Size(902, 58);
            this.vxEditClosedSved3.TabIndex = 7;
            // 
            // vxEditRecord3_2
            // 
            this.vxEditRecord3_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3_2.BackColor = System.Drawing.Color.DarkGray;
            this.vxEditRecord3_2.BoldChild = false;
            this.vxEditRecord3_2.CanBeEmpty = true;
            this.vxEditRecord3_2.Colapsable = false;
            this.vxEditRecord3_2.Colapsed = false;
            this.vxEditRecord3_2.Controls.Add(this.vxEditStringMask2);
            this.vxEditRecord3_2.CSRAutoIncrementField = null;
            this.vxEditRecord3_2.CSRCaption = "Сведения о внесенной в Единый государственный реестр юридических лиц записи о том" +
            ", \r\nчто юридическое лицо находится в процессе реорганизации ";
            this.vxEditRecord3_2.CSRCaptionInvisible = false;
            this.vxEditRecord3_2.CSRCaptionPoint = "";
            this.vxEditRecord3_2.CSRCaptionPointSkip = false;
            this.vxEditRecord3_2.CSRCaptionPointStart = 0;
            this.vxEditRecord3_2.CSRReadOnly = false;
            this.vxEditRecord3_2.CSRRecordFilterByParent = false;
            this.vxEditRecord3_2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3_2.CSRRecordFilterField = "";
            this.vxEditRecord3_2.CSRRecordFilterField2 = "";
            this.vxEditRecord3_2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord3_2.CSRRecordFilterValue2 = null;
            this.vxEditRecord3_2.CSRRecordName = "";
            this.vxEditRecord3_2.CSRRecordType = "";
            this.vxEditRecord3_2.CSRScipGVxod = false;
            this.vxEditRecord3_2.CSRSkipValidate = false;
            this.vxEditRecord3_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord3_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord3_2.Location = new System.Drawing.Point(14, 221);
            this.vxEditRecord3_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3_2.Name = "vxEditRecord3_2";
            this.vxEditRecord3_2.Size = new System.Drawing.Size(902, 78);
            this.vxEditRecord3_2.TabIndex = 5;
            // 
            // vxEditStringMask2
            // 
            this.vxEditStringMask2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask2.BackColor = System.Drawing.Color.LightGray;
            this.vxEditStringMask2.CanBeEmpty = false;
            this.vxEditStringMask2.CSRCaption = "Государственный регистрационный номер записи (ГРН) \r\n";
            this.vxEditStringMask2.CSRCaptionInvisible = false;
            this.vxEditStringMask2.CSRCaptionPoint = "";
            this.vxEditStringMask2.CSRReadOnly = false;
            this.vxEditStringMask2.CSRRecordFieldName = "Grn12003";
            this.vxEditStringMask2.CSRRecordFilterByParent = false;
            this.vxEditStringMask2.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask2.CSRRecordFilterField = "";
            this.vxEditStringMask2.CSRRecordFilterField2 = "";
            this.vxEditStringMask2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditStringMask2.CSRRecordFilterValue2 = "";
            this.vxEditStringMask2.CSRRecordName = "";
            this.vxEditStringMask2.CSRRecordType = null;
            this.vxEditStringMask2.CSRScipGVxod = false;
            this.vxEditStringMask2.CSRSkipValidate = false;
            this.vxEditStringMask2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringMask2.IncludeLiterals = true;
            this.vxEditStringMask2.InputMask = "nnnnnnnnnnnnn";
            this.vxEditStringMask2.Location = new System.Drawing.Point(0, 39);
            this.vxEditStringMask2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask2.Mask = "nnnnnnnnnnnnn";
            this.vxEditStringMask2.Name = "vxEditStringMask2";
            this.vxEditStringMask2.Size = new System.Drawing.Size(902, 36);
            this.vxEditStringMask2.TabIndex = 6;
            this.vxEditStringMask2.TextBoxLeft = 402;
            // 
            // vxEditRecord3_1
            // 
            this.vxEditRecord3_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3_1.BackColor = System.Drawing.Color.DarkGray;
            this.vxEditRecord3_1.BoldChild = false;
            this.vxEditRecord3_1.CanBeEmpty = false;
            this.vxEditRecord3_1.Colapsable = false;
            this.vxEditRecord3_1.Colapsed = false;
            this.vxEditRecord3_1.Controls.Add(this.vxEditStringDouble3);
            this.vxEditRecord3_1.CSRAutoIncrementField = "";
            this.vxEditRecord3_1.CSRCaption = "Сведения о реорганизуемом в форме разделения или выделения юридическом лице, \r\nсо" +
            "держащиеся в Едином государственном реестре юридических лиц ";
            this.vxEditRecord3_1.CSRCaptionInvisible = false;
            this.vxEditRecord3_1.CSRCaptionPoint = "";
            this.vxEditRecord3_1.CSRCaptionPointSkip = true;
            this.vxEditRecord3_1.CSRCaptionPointStart = 0;
            this.vxEditRecord3_1.CSRReadOnly = false;
            this.vxEditRecord3_1.CSRRecordFilterByParent = false;
            this.vxEditRecord3_1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3_1.CSRRecordFilterField = "";
            this.vxEditRecord3_1.CSRRecordFilterField2 = "";
            this.vxEditRecord3_1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord3_1.CSRRecordFilterValue2 = "";
            this.vxEditRecord3_1.CSRRecordName = "";
            this.vxEditRecord3_1.CSRRecordType = "";
            this.vxEditRecord3_1.CSRScipGVxod = false;
            this.vxEditRecord3_1.CSRSkipValidate = false;
            this.vxEditRecord3_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord3_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord3_1.Location = new System.Drawing.Point(14, 145);
            this.vxEditRecord3_1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3_1.Name = "vxEditRecord3_1";
            this.vxEditRecord3_1.Size = new System.Drawing.Size(902, 76);
            this.vxEditRecord3_1.TabIndex = 3;
            // 
            // vxEditStringDouble3
            // 
            this.vxEditStringDouble3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringDouble3.BackColor = System.Drawing.Color.LightGray;
            this.vxEditStringDouble3.CanBeEmpty = false;
            this.vxEditStringDouble3.CanBeEmpty1 = false;
            this.vxEditStringDouble3.CanBeEmpty2 = false;
            this.vxEditStringDouble3.CSRCaption = "ОГРН";
            this.vxEditStringDouble3.CSRCaption2 = "ИНН";
            this.vxEditStringDouble3.CSRCaptionInvisible = false;
            this.vxEditStringDouble3.CSRCaptionPoint = "";
            this.vxEditStringDouble3.CSRReadOnly = false;
            this.vxEditStringDouble3.CSRRecordField2Name = "INNPreemAO";
            this.vxEditStringDouble3.CSRRecordFieldName = "OGRNPreemAO";
            this.vxEditStringDouble3.CSRRecordFilterByParent = false;
            this.vxEditStringDouble3.CSRRecordFilterByParent2 = false;
            this.vxEditStringDouble3.CSRRecordFilterField = "";
            this.vxEditStringDouble3.CSRRecordFilterField2 = "";
            this.vxEditStringDouble3.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditStringDouble3.CSRRecordFilterValue2 = null;
            this.vxEditStringDouble3.CSRRecordName = "";
            this.vxEditStringDouble3.CSRRecordType = null;
            this.vxEditStringDouble3.CSRScipGVxod = false;
            this.vxEditStringDouble3.CSRSkipValidate = false;
            this.vxEditStringDouble3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringDouble3.FirstLen = 13;
            this.vxEditStringDouble3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringDouble3.Location = new System.Drawing.Point(0, 39);
            this.vxEditStringDouble3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringDouble3.Name = "vxEditStringDouble3";
            this.vxEditStringDouble3.SecondLen = 10;
            this.vxEditStringDouble3.Size = new System.Drawing.Size(902, 34);
            this.vxEditStringDouble3.TabIndex = 4;
            // 
            // vxEditCase3
            // 
            this.vxEditCase3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase3.BackColor = System.Drawing.Color.LightGray;
            this.vxEditCase3.CanBeEmpty = false;
            this.vxEditCase3.CheckedIndex = -1;
            this.vxEditCase3.CSRCaption = "Форма реорганизации, \r\nв результате которой \r\nсоздается юридическое лицо ";
            this.vxEditCase3.CSRCaptionInvisible = false;
            this.vxEditCase3.CSRCaptionPoint = "";
            this.vxEditCase3.CSRReadOnly = false;
            this.vxEditCase3.CSRRecordFieldName = "VidReorg";
            this.vxEditCase3.CSRRecordFilterByParent = false;
            this.vxEditCase3.CSRRecordFilterByParent2 = false;
            this.vxEditCase3.CSRRecordFilterField = "";
            this.vxEditCase3.CSRRecordFilterField2 = "";
            this.vxEditCase3.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditCase3.CSRRecordFilterValue2 = "";
            this.vxEditCase3.CSRRecordName = "";
            this.vxEditCase3.CSRRecordType = null;
            this.vxEditCase3.CSRScipGVxod = false;
            this.vxEditCase3.CSRSkipValidate = false;
            this.vxEditCase3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem1.DataValue = "3";
            valueListItem1.DisplayText = "3 – разделение";
            valueListItem2.DataValue = "4";
            valueListItem2.DisplayText = "4 – выделение";
            this.vxEditCase3.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.vxEditCase3.Location = new System.Drawing.Point(14, 95);
            this.vxEditCase3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase3.MaskDetermination = "";
            this.vxEditCase3.Name = "vxEditCase3";
            this.vxEditCase3.Size = new System.Drawing.Size(902, 50);
            this.vxEditCase3.TabIndex = 2;
            // 
            // vxEditText3
            // 
            this.vxEditText3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText3.BackColor = System.Drawing.Color.LightGray;
            this.vxEditText3.CanBeEmpty = false;
            this.vxEditText3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText3.CSRCaption = "Полное наименование на русском";
            this.vxEditText3.CSRCaptionInvisible = false;
            this.vxEditText3.CSRCaptionPoint = "";
            this.vxEditText3.CSRReadOnly = false;
            this.vxEditText3.CSRRecordFieldName = "NamePreemAO";
            this.vxEditText3.CSRRecordFilterByParent = false;
            this.vxEditText3.CSRRecordFilterByParent2 = false;
            this.vxEditText3.CSRRecordFilterField = "";
            this.vxEditText3.CSRRecordFilterField2 = "";
            this.vxEditText3.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditText3.CSRRecordFilterValue2 = "";
            this.vxEditText3.CSRRecordName = "";
            this.vxEditText3.CSRRecordType = null;
            this.vxEditText3.CSRScipGVxod = false;
            this.vxEditText3.CSRSkipValidate = false;
            this.vxEditText3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditText3.Location = new System.Drawing.Point(14, 1);
            this.vxEditText3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText3.MaxLength = 1000;
            this.vxEditText3.Name = "vxEditText3";
            this.vxEditText3.Size = new System.Drawing.Size(902, 94);
            this.vxEditText3.TabIndex = 1;
            // 
            // R12016_16_preem3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vxEditClosedSved3);
            this.Controls.Add(this.vxEditRecord3_2);
            this.Controls.Add(this.vxEditRecord3_1);
            this.Controls.Add(this.vxEditCase3);
            this.Controls.Add(this.vxEditText3);
            this.CSRCaptionPointSkip = true;
            this.Name = "R12016_16_preem3";
            this.Size = new System.Drawing.Size(916, 360);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.vxEditText3, 0);
            this.Controls.SetChildIndex(this.vxEditCase3, 0);
            this.Controls.SetChildIndex(this.vxEditRecord3_1, 0);
            this.Controls.SetChildIndex(this.vxEditRecord3_2, 0);
            this.Controls.SetChildIndex(this.vxEditClosedSved3, 0);
            this.vxEditRecord3_2.ResumeLayout(false);
            this.vxEditRecord3_2.PerformLayout();
            this.vxEditRecord3_1.ResumeLayout(false);
            this.vxEditRecord3_1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private vxEditClosedSved vxEditClosedSved3;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord3_2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask vxEditStringMask2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord3_1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringDouble vxEditStringDouble3;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase3;
        public VxEditText vxEditText3;
    }
}
