namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.FormList
{
    partial class vxEditListRDA11001
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditText1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditText();
            this.eInn = new Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls.VxEditINN();
            this.eOgrn = new Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls.VxEditGRN();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.SuspendLayout();
            // 
            // lVxInfo
            // 
            this.lVxInfo.Size = new System.Drawing.Size(71, 13);
            this.lVxInfo.Text = "Вх. не зарег.";
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(145, 0);
            this.lCaption.Size = new System.Drawing.Size(339, 30);
            this.lCaption.Text = "Сведения о держателе\r\nреестра акционеров акционерного общества – регистраторе\r\n";
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditText1);
            this.Panel.ClientArea.Controls.Add(this.eInn);
            this.Panel.ClientArea.Controls.Add(this.eOgrn);
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(437, 15);
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(437, 0);
            // 
            // vxEditText1
            // 
            this.vxEditText1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText1.BackColor = System.Drawing.Color.LightYellow;
            this.vxEditText1.CanBeEmpty = false;
            this.vxEditText1.CSRCaption = "Полное наименование на русском языке";
            this.vxEditText1.CSRCaptionPoint = "3";
            this.vxEditText1.CSRRecordFieldName = "NameP";
            this.vxEditText1.CSRRecordFilterByParent = false;
            this.vxEditText1.CSRRecordFilterByParent2 = false;
            this.vxEditText1.CSRRecordFilterField = "";
            this.vxEditText1.CSRRecordFilterField2 = "";
            this.vxEditText1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditText1.CSRRecordFilterValue2 = "";
            this.vxEditText1.CSRRecordName = "RULObj.RUL";
            this.vxEditText1.CSRRecordType = null;
            this.vxEditText1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditText1.Location = new System.Drawing.Point(0, 55);
            this.vxEditText1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditText1.Name = "vxEditText1";
            this.vxEditText1.Size = new System.Drawing.Size(625, 74);
            this.vxEditText1.TabIndex = 49;
            // 
            // eInn
            // 
            this.eInn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.eInn.BackColor = System.Drawing.Color.LightYellow;
            this.eInn.CanBeEmpty = false;
            this.eInn.CSRCaption = "ИНН";
            this.eInn.CSRCaptionPoint = "2";
            this.eInn.CSRRecordFieldName = "INN";
            this.eInn.CSRRecordFilterByParent = false;
            this.eInn.CSRRecordFilterByParent2 = false;
            this.eInn.CSRRecordFilterField = "";
            this.eInn.CSRRecordFilterField2 = "";
            this.eInn.CSRRecordFilterValue1 = ((long)(0));
            this.eInn.CSRRecordFilterValue2 = "";
            this.eInn.CSRRecordName = "RULObj.RUL";
            this.eInn.CSRRecordType = null;
            this.eInn.Dock = System.Windows.Forms.DockStyle.Top;
            this.eInn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.eInn.InputMask = "nnnnnnnnnn";
            this.eInn.Location = new System.Drawing.Point(0, 27);
            this.eInn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.eInn.Mask = "nnnnnnnnnn";
            this.eInn.Name = "eInn";
            this.eInn.Size = new System.Drawing.Size(625, 28);
            this.eInn.TabIndex = 48;
            // 
            // eOgrn
            // 
            this.eOgrn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.eOgrn.BackColor = System.Drawing.Color.LightYellow;
            this.eOgrn.CanBeEmpty = false;
            this.eOgrn.CSRCaption = "ОГРН";
            this.eOgrn.CSRCaptionPoint = "1";
            this.eOgrn.CSRRecordFieldName = "OGRN";
            this.eOgrn.CSRRecordFilterByParent = false;
            this.eOgrn.CSRRecordFilterByParent2 = false;
            this.eOgrn.CSRRecordFilterField = "";
            this.eOgrn.CSRRecordFilterField2 = "";
            this.eOgrn.CSRRecordFilterValue1 = ((long)(0));
            this.eOgrn.CSRRecordFilterValue2 = "";
            this.eOgrn.CSRRecordName = "RULObj.RUL";
            this.eOgrn.CSRRecordType = null;
            this.eOgrn.Dock = System.Windows.Forms.DockStyle.Top;
            this.eOgrn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.eOgrn.InputMask = "nnnnnnnnnnnnn";
            this.eOgrn.Location = new System.Drawing.Point(0, 0);
            this.eOgrn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.eOgrn.Mask = "nnnnnnnnnnnnn";
            this.eOgrn.Name = "eOgrn";
            this.eOgrn.Size = new System.Drawing.Size(625, 27);
            this.eOgrn.TabIndex = 47;
            // 
            // vxEditListRDA11001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRCaption = "Сведения о держателе\r\nреестра акционеров акционерного общества – регистраторе\r" +
    "\n";
            this.CSRRecordFilterField = "IdVidObj";
            this.CSRRecordFilterValue1 = 202L;
            this.CSRRecordName = "RDA";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "vxEditListRDA11001";
            this.VxInfo = "Вх. не зарег.";
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditText vxEditText1;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls.VxEditINN eInn;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls.VxEditGRN eOgrn;

        #endregion
    }
}
