namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    partial class VxEditCase
    {
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.checkedListBox = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.teNamber = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBox)).BeginInit();
            this.SuspendLayout();
            // 
            // lCaption
            // 
            this.lCaption.Font = new System.Drawing.Font("Arial Narrow", 9.75F);
            this.lCaption.Location = new System.Drawing.Point(17, 22);
            // 
            // lPoint
            // 
            this.lPoint.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
            this.lPoint.Location = new System.Drawing.Point(1, 22);
            this.lPoint.Size = new System.Drawing.Size(13, 16);
            // 
            // checkedListBox
            // 
            appearance1.FontData.BoldAsString = "True";
            appearance1.FontData.Name = "Arial Narrow";
            appearance1.FontData.SizeInPoints = 9.5F;
            this.checkedListBox.Appearance = appearance1;
            this.checkedListBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.FontData.Name = "Arial Narrow";
            appearance2.FontData.SizeInPoints = 9.3F;
            this.checkedListBox.ItemAppearance = appearance2;
            this.checkedListBox.ItemSpacingVertical = 1;
            this.checkedListBox.Location = new System.Drawing.Point(236, 12);
            this.checkedListBox.MaxColumnWidth = 380;
            this.checkedListBox.Name = "checkedListBox";
            this.checkedListBox.Size = new System.Drawing.Size(771, 37);
            this.checkedListBox.TabIndex = 5;
            this.checkedListBox.TabStop = false;
            this.checkedListBox.ValueChanged += new System.EventHandler(this.checkedListBox_ValueChanged);
            // 
            // teNamber
            // 
            appearance3.FontData.Name = "Microsoft Sans Serif";
            this.teNamber.Appearance = appearance3;
            this.teNamber.CausesValidation = false;
            this.teNamber.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.teNamber.InputMask = "nn";
            this.teNamber.Location = new System.Drawing.Point(202, 19);
            this.teNamber.MaxValue = ((short)(9));
            this.teNamber.Name = "teNamber";
            this.teNamber.PromptChar = ' ';
            this.teNamber.Size = new System.Drawing.Size(22, 22);
            this.teNamber.TabIndex = 0;
            this.teNamber.Text = "ultraMaskedEdit1";
            this.teNamber.TextChanged += new System.EventHandler(this.teNamber_TextChanged);
            this.teNamber.Enter += new System.EventHandler(this.ultraNumericEditor1_Enter);
            // 
            // ultraLabel1
            // 
            appearance4.FontData.BoldAsString = "True";
            appearance4.FontData.Name = "Arial Narrow";
            appearance4.FontData.SizeInPoints = 9.3F;
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Font = new System.Drawing.Font("Arial Narrow", 9.3F);
            this.ultraLabel1.Location = new System.Drawing.Point(262, 22);
            this.ultraLabel1.MaximumSize = new System.Drawing.Size(200, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(200, 16);
            this.ultraLabel1.TabIndex = 44;
            this.ultraLabel1.Text = "Лабел для расчёта высоты контрола ";
            this.ultraLabel1.Visible = false;
            // 
            // VxEditCase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.checkedListBox);
            this.Controls.Add(this.teNamber);
            this.Name = "VxEditCase";
            this.Size = new System.Drawing.Size(1391, 61);
            this.Load += new System.EventHandler(this.VxEditCase_Load);
            this.Resize += new System.EventHandler(this.VxEditCase_Resize);
            this.Controls.SetChildIndex(this.teNamber, 0);
            this.Controls.SetChildIndex(this.checkedListBox, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
