namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    partial class DOLYA_ABS_OKVEDControl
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.lСaption = new Infragistics.Win.Misc.UltraLabel();
            this.meOKVED = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.meDolya = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.Nomer = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Menu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.meAbs = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // lСaption
            // 
            this.lСaption.AutoSize = true;
            this.lСaption.Font = new System.Drawing.Font("Arial Narrow", 9F);
            this.lСaption.Location = new System.Drawing.Point(138, 2);
            this.lСaption.Margin = new System.Windows.Forms.Padding(4, 6, 4, 1);
            this.lСaption.MinimumSize = new System.Drawing.Size(0, 21);
            this.lСaption.Name = "lСaption";
            this.lСaption.Size = new System.Drawing.Size(27, 21);
            this.lСaption.TabIndex = 173;
            this.lСaption.Text = "Код";
            // 
            // meOKVED
            // 
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance1.TextHAlignAsString = "Left";
            this.meOKVED.Appearance = appearance1;
            this.meOKVED.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeCompatible;
            this.meOKVED.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.meOKVED.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.meOKVED.InputMask = "99\\.99\\.99";
            this.meOKVED.Location = new System.Drawing.Point(172, 0);
            this.meOKVED.Name = "meOKVED";
            this.meOKVED.Size = new System.Drawing.Size(73, 26);
            this.meOKVED.TabIndex = 177;
            this.meOKVED.Text = "..";
            this.meOKVED.ValueChanged += new System.EventHandler(this.meOKVED_ValueChanged);
            this.meOKVED.Enter += new System.EventHandler(this.meOKVED_Enter);
            this.meOKVED.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.meOKVED_MouseDoubleClick);
            this.meOKVED.MouseDown += new System.Windows.Forms.MouseEventHandler(this.meOKVED_MouseDown);
            // 
            // meDolya
            // 
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.meDolya.Appearance = appearance2;
            this.meDolya.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeCompatible;
            this.meDolya.Enabled = false;
            this.meDolya.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.meDolya.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.meDolya.InputMask = "nnn.nn";
            this.meDolya.Location = new System.Drawing.Point(674, 0);
            this.meDolya.Name = "meDolya";
            this.meDolya.Size = new System.Drawing.Size(65, 26);
            this.meDolya.TabIndex = 178;
            this.meDolya.Text = ",";
            this.meDolya.ValueChanged += new System.EventHandler(this.meDolya_ValueChanged);
            this.meDolya.Enter += new System.EventHandler(this.meDolya_Enter);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Font = new System.Drawing.Font("Arial Narrow", 9F);
            this.ultraLabel2.Location = new System.Drawing.Point(495, 1);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4, 6, 4, 1);
            this.ultraLabel2.MinimumSize = new System.Drawing.Size(0, 21);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(172, 21);
            this.ultraLabel2.TabIndex = 179;
            this.ultraLabel2.Text = "Расчетная процентная доля";
            // 
            // Nomer
            // 
            this.Nomer.AutoSize = true;
            this.Nomer.Location = new System.Drawing.Point(19, 5);
            this.Nomer.Name = "Nomer";
            this.Nomer.Size = new System.Drawing.Size(27, 19);
            this.Nomer.TabIndex = 180;
            this.Nomer.Text = "00";
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            // 
            // Menu1
            // 
            this.Menu1.AutoClose = false;
            this.Menu1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.Menu1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.Menu1.Name = "Menu1";
            this.Menu1.Size = new System.Drawing.Size(61, 4);
            // 
            // meAbs
            // 
            appearance4.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            this.meAbs.Appearance = appearance4;
            this.meAbs.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeCompatible;
            this.meAbs.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.meAbs.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.meAbs.InputMask = "nnnnnnnnnnnnnnnnn.nnn";
            this.meAbs.Location = new System.Drawing.Point(321, 0);
            this.meAbs.Name = "meAbs";
            this.meAbs.Size = new System.Drawing.Size(156, 26);
            this.meAbs.TabIndex = 181;
            this.meAbs.Text = ",";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Font = new System.Drawing.Font("Arial Narrow", 9F);
            this.ultraLabel1.Location = new System.Drawing.Point(252, 3);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 1);
            this.ultraLabel1.MinimumSize = new System.Drawing.Size(0, 21);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(62, 21);
            this.ultraLabel1.TabIndex = 182;
            this.ultraLabel1.Text = "Значение";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(113, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(18, 17);
            this.checkBox1.TabIndex = 183;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Font = new System.Drawing.Font("Arial Narrow", 9F);
            this.ultraLabel3.Location = new System.Drawing.Point(53, 2);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4, 6, 4, 1);
            this.ultraLabel3.MinimumSize = new System.Drawing.Size(0, 21);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(53, 21);
            this.ultraLabel3.TabIndex = 184;
            this.ultraLabel3.Text = "Осн. ВД";
            // 
            // DOLYA_ABS_OKVEDControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.meAbs);
            this.Controls.Add(this.Nomer);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.meDolya);
            this.Controls.Add(this.meOKVED);
            this.Controls.Add(this.lСaption);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DOLYA_ABS_OKVEDControl";
            this.Size = new System.Drawing.Size(814, 36);
            this.Resize += new System.EventHandler(this.DOLYA_ABS_OKVEDControl_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected Infragistics.Win.Misc.UltraLabel lСaption;
        public Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit meOKVED;
        public Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit meDolya;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.Label Nomer;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ContextMenuStrip Menu1;
        public Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit meAbs;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.CheckBox checkBox1;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel3;
    }
}
