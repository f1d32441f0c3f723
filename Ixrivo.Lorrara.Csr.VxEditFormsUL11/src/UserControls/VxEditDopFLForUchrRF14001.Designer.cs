namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls
{
    public class VxEditDopFLForUchrRF14001 : Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord
    {
        private System.ComponentModel.IContainer components = null;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditCase vxEditCase3;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord vxEditRecord1;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask vxEditStringMask1;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditFIO vxEditFIO1;
        private VxEditFL vxEditFL1;

        public VxEditDopFLForUchrRF14001()
        {
            InitializeComponent();
        }

        public override bool SetChildGVxod()
        {
            bool res = base.SetChildGVxod();
            SetForm(false);
            return res;
        }

        private void SetForm(bool needClear)
        {
            switch (vxEditCase3.Field.AsInt)
            {
                case 1: //возложение полномочий
                    vxEditRecord1.Colapsed = true;
                    vxEditRecord1.CanBeEmpty = true;
                    vxEditFL1.Colapsed = false;
                    vxEditFL1.CanBeEmpty = false;
                    if (needClear) 
                        vxEditRecord1.Clear();
                    break;

                case 3: //прекращение полномочий
                    vxEditFL1.Colapsed = true;
                    vxEditFL1.CanBeEmpty = true;
                    vxEditRecord1.Colapsed = false;
                    vxEditRecord1.CanBeEmpty = false;
                    if (needClear) 
                        vxEditFL1.Clear();
                    break;

                case 2: //изменение сведений
                    vxEditRecord1.Colapsed = false;
                    vxEditRecord1.CanBeEmpty = false;
                    vxEditFL1.Colapsed = false;
                    vxEditFL1.CanBeEmpty = false;
                    break;

                case 0:
                    vxEditRecord1.Colapsed = true;
                    vxEditRecord1.CanBeEmpty = true;
                    vxEditFL1.Colapsed = true;
                    vxEditFL1.CanBeEmpty = true;
                    if (needClear)
                    {
                        vxEditRecord1.Clear();
                        vxEditFL1.Clear();
                    }
                    break;
            }
        }
        private void vxEditCase3_ValueChanged(object sender, System.EventArgs e)
        {
            SetForm(true);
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
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditCase3 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditCase();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord();
            this.vxEditStringMask1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask();
            this.vxEditFIO1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditFIO();
            vxEditFL1 = new VxEditFL();
            this.vxEditRecord1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(3, -6);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(18, -18);
            this.lCaption.Size = new System.Drawing.Size(0, 16);
            this.lCaption.Text = "";
            // 
            // lPoint
            // 
            this.lPoint.Location = new System.Drawing.Point(2, -7);
            this.lPoint.Size = new System.Drawing.Size(0, 16);
            this.lPoint.Text = "";
            // 
            // vxEditCase3
            // 
            this.vxEditCase3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditCase3.CanBeEmpty = false;
            this.vxEditCase3.CheckedIndex = -1;
            this.vxEditCase3.CSRCaption = "Причина внесения\r\nсведений";
            this.vxEditCase3.CSRCaptionPoint = "1";
            this.vxEditCase3.CSRRecordFieldName = "IdStatus";
            this.vxEditCase3.CSRRecordFilterByParent = false;
            this.vxEditCase3.CSRRecordFilterByParent2 = false;
            this.vxEditCase3.CSRRecordFilterField = "";
            this.vxEditCase3.CSRRecordFilterField2 = "";
            this.vxEditCase3.CSRRecordFilterValue1 = 0;
            this.vxEditCase3.CSRRecordFilterValue2 = "";
            this.vxEditCase3.CSRRecordName = "";
            this.vxEditCase3.CSRRecordType = "";
            this.vxEditCase3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "1 – возложение полномочий";
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            valueListItem2.DataValue = "3";
            valueListItem2.DisplayText = "2 – прекращение полномочий";
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            valueListItem3.DataValue = "2";
            valueListItem3.DisplayText = "3 – изменение сведений об органе или юридическом лице";
            this.vxEditCase3.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.vxEditCase3.Location = new System.Drawing.Point(1, 1);
            this.vxEditCase3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase3.Name = "vxEditCase3";
            this.vxEditCase3.Size = new System.Drawing.Size(1578, 58);
            this.vxEditCase3.TabIndex = 13;
            this.vxEditCase3.ValueChanged += new System.EventHandler(this.vxEditCase3_ValueChanged);
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditStringMask1);
            this.vxEditRecord1.Controls.Add(this.vxEditFIO1);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Сведения, содержащиеся в Едином государственном реестре юридических лиц";
            this.vxEditRecord1.CSRCaptionPoint = "2";
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = 0;
            this.vxEditRecord1.CSRRecordFilterValue2 = "";
            this.vxEditRecord1.CSRRecordName = "FLBef";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord1.Location = new System.Drawing.Point(1, 59);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(1578, 173);
            this.vxEditRecord1.TabIndex = 14;
            // 
            // vxEditStringMask1
            // 
            this.vxEditStringMask1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditStringMask1.CanBeEmpty = false;
            this.vxEditStringMask1.CSRCaption = "ИНН (при наличии)";
            this.vxEditStringMask1.CSRCaptionPoint = "2.2";
            this.vxEditStringMask1.CSRRecordFieldName = "INN";
            this.vxEditStringMask1.CSRRecordFilterByParent = false;
            this.vxEditStringMask1.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask1.CSRRecordFilterField = "";
            this.vxEditStringMask1.CSRRecordFilterField2 = "";
            this.vxEditStringMask1.CSRRecordFilterValue1 = 0;
            this.vxEditStringMask1.CSRRecordFilterValue2 = "";
            this.vxEditStringMask1.CSRRecordName = "";
            this.vxEditStringMask1.CSRRecordType = null;
            this.vxEditStringMask1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringMask1.IncludeLiterals = true;
            this.vxEditStringMask1.InputMask = "nnnnnnnnnnnn";
            this.vxEditStringMask1.Location = new System.Drawing.Point(14, 144);
            this.vxEditStringMask1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask1.Mask = "nnnnnnnnnnnn";
            this.vxEditStringMask1.Name = "vxEditStringMask1";
            this.vxEditStringMask1.Size = new System.Drawing.Size(1564, 26);
            this.vxEditStringMask1.TabIndex = 6;
            // 
            // vxEditFIO1
            // 
            this.vxEditFIO1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFIO1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditFIO1.BoldChild = false;
            this.vxEditFIO1.CanBeEmpty = false;
            this.vxEditFIO1.Colapsable = false;
            this.vxEditFIO1.Colapsed = false;
            this.vxEditFIO1.CSRAutoIncrementField = null;
            this.vxEditFIO1.CSRCaption = "Фамилия, Имя, Отчество физического лица";
            this.vxEditFIO1.CSRCaptionPoint = "2.1";
            this.vxEditFIO1.CSRCaptionPointStart = 0;
            this.vxEditFIO1.CSRRecordFilterByParent = false;
            this.vxEditFIO1.CSRRecordFilterByParent2 = false;
            this.vxEditFIO1.CSRRecordFilterField = "";
            this.vxEditFIO1.CSRRecordFilterField2 = "";
            this.vxEditFIO1.CSRRecordFilterValue1 = 0;
            this.vxEditFIO1.CSRRecordFilterValue2 = "";
            this.vxEditFIO1.CSRRecordName = "";
            this.vxEditFIO1.CSRRecordType = "RecordFL";
            this.vxEditFIO1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFIO1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditFIO1.Location = new System.Drawing.Point(14, 23);
            this.vxEditFIO1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFIO1.Name = "vxEditFIO1";
            this.vxEditFIO1.Size = new System.Drawing.Size(1564, 121);
            this.vxEditFIO1.TabIndex = 5;
            // 
            // vxEditFL1
            // 
            this.vxEditFL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFL1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditFL1.BoldChild = true;
            this.vxEditFL1.CanBeEmpty = false;
            this.vxEditFL1.Colapsable = false;
            this.vxEditFL1.Colapsed = false;
            this.vxEditFL1.CSRAutoIncrementField = null;
            this.vxEditFL1.CSRCaption = "Сведения, подлежащие внесению в Единый государственный реестр юридических лиц";
            this.vxEditFL1.CSRCaptionPoint = "3";
            this.vxEditFL1.CSRCaptionPointStart = 0;
            this.vxEditFL1.CSRRecordFilterByParent = false;
            this.vxEditFL1.CSRRecordFilterByParent2 = false;
            this.vxEditFL1.CSRRecordFilterField = "";
            this.vxEditFL1.CSRRecordFilterField2 = "";
            this.vxEditFL1.CSRRecordFilterValue1 = 0;
            this.vxEditFL1.CSRRecordFilterValue2 = "";
            this.vxEditFL1.CSRRecordName = "FLObj";
            this.vxEditFL1.CSRRecordType = "";
            this.vxEditFL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditFL1.Location = new System.Drawing.Point(1, 232);
            this.vxEditFL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFL1.Name = "vxEditFL1";
            this.vxEditFL1.NeedAdr = true;
            this.vxEditFL1.NeedDUL = true;
            this.vxEditFL1.NeedFIO = true;
            this.vxEditFL1.NeedINN = false;
            this.vxEditFL1.ShowContact = false;
            this.vxEditFL1.ShowDolgn = false;
            this.vxEditFL1.ShowInAdr = true;
            this.vxEditFL1.ShowOGRNIP = false;
            this.vxEditFL1.ShowOGRNIP1 = false;
            this.vxEditFL1.ShowPhone = false;
            this.vxEditFL1.Size = new System.Drawing.Size(1578, 844);
            this.vxEditFL1.TabIndex = 16;

            // 
            // VxEditDopFLForUchrRF14001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vxEditFL1);
            this.Controls.Add(this.vxEditRecord1);
            this.Controls.Add(this.vxEditCase3);
            this.CSRCaption = "";
            this.CSRCaptionPoint = "";
            this.CSRRecordName = "Uchr";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxEditDopFLForUchrRF14001";
            this.Size = new System.Drawing.Size(1579, 1079);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.vxEditCase3, 0);
            this.Controls.SetChildIndex(this.vxEditRecord1, 0);
            this.Controls.SetChildIndex(this.vxEditFL1, 0);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
