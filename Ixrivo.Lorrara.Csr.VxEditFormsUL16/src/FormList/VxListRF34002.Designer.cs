using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    public class VxListRF34002 : Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListTable
    {
        #region variable
        private System.ComponentModel.IContainer components = null;
        private VxEditRecord vxEditRecord2;
        private VxEditCase vxEditCase2_1;
        private VxEditStringMask vxEditStringMask2;
        private VxEditStringSprKode eAdrRg2;
        private VxEditBase vxEditBase2;
        private VxEditText vxEditText2_2;
        private Button button1;
        private ContextMenuStrip Menu1;
        #endregion

        public VxListRF34002()
        {
            InitializeComponent();
        }

        public override bool UpdateControl()
        { 
            if (GVxod == null) return false;

            button1.Visible = !GVxod.PrzPPDGR;

            return base.UpdateControl(); 
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

         #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components       = new System.ComponentModel.Container();
            this.vxEditRecord2    = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.button1 = new System.Windows.Forms.Button();
            this.vxEditText2_2    = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditBase2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
            this.vxEditStringMask2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            this.eAdrRg2          = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringSprKode();
            this.vxEditCase2_1    = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.Menu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Size = new System.Drawing.Size(434, 84);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(166, 5);
            this.lCaption.Size = new System.Drawing.Size(359, 32);
            this.lCaption.Text = "Сведения об участнике/учредителе – Российской Федерации, \r\nсубъекте Российской Ф" +
    "едерации, муниципальном образовании";
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
            // 
            // pBlock
            // 
            this.pBlock.Size = new System.Drawing.Size(692, 696);
            // 
            // lVxList
            // 
            this.lVxList.Text = "Лист В заявления";
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(605, 0);
            this.lVxForm.Size = new System.Drawing.Size(87, 14);
            this.lVxForm.Text = " Форма Р34002";
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = true;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.button1);
            this.vxEditRecord2.Controls.Add(this.vxEditText2_2);
            this.vxEditRecord2.Controls.Add(this.vxEditBase2);
            this.vxEditRecord2.Controls.Add(this.vxEditStringMask2);
            this.vxEditRecord2.Controls.Add(this.eAdrRg2);
            this.vxEditRecord2.Controls.Add(this.vxEditCase2_1);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "Сведения в отношении учредителя (участника) ";
            this.vxEditRecord2.CSRCaptionInvisible = false;
            this.vxEditRecord2.CSRCaptionPoint = " ";
            this.vxEditRecord2.CSRCaptionPointSkip = true;
            this.vxEditRecord2.CSRCaptionPointStart = 0;
            this.vxEditRecord2.CSRReadOnly = false;
            this.vxEditRecord2.CSRRecordFilterByParent = false;
            this.vxEditRecord2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2.CSRRecordFilterField = "";
            this.vxEditRecord2.CSRRecordFilterField2 = "";
            this.vxEditRecord2.CSRRecordFilterValue1 = 0;
            this.vxEditRecord2.CSRRecordFilterValue2 = null;
            this.vxEditRecord2.CSRRecordName = "";
            this.vxEditRecord2.CSRRecordType = "";
            this.vxEditRecord2.CSRScipGVxod = false;
            this.vxEditRecord2.CSRSkipValidate = false;
            this.vxEditRecord2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord2.Location = new System.Drawing.Point(0, 0);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(692, 254);
            this.vxEditRecord2.TabIndex = 4;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button1.Location = new System.Drawing.Point(549, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(140, 22);
            this.button1.TabIndex = 79;
            this.button1.Text = "Выбрать из реестра";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // vxEditText2_2
            // 
            this.vxEditText2_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText2_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditText2_2.CanBeEmpty = true;
            this.vxEditText2_2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText2_2.CSRCaption = "наименование муниципального образования";
            this.vxEditText2_2.CSRCaptionInvisible = false;
            this.vxEditText2_2.CSRCaptionPoint = "";
            this.vxEditText2_2.CSRReadOnly = false;
            this.vxEditText2_2.CSRRecordFieldName = "SobstvName";
            this.vxEditText2_2.CSRRecordFilterByParent = false;
            this.vxEditText2_2.CSRRecordFilterByParent2 = false;
            this.vxEditText2_2.CSRRecordFilterField = "";
            this.vxEditText2_2.CSRRecordFilterField2 = "";
            this.vxEditText2_2.CSRRecordFilterValue1 = 0;
            this.vxEditText2_2.CSRRecordFilterValue2 = "";
            this.vxEditText2_2.CSRRecordName = "";
            this.vxEditText2_2.CSRRecordType = null;
            this.vxEditText2_2.CSRScipGVxod = false;
            this.vxEditText2_2.CSRSkipValidate = false;
            this.vxEditText2_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText2_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditText2_2.Location = new System.Drawing.Point(4, 183);
            this.vxEditText2_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText2_2.MaxLength = 255;
            this.vxEditText2_2.Name = "vxEditText2_2";
            this.vxEditText2_2.Size = new System.Drawing.Size(688, 68);
            this.vxEditText2_2.TabIndex = 9;
            // 
            // vxEditBase2
            // 
            this.vxEditBase2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditBase2.CanBeEmpty = true;
            this.vxEditBase2.CSRCaption = "Для значения 3 указать";
            this.vxEditBase2.CSRCaptionInvisible = false;
            this.vxEditBase2.CSRCaptionPoint = "";
            this.vxEditBase2.CSRReadOnly = false;
            this.vxEditBase2.CSRRecordFilterByParent = false;
            this.vxEditBase2.CSRRecordFilterByParent2 = false;
            this.vxEditBase2.CSRRecordFilterField = "";
            this.vxEditBase2.CSRRecordFilterField2 = "";
            this.vxEditBase2.CSRRecordFilterValue1 = 0;
            this.vxEditBase2.CSRRecordFilterValue2 = null;
            this.vxEditBase2.CSRRecordName = "";
            this.vxEditBase2.CSRRecordType = null;
            this.vxEditBase2.CSRScipGVxod = false;
            this.vxEditBase2.CSRSkipValidate = false;
            this.vxEditBase2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditBase2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditBase2.Location = new System.Drawing.Point(4, 161);
            this.vxEditBase2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditBase2.Name = "vxEditBase2";
            this.vxEditBase2.Size = new System.Drawing.Size(688, 22);
            this.vxEditBase2.TabIndex = 78;
            this.vxEditBase2.TabStop = false;
            // 
            // vxEditStringMask2
            // 
            this.vxEditStringMask2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditStringMask2.CanBeEmpty = true;
            this.vxEditStringMask2.CSRCaption = "Субъект РФ";
            this.vxEditStringMask2.CSRCaptionInvisible = false;
            this.vxEditStringMask2.CSRCaptionPoint = "";
            this.vxEditStringMask2.CSRReadOnly = false;
            this.vxEditStringMask2.CSRRecordFieldName = "SobstvRegion";
            this.vxEditStringMask2.CSRRecordFilterByParent = false;
            this.vxEditStringMask2.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask2.CSRRecordFilterField = "";
            this.vxEditStringMask2.CSRRecordFilterField2 = "";
            this.vxEditStringMask2.CSRRecordFilterValue1 = 0;
            this.vxEditStringMask2.CSRRecordFilterValue2 = "";
            this.vxEditStringMask2.CSRRecordName = "";
            this.vxEditStringMask2.CSRRecordType = null;
            this.vxEditStringMask2.CSRScipGVxod = false;
            this.vxEditStringMask2.CSRSkipValidate = false;
            this.vxEditStringMask2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringMask2.IncludeLiterals = true;
            this.vxEditStringMask2.InputMask = "nn";
            this.vxEditStringMask2.Location = new System.Drawing.Point(4, 132);
            this.vxEditStringMask2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask2.Mask = "nn";
            this.vxEditStringMask2.Name = "vxEditStringMask2";
            this.vxEditStringMask2.Size = new System.Drawing.Size(688, 29);
            this.vxEditStringMask2.TabIndex = 7;
            this.vxEditStringMask2.TextBoxLeft = 183;
            this.vxEditStringMask2.Visible = false;
            // 
            // eAdrRg2
            // 
            this.eAdrRg2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.eAdrRg2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.eAdrRg2.CanBeEmpty = true;
            this.eAdrRg2.CSRCaption = "Для значений 2 и 3 указать \r\nкод субъекта  \r\nРоссийской Федерации";
            this.eAdrRg2.CSRCaptionInvisible = false;
            this.eAdrRg2.CSRCaptionPoint = "";
            this.eAdrRg2.CSRDictKodeField = "Code";
            this.eAdrRg2.CSRDictNameField = "";
            this.eAdrRg2.CSRDictNoAutoLoad = false;
            this.eAdrRg2.CSRReadOnly = false;
            this.eAdrRg2.CSRRecordFieldName = "SobstvRegion";
            this.eAdrRg2.CSRRecordFilterByParent = false;
            this.eAdrRg2.CSRRecordFilterByParent2 = false;
            this.eAdrRg2.CSRRecordFilterField = null;
            this.eAdrRg2.CSRRecordFilterField2 = "";
            this.eAdrRg2.CSRRecordFilterValue1 = 0;
            this.eAdrRg2.CSRRecordFilterValue2 = "";
            this.eAdrRg2.CSRRecordName = "";
            this.eAdrRg2.CSRRecordType = "";
            this.eAdrRg2.CSRScipGVxod = false;
            this.eAdrRg2.CSRSkipValidate = false;
            this.eAdrRg2.Dock = System.Windows.Forms.DockStyle.Top;
            this.eAdrRg2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.eAdrRg2.InputMask = "nn";
            this.eAdrRg2.Location = new System.Drawing.Point(4, 95);
            this.eAdrRg2.Margin = new System.Windows.Forms.Padding(4);
            this.eAdrRg2.Mask = "nn";
            this.eAdrRg2.Name = "eAdrRg2";
            this.eAdrRg2.Size = new System.Drawing.Size(688, 37);
            this.eAdrRg2.TabIndex = 6;
            // 
            // vxEditCase2_1
            // 
            this.vxEditCase2_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase2_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditCase2_1.CanBeEmpty = false;
            this.vxEditCase2_1.CheckedIndex = 0;
            this.vxEditCase2_1.CheckedNumHide = true;
            this.vxEditCase2_1.CSRCaption = "  ";
            this.vxEditCase2_1.CSRCaptionInvisible = false;
            this.vxEditCase2_1.CSRCaptionPoint = "";
            this.vxEditCase2_1.CSRReadOnly = false;
            this.vxEditCase2_1.CSRRecordFieldName = "IdVidObj";
            this.vxEditCase2_1.CSRRecordFilterByParent = false;
            this.vxEditCase2_1.CSRRecordFilterByParent2 = false;
            this.vxEditCase2_1.CSRRecordFilterField = "";
            this.vxEditCase2_1.CSRRecordFilterField2 = "";
            this.vxEditCase2_1.CSRRecordFilterValue1 = 0;
            this.vxEditCase2_1.CSRRecordFilterValue2 = "";
            this.vxEditCase2_1.CSRRecordName = "";
            this.vxEditCase2_1.CSRRecordType = "";
            this.vxEditCase2_1.CSRScipGVxod = false;
            this.vxEditCase2_1.CSRSkipValidate = false;
            this.vxEditCase2_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase2_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditCase2_1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            new Infragistics.Win.ValueListItem("4", "1 – Российская Федерация"),
            new Infragistics.Win.ValueListItem("5", "2 – субъект Российской Федерации"),
            new Infragistics.Win.ValueListItem("6", "3 – муниципальное образование")});
            this.vxEditCase2_1.Location = new System.Drawing.Point(4, 23);
            this.vxEditCase2_1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase2_1.MaskDetermination = "";
            this.vxEditCase2_1.Name = "vxEditCase2_1";
            this.vxEditCase2_1.Size = new System.Drawing.Size(688, 72);
            this.vxEditCase2_1.TabIndex = 5;
            // 
            // Menu1
            // 
            this.Menu1.Name = "Menu1";
            this.Menu1.Size = new System.Drawing.Size(61, 4);
            // 
            // VxListRF34002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Сведения об участнике/учредителе – Российской Федерации, \r\nсубъекте Российской Ф" +
    "едерации, муниципальном образовании";
            this.CSRRecordFilterField2 = "IdVidObj";
            this.CSRRecordFilterValue2 = "4|5|6";
            this.CSRRecordName = "UchrRF";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxListRF34002";
            this.Size = new System.Drawing.Size(692, 828);
            this.VxForm = " Форма Р34002";
            this.VxList = "Лист В заявления";
            this.Controls.SetChildIndex(this.pCaption, 0);
            this.Controls.SetChildIndex(this.splitter1, 0);
            this.Controls.SetChildIndex(this.pBlock, 0);
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.vxEditRecord2.ResumeLayout(false);
            this.vxEditRecord2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
