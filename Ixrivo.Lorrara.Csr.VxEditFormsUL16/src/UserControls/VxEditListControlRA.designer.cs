namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    using System.Windows.Forms;
    
    partial class VxEditListControlRA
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
        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();            

            //
            // VxEditListControlRA
            //
            this.teNamber.MaxValue = 0;
            this.lCaption.Location = new System.Drawing.Point(36, 12);
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            new Infragistics.Win.ValueListItem("1", "1-создаваемое акционерное общество"),
            new Infragistics.Win.ValueListItem("2", "2-Регистратор (сведения указываются в листе К )")});
            this.Name = "VxEditListControlRA";
            this.Size = new System.Drawing.Size(655, 39);
            this.Resize += new System.EventHandler(this.VxEditListControlRA_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        
    }
}
