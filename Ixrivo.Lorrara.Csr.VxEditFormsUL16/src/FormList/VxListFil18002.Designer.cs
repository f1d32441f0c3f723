namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    partial class VxListFil18002
    {
        /// <summary>
        /// Обязательная переменная конструктора.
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
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.vxEditText2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditAdrFias1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrFias2();
            this.vxEditStringSprKode1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringSprKode();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditClosedSved111 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.vxEditClosedSved11();
            this.vxEditCase4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Location = new System.Drawing.Point(6, 33);
            this.listBox.Size = new System.Drawing.Size(553, 84);
            // 
            // bAddList
            // 
            this.bAddList.Location = new System.Drawing.Point(559, 33);
            // 
            // bDeleteList
            // 
            this.bDeleteList.Location = new System.Drawing.Point(559, 74);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(230, 0);
            this.lCaption.Size = new System.Drawing.Size(232, 16);
            this.lCaption.Text = "Сведения о филиале/представительстве";
            // 
            // pCaption
            // 
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditStringSprKode1);
            this.Panel.ClientArea.Controls.Add(this.vxEditAdrFias1);
            this.Panel.ClientArea.Controls.Add(this.vxEditText2);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            // 
            // pBlock
            // 
            this.pBlock.Size = new System.Drawing.Size(692, 577);
            // 
            // vxEditText2
            // 
            this.vxEditText2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditText2.CanBeEmpty = true;
            this.vxEditText2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText2.CSRCaption = "Наименование (при наличии)";
            this.vxEditText2.CSRCaptionInvisible = false;
            this.vxEditText2.CSRCaptionPoint = "2";
            this.vxEditText2.CSRReadOnly = false;
            this.vxEditText2.CSRRecordFieldName = "NameP";
            this.vxEditText2.CSRRecordFilterByParent = false;
            this.vxEditText2.CSRRecordFilterByParent2 = false;
            this.vxEditText2.CSRRecordFilterField = "";
            this.vxEditText2.CSRRecordFilterField2 = "";
            this.vxEditText2.CSRRecordFilterValue1 = 0;
            this.vxEditText2.CSRRecordFilterValue2 = "";
            this.vxEditText2.CSRRecordName = "";
            this.vxEditText2.CSRRecordType = "";
            this.vxEditText2.CSRScipGVxod = false;
            this.vxEditText2.CSRSkipValidate = false;
            this.vxEditText2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditText2.Location = new System.Drawing.Point(0, 106);
            this.vxEditText2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText2.MaxLength = 1000;
            this.vxEditText2.Name = "vxEditText2";
            this.vxEditText2.Size = new System.Drawing.Size(692, 61);
            this.vxEditText2.TabIndex = 8;
            // 
            // vxEditAdrFias1
            // 
            this.vxEditAdrFias1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditAdrFias1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditAdrFias1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vxEditAdrFias1.BoldChild = false;
            this.vxEditAdrFias1.CanBeEmpty = true;
            this.vxEditAdrFias1.CausesValidation = false;
            this.vxEditAdrFias1.Colapsable = false;
            this.vxEditAdrFias1.Colapsed = false;
            this.vxEditAdrFias1.CSRAutoIncrementField = null;
            this.vxEditAdrFias1.CSRCaption = "Адрес в Российской Федерации";
            this.vxEditAdrFias1.CSRCaptionInvisible = false;
            this.vxEditAdrFias1.CSRCaptionPoint = "3";
            this.vxEditAdrFias1.CSRCaptionPointSkip = false;
            this.vxEditAdrFias1.CSRCaptionPointStart = 0;
            this.vxEditAdrFias1.CSRReadOnly = false;
            this.vxEditAdrFias1.CSRRecordFilterByParent = false;
            this.vxEditAdrFias1.CSRRecordFilterByParent2 = false;
            this.vxEditAdrFias1.CSRRecordFilterField = "";
            this.vxEditAdrFias1.CSRRecordFilterField2 = "";
            this.vxEditAdrFias1.CSRRecordFilterValue1 = 0;
            this.vxEditAdrFias1.CSRRecordFilterValue2 = null;
            this.vxEditAdrFias1.CSRRecordName = "AdrObj";
            this.vxEditAdrFias1.CSRRecordType = "";
            this.vxEditAdrFias1.CSRScipGVxod = false;
            this.vxEditAdrFias1.CSRSkipValidate = false;
            this.vxEditAdrFias1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditAdrFias1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditAdrFias1.Location = new System.Drawing.Point(0, 167);
            this.vxEditAdrFias1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditAdrFias1.Name = "vxEditAdrFias1";
            this.vxEditAdrFias1.ShowSounAdr = true;
            this.vxEditAdrFias1.Size = new System.Drawing.Size(692, 348);
            this.vxEditAdrFias1.TabIndex = 58;
            // 
            // vxEditStringSprKode1
            // 
            this.vxEditStringSprKode1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringSprKode1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditStringSprKode1.CanBeEmpty = true;
            this.vxEditStringSprKode1.CSRCaption = "Страна места нахождения \r\nза пределами территории \r\nРоссийской Федерации";
            this.vxEditStringSprKode1.CSRCaptionInvisible = false;
            this.vxEditStringSprKode1.CSRCaptionPoint = "4";
            this.vxEditStringSprKode1.CSRDictKodeField = "Kod";
            this.vxEditStringSprKode1.CSRDictNameField = "";
            this.vxEditStringSprKode1.CSRDictNoAutoLoad = false;
            this.vxEditStringSprKode1.CSRReadOnly = false;
            this.vxEditStringSprKode1.CSRRecordFieldName = "IdOKSM";
            this.vxEditStringSprKode1.CSRRecordFilterByParent = false;
            this.vxEditStringSprKode1.CSRRecordFilterByParent2 = false;
            this.vxEditStringSprKode1.CSRRecordFilterField = "";
            this.vxEditStringSprKode1.CSRRecordFilterField2 = "";
            this.vxEditStringSprKode1.CSRRecordFilterValue1 = 0;
            this.vxEditStringSprKode1.CSRRecordFilterValue2 = null;
            this.vxEditStringSprKode1.CSRRecordName = "AdrObj";
            this.vxEditStringSprKode1.CSRRecordType = "";
            this.vxEditStringSprKode1.CSRScipGVxod = false;
            this.vxEditStringSprKode1.CSRSkipValidate = false;
            this.vxEditStringSprKode1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringSprKode1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringSprKode1.InputMask = "nnn";
            this.vxEditStringSprKode1.Location = new System.Drawing.Point(0, 515);
            this.vxEditStringSprKode1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringSprKode1.Mask = "nnn";
            this.vxEditStringSprKode1.Name = "vxEditStringSprKode1";
            this.vxEditStringSprKode1.Size = new System.Drawing.Size(692, 53);
            this.vxEditStringSprKode1.TabIndex = 59;
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditClosedSved111);
            this.vxEditRecord1.Controls.Add(this.vxEditCase4);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = " ";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "1";
            this.vxEditRecord1.CSRCaptionPointSkip = true;
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRReadOnly = false;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = 0;
            this.vxEditRecord1.CSRRecordFilterValue2 = null;
            this.vxEditRecord1.CSRRecordName = "";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord1.Location = new System.Drawing.Point(0, 0);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(692, 106);
            this.vxEditRecord1.TabIndex = 60;
            // 
            // vxEditClosedSved111
            // 
            this.vxEditClosedSved111.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditClosedSved111.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditClosedSved111.CanBeEmpty = true;
            this.vxEditClosedSved111.CSRCaption = "Ограничение доступа к сведениям\r\n";
            this.vxEditClosedSved111.CSRCaptionInvisible = false;
            this.vxEditClosedSved111.CSRCaptionPoint = "";
            this.vxEditClosedSved111.CSRReadOnly = false;
            this.vxEditClosedSved111.CSRRecordFieldName = "IdStatus";
            this.vxEditClosedSved111.CSRRecordFilterByParent = false;
            this.vxEditClosedSved111.CSRRecordFilterByParent2 = false;
            this.vxEditClosedSved111.CSRRecordFilterField = "";
            this.vxEditClosedSved111.CSRRecordFilterField2 = "";
            this.vxEditClosedSved111.CSRRecordFilterValue1 = 0;
            this.vxEditClosedSved111.CSRRecordFilterValue2 = null;
            this.vxEditClosedSved111.CSRRecordName = "ClosedSved";
            this.vxEditClosedSved111.CSRRecordType = null;
            this.vxEditClosedSved111.CSRScipGVxod = false;
            this.vxEditClosedSved111.CSRSkipValidate = false;
            this.vxEditClosedSved111.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditClosedSved111.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditClosedSved111.IncludeLiterals = true;
            this.vxEditClosedSved111.InputMask = "n";
            this.vxEditClosedSved111.Location = new System.Drawing.Point(14, 71);
            this.vxEditClosedSved111.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditClosedSved111.Mask = "n";
            this.vxEditClosedSved111.Name = "vxEditClosedSved111";
            this.vxEditClosedSved111.Size = new System.Drawing.Size(678, 32);
            this.vxEditClosedSved111.TabIndex = 9;
            this.vxEditClosedSved111.TextBoxLeft = 215;
            // 
            // vxEditCase4
            // 
            this.vxEditCase4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditCase4.CanBeEmpty = false;
            this.vxEditCase4.CheckedIndex = 0;
            this.vxEditCase4.CheckedNumHide = true;
            this.vxEditCase4.CSRCaption = "  ";
            this.vxEditCase4.CSRCaptionInvisible = false;
            this.vxEditCase4.CSRCaptionPoint = "";
            this.vxEditCase4.CSRReadOnly = false;
            this.vxEditCase4.CSRRecordFieldName = "IdVidObj";
            this.vxEditCase4.CSRRecordFilterByParent = false;
            this.vxEditCase4.CSRRecordFilterByParent2 = false;
            this.vxEditCase4.CSRRecordFilterField = "";
            this.vxEditCase4.CSRRecordFilterField2 = "";
            this.vxEditCase4.CSRRecordFilterValue1 = 0;
            this.vxEditCase4.CSRRecordFilterValue2 = "";
            this.vxEditCase4.CSRRecordName = "";
            this.vxEditCase4.CSRRecordType = null;
            this.vxEditCase4.CSRScipGVxod = false;
            this.vxEditCase4.CSRSkipValidate = false;
            this.vxEditCase4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem3.DataValue = "100080";
            valueListItem3.DisplayText = "1 – филиал";
            valueListItem4.DataValue = "100081";
            valueListItem4.DisplayText = "2 – представительство";
            this.vxEditCase4.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.vxEditCase4.Location = new System.Drawing.Point(14, 23);
            this.vxEditCase4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase4.MaskDetermination = "";
            this.vxEditCase4.Name = "vxEditCase4";
            this.vxEditCase4.Size = new System.Drawing.Size(678, 48);
            this.vxEditCase4.TabIndex = 8;
            // 
            // VxListFil18002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Сведения о филиале/представительстве";
            this.CSRRecordName = "Fil";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxListFil18002";
            this.Size = new System.Drawing.Size(692, 709);
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText vxEditText2;
        private VxEditControls16.VxEditAdrFias2 vxEditAdrFias1;
        private VxEditControls16.VxEditStringSprKode vxEditStringSprKode1;
        private VxEditControls16.VxEditRecord vxEditRecord1;
        private VxEditControls16.VxEditCase vxEditCase4;
        private UserControls.vxEditClosedSved11 vxEditClosedSved111;
    }
}
