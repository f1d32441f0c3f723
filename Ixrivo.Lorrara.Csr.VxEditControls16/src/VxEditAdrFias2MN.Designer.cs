namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    partial class VxEditAdrFias2MN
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
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbact = new System.Windows.Forms.CheckBox();
            this.addressControlMN1 = new Ixrivo.Lorrara.Csr.VxEditControls16.Fias.AddressControlMN();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.TabStop = false;
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(32, 4);
            this.lCaption.Size = new System.Drawing.Size(118, 16);
            this.lCaption.Text = "Место нахождения ЮЛ";
            // 
            // lPoint
            // 
            this.lPoint.Text = "2";
            // 
            // cbact
            // 
            this.cbact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbact.AutoSize = true;
            this.cbact.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cbact.Location = new System.Drawing.Point(32767, 26);
            this.cbact.Name = "cbact";
            this.cbact.Size = new System.Drawing.Size(219, 20);
            this.cbact.TabIndex = 21;
            this.cbact.TabStop = false;
            this.cbact.Text = "Показывать неактуальные наименования ";
            this.cbact.UseVisualStyleBackColor = true;
            this.cbact.Visible = false;
            // 
            // addressControlMN1
            // 
            this.addressControlMN1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.addressControlMN1.Dock = System.Windows.Forms.DockStyle.Top;
            this.addressControlMN1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.addressControlMN1.Location = new System.Drawing.Point(14, 23);
            this.addressControlMN1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.addressControlMN1.Name = "addressControlMN1";
            this.addressControlMN1.Size = new System.Drawing.Size(1842, 136);
            this.addressControlMN1.TabIndex = 22;
            this.addressControlMN1.ValueChanged += new System.EventHandler(this.addressControlMN1_ValueChanged);
            // 
            // VxEditAdrFias2MN
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CausesValidation = false;
            this.Controls.Add(this.addressControlMN1);
            this.Controls.Add(this.cbact);
            this.CSRCaption = "Место нахождения ЮЛ";
            this.CSRCaptionPoint = "2";
            this.CSRRecordType = "RecordAdr";
            this.Name = "VxEditAdrFias2MN";
            this.Size = new System.Drawing.Size(1856, 162);
            this.Controls.SetChildIndex(this.cbact, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.addressControlMN1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.CheckBox cbact;
        private Fias.AddressControlMN addressControlMN1;
    }
}
