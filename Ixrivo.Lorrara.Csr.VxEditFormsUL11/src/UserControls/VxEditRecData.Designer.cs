namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls
{
    partial class vxEditRecData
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
            if (disposing && components != null)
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
            this.vxEditGRN1 = new VxEditGRN();
            this.vxEditDate1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditDate();
            this.SuspendLayout();
            // 
            // lCaption
            // 
            this.lCaption.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
            this.lCaption.Location = new System.Drawing.Point(32, 4);
            this.lCaption.Size = new System.Drawing.Size(279, 16);
            this.lCaption.Text = "Сведения о записи о начале процедуры реорганизации";
            // 
            // lPoint
            // 
            this.lPoint.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
            this.lPoint.Size = new System.Drawing.Size(13, 16);
            this.lPoint.Text = "0";
            // 
            // vxEditGRN1
            // 
            this.vxEditGRN1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditGRN1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditGRN1.CanBeEmpty = false;
            this.vxEditGRN1.CSRCaption = "ГРН";
            this.vxEditGRN1.CSRCaptionPoint = "0.1";
            this.vxEditGRN1.CSRRecordFieldName = "Grn12003";
            this.vxEditGRN1.CSRRecordFilterByParent = false;
            this.vxEditGRN1.CSRRecordFilterByParent2 = false;
            this.vxEditGRN1.CSRRecordFilterField = "";
            this.vxEditGRN1.CSRRecordFilterField2 = "";
            this.vxEditGRN1.CSRRecordFilterValue1 = 0;
            this.vxEditGRN1.CSRRecordFilterValue2 = "";
            this.vxEditGRN1.CSRRecordName = "";
            this.vxEditGRN1.CSRRecordType = "";
            this.vxEditGRN1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditGRN1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditGRN1.IncludeLiterals = true;
            this.vxEditGRN1.InputMask = "nnnnnnnnnnnnn";
            this.vxEditGRN1.Location = new System.Drawing.Point(14, 23);
            this.vxEditGRN1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditGRN1.Mask = "nnnnnnnnnnnnn";
            this.vxEditGRN1.Name = "vxEditGRN1";
            this.vxEditGRN1.SelectGrnType = Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.GRNType.NoSelect;
            this.vxEditGRN1.Size = new System.Drawing.Size(633, 29);
            this.vxEditGRN1.TabIndex = 5;
            // 
            // vxEditDate1
            // 
            this.vxEditDate1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditDate1.CanBeEmpty = false;
            this.vxEditDate1.CSRCaption = "Дата внесения записи";
            this.vxEditDate1.CSRCaptionPoint = "0.2";
            this.vxEditDate1.CSRRecordFieldName = "DtGrn12003";
            this.vxEditDate1.CSRRecordFilterByParent = false;
            this.vxEditDate1.CSRRecordFilterByParent2 = false;
            this.vxEditDate1.CSRRecordFilterField = "";
            this.vxEditDate1.CSRRecordFilterField2 = "";
            this.vxEditDate1.CSRRecordFilterValue1 = 0;
            this.vxEditDate1.CSRRecordFilterValue2 = "";
            this.vxEditDate1.CSRRecordName = "";
            this.vxEditDate1.CSRRecordType = null;
            this.vxEditDate1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDate1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditDate1.Location = new System.Drawing.Point(14, 52);
            this.vxEditDate1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditDate1.Name = "vxEditDate1";
            this.vxEditDate1.Size = new System.Drawing.Size(633, 27);
            this.vxEditDate1.TabIndex = 6;
            // 
            // vxEditRecData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.vxEditDate1);
            this.Controls.Add(this.vxEditGRN1);
            this.CSRCaption = "Сведения о записи о начале процедуры реорганизации";
            this.CSRCaptionPoint = "0";
            this.CSRRecordName = "Preem";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "vxEditRecData";
            this.Size = new System.Drawing.Size(647, 82);
            this.Controls.SetChildIndex(this.vxEditGRN1, 0);
            this.Controls.SetChildIndex(this.vxEditDate1, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VxEditGRN vxEditGRN1;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditDate vxEditDate1;


    }
}
