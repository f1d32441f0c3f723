/*
 * Lays out one fund entry as five editors docked to the top, each bound to its own record or
 * field. After construction, WhatForm adjusts captions or visibility for a given form code.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;
using Ixrivo.Lorrara.Csr.CsrObjects;
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    /// <summary>
    /// List section for unit investment funds; each entry is a CSRObjectUL record under UchrRF,
    /// filtered by IdVidObj = 7 and numbered through Num.
    /// </summary>
    public class vxListPIF11001 : VxEditControls16.VxEditListTable
    {
        /// <summary>
        /// Holds zero until WhatForm is set, so neither the caption changes nor the hiding apply
        /// before that.
        /// </summary>
        int _whatForm;
        private System.ComponentModel.IContainer components;
        [CsrValidate.ValidatorProperty]
        public int WhatForm {
            get { return _whatForm; }
            set {
                // Stored before branching, so the getter returns even codes that match no branch.
                _whatForm = value;
                // Only 11001 and 12016 replace the captions; 17001 hides two fields and keeps the
                // designer captions. Any other value changes nothing, and nothing is restored on
                // reassignment, so hidden fields stay hidden.
                if (_whatForm == 11001){
                    vxCapitalPartUL1.CSRCaption = "Доля учредителя в уставном капитале";
                    // This replaces the designer subcaption, which begins with a separate "Размер
                    // доли" line; the 17001 branch keeps that line.
                    vxCapitalPartUL1.CsrStrSubCaption = "(для учредителя общества с ограниченной ответственностью)";
                    vxEditClosedSved1.CSRCaption = "Ограничение доступа к сведениям об учредителе";
                } else if (_whatForm == 12016) {
                    vxCapitalPartUL1.CSRCaption = "Доля участника в уставном капитале";
                    vxCapitalPartUL1.CsrStrSubCaption = "(для участника общества с ограниченной ответственностью)";
                    vxEditClosedSved1.CSRCaption = "Ограничение доступа к сведениям об участнике/учредителе";
                } else if (_whatForm == 17001) {
                    // Hides the access restriction block and the PravDescr text for this form.
                    vxEditClosedSved1.Visible = false;
                    vxEditText3.Visible = false;
                }
            }
        }
        public vxListPIF11001()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is never assigned here, so this guard is what keeps the call from
                // failing on null.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Children are added to the client area in reverse of their on-screen order. With Dock Top
        /// the last one added sits highest, which gives the Y positions 0, 61, 116, 322 and 428.
        /// Layout is suspended on the base panels until every child is added.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(vxListPIF11001));
            this.vxEditText1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxCapitalPartUL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxCapitalPartUL();
            this.vxEditSvedULEGRUL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL();
            this.vxEditText3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditClosedSved1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.vxEditClosedSved();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.SuspendLayout();
            this.listBox.Size = new System.Drawing.Size(553, 84);
            this.bAddList.Location = new System.Drawing.Point(562, 36);
            this.bDeleteList.Location = new System.Drawing.Point(562, 73);
            this.pCaption.Size = new System.Drawing.Size(689, 129);
            this.lCaption.Location = new System.Drawing.Point(82, 0);
            this.lCaption.Size = new System.Drawing.Size(521, 32);
            this.lCaption.Text = "Сведения о паевом инвестиционном фонде, в состав\r\nимущества которого включается доля в уставном капитале создаваемого юридического лица";
            this.Panel.ClientArea.Controls.Add(this.vxEditClosedSved1);
            this.Panel.ClientArea.Controls.Add(this.vxEditText3);
            this.Panel.ClientArea.Controls.Add(this.vxCapitalPartUL1);
            this.Panel.ClientArea.Controls.Add(this.vxEditSvedULEGRUL1);
            this.Panel.ClientArea.Controls.Add(this.vxEditText1);
            this.pBlock.Size = new System.Drawing.Size(689, 649);
            this.lVxList.Location = new System.Drawing.Point(497, 15);
            this.lVxForm.Location = new System.Drawing.Point(603, 0);
            this.splitter1.Size = new System.Drawing.Size(689, 3);
            // 
            // vxEditText1
            // 
            this.vxEditText1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditText1.CanBeEmpty = false;
            this.vxEditText1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText1.CSRCaption = "Полное название паевого инвестиционного фонда";
            this.vxEditText1.CSRCaptionInvisible = false;
            this.vxEditText1.CSRCaptionPoint = "1";
            this.vxEditText1.CSRReadOnly = false;
            this.vxEditText1.CSRRecordFieldName = "SobstvName";
            this.vxEditText1.CSRRecordFilterByParent = false;
            this.vxEditText1.CSRRecordFilterByParent2 = false;
            this.vxEditText1.CSRRecordFilterField = "";
            this.vxEditText1.CSRRecordFilterField2 = "";
            this.vxEditText1.CSRRecordFilterValue1 = 0;
            this.vxEditText1.CSRRecordFilterValue2 = "";
            this.vxEditText1.CSRRecordName = "";
            this.vxEditText1.CSRRecordType = null;
            this.vxEditText1.CSRScipGVxod = false;
            this.vxEditText1.CSRSkipValidate = false;
            this.vxEditText1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditText1.Location = new System.Drawing.Point(0, 0);
            this.vxEditText1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText1.MaxLength = 1000;
            this.vxEditText1.Name = "vxEditText1";
            this.vxEditText1.Size = new System.Drawing.Size(689, 61);
            this.vxEditText1.TabIndex = 0;
            // 
            // vxCapitalPartUL1
            // 
            this.vxCapitalPartUL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxCapitalPartUL1.BackColor = System.Drawing.Color.DarkGray;
            this.vxCapitalPartUL1.BoldChild = false;
            this.vxCapitalPartUL1.CanBeEmpty = false;
            this.vxCapitalPartUL1.Colapsable = false;
            this.vxCapitalPartUL1.Colapsed = false;
            this.vxCapitalPartUL1.CSRAutoIncrementField = null;
            this.vxCapitalPartUL1.CSRCaption = "Доля учредителя в уставном/складочном капитале";
            this.vxCapitalPartUL1.CSRCaptionInvisible = false;
            this.vxCapitalPartUL1.CSRCaptionPoint = "3";
            this.vxCapitalPartUL1.CSRCaptionPointSkip = false;
            this.vxCapitalPartUL1.CSRCaptionPointStart = 0;
            this.vxCapitalPartUL1.CSRReadOnly = false;
            this.vxCapitalPartUL1.CSRRecordFilterByParent = false;
            this.vxCapitalPartUL1.CSRRecordFilterByParent2 = false;
            this.vxCapitalPartUL1.CSRRecordFilterField = "";
            this.vxCapitalPartUL1.CSRRecordFilterField2 = "";
            this.vxCapitalPartUL1.CSRRecordFilterValue1 = 0;
            this.vxCapitalPartUL1.CSRRecordFilterValue2 = "";
            this.vxCapitalPartUL1.CSRRecordName = "UchrDolya";
            this.vxCapitalPartUL1.CSRRecordType = "";
            this.vxCapitalPartUL1.CSRScipGVxod = false;
            this.vxCapitalPartUL1.CSRSkipValidate = false;
            this.vxCapitalPartUL1.CsrStrSubCaption = "Размер доли\r\n(для учредителя общества с ограниченной ответственностью)";
            this.vxCapitalPartUL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxCapitalPartUL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxCapitalPartUL1.Location = new System.Drawing.Point(0, 116);
            this.vxCapitalPartUL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxCapitalPartUL1.Name = "vxCapitalPartUL1";
            this.vxCapitalPartUL1.Size = new System.Drawing.Size(689, 206);
            this.vxCapitalPartUL1.TabIndex = 2;
            // 
            // vxEditSvedULEGRUL1
            // 
            this.vxEditSvedULEGRUL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL1.BackColor = System.Drawing.Color.DarkGray;
            this.vxEditSvedULEGRUL1.BoldChild = false;
            this.vxEditSvedULEGRUL1.CanBeEmpty = false;
            this.vxEditSvedULEGRUL1.Colapsable = false;
            this.vxEditSvedULEGRUL1.Colapsed = false;
            this.vxEditSvedULEGRUL1.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL1.CSRCaption = "Сведения об управляющей компании, осуществляющей управление паевым инвестиционны" +
    "м фондом ";
            this.vxEditSvedULEGRUL1.CSRCaptionInvisible = false;
            this.vxEditSvedULEGRUL1.CSRCaptionPoint = "2";
            this.vxEditSvedULEGRUL1.CSRCaptionPointSkip = true;
            this.vxEditSvedULEGRUL1.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL1.CSRReadOnly = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterField = "IdVidObj";
            this.vxEditSvedULEGRUL1.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL1.CSRRecordFilterValue1 = 12;
            this.vxEditSvedULEGRUL1.CSRRecordFilterValue2 = null;
            this.vxEditSvedULEGRUL1.CSRRecordName = "Uchr.RULObj";
            this.vxEditSvedULEGRUL1.CSRRecordType = "";
            this.vxEditSvedULEGRUL1.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL1.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditSvedULEGRUL1.Location = new System.Drawing.Point(0, 61);
            this.vxEditSvedULEGRUL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedULEGRUL1.Name = "vxEditSvedULEGRUL1";
            this.vxEditSvedULEGRUL1.Size = new System.Drawing.Size(689, 55);
            this.vxEditSvedULEGRUL1.TabIndex = 1;
            // 
            // vxEditText3
            // 
            this.vxEditText3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditText3.CanBeEmpty = true;
            this.vxEditText3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText3.CSRCaption = resources.GetString("vxEditText3.CSRCaption");
            this.vxEditText3.CSRCaptionInvisible = false;
            this.vxEditText3.CSRCaptionPoint = "4";
            this.vxEditText3.CSRReadOnly = false;
            this.vxEditText3.CSRRecordFieldName = "PravDescr";
            this.vxEditText3.CSRRecordFilterByParent = false;
            this.vxEditText3.CSRRecordFilterByParent2 = false;
            this.vxEditText3.CSRRecordFilterField = "";
            this.vxEditText3.CSRRecordFilterField2 = "";
            this.vxEditText3.CSRRecordFilterValue1 = 0;
            this.vxEditText3.CSRRecordFilterValue2 = null;
            this.vxEditText3.CSRRecordName = "UchrDolyaPrav";
            this.vxEditText3.CSRRecordType = null;
            this.vxEditText3.CSRScipGVxod = false;
            this.vxEditText3.CSRSkipValidate = false;
            this.vxEditText3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditText3.Location = new System.Drawing.Point(0, 322);
            this.vxEditText3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText3.MaxLength = 500;
            this.vxEditText3.Name = "vxEditText3";
            this.vxEditText3.Size = new System.Drawing.Size(689, 106);
            this.vxEditText3.TabIndex = 3;
            // 
            // vxEditClosedSved1
            // 
            this.vxEditClosedSved1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditClosedSved1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditClosedSved1.BoldChild = false;
            this.vxEditClosedSved1.CanBeEmpty = true;
            this.vxEditClosedSved1.Colapsable = false;
            this.vxEditClosedSved1.Colapsed = false;
            this.vxEditClosedSved1.CSRAutoIncrementField = null;
            this.vxEditClosedSved1.CSRCaption = "lCaption";
            this.vxEditClosedSved1.CSRCaptionInvisible = false;
            this.vxEditClosedSved1.CSRCaptionPoint = "5";
            this.vxEditClosedSved1.CSRCaptionPointSkip = true;
            this.vxEditClosedSved1.CSRCaptionPointStart = 0;
            this.vxEditClosedSved1.CSRReadOnly = false;
            this.vxEditClosedSved1.CSRRecordFilterByParent = false;
            this.vxEditClosedSved1.CSRRecordFilterByParent2 = false;
            this.vxEditClosedSved1.CSRRecordFilterField = "";
            this.vxEditClosedSved1.CSRRecordFilterField2 = "";
            this.vxEditClosedSved1.CSRRecordFilterValue1 = 0;
            this.vxEditClosedSved1.CSRRecordFilterValue2 = null;
            this.vxEditClosedSved1.CSRRecordName = "ClosedSved";
            this.vxEditClosedSved1.CSRRecordType = "";
            this.vxEditClosedSved1.CSRScipGVxod = false;
            this.vxEditClosedSved1.CSRSkipValidate = false;
            this.vxEditClosedSved1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditClosedSved1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditClosedSved1.Location = new System.Drawing.Point(0, 428);
            this.vxEditClosedSved1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditClosedSved1.Name = "vxEditClosedSved1";
            this.vxEditClosedSved1.Size = new System.Drawing.Size(689, 58);
            this.vxEditClosedSved1.TabIndex = 4;
            // 
            // vxListPIF11001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Сведения о паевом инвестиционном фонде, в состав\r\nимущества которого включается доля в уставном капитале создаваемого юридического лица";
            this.CSRRecordFilterField = "IdVidObj";
            this.CSRRecordFilterValue1 = 7;
            this.CSRRecordName = "UchrRF";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "vxListPIF11001";
            this.Size = new System.Drawing.Size(689, 781);
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Both WhatForm and InitializeComponent use these fields; WhatForm changes their captions
        /// and visibility.
        /// </summary>
        private VxEditText vxEditText1;
        private VxCapitalPartUL vxCapitalPartUL1;
        private VxEditSvedULEGRUL vxEditSvedULEGRUL1;
        private VxEditText vxEditText3;
        private vxEditClosedSved vxEditClosedSved1;
    }
}
