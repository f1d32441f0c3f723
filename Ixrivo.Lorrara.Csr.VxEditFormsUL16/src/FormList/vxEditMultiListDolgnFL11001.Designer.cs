using Ixrivo.Lorrara.Csr.VxEditControls;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    partial class vxEditMultiListDolgnFL11001:VxEditListTable
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditFL1 = new VxEditFL();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Items.AddRange(new object[] {
            "Данные не заполнены"});
            this.listBox.Size = new System.Drawing.Size(747, 84);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(759, 36);
            // 
            // bDeleteList
            // 
            this.bDeleteList.Location = new System.Drawing.Point(759, 70);
            // 
            // pCaption
            // 
            this.pCaption.Size = new System.Drawing.Size(883, 129);
            // 
            // lVxInfo
            // 
            this.lVxInfo.Size = new System.Drawing.Size(75, 14);
            this.lVxInfo.Text = "Вх. не зарег.";
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(224, 0);
            this.lCaption.Size = new System.Drawing.Size(434, 32);
            this.lCaption.Text = "Сведения о физическом лице,\r\nимеющем право без доверенности действовать от имени" +
                " юридического лица";
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditFL1);
            // 
            // pBlock
            // 
            this.pBlock.Location = new System.Drawing.Point(0, 129);
            this.pBlock.Size = new System.Drawing.Size(883, 872);
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(691, 15);
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(797, 0);
            // 
            // lVxDate
            // 
            this.lVxDate.Size = new System.Drawing.Size(0, 14);
            this.lVxDate.Text = "";
            // 
            // vxEditFL1
            // 
            this.vxEditFL1.AdrCaption = "Адрес в Российской Федерации";
            this.vxEditFL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFL1.BackColor = System.Drawing.Color.LightPink;
            this.vxEditFL1.BoldChild = true;
            this.vxEditFL1.CanBeEmpty = false;
            this.vxEditFL1.Colapsable = false;
            this.vxEditFL1.Colapsed = false;
            this.vxEditFL1.CSRAutoIncrementField = null;
            this.vxEditFL1.CSRCaption = "";
            this.vxEditFL1.CSRCaptionInvisible = false;
            this.vxEditFL1.CSRCaptionPoint = "";
            this.vxEditFL1.CSRCaptionPointStart = 0;
            this.vxEditFL1.CSRReadOnly = false;
            this.vxEditFL1.CSRRecordFilterByParent = false;
            this.vxEditFL1.CSRRecordFilterByParent2 = false;
            this.vxEditFL1.CSRRecordFilterField = "";
            this.vxEditFL1.CSRRecordFilterField2 = "";
            this.vxEditFL1.CSRRecordFilterValue1 = 0;
            this.vxEditFL1.CSRRecordFilterValue2 = "";
            this.vxEditFL1.CSRRecordName = "FLObj";
            this.vxEditFL1.CSRRecordType = "";
            this.vxEditFL1.CSRScipGVxod = false;
            this.vxEditFL1.CSRSkipValidate = false;
            this.vxEditFL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditFL1.InnCaption = "ИНН";
            this.vxEditFL1.Location = new System.Drawing.Point(0, 0);
            this.vxEditFL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFL1.Name = "vxEditFL1";
            this.vxEditFL1.NeedAdr = true;
            this.vxEditFL1.NeedBirthday = false;
            this.vxEditFL1.NeedDUL = true;
            this.vxEditFL1.NeedFIO = true;
            this.vxEditFL1.NeedINN = false;
            this.vxEditFL1.ShowContact = false;
            this.vxEditFL1.ShowDolgn = true;
            this.vxEditFL1.ShowInAdr = true;
            this.vxEditFL1.ShowOGRNIP = false;
            this.vxEditFL1.ShowOGRNIP1 = false;
            this.vxEditFL1.ShowPhone = true;
            this.vxEditFL1.Size = new System.Drawing.Size(862, 1090);
            this.vxEditFL1.TabIndex = 0;
            // 
            // vxEditMultiListDolgnFL11001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Сведения о физическом лице,\r\nимеющем право без доверенности действовать от имени" +
                " юридического лица";
            this.CSRRecordFilterField = "IdVidObj";
            this.CSRRecordFilterValue1 = 103L;
            this.CSRRecordName = "Dolgn";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "vxEditMultiListDolgnFL11001";
            this.Size = new System.Drawing.Size(883, 1001);
            this.VxInfo = "Вх. не зарег.";
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private VxEditFL vxEditFL1;

        public bool NeedDUL { 
            get{
                return _needDUL;
            }
            set{
                this.vxEditFL1.NeedDUL = value;
                _needDUL = value;
            }
        }
        private bool _needDUL = true;

        public bool NeedAdr
        {
            get
            {
                return _needAdr;
            }
            set
            {
                this.vxEditFL1.NeedAdr = value;
                _needAdr = value;
            }
        }
        private bool _needAdr = true;
    }
}
