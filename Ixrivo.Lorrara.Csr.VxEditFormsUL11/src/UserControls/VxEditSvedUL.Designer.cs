namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls
{
    partial class VxEditSvedUL
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components;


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
            this.vxEditAdrRus1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditAdrRus();
            this.vxEditInnKpp1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls.VxEditInnKpp();
            this.vxEditStringMask3 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask();
            this.vxEditString2 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
            this.SuspendLayout();
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(33, 4);
            this.lCaption.Size = new System.Drawing.Size(183, 15);
            this.lCaption.Text = "Сведения о юридическом лице";
            // 
            // vxEditAdrRus1
            // 
            this.vxEditAdrRus1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditAdrRus1.BackColor = System.Drawing.Color.LightPink;
            this.vxEditAdrRus1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vxEditAdrRus1.CanBeEmpty = false;
            this.vxEditAdrRus1.CausesValidation = false;
            this.vxEditAdrRus1.Colapsable = false;
            this.vxEditAdrRus1.Colapsed = false;
            this.vxEditAdrRus1.CSRCaption = "Адрес в Российской Федерации";
            this.vxEditAdrRus1.CSRCaptionPoint = "1.1";
            this.vxEditAdrRus1.CSRisEgrip = false;
            this.vxEditAdrRus1.CSRRecordFilterByParent = false;
            this.vxEditAdrRus1.CSRRecordFilterField = "";
            this.vxEditAdrRus1.CSRRecordFilterValue = 0;
            this.vxEditAdrRus1.CSRRecordFilterValue1 = 0;
            this.vxEditAdrRus1.CSRRecordFilterValue2 = "";
            this.vxEditAdrRus1.CSRRecordName = "Uchr.RUL";
            this.vxEditAdrRus1.CSRRecordType = "RecordULAdr";
            this.vxEditAdrRus1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditAdrRus1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditAdrRus1.Location = new System.Drawing.Point(15, 149);
            this.vxEditAdrRus1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditAdrRus1.Name = "vxEditAdrRus1";
            this.vxEditAdrRus1.Size = new System.Drawing.Size(449, 273);
            this.vxEditAdrRus1.TabIndex = 31;
            // 
            // vxEditInnKpp1
            // 
            this.vxEditInnKpp1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditInnKpp1.BackColor = System.Drawing.Color.Coral;
            this.vxEditInnKpp1.CanBeEmpty = false;
            this.vxEditInnKpp1.CSRCaption = "ИНН";
            this.vxEditInnKpp1.CSRCaptionPoint = "1.2";
            this.vxEditInnKpp1.CSRisEgrip = false;
            this.vxEditInnKpp1.CSRRecordFieldName = "INN";
            this.vxEditInnKpp1.CSRRecordFilterByParent = false;
            this.vxEditInnKpp1.CSRRecordFilterField = null;
            this.vxEditInnKpp1.CSRRecordFilterValue = 0;
            this.vxEditInnKpp1.CSRRecordFilterValue1 = 0;
            this.vxEditInnKpp1.CSRRecordFilterValue2 = "";
            this.vxEditInnKpp1.CSRRecordName = "Uchr.RUL";
            this.vxEditInnKpp1.CSRRecordType = null;
            this.vxEditInnKpp1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditInnKpp1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditInnKpp1.InputMask = "nnnnnnnnnn";
            this.vxEditInnKpp1.Location = new System.Drawing.Point(15, 116);
            this.vxEditInnKpp1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditInnKpp1.Mask = "nnnnnnnnnn";
            this.vxEditInnKpp1.Name = "vxEditInnKpp1";
            this.vxEditInnKpp1.Size = new System.Drawing.Size(449, 33);
            this.vxEditInnKpp1.TabIndex = 30;
            // 
            // vxEditStringMask3
            // 
            this.vxEditStringMask3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask3.BackColor = System.Drawing.Color.Coral;
            this.vxEditStringMask3.CanBeEmpty = false;
            this.vxEditStringMask3.CSRCaption = "ОГРН\r\n\r\n";
            this.vxEditStringMask3.CSRCaptionPoint = "1.3";
            this.vxEditStringMask3.CSRisEgrip = false;
            this.vxEditStringMask3.CSRRecordFieldName = "OGRN";
            this.vxEditStringMask3.CSRRecordFilterByParent = false;
            this.vxEditStringMask3.CSRRecordFilterField = "";
            this.vxEditStringMask3.CSRRecordFilterValue = 0;
            this.vxEditStringMask3.CSRRecordFilterValue1 = 0;
            this.vxEditStringMask3.CSRRecordFilterValue2 = "";
            this.vxEditStringMask3.CSRRecordName = "Uchr.RUL";
            this.vxEditStringMask3.CSRRecordType = null;
            this.vxEditStringMask3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringMask3.InputMask = "nnnnnnnnnnnnn";
            this.vxEditStringMask3.Location = new System.Drawing.Point(15, 69);
            this.vxEditStringMask3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask3.Mask = "nnnnnnnnnnnnn";
            this.vxEditStringMask3.Name = "vxEditStringMask3";
            this.vxEditStringMask3.Size = new System.Drawing.Size(449, 47);
            this.vxEditStringMask3.TabIndex = 29;
            // 
            // vxEditString2
            // 
            this.vxEditString2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString2.BackColor = System.Drawing.Color.Coral;
            this.vxEditString2.CanBeEmpty = false;
            this.vxEditString2.CSRCaption = "Полное наименование\r\nНа русском языке";
            this.vxEditString2.CSRCaptionPoint = "1.4";
            this.vxEditString2.CSRisEgrip = false;
            this.vxEditString2.CSRRecordFieldName = "NameRUL";
            this.vxEditString2.CSRRecordFilterByParent = false;
            this.vxEditString2.CSRRecordFilterField = null;
            this.vxEditString2.CSRRecordFilterValue = 0;
            this.vxEditString2.CSRRecordFilterValue1 = 0;
            this.vxEditString2.CSRRecordFilterValue2 = "";
            this.vxEditString2.CSRRecordName = "Uchr.RUL";
            this.vxEditString2.CSRRecordType = null;
            this.vxEditString2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditString2.Location = new System.Drawing.Point(15, 22);
            this.vxEditString2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString2.Name = "vxEditString2";
            this.vxEditString2.Size = new System.Drawing.Size(449, 47);
            this.vxEditString2.TabIndex = 28;
            // 
            // VxEditSvedUL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.vxEditAdrRus1);
            this.Controls.Add(this.vxEditInnKpp1);
            this.Controls.Add(this.vxEditStringMask3);
            this.Controls.Add(this.vxEditString2);
            this.CSRCaption = "Сведения о юридическом лице";
            this.Name = "VxEditSvedUL";
            this.Size = new System.Drawing.Size(462, 423);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.vxEditString2, 0);
            this.Controls.SetChildIndex(this.vxEditStringMask3, 0);
            this.Controls.SetChildIndex(this.vxEditInnKpp1, 0);
            this.Controls.SetChildIndex(this.vxEditAdrRus1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditAdrRus vxEditAdrRus1;
        private VxEditInnKpp vxEditInnKpp1;
        protected Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask vxEditStringMask3;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditString vxEditString2;




    }
}
