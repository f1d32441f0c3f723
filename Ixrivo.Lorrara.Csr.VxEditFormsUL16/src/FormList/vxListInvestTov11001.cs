/*
 * A WinForms list editor built on VxEditListTable, which supplies the list box, the add and delete
 * buttons and the caption panel. InitializeComponent stacks six child editors in the panel's
 * client area and sets the list's record name, filter and "Num" auto-increment field. Once the
 * children exist, WhatForm relabels two of them for 11001 and 12016 and hides two for 17001.
 */
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;
using Ixrivo.Lorrara.Csr.CsrValidate;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    /// <summary>
    /// List editor for records named "UchrRF" filtered by IdVidObj = 8; each entry is laid out
    /// top-down by the docked children: agreement, Russian managing partner, foreign managing
    /// partner, share, rights text, access restriction.
    /// </summary>
    public class vxListInvestTov11001 : VxEditControls16.VxEditListTable
    {
        /// <summary>
        /// Starts at 0, which matches no form code, so until WhatForm is assigned every child keeps
        /// its designer caption and stays visible.
        /// </summary>
        int _whatForm = 0;
        VxCapitalPartUL vxCapitalPartUL1;
        VxEditText vxEditText3;
        VxEditInUL vxEditInUL1;
        VxEditSvedULEGRUL vxEditSvedULEGRUL1;
        VxEditDogInvestTov vxEditDogInvestTov1;
        vxEditClosedSved vxEditClosedSved1;
        private IContainer components;

        public vxListInvestTov11001()
        {
            // The child editors exist only after this call, and the WhatForm setter dereferences
            // them, so WhatForm must not be set before construction finishes.
            InitializeComponent();
        }

        [Ixrivo.Lorrara.Csr.CsrValidate.ValidatorProperty]
        public int WhatForm
        {
            get
            {
                return _whatForm;
            }
            set
            {
                // The form codes are checked independently and nothing is reset, so a caption or
                // hidden field set by an earlier value stays when WhatForm changes again; any
                // other code keeps the designer captions.
                _whatForm = value;
                if (_whatForm == 11001)
                {
                    vxCapitalPartUL1.CSRCaption = "Доля учредителя в уставном/складочном капитале";
                    vxCapitalPartUL1.CsrStrSubCaption = "(для учредителя общества с ограниченной ответственностью)";
                    vxEditClosedSved1.CSRCaption = "Ограничение доступа к сведениям об учредителе";
                }

                if (_whatForm == 12016)
                {
                    vxCapitalPartUL1.CSRCaption = "Доля участника в уставном/складочном капитале";
                    vxCapitalPartUL1.CsrStrSubCaption = "(для участника общества с ограниченной ответственностью)";
                    vxEditClosedSved1.CSRCaption = "Ограничение доступа к сведениям об участнике/учредителе";
                }

                if (_whatForm == 17001)
                {
                    // For 17001 the access restriction and the rights text are hidden and no
                    // caption is changed.
                    vxEditClosedSved1.Visible = false;
                    vxEditText3.Visible = false;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The child editors are owned through the Controls collection and are disposed by the
            // base class.
            if (disposing && (components != null))
            {
                // InitializeComponent never assigns components, so this branch is skipped unless
                // other code sets it.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Children are added to Panel.ClientArea in reverse of their on-screen order because a
        /// Top-docked control added later docks above earlier ones; the agreement editor, added
        /// last, sits at (0, 0).
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(vxListInvestTov11001));
            this.vxEditText3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxCapitalPartUL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxCapitalPartUL();
            this.vxEditInUL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditInUL();
            this.vxEditSvedULEGRUL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL();
            this.vxEditDogInvestTov1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditDogInvestTov();
            this.vxEditClosedSved1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.vxEditClosedSved();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Size = new System.Drawing.Size(558, 84);
            // 
            // bAddList
            // 
            this.bAddList.Location = new System.Drawing.Point(570, 36);
            // 
            // bDeleteList
            // 
            this.bDeleteList.Location = new System.Drawing.Point(570, 73);
            // 
            // pCaption
            // 
            this.pCaption.Size = new System.Drawing.Size(694, 129);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(77, 2);
            this.lCaption.Size = new System.Drawing.Size(541, 32);
            this.lCaption.Text = "Сведения о включении доли в уставном/складочном капитале создаваемого юридического" +
    " лица \r\nв состав общего имущества участников договора инвестиционного товарищес" +
    "тва ";
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditClosedSved1);
            this.Panel.ClientArea.Controls.Add(this.vxEditText3);
            this.Panel.ClientArea.Controls.Add(this.vxCapitalPartUL1);
            this.Panel.ClientArea.Controls.Add(this.vxEditInUL1);
            this.Panel.ClientArea.Controls.Add(this.vxEditSvedULEGRUL1);
            this.Panel.ClientArea.Controls.Add(this.vxEditDogInvestTov1);
            // 
            // pBlock
            // 
            this.pBlock.Size = new System.Drawing.Size(694, 899);
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(502, 15);
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(608, 0);
            // 
            // splitter1
            // 
            this.splitter1.Size = new System.Drawing.Size(694, 3);
            // 
            // vxEditText3
            // 
            this.vxEditText3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditText3.CanBeEmpty = true;
            this.vxEditText3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText3.CSRCaption = resources.GetString("vxEditText3.CSRCaption");
            this.vxEditText3.CSRCaptionInvisible = false;
            this.vxEditText3.CSRCaptionPoint = "5";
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
            this.vxEditText3.Location = new System.Drawing.Point(0, 734);
            this.vxEditText3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText3.MaxLength = 500;
            this.vxEditText3.Name = "vxEditText3";
            this.vxEditText3.Size = new System.Drawing.Size(694, 106);
            this.vxEditText3.TabIndex = 5;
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
            this.vxCapitalPartUL1.CSRCaption = "Доля учредителя в уставном капитале";
            this.vxCapitalPartUL1.CSRCaptionInvisible = false;
            this.vxCapitalPartUL1.CSRCaptionPoint = "4";
            this.vxCapitalPartUL1.CSRCaptionPointSkip = true;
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
            this.vxCapitalPartUL1.CsrStrSubCaption = "(для учредителя общества с ограниченной ответственностью) ";
            this.vxCapitalPartUL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxCapitalPartUL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxCapitalPartUL1.Location = new System.Drawing.Point(0, 542);
            this.vxCapitalPartUL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxCapitalPartUL1.Name = "vxCapitalPartUL1";
            this.vxCapitalPartUL1.Size = new System.Drawing.Size(694, 192);
            this.vxCapitalPartUL1.TabIndex = 4;
            // 
            // vxEditInUL1
            // 
            this.vxEditInUL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditInUL1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditInUL1.BoldChild = false;
            this.vxEditInUL1.CanBeEmpty = true;
            this.vxEditInUL1.Capt2 = "Сведения об аккредитованном представительстве, через которое иностранное юридиче" +
    "ское лицо осуществляет деятельность\r\nв Российской Федерации ";
            this.vxEditInUL1.Colapsable = false;
            this.vxEditInUL1.Colapsed = false;
            this.vxEditInUL1.CSRAutoIncrementField = null;
            this.vxEditInUL1.CSRCaption = "Сведения об уполномоченном управляющем товарище – иностранном юридическом лице";
            this.vxEditInUL1.CSRCaptionInvisible = false;
            this.vxEditInUL1.CSRCaptionPoint = "3";
            this.vxEditInUL1.CSRCaptionPointSkip = true;
            this.vxEditInUL1.CSRCaptionPointStart = 0;
            this.vxEditInUL1.CSRReadOnly = false;
            this.vxEditInUL1.CSRRecordFilterByParent = false;
            this.vxEditInUL1.CSRRecordFilterByParent2 = false;
            this.vxEditInUL1.CSRRecordFilterField = "IdVidObj";
            this.vxEditInUL1.CSRRecordFilterField2 = "";
            this.vxEditInUL1.CSRRecordFilterValue1 = 13;
            this.vxEditInUL1.CSRRecordFilterValue2 = null;
            this.vxEditInUL1.CSRRecordName = "Uchr.IULObj";
            this.vxEditInUL1.CSRRecordType = "";
            this.vxEditInUL1.CSRScipGVxod = false;
            this.vxEditInUL1.CSRSkipValidate = false;
            this.vxEditInUL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditInUL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditInUL1.Location = new System.Drawing.Point(0, 352);
            this.vxEditInUL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditInUL1.Name = "vxEditInUL1";
            this.vxEditInUL1.Size = new System.Drawing.Size(694, 190);
            this.vxEditInUL1.TabIndex = 3;
            // 
            // vxEditSvedULEGRUL1
            // 
            this.vxEditSvedULEGRUL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL1.BackColor = System.Drawing.Color.DarkGray;
            this.vxEditSvedULEGRUL1.BoldChild = false;
            this.vxEditSvedULEGRUL1.CanBeEmpty = true;
            this.vxEditSvedULEGRUL1.Colapsable = false;
            this.vxEditSvedULEGRUL1.Colapsed = false;
            this.vxEditSvedULEGRUL1.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL1.CSRCaption = "Сведения об уполномоченном управляющем товарище - российском юридическом лице ";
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
            this.vxEditSvedULEGRUL1.Location = new System.Drawing.Point(0, 297);
            this.vxEditSvedULEGRUL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedULEGRUL1.Name = "vxEditSvedULEGRUL1";
            this.vxEditSvedULEGRUL1.Size = new System.Drawing.Size(694, 55);
            this.vxEditSvedULEGRUL1.TabIndex = 2;
            // 
            // vxEditDogInvestTov1
            // 
            this.vxEditDogInvestTov1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDogInvestTov1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditDogInvestTov1.BoldChild = false;
            this.vxEditDogInvestTov1.CanBeEmpty = false;
            this.vxEditDogInvestTov1.Colapsable = false;
            this.vxEditDogInvestTov1.Colapsed = false;
            this.vxEditDogInvestTov1.CSRAutoIncrementField = null;
            this.vxEditDogInvestTov1.CSRCaption = "Индивидуальные признаки договора инвестиционного товарищества";
            this.vxEditDogInvestTov1.CSRCaptionInvisible = false;
            this.vxEditDogInvestTov1.CSRCaptionPoint = "1";
            this.vxEditDogInvestTov1.CSRCaptionPointSkip = true;
            this.vxEditDogInvestTov1.CSRCaptionPointStart = 0;
            this.vxEditDogInvestTov1.CSRReadOnly = false;
            this.vxEditDogInvestTov1.CSRRecordFilterByParent = false;
            this.vxEditDogInvestTov1.CSRRecordFilterByParent2 = false;
            this.vxEditDogInvestTov1.CSRRecordFilterField = "";
            this.vxEditDogInvestTov1.CSRRecordFilterField2 = "";
            this.vxEditDogInvestTov1.CSRRecordFilterValue1 = 0;
            this.vxEditDogInvestTov1.CSRRecordFilterValue2 = null;
            this.vxEditDogInvestTov1.CSRRecordName = "";
            this.vxEditDogInvestTov1.CSRRecordType = "";
            this.vxEditDogInvestTov1.CSRScipGVxod = false;
            this.vxEditDogInvestTov1.CSRSkipValidate = false;
            this.vxEditDogInvestTov1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDogInvestTov1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditDogInvestTov1.Location = new System.Drawing.Point(0, 0);
            this.vxEditDogInvestTov1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditDogInvestTov1.Name = "vxEditDogInvestTov1";
            this.vxEditDogInvestTov1.NeedName = true;
            this.vxEditDogInvestTov1.NeedNot = true;
            this.vxEditDogInvestTov1.Size = new System.Drawing.Size(694, 297);
            this.vxEditDogInvestTov1.TabIndex = 1;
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
            this.vxEditClosedSved1.CSRCaptionPoint = "6";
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
            this.vxEditClosedSved1.Location = new System.Drawing.Point(0, 840);
            this.vxEditClosedSved1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditClosedSved1.Name = "vxEditClosedSved1";
            this.vxEditClosedSved1.Size = new System.Drawing.Size(694, 58);
            this.vxEditClosedSved1.TabIndex = 6;
            // 
            // vxListInvestTov11001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Сведения о включении доли в уставном/складочном капитале создаваемого юридического" +
    " лица \r\nв состав общего имущества участников договора инвестиционного товарищес" +
    "тва ";
            this.CSRRecordFilterField = "IdVidObj";
            this.CSRRecordFilterValue1 = 8;
            this.CSRRecordName = "UchrRF";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "vxListInvestTov11001";
            this.Size = new System.Drawing.Size(694, 1031);
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
