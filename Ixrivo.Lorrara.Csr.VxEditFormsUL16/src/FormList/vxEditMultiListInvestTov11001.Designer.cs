namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    partial class vxEditMultiListInvestTov11001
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(vxEditMultiListInvestTov11001));
            this.vxEditSvedULEGRUL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL();
            this.vxEditDogInvestTov1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditDogInvestTov();
            this.vxCapitalPartUL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxCapitalPartUL();
            this.vxEditPravo1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditPravo();
            this.pCaption.SuspendLayout();
            this.pBlock.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Size = new System.Drawing.Size(553, 84);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(133, 0);
            this.lCaption.Size = new System.Drawing.Size(422, 32);
            this.lCaption.Text = "Сведения об инвестиционном товариществе, в состав имущества которого\r\n включается" +
                " доля в уставном капитале создаваемого юридического лица ";
            // 
            // pBlock
            // 
            this.pBlock.ClientArea.Controls.Add(this.vxEditPravo1);
            this.pBlock.ClientArea.Controls.Add(this.vxCapitalPartUL1);
            this.pBlock.ClientArea.Controls.Add(this.vxEditSvedULEGRUL1);
            this.pBlock.ClientArea.Controls.Add(this.vxEditDogInvestTov1);
            this.pBlock.Location = new System.Drawing.Point(0, 129);
            this.pBlock.Size = new System.Drawing.Size(689, 268);
            // 
            // vxEditSvedULEGRUL1
            // 
            this.vxEditSvedULEGRUL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditSvedULEGRUL1.BoldChild = false;
            this.vxEditSvedULEGRUL1.CanBeEmpty = false;
            this.vxEditSvedULEGRUL1.Colapsable = false;
            this.vxEditSvedULEGRUL1.Colapsed = false;
            this.vxEditSvedULEGRUL1.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL1.CSRCaption = "Сведения об уполномоченном управляющем товарище";
            this.vxEditSvedULEGRUL1.CSRCaptionInvisible = false;
            this.vxEditSvedULEGRUL1.CSRCaptionPoint = "2";
            this.vxEditSvedULEGRUL1.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL1.CSRReadOnly = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterField = "";
            this.vxEditSvedULEGRUL1.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditSvedULEGRUL1.CSRRecordFilterValue2 = null;
            this.vxEditSvedULEGRUL1.CSRRecordName = "";
            this.vxEditSvedULEGRUL1.CSRRecordType = "CSRObjectUL";
            this.vxEditSvedULEGRUL1.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL1.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditSvedULEGRUL1.Location = new System.Drawing.Point(0, 344);
            this.vxEditSvedULEGRUL1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditSvedULEGRUL1.Name = "vxEditSvedULEGRUL1";
            this.vxEditSvedULEGRUL1.NameCaption = "Полное наименование на русском языке";
            this.vxEditSvedULEGRUL1.NeedINN = true;
            this.vxEditSvedULEGRUL1.NeedOGRN = true;
            this.vxEditSvedULEGRUL1.Size = new System.Drawing.Size(668, 155);
            this.vxEditSvedULEGRUL1.TabIndex = 0;
            // 
            // vxEditDogInvestTov1
            // 
            this.vxEditDogInvestTov1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDogInvestTov1.BackColor = System.Drawing.Color.Coral;
            this.vxEditDogInvestTov1.BoldChild = false;
            this.vxEditDogInvestTov1.CanBeEmpty = false;
            this.vxEditDogInvestTov1.Colapsable = false;
            this.vxEditDogInvestTov1.Colapsed = false;
            this.vxEditDogInvestTov1.CSRAutoIncrementField = null;
            this.vxEditDogInvestTov1.CSRCaption = "Индивидуальные признаки договора инвестиционного товарищества";
            this.vxEditDogInvestTov1.CSRCaptionInvisible = false;
            this.vxEditDogInvestTov1.CSRCaptionPoint = "1";
            this.vxEditDogInvestTov1.CSRCaptionPointStart = 0;
            this.vxEditDogInvestTov1.CSRReadOnly = false;
            this.vxEditDogInvestTov1.CSRRecordFilterByParent = false;
            this.vxEditDogInvestTov1.CSRRecordFilterByParent2 = false;
            this.vxEditDogInvestTov1.CSRRecordFilterField = "";
            this.vxEditDogInvestTov1.CSRRecordFilterField2 = "";
            this.vxEditDogInvestTov1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditDogInvestTov1.CSRRecordFilterValue2 = null;
            this.vxEditDogInvestTov1.CSRRecordName = "";
            this.vxEditDogInvestTov1.CSRRecordType = "";
            this.vxEditDogInvestTov1.CSRScipGVxod = false;
            this.vxEditDogInvestTov1.CSRSkipValidate = false;
            this.vxEditDogInvestTov1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDogInvestTov1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditDogInvestTov1.Location = new System.Drawing.Point(0, 0);
            this.vxEditDogInvestTov1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditDogInvestTov1.Name = "vxEditDogInvestTov1";
            this.vxEditDogInvestTov1.NeedNot = true;
            this.vxEditDogInvestTov1.Size = new System.Drawing.Size(668, 344);
            this.vxEditDogInvestTov1.TabIndex = 1;
            // 
            // vxCapitalPartUL1
            // 
            this.vxCapitalPartUL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxCapitalPartUL1.BackColor = System.Drawing.Color.LightPink;
            this.vxCapitalPartUL1.BoldChild = false;
            this.vxCapitalPartUL1.CanBeEmpty = false;
            this.vxCapitalPartUL1.Colapsable = false;
            this.vxCapitalPartUL1.Colapsed = false;
            this.vxCapitalPartUL1.CSRAutoIncrementField = null;
            this.vxCapitalPartUL1.CSRCaption = "Доля в уставном капитале (складочном капитале, уставном фонде, паевом фонде)";
            this.vxCapitalPartUL1.CSRCaptionInvisible = false;
            this.vxCapitalPartUL1.CSRCaptionPoint = "3";
            this.vxCapitalPartUL1.CSRCaptionPointStart = 0;
            this.vxCapitalPartUL1.CSRReadOnly = false;
            this.vxCapitalPartUL1.CSRRecordFilterByParent = true;
            this.vxCapitalPartUL1.CSRRecordFilterByParent2 = true;
            this.vxCapitalPartUL1.CSRRecordFilterField = "Num";
            this.vxCapitalPartUL1.CSRRecordFilterField2 = "IdVidObj";
            this.vxCapitalPartUL1.CSRRecordFilterValue1 = ((long)(0));
            this.vxCapitalPartUL1.CSRRecordFilterValue2 = "";
            this.vxCapitalPartUL1.CSRRecordName = "UchrDolya";
            this.vxCapitalPartUL1.CSRRecordType = "CSRObjectUL";
            this.vxCapitalPartUL1.CSRScipGVxod = false;
            this.vxCapitalPartUL1.CSRSkipValidate = false;
            this.vxCapitalPartUL1.CsrStrSubCaption = resources.GetString("vxCapitalPartUL1.CsrStrSubCaption");
            this.vxCapitalPartUL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxCapitalPartUL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxCapitalPartUL1.Location = new System.Drawing.Point(0, 499);
            this.vxCapitalPartUL1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxCapitalPartUL1.Name = "vxCapitalPartUL1";
            this.vxCapitalPartUL1.Size = new System.Drawing.Size(668, 209);
            this.vxCapitalPartUL1.TabIndex = 4;
            // 
            // vxEditPravo1
            // 
            this.vxEditPravo1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditPravo1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditPravo1.BoldChild = false;
            this.vxEditPravo1.CanBeEmpty = true;
            this.vxEditPravo1.Colapsable = false;
            this.vxEditPravo1.Colapsed = false;
            this.vxEditPravo1.CSRAutoIncrementField = null;
            this.vxEditPravo1.CSRCaption = "Объем правомочий (в процентах или в виде дроби - десятичной или простой)";
            this.vxEditPravo1.CSRCaptionInvisible = false;
            this.vxEditPravo1.CSRCaptionPoint = "4";
            this.vxEditPravo1.CSRCaptionPointStart = 0;
            this.vxEditPravo1.CSRReadOnly = false;
            this.vxEditPravo1.CSRRecordFilterByParent = false;
            this.vxEditPravo1.CSRRecordFilterByParent2 = false;
            this.vxEditPravo1.CSRRecordFilterField = "";
            this.vxEditPravo1.CSRRecordFilterField2 = "";
            this.vxEditPravo1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditPravo1.CSRRecordFilterValue2 = null;
            this.vxEditPravo1.CSRRecordName = "UchrDolyaPrav";
            this.vxEditPravo1.CSRRecordType = "";
            this.vxEditPravo1.CSRScipGVxod = false;
            this.vxEditPravo1.CSRSkipValidate = false;
            this.vxEditPravo1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditPravo1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditPravo1.is14001 = false;
            this.vxEditPravo1.Location = new System.Drawing.Point(0, 708);
            this.vxEditPravo1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.vxEditPravo1.Name = "vxEditPravo1";
            this.vxEditPravo1.Size = new System.Drawing.Size(668, 113);
            this.vxEditPravo1.TabIndex = 5;
            // 
            // vxEditMultiListInvestTov11001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CSRCaption = "Сведения об инвестиционном товариществе, в состав имущества которого\r\n включается" +
                " доля в уставном капитале создаваемого юридического лица ";
            this.Name = "vxEditMultiListInvestTov11001";
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.pBlock.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL vxEditSvedULEGRUL1;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditDogInvestTov vxEditDogInvestTov1;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxCapitalPartUL vxCapitalPartUL1;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditPravo vxEditPravo1;
        #endregion
    }
}
