/*
 * Sets up a list-table sheet entirely in designer code: the base VxEditListTable supplies the list
 * box, buttons and caption panels, and InitializeComponent docks one VxEditFL person-data editor
 * into the block area.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls;
using Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.FormList
{
    /// <summary>
    /// Sheet listing manager records of type CSRObjectUL named "Dolgn", filtered to IdVidObj 113
    /// and numbered through the "Num" field; the list may be empty.
    /// </summary>
    public class VxEditListUprFL11001 : VxEditListTable
    {
        private IContainer components;

        public VxEditListUprFL11001()
        {
            // Without this call the sheet has no record name, filter, numbering field or embedded
            // editor.
            InitializeComponent();
        }


        /// <summary>
        /// Frees designer components before the base control disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this null check skips its disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code
        private VxEditFL vxEditFL1;


        private void InitializeComponent()
        {
            this.vxEditFL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls.VxEditFL();
            this.pCaption.SuspendLayout();
            this.pBlock.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Items.AddRange(new object[] {
            "Данные не заполнены"});
            this.listBox.Size = new System.Drawing.Size(493, 68);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(505, 36);
            // 
            // bDeleteList
            // 
            this.bDeleteList.Location = new System.Drawing.Point(505, 70);
            // 
            // pCaption
            // 
            this.pCaption.Size = new System.Drawing.Size(629, 110);
            // 
            // lVxInfo
            // 
            this.lVxInfo.Size = new System.Drawing.Size(76, 14);
            this.lVxInfo.Text = "Вх. не зарег.";
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(231, 0);
            this.lCaption.Size = new System.Drawing.Size(167, 16);
            this.lCaption.Text = "   Сведения об управляющем";
            // 
            // pBlock.ClientArea
            // 
            this.pBlock.ClientArea.Controls.Add(this.vxEditFL1);
            this.pBlock.Size = new System.Drawing.Size(629, 653);
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(437, 15);
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(542, 0);
            // 
            // lVxDate
            // 
            this.lVxDate.Text = "";
            // 
            // vxEditFL1
            // 
            this.vxEditFL1.AdrCaption = "Адрес места жительства в Российской Федерации (при отсутствии указывается место пр" +
    "ебывания)";
            this.vxEditFL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFL1.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditFL1.BoldChild = true;
            this.vxEditFL1.CanBeEmpty = false;
            this.vxEditFL1.Colapsable = false;
            this.vxEditFL1.Colapsed = false;
            this.vxEditFL1.CSRAutoIncrementField = null;
            this.vxEditFL1.CSRCaption = "";
            this.vxEditFL1.CSRCaptionInvisible = false;
            this.vxEditFL1.CSRCaptionPoint = "";
            this.vxEditFL1.CSRCaptionPointStart = 0;
            this.vxEditFL1.CSRRecordFilterByParent = false;
            this.vxEditFL1.CSRRecordFilterByParent2 = false;
            this.vxEditFL1.CSRRecordFilterField = "";
            this.vxEditFL1.CSRRecordFilterField2 = "";
            this.vxEditFL1.CSRRecordFilterValue1 = 0;
            this.vxEditFL1.CSRRecordFilterValue2 = "";
            this.vxEditFL1.CSRRecordName = "FLObj";
            this.vxEditFL1.CSRRecordType = "";
            this.vxEditFL1.CSRSkipValidate = false;
            this.vxEditFL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditFL1.InnCaption = "ИНН";
            this.vxEditFL1.Location = new System.Drawing.Point(0, 0);
            this.vxEditFL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFL1.Name = "vxEditFL1";
            this.vxEditFL1.NeedAdr = true;
            this.vxEditFL1.NeedBirthday = true;
            this.vxEditFL1.NeedDUL = true;
            this.vxEditFL1.NeedFIO = true;
            this.vxEditFL1.NeedINN = true;
            this.vxEditFL1.ShowContact = false;
            this.vxEditFL1.ShowDolgn = false;
            this.vxEditFL1.ShowInAdr = false;
            this.vxEditFL1.ShowOGRNIP = false;
            this.vxEditFL1.ShowOGRNIP1 = true;
            this.vxEditFL1.ShowPhone = true;
            this.vxEditFL1.Size = new System.Drawing.Size(608, 727);
            this.vxEditFL1.TabIndex = 5;
            // 
            // VxEditListUprFL11001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanBeEmpty = true;
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "   Сведения об управляющем";
            this.CSRRecordFilterField = "IdVidObj";
            this.CSRRecordFilterValue1 = 113;
            this.CSRRecordName = "Dolgn";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxEditListUprFL11001";
            this.Size = new System.Drawing.Size(629, 763);
            this.VxInfo = "Вх. не зарег.";
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.pBlock.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
