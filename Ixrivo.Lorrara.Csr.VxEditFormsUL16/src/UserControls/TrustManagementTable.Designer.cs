namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    partial class TrustManagementTable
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
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(29, 4);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(44, 4);
            this.lCaption.Size = new System.Drawing.Size(205, 16);
            this.lCaption.Text = "Сведения о доверительном управлении";
            // 
            // lPoint
            // 
            this.lPoint.Location = new System.Drawing.Point(2, 4);
            // 
            // TrustManagementTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Сведения о доверительном управлении";
            this.CSRRecordName = "UchrUpr";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxDovUpr13014";
            this.Size = new System.Drawing.Size(1242, 69);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
