namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    public class VxListAdr38001 : Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListTable
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrFias2 vxEditAdrFias21;

        public VxListAdr38001()
            : base()
        {
            InitializeComponent();
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.vxEditAdrFias21 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrFias2();
            this.pCaption.SuspendLayout();
            this.pBlock.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Size = new System.Drawing.Size(553, 84);
            // 
            // bAddList
            // 
            this.bAddList.Location = new System.Drawing.Point(565, 36);
            // 
            // bDeleteList
            // 
            this.bDeleteList.Location = new System.Drawing.Point(565, 73);
            // 
            // pCaption
            // 
            // 
            // lCaption
            // 
            this.pCaption.Size = new System.Drawing.Size(689, 129);
            this.lCaption.Location = new System.Drawing.Point(342, 0);
            this.lCaption.Size = new System.Drawing.Size(0, 16);
            this.lCaption.Text = "";
            // 
            // pBlock
            // 
            this.pBlock.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // pBlock.ClientArea
            // 
            this.pBlock.ClientArea.Controls.Add(this.vxEditAdrFias21);
            this.pBlock.Size = new System.Drawing.Size(689, 508);
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(497, 15);
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(603, 0);
            // 
            // splitter1
            // 
            this.splitter1.Size = new System.Drawing.Size(689, 3);
            // 
            // vxEditAdrFias21
            // 
            this.vxEditAdrFias21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditAdrFias21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditAdrFias21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vxEditAdrFias21.BoldChild = false;
            this.vxEditAdrFias21.CanBeEmpty = false;
            this.vxEditAdrFias21.CausesValidation = false;
            this.vxEditAdrFias21.Colapsable = false;
            this.vxEditAdrFias21.Colapsed = false;
            this.vxEditAdrFias21.CSRAutoIncrementField = null;
            this.vxEditAdrFias21.CSRCaption = "Адрес, относительно предстоящего внесения которого в Единый государственный ре" +
    "естр юридических лиц представлено возражение";
            this.vxEditAdrFias21.CSRCaptionInvisible = false;
            this.vxEditAdrFias21.CSRCaptionPoint = " ";
            this.vxEditAdrFias21.CSRCaptionPointSkip = false;
            this.vxEditAdrFias21.CSRCaptionPointStart = 0;
            this.vxEditAdrFias21.CSRReadOnly = false;
            this.vxEditAdrFias21.CSRRecordFilterByParent = false;
            this.vxEditAdrFias21.CSRRecordFilterByParent2 = false;
            this.vxEditAdrFias21.CSRRecordFilterField = "";
            this.vxEditAdrFias21.CSRRecordFilterField2 = "";
            this.vxEditAdrFias21.CSRRecordFilterValue1 = 0;
            this.vxEditAdrFias21.CSRRecordFilterValue2 = null;
            this.vxEditAdrFias21.CSRRecordName = "";
            this.vxEditAdrFias21.CSRRecordType = "";
            this.vxEditAdrFias21.CSRScipGVxod = false;
            this.vxEditAdrFias21.CSRSkipValidate = false;
            this.vxEditAdrFias21.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditAdrFias21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditAdrFias21.Location = new System.Drawing.Point(0, 0);
            this.vxEditAdrFias21.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditAdrFias21.Name = "vxEditAdrFias21";
            this.vxEditAdrFias21.ShowSounAdr = true;
            this.vxEditAdrFias21.Size = new System.Drawing.Size(689, 348);
            this.vxEditAdrFias21.TabIndex = 0;
            // 
            // VxListAdr38001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CSRAutoIncrementField = "";
            this.CSRCaption = "";
            this.CSRRecordFilterValue2 = "";
            this.CSRRecordName = "Adr";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxListAdr38001";
            this.Size = new System.Drawing.Size(689, 640);
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.pBlock.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
