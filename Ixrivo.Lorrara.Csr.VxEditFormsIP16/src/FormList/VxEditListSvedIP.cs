/*
 * Two panels built on VxEditList. VxEditListSvedIP stacks a record block of name, sex and birth
 * editors above a citizenship editor, and binds the panel and most of those editors to record type
 * "CSRObjectIP". VxEditListZayavitel holds one applicant editor bound to "CSRObjectGVxod" and
 * exposes that editor's second caption through the Rec2Caption property. Each constructor runs the
 * base constructor and then InitializeComponent. InitializeComponent adjusts the inherited caption
 * controls and adds the editors between paired suspend and resume layout calls.
 */
#pragma warning disable 1591

namespace Ixrivo.Lorrara.Csr.VxEditFormsIP16.FormList
{
    using Ixrivo.Lorrara.Csr.SharedTypes;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Ixrivo.Lorrara.Csr.VxEditControls16;
    using Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls;
    using System.Drawing.Design;
    using Ixrivo.Lorrara.Csr.CsrValidate;


    // 
    // VxEditListSvedIP
    // 
    public class VxEditListSvedIP : VxEditList
    {

        #region Controls

        #region Designer

        private VxEditCitizen16 vxEditCitizen1;
        private VxEditRecord vxEditRecord1;
        private VxEditBirtday vxEditBirtday1;
        private VxEditSex vxEditSex1;
        private VxEditFIORL vxEditFIORL1;
        private System.ComponentModel.IContainer components = null;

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

