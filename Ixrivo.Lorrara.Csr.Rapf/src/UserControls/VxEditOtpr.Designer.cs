namespace Ixrivo.Lorrara.Csr.Rapf.UserControls
{
    public class VxEditOtpr : VxEditControls.VxEditRecord
    {
        private System.ComponentModel.IContainer components;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditText eNameP;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask eOGRN;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask eINN;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask eKPP;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditAdrRus vxEditAdrRus1;

        public VxEditOtpr()
        {
            InitializeComponent();
        }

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
            this.eNameP = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditText();
            this.eOGRN = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask();
            this.eINN = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask();
            this.eKPP = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask();
            this.vxEditAdrRus1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditAdrRus();
            this.SuspendLayout();
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(32, 4);
            this.lCaption.Size = new System.Drawing.Size(214, 16);
            this.lCaption.Text = "Орган, осуществивший принятие решения";
            // 
            // eNameP
            // 
            this.eNameP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.eNameP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.eNameP.CanBeEmpty = false;
            this.eNameP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.eNameP.CSRCaption = "Полное наименование";
            this.eNameP.CSRCaptionInvisible = false;
            this.eNameP.CSRCaptionPoint = "1";
            this.eNameP.CSRReadOnly = false;
            this.eNameP.CSRRecordFieldName = "NameP";
            this.eNameP.CSRRecordFilterByParent = false;
            this.eNameP.CSRRecordFilterByParent2 = false;
            this.eNameP.CSRRecordFilterField = "";
            this.eNameP.CSRRecordFilterField2 = "";
            this.eNameP.CSRRecordFilterValue1 = ((long)(0));
            this.eNameP.CSRRecordFilterValue2 = null;
            this.eNameP.CSRRecordName = "";
            this.eNameP.CSRRecordType = null;
            this.eNameP.CSRScipGVxod = false;
            this.eNameP.CSRSkipValidate = false;
            this.eNameP.Dock = System.Windows.Forms.DockStyle.Top;
            this.eNameP.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.eNameP.Location = new System.Drawing.Point(14, 23);
            this.eNameP.Margin = new System.Windows.Forms.Padding(4);
            this.eNameP.MaxLength = 250000;
            this.eNameP.Name = "eNameP";
            this.eNameP.Size = new System.Drawing.Size(802, 61);
            this.eNameP.TabIndex = 5;
            // 
            // eOGRN
            // 
            this.eOGRN.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.eOGRN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.eOGRN.CanBeEmpty = false;
            this.eOGRN.CSRCaption = "ОГРН";
            this.eOGRN.CSRCaptionInvisible = false;
            this.eOGRN.CSRCaptionPoint = "2";
            this.eOGRN.CSRReadOnly = false;
            this.eOGRN.CSRRecordFieldName = "OGRN";
            this.eOGRN.CSRRecordFilterByParent = false;
            this.eOGRN.CSRRecordFilterByParent2 = false;
            this.eOGRN.CSRRecordFilterField = "";
            this.eOGRN.CSRRecordFilterField2 = "";
            this.eOGRN.CSRRecordFilterValue1 = ((long)(0));
            this.eOGRN.CSRRecordFilterValue2 = null;
            this.eOGRN.CSRRecordName = "";
            this.eOGRN.CSRRecordType = null;
            this.eOGRN.CSRScipGVxod = false;
            this.eOGRN.CSRSkipValidate = false;
            this.eOGRN.Dock = System.Windows.Forms.DockStyle.Top;
            this.eOGRN.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.eOGRN.IncludeLiterals = true;
            this.eOGRN.InputMask = "nnnnnnnnnnnnn";
            this.eOGRN.Location = new System.Drawing.Point(14, 84);
            this.eOGRN.Margin = new System.Windows.Forms.Padding(4);
            this.eOGRN.Mask = "nnnnnnnnnnnnn";
            this.eOGRN.Name = "eOGRN";
            this.eOGRN.Size = new System.Drawing.Size(802, 26);
            this.eOGRN.TabIndex = 6;
            // 
            // eINN
            // 
            this.eINN.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.eINN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.eINN.CanBeEmpty = false;
            this.eINN.CSRCaption = "ИНН";
            this.eINN.CSRCaptionInvisible = false;
            this.eINN.CSRCaptionPoint = "3";
            this.eINN.CSRReadOnly = false;
            this.eINN.CSRRecordFieldName = "INN";
            this.eINN.CSRRecordFilterByParent = false;
            this.eINN.CSRRecordFilterByParent2 = false;
            this.eINN.CSRRecordFilterField = "";
            this.eINN.CSRRecordFilterField2 = "";
            this.eINN.CSRRecordFilterValue1 = ((long)(0));
            this.eINN.CSRRecordFilterValue2 = null;
            this.eINN.CSRRecordName = "";
            this.eINN.CSRRecordType = null;
            this.eINN.CSRScipGVxod = false;
            this.eINN.CSRSkipValidate = false;
            this.eINN.Dock = System.Windows.Forms.DockStyle.Top;
            this.eINN.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.eINN.IncludeLiterals = true;
            this.eINN.InputMask = "nnnnnnnnnn";
            this.eINN.Location = new System.Drawing.Point(14, 110);
            this.eINN.Margin = new System.Windows.Forms.Padding(4);
            this.eINN.Mask = "nnnnnnnnnn";
            this.eINN.Name = "eINN";
            this.eINN.Size = new System.Drawing.Size(802, 29);
            this.eINN.TabIndex = 7;
            // 
            // eKPP
            // 
            this.eKPP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.eKPP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.eKPP.CanBeEmpty = false;
            this.eKPP.CSRCaption = "КПП";
            this.eKPP.CSRCaptionInvisible = false;
            this.eKPP.CSRCaptionPoint = "4";
            this.eKPP.CSRReadOnly = false;
            this.eKPP.CSRRecordFieldName = "KPP";
            this.eKPP.CSRRecordFilterByParent = false;
            this.eKPP.CSRRecordFilterByParent2 = false;
            this.eKPP.CSRRecordFilterField = "";
            this.eKPP.CSRRecordFilterField2 = "";
            this.eKPP.CSRRecordFilterValue1 = ((long)(0));
            this.eKPP.CSRRecordFilterValue2 = null;
            this.eKPP.CSRRecordName = "";
            this.eKPP.CSRRecordType = null;
            this.eKPP.CSRScipGVxod = false;
            this.eKPP.CSRSkipValidate = false;
            this.eKPP.Dock = System.Windows.Forms.DockStyle.Top;
            this.eKPP.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.eKPP.IncludeLiterals = true;
            this.eKPP.InputMask = "nnnnnnnnn";
            this.eKPP.Location = new System.Drawing.Point(14, 139);
            this.eKPP.Margin = new System.Windows.Forms.Padding(4);
            this.eKPP.Mask = "nnnnnnnnn";
            this.eKPP.Name = "eKPP";
            this.eKPP.Size = new System.Drawing.Size(802, 29);
            this.eKPP.TabIndex = 8;
            // 
            // vxEditAdrRus1
            // 
            this.vxEditAdrRus1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditAdrRus1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditAdrRus1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vxEditAdrRus1.BoldChild = false;
            this.vxEditAdrRus1.CanBeEmpty = true;
            this.vxEditAdrRus1.CausesValidation = false;
            this.vxEditAdrRus1.Colapsable = false;
            this.vxEditAdrRus1.Colapsed = false;
            this.vxEditAdrRus1.CSRAutoIncrementField = "";
            this.vxEditAdrRus1.CSRCaption = "Адрес в Российской Федерации";
            this.vxEditAdrRus1.CSRCaptionInvisible = false;
            this.vxEditAdrRus1.CSRCaptionPoint = "5";
            this.vxEditAdrRus1.CSRCaptionPointStart = 0;
            this.vxEditAdrRus1.CSRReadOnly = false;
            this.vxEditAdrRus1.CSRRecordFilterByParent = false;
            this.vxEditAdrRus1.CSRRecordFilterByParent2 = false;
            this.vxEditAdrRus1.CSRRecordFilterField = "";
            this.vxEditAdrRus1.CSRRecordFilterField2 = "";
            this.vxEditAdrRus1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditAdrRus1.CSRRecordFilterValue2 = " ";
            this.vxEditAdrRus1.CSRRecordName = "AdrObj.Adr";
            this.vxEditAdrRus1.CSRRecordType = "";
            this.vxEditAdrRus1.CSRScipGVxod = false;
            this.vxEditAdrRus1.CSRSkipValidate = false;
            this.vxEditAdrRus1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditAdrRus1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditAdrRus1.IsAdr14001 = false;
            this.vxEditAdrRus1.Location = new System.Drawing.Point(14, 168);
            this.vxEditAdrRus1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditAdrRus1.Name = "vxEditAdrRus1";
            this.vxEditAdrRus1.ShowSounAdr = false;
            this.vxEditAdrRus1.Size = new System.Drawing.Size(802, 274);
            this.vxEditAdrRus1.TabIndex = 9;
            // 
            // VxEditOtpr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vxEditAdrRus1);
            this.Controls.Add(this.eKPP);
            this.Controls.Add(this.eINN);
            this.Controls.Add(this.eOGRN);
            this.Controls.Add(this.eNameP);
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Орган, осуществивший принятие решения";
            this.CSRRecordName = "GOtpr";
            this.CSRRecordType = "RafpObjectFP";
            this.Name = "VxEditOtpr";
            this.Size = new System.Drawing.Size(816, 445);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.eNameP, 0);
            this.Controls.SetChildIndex(this.eOGRN, 0);
            this.Controls.SetChildIndex(this.eINN, 0);
            this.Controls.SetChildIndex(this.eKPP, 0);
            this.Controls.SetChildIndex(this.vxEditAdrRus1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