        /// <summary>
        /// Controls docked to Top that are added later get docked first. So vxEditRecord1 ends up
        /// above vxEditCitizen1, and inside the record block the FIO editor sits above the sex and
        /// birth editors. Changing the order of the Add calls changes the order on screen.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditCitizen1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCitizen16();
            this.vxEditRecord1 = new VxEditRecord();
            this.vxEditBirtday1 = new VxEditBirtday();
            this.vxEditSex1 = new VxEditSex();
            this.vxEditFIORL1 = new VxEditFIORL();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pCaption
            // 
            this.pCaption.Size = new System.Drawing.Size(728, 35);
            // 
            // lVxInfo
            // 
            this.lVxInfo.Size = new System.Drawing.Size(0, 14);
            this.lVxInfo.Text = "";
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(335, 0);
            this.lCaption.Size = new System.Drawing.Size(206, 32);
            this.lCaption.Text = "Сведения о данных\r\nиндивидуального предпринимателя";
            // 
            // pBlock
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditCitizen1);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            this.pBlock.Location = new System.Drawing.Point(0, 39);
            this.pBlock.Size = new System.Drawing.Size(728, 531);

            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(536, 15);
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(611, 0);
            this.lVxForm.Text = "Форма Р11001";
            // 
            // lVxDate
            // 
            this.lVxDate.Size = new System.Drawing.Size(0, 14);
            this.lVxDate.Text = "";
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 35);
            this.splitter1.Size = new System.Drawing.Size(728, 4);
            // 
            // vxEditCitizen1
            // 
            this.vxEditCitizen1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCitizen1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditCitizen1.BoldChild = false;
            this.vxEditCitizen1.CanBeEmpty = true;
            this.vxEditCitizen1.Colapsable = false;
            this.vxEditCitizen1.Colapsed = false;
            this.vxEditCitizen1.CSRAutoIncrementField = null;
            this.vxEditCitizen1.CSRCaption = "Гражданство";
            this.vxEditCitizen1.CSRCaptionInvisible = false;
            this.vxEditCitizen1.CSRCaptionPoint = "2";
            this.vxEditCitizen1.CSRCaptionPointSkip = true;
            this.vxEditCitizen1.CSRCaptionPointStart = 0;
            this.vxEditCitizen1.CSRReadOnly = false;
            this.vxEditCitizen1.CSRRecordFilterByParent = false;
            this.vxEditCitizen1.CSRRecordFilterByParent2 = false;
            this.vxEditCitizen1.CSRRecordFilterField = "";
            this.vxEditCitizen1.CSRRecordFilterField2 = "";
            this.vxEditCitizen1.CSRRecordFilterValue1 = 0;
            this.vxEditCitizen1.CSRRecordFilterValue2 = null;
            this.vxEditCitizen1.CSRRecordName = "Citizen";
            this.vxEditCitizen1.CSRRecordType = "CSRObjectIP";
            this.vxEditCitizen1.CSRScipGVxod = false;
            this.vxEditCitizen1.CSRSkipValidate = false;
            this.vxEditCitizen1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCitizen1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditCitizen1.Location = new System.Drawing.Point(0, 391);
            this.vxEditCitizen1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCitizen1.Name = "vxEditCitizen1";
            this.vxEditCitizen1.Size = new System.Drawing.Size(728, 133);
            this.vxEditCitizen1.TabIndex = 10;
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = true;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditBirtday1);
            this.vxEditRecord1.Controls.Add(this.vxEditSex1);
            this.vxEditRecord1.Controls.Add(this.vxEditFIORL1);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = " ";
            this.vxEditRecord1.CSRCaptionInvisible = true;
            this.vxEditRecord1.CSRCaptionPoint = "";
            this.vxEditRecord1.CSRCaptionPointSkip = false;
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRReadOnly = false;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = 0;
            this.vxEditRecord1.CSRRecordFilterValue2 = null;
            this.vxEditRecord1.CSRRecordName = "";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord1.Location = new System.Drawing.Point(0, 0);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(728, 391);
            this.vxEditRecord1.TabIndex = 8;
            // 
            // vxEditBirtday1
            // 
            this.vxEditBirtday1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditBirtday1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditBirtday1.BoldChild = false;
            this.vxEditBirtday1.CanBeEmpty = false;
            this.vxEditBirtday1.Colapsable = false;
            this.vxEditBirtday1.Colapsed = false;
            this.vxEditBirtday1.CSRAutoIncrementField = null;
            this.vxEditBirtday1.CSRCaption = "Сведения о рождении";
            this.vxEditBirtday1.CSRCaptionInvisible = false;
            this.vxEditBirtday1.CSRCaptionPoint = "3";
            this.vxEditBirtday1.CSRCaptionPointSkip = true;
            this.vxEditBirtday1.CSRCaptionPointStart = 0;
            this.vxEditBirtday1.CSRReadOnly = false;
            this.vxEditBirtday1.CSRRecordFilterByParent = false;
            this.vxEditBirtday1.CSRRecordFilterByParent2 = false;
            this.vxEditBirtday1.CSRRecordFilterField = "";
            this.vxEditBirtday1.CSRRecordFilterField2 = "";
            this.vxEditBirtday1.CSRRecordFilterValue1 = 0;
            this.vxEditBirtday1.CSRRecordFilterValue2 = "";
            this.vxEditBirtday1.CSRRecordName = "";
            this.vxEditBirtday1.CSRRecordType = "";
            this.vxEditBirtday1.CSRScipGVxod = false;
            this.vxEditBirtday1.CSRSkipValidate = false;
            this.vxEditBirtday1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditBirtday1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditBirtday1.Location = new System.Drawing.Point(1, 308);
            this.vxEditBirtday1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditBirtday1.Name = "vxEditBirtday1";
            this.vxEditBirtday1.Size = new System.Drawing.Size(727, 80);
            this.vxEditBirtday1.TabIndex = 7;
            // 
            // vxEditSex1
            // 
            this.vxEditSex1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSex1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditSex1.CanBeEmpty = false;
            this.vxEditSex1.CheckedIndex = -1;
            this.vxEditSex1.CSRCaption = "Пол";
            this.vxEditSex1.CSRCaptionInvisible = false;
            this.vxEditSex1.CSRCaptionPoint = "2";
            this.vxEditSex1.CSRReadOnly = false;
            this.vxEditSex1.CSRRecordFieldName = "IdSex";
            this.vxEditSex1.CSRRecordFilterByParent = false;
            this.vxEditSex1.CSRRecordFilterByParent2 = false;
            this.vxEditSex1.CSRRecordFilterField = "";
            this.vxEditSex1.CSRRecordFilterField2 = "";
            this.vxEditSex1.CSRRecordFilterValue1 = 0;
            this.vxEditSex1.CSRRecordFilterValue2 = "";
            this.vxEditSex1.CSRRecordName = "IPFL";
            this.vxEditSex1.CSRRecordType = "CSRObjectIP";
            this.vxEditSex1.CSRScipGVxod = false;
            this.vxEditSex1.CSRSkipValidate = false;
            this.vxEditSex1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSex1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditSex1.Location = new System.Drawing.Point(1, 252);
            this.vxEditSex1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSex1.MaskDetermination = "";
            this.vxEditSex1.Name = "vxEditSex1";
            this.vxEditSex1.Size = new System.Drawing.Size(727, 56);
            this.vxEditSex1.TabIndex = 6;
            // 
            // vxEditFIORL1
            // 
            this.vxEditFIORL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFIORL1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditFIORL1.BoldChild = false;
            this.vxEditFIORL1.CanBeEmpty = false;
            this.vxEditFIORL1.Colapsable = false;
            this.vxEditFIORL1.Colapsed = false;
            this.vxEditFIORL1.CSRAutoIncrementField = null;
            this.vxEditFIORL1.CSRCaption = "Фамилия, имя, отчество ";
            this.vxEditFIORL1.CSRCaptionInvisible = false;
            this.vxEditFIORL1.CSRCaptionPoint = "1";
            this.vxEditFIORL1.CSRCaptionPointSkip = true;
            this.vxEditFIORL1.CSRCaptionPointStart = 0;
            this.vxEditFIORL1.CSRReadOnly = false;
            this.vxEditFIORL1.CSRRecordFilterByParent = false;
            this.vxEditFIORL1.CSRRecordFilterByParent2 = false;
            this.vxEditFIORL1.CSRRecordFilterField = "";
            this.vxEditFIORL1.CSRRecordFilterField2 = "";
            this.vxEditFIORL1.CSRRecordFilterValue1 = 0;
            this.vxEditFIORL1.CSRRecordFilterValue2 = "";
            this.vxEditFIORL1.CSRRecordName = "IPFL";
            this.vxEditFIORL1.CSRRecordType = "CSRObjectIP";
            this.vxEditFIORL1.CSRScipGVxod = false;
            this.vxEditFIORL1.CSRSkipValidate = false;
            this.vxEditFIORL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFIORL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditFIORL1.Location = new System.Drawing.Point(1, 1);
            this.vxEditFIORL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFIORL1.Name = "vxEditFIORL1";
            this.vxEditFIORL1.Size = new System.Drawing.Size(727, 251);
            this.vxEditFIORL1.TabIndex = 5;
            // 
            // VxEditListSvedIP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRCaption = "Сведения о данных\r\nиндивидуального предпринимателя";
            this.CSRRecordName = "IPFL";
            this.CSRRecordType = "CSRObjectIP";
            this.Name = "VxEditListSvedIP";
            this.Size = new System.Drawing.Size(728, 570);
            this.VxForm = "Форма Р11001";
            this.VxInfo = "";

            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion



        /// <summary>
        /// The base constructor runs first, so inherited controls such as pCaption and lCaption
        /// already exist when InitializeComponent resizes and relabels them.
        /// </summary>
        public VxEditListSvedIP()
            : base()
        {
            InitializeComponent();
        }
        #endregion

    }


    // 
    // VxEditListZayavitel
    // 
    public class VxEditListZayavitel : VxEditList
    {

        #region Controls

        #region Designer

        private VxEditZayavitel vxEditZayavitel1;


        private System.ComponentModel.IContainer components = null;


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

        private void InitializeComponent()
        {
            this.vxEditZayavitel1 = new VxEditZayavitel();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.SuspendLayout();
            // 
            // pCaption
            // 
            this.pCaption.Size = new System.Drawing.Size(898, 30);
            // 
            // lVxInfo
            // 
            this.lVxInfo.Size = new System.Drawing.Size(0, 14);
            this.lVxInfo.Text = "";
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(608, 0);
            this.lCaption.Size = new System.Drawing.Size(0, 16);
            this.lCaption.Text = "";
            // 
            // pBlock
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditZayavitel1);
            this.pBlock.Location = new System.Drawing.Point(0, 34);
            this.pBlock.Size = new System.Drawing.Size(898, 797);
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(706, 15);
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(781, 0);
            // 
            // lVxDate
            // 
            this.lVxDate.Size = new System.Drawing.Size(0, 14);
            this.lVxDate.Text = "";
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 30);
            this.splitter1.Size = new System.Drawing.Size(898, 4);
            // 
            // vxEditZayavitel1
            // 
            this.vxEditZayavitel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditZayavitel1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditZayavitel1.BoldChild = false;
            this.vxEditZayavitel1.CanBeEmpty = false;
            this.vxEditZayavitel1.Colapsable = false;
            this.vxEditZayavitel1.Colapsed = false;
            this.vxEditZayavitel1.CSRAutoIncrementField = null;
            this.vxEditZayavitel1.CSRCaption = "";
            this.vxEditZayavitel1.CSRCaptionInvisible = false;
            this.vxEditZayavitel1.CSRCaptionPoint = "";
            this.vxEditZayavitel1.CSRCaptionPointSkip = false;
            this.vxEditZayavitel1.CSRCaptionPointStart = 0;
            this.vxEditZayavitel1.CSRReadOnly = false;
            this.vxEditZayavitel1.CSRRecordFilterByParent = false;
            this.vxEditZayavitel1.CSRRecordFilterByParent2 = false;
            this.vxEditZayavitel1.CSRRecordFilterField = "";
            this.vxEditZayavitel1.CSRRecordFilterField2 = "";
            this.vxEditZayavitel1.CSRRecordFilterValue1 = 0;
            this.vxEditZayavitel1.CSRRecordFilterValue2 = "";
            this.vxEditZayavitel1.CSRRecordName = "";
            this.vxEditZayavitel1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditZayavitel1.CSRScipGVxod = false;
            this.vxEditZayavitel1.CSRSkipValidate = false;
            this.vxEditZayavitel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditZayavitel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditZayavitel1.Location = new System.Drawing.Point(0, 0);
            this.vxEditZayavitel1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditZayavitel1.Name = "vxEditZayavitel1";
            this.vxEditZayavitel1.Rec2Capt = "Документы, связанные с предоставлением государственной услуги по государственной регистрации индивидуального \r\nпредпринимателя, ";
            this.vxEditZayavitel1.ShowRec1 = true;
            this.vxEditZayavitel1.Size = new System.Drawing.Size(881, 951);
            this.vxEditZayavitel1.TabIndex = 0;
            // 
            // VxEditListZayavitel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRCaption = "";
            this.CSRRecordType = "CSRObjectGVxod";
            this.Name = "VxEditListZayavitel";
            this.Size = new System.Drawing.Size(898, 831);
            this.VxInfo = "";
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion



        public VxEditListZayavitel()
            : base()
        {
           

            InitializeComponent();

            


        }

        ///<include file='Comments.xml' path="//Property[@name='Rec2Caption']/*" />
        [ValidatorProperty()]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral", typeof(UITypeEditor))]
        public string Rec2Caption
        {
            // No copy of the caption is kept here. The editor's own Rec2Capt is the only storage,
            // so reads and writes always reflect vxEditZayavitel1.
            get
            {
                return vxEditZayavitel1.Rec2Capt;
            }
            set
            {
                vxEditZayavitel1.Rec2Capt = value;
            }
        }



        #endregion





    }




}

#pragma warning restore 1591
