/*
 * Builds a designer-made list block: InitializeComponent creates the editors, groups them into
 * four record panels plus a name field inside Panel.ClientArea, and binds each editor to a record
 * field by name. Layout is suspended on every container first and resumed at the end, so positions
 * are worked out once.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Infragistics.Win;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    /// <summary>
    /// List block for branch/representative office entries; each entry is bound to record "Fil" of
    /// CSRObjectUL and numbered through the "Num" auto-increment field.
    /// </summary>
    public class VxListFil18002_22 : VxEditListTable
    {
        private System.ComponentModel.IContainer components;
        private VxEditText vxEditText2;
        /// <summary>
        /// Added to Panel.ClientArea last, so with Top docking it sits topmost at y=0, while
        /// vxEditRecord2, added first, lands at y=485.
        /// </summary>
        private VxEditRecord vxEditRecord1;
        /// <summary>
        /// Writes field IdVidObj, which is required; its two items store coded data values, not the
        /// numbers shown to the user.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase4;
        private global::Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.vxEditClosedSved vxEditClosedSved1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord4;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord3;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord2;
        /// <summary>
        /// Shares record name AdrObj with vxEditStringSprKode1, which writes a three-character code
        /// to IdOKSM.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrFias2 vxEditAdrFias1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringSprKode vxEditStringSprKode1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditDate vxEditDate1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask vxEditStringMask3_1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask vxEditStringMask3_2;
        /// <summary>
        /// The masks allow 11 characters for NZA, 9 for KPPNZA and 10 for INNNZA.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask vxEditStringMask1;

        public VxListFil18002_22()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Disposes designer-owned components only when called from Dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Runs in both branches so the base control can release its own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls dock to Top, so their vertical order on screen is set by the order they are
        /// added to each container; reordering the Add calls reorders the form.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.vxEditText2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditClosedSved1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.vxEditClosedSved();
            this.vxEditCase4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditStringSprKode1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringSprKode();
            this.vxEditAdrFias1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrFias2();
            this.vxEditRecord3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditRecord4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditDate1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditDate();
            this.vxEditStringMask1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            this.vxEditStringMask3_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            this.vxEditStringMask3_1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.vxEditRecord3.SuspendLayout();
            this.vxEditRecord4.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Location = new System.Drawing.Point(6, 33);
            this.listBox.Size = new System.Drawing.Size(553, 84);
            // 
            // bAddList
            // 
            this.bAddList.Location = new System.Drawing.Point(559, 33);
            // 
            // bDeleteList
            // 
            this.bDeleteList.Location = new System.Drawing.Point(559, 74);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(230, 0);
            this.lCaption.Size = new System.Drawing.Size(232, 16);
            this.lCaption.Text = "Сведения о филиале/представительстве";
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
            this.Panel.ClientArea.Controls.Add(this.vxEditText2);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord4);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord3);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            // 
            // pBlock
            // 
            this.pBlock.Size = new System.Drawing.Size(692, 577);
            // 
            // vxEditText2
            // 
            this.vxEditText2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditText2.CanBeEmpty = true;
            this.vxEditText2.CharacterCasing = CharacterCasing.Upper;
            this.vxEditText2.CSRCaption = "Наименование (при наличии)";
            this.vxEditText2.CSRCaptionInvisible = false;
            this.vxEditText2.CSRCaptionPoint = "4";
            this.vxEditText2.CSRReadOnly = false;
            this.vxEditText2.CSRRecordFieldName = "NameP";
            this.vxEditText2.CSRRecordFilterByParent = false;
            this.vxEditText2.CSRRecordFilterByParent2 = false;
            this.vxEditText2.CSRRecordFilterField = "";
            this.vxEditText2.CSRRecordFilterField2 = "";
            this.vxEditText2.CSRRecordFilterValue1 = 0;
            this.vxEditText2.CSRRecordFilterValue2 = "";
            this.vxEditText2.CSRRecordName = "";
            this.vxEditText2.CSRRecordType = "";
            this.vxEditText2.CSRScipGVxod = false;
            this.vxEditText2.CSRSkipValidate = false;
            this.vxEditText2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText2.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditText2.Location = new System.Drawing.Point(0, 424);
            this.vxEditText2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText2.MaxLength = 1000;
            this.vxEditText2.Name = "vxEditText2";
            this.vxEditText2.Size = new System.Drawing.Size(675, 61);
            this.vxEditText2.TabIndex = 8;
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditClosedSved1);
            this.vxEditRecord1.Controls.Add(this.vxEditCase4);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = " ";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "1";
            this.vxEditRecord1.CSRCaptionPointSkip = true;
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
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditRecord1.Location = new System.Drawing.Point(0, 0);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(675, 132);
            this.vxEditRecord1.TabIndex = 60;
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
            this.vxEditClosedSved1.CSRCaption = "Ограничение доступа к сведениям";
            this.vxEditClosedSved1.CSRCaptionInvisible = false;
            this.vxEditClosedSved1.CSRCaptionPoint = "";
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
            this.vxEditClosedSved1.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditClosedSved1.Location = new System.Drawing.Point(14, 71);
            this.vxEditClosedSved1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditClosedSved1.Name = "vxEditClosedSved1";
            this.vxEditClosedSved1.Size = new System.Drawing.Size(661, 58);
            this.vxEditClosedSved1.TabIndex = 14;
            // 
            // vxEditCase4
            // 
            this.vxEditCase4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase4.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditCase4.CanBeEmpty = false;
            this.vxEditCase4.CheckedIndex = 0;
            this.vxEditCase4.CheckedNumHide = true;
            this.vxEditCase4.CSRCaption = "  ";
            this.vxEditCase4.CSRCaptionInvisible = false;
            this.vxEditCase4.CSRCaptionPoint = "";
            this.vxEditCase4.CSRReadOnly = false;
            this.vxEditCase4.CSRRecordFieldName = "IdVidObj";
            this.vxEditCase4.CSRRecordFilterByParent = false;
            this.vxEditCase4.CSRRecordFilterByParent2 = false;
            this.vxEditCase4.CSRRecordFilterField = "";
            this.vxEditCase4.CSRRecordFilterField2 = "";
            this.vxEditCase4.CSRRecordFilterValue1 = 0;
            this.vxEditCase4.CSRRecordFilterValue2 = "";
            this.vxEditCase4.CSRRecordName = "";
            this.vxEditCase4.CSRRecordType = null;
            this.vxEditCase4.CSRScipGVxod = false;
            this.vxEditCase4.CSRSkipValidate = false;
            this.vxEditCase4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase4.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            valueListItem1.DataValue = "100080";
            valueListItem1.DisplayText = "1 – филиал";
            valueListItem2.DataValue = "100081";
            valueListItem2.DisplayText = "2 – представительство";
            this.vxEditCase4.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.vxEditCase4.Location = new System.Drawing.Point(14, 23);
            this.vxEditCase4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase4.MaskDetermination = "";
            this.vxEditCase4.Name = "vxEditCase4";
            this.vxEditCase4.Size = new System.Drawing.Size(661, 48);
            this.vxEditCase4.TabIndex = 8;
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = false;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.vxEditStringSprKode1);
            this.vxEditRecord2.Controls.Add(this.vxEditAdrFias1);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "";
            this.vxEditRecord2.CSRCaptionInvisible = false;
            this.vxEditRecord2.CSRCaptionPoint = " ";
            this.vxEditRecord2.CSRCaptionPointSkip = false;
            this.vxEditRecord2.CSRCaptionPointStart = 4;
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
            this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditRecord2.Location = new System.Drawing.Point(0, 485);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(675, 427);
            this.vxEditRecord2.TabIndex = 61;
            // 
            // vxEditStringSprKode1
            // 
            this.vxEditStringSprKode1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringSprKode1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditStringSprKode1.CanBeEmpty = true;
            this.vxEditStringSprKode1.CSRCaption = "Страна места нахождения \r\nза пределами территории \r\nРоссийской Федерации";
            this.vxEditStringSprKode1.CSRCaptionInvisible = false;
            this.vxEditStringSprKode1.CSRCaptionPoint = "6";
            this.vxEditStringSprKode1.CSRDictKodeField = "Kod";
            this.vxEditStringSprKode1.CSRDictNameField = "";
            this.vxEditStringSprKode1.CSRDictNoAutoLoad = false;
            this.vxEditStringSprKode1.CSRReadOnly = false;
            this.vxEditStringSprKode1.CSRRecordFieldName = "IdOKSM";
            this.vxEditStringSprKode1.CSRRecordFilterByParent = false;
            this.vxEditStringSprKode1.CSRRecordFilterByParent2 = false;
            this.vxEditStringSprKode1.CSRRecordFilterField = "";
            this.vxEditStringSprKode1.CSRRecordFilterField2 = "";
            this.vxEditStringSprKode1.CSRRecordFilterValue1 = 0;
            this.vxEditStringSprKode1.CSRRecordFilterValue2 = null;
            this.vxEditStringSprKode1.CSRRecordName = "AdrObj";
            this.vxEditStringSprKode1.CSRRecordType = "";
            this.vxEditStringSprKode1.CSRScipGVxod = false;
            this.vxEditStringSprKode1.CSRSkipValidate = false;
            this.vxEditStringSprKode1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringSprKode1.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditStringSprKode1.InputMask = "nnn";
            this.vxEditStringSprKode1.Location = new System.Drawing.Point(4, 371);
            this.vxEditStringSprKode1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringSprKode1.Mask = "nnn";
            this.vxEditStringSprKode1.Name = "vxEditStringSprKode1";
            this.vxEditStringSprKode1.Size = new System.Drawing.Size(671, 53);
            this.vxEditStringSprKode1.TabIndex = 60;
            // 
            // vxEditAdrFias1
            // 
            this.vxEditAdrFias1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditAdrFias1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditAdrFias1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vxEditAdrFias1.BoldChild = false;
            this.vxEditAdrFias1.CanBeEmpty = true;
            this.vxEditAdrFias1.CausesValidation = false;
            this.vxEditAdrFias1.Colapsable = false;
            this.vxEditAdrFias1.Colapsed = false;
            this.vxEditAdrFias1.CSRAutoIncrementField = null;
            this.vxEditAdrFias1.CSRCaption = "Адрес в Российской Федерации";
            this.vxEditAdrFias1.CSRCaptionInvisible = false;
            this.vxEditAdrFias1.CSRCaptionPoint = "5";
            this.vxEditAdrFias1.CSRCaptionPointSkip = false;
            this.vxEditAdrFias1.CSRCaptionPointStart = 0;
            this.vxEditAdrFias1.CSRReadOnly = false;
            this.vxEditAdrFias1.CSRRecordFilterByParent = false;
            this.vxEditAdrFias1.CSRRecordFilterByParent2 = false;
            this.vxEditAdrFias1.CSRRecordFilterField = "";
            this.vxEditAdrFias1.CSRRecordFilterField2 = "";
            this.vxEditAdrFias1.CSRRecordFilterValue1 = 0;
            this.vxEditAdrFias1.CSRRecordFilterValue2 = null;
            this.vxEditAdrFias1.CSRRecordName = "AdrObj";
            this.vxEditAdrFias1.CSRRecordType = "";
            this.vxEditAdrFias1.CSRScipGVxod = false;
            this.vxEditAdrFias1.CSRSkipValidate = false;
            this.vxEditAdrFias1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditAdrFias1.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditAdrFias1.Location = new System.Drawing.Point(4, 23);
            this.vxEditAdrFias1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditAdrFias1.Name = "vxEditAdrFias1";
            this.vxEditAdrFias1.ShowSounAdr = true;
            this.vxEditAdrFias1.Size = new System.Drawing.Size(671, 348);
            this.vxEditAdrFias1.TabIndex = 59;
            // 
            // vxEditRecord3
            // 
            this.vxEditRecord3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord3.BoldChild = false;
            this.vxEditRecord3.CanBeEmpty = false;
            this.vxEditRecord3.Colapsable = false;
            this.vxEditRecord3.Colapsed = false;
            this.vxEditRecord3.Controls.Add(this.vxEditCase1);
            this.vxEditRecord3.CSRAutoIncrementField = null;
            this.vxEditRecord3.CSRCaption = "Причина внесения сведений";
            this.vxEditRecord3.CSRCaptionInvisible = false;
            this.vxEditRecord3.CSRCaptionPoint = "2";
            this.vxEditRecord3.CSRCaptionPointSkip = true;
            this.vxEditRecord3.CSRCaptionPointStart = 0;
            this.vxEditRecord3.CSRReadOnly = false;
            this.vxEditRecord3.CSRRecordFilterByParent = false;
            this.vxEditRecord3.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3.CSRRecordFilterField = "";
            this.vxEditRecord3.CSRRecordFilterField2 = "";
            this.vxEditRecord3.CSRRecordFilterValue1 = 0;
            this.vxEditRecord3.CSRRecordFilterValue2 = null;
            this.vxEditRecord3.CSRRecordName = "";
            this.vxEditRecord3.CSRRecordType = "";
            this.vxEditRecord3.CSRScipGVxod = false;
            this.vxEditRecord3.CSRSkipValidate = false;
            this.vxEditRecord3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord3.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditRecord3.Location = new System.Drawing.Point(0, 132);
            this.vxEditRecord3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3.Name = "vxEditRecord3";
            this.vxEditRecord3.Size = new System.Drawing.Size(675, 89);
            this.vxEditRecord3.TabIndex = 62;
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditCase1.CanBeEmpty = true;
            this.vxEditCase1.CheckedIndex = 0;
            this.vxEditCase1.CheckedNumHide = false;
            this.vxEditCase1.CSRCaption = "";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditCase1.CSRCaptionPoint = "";
            this.vxEditCase1.CSRReadOnly = false;
            this.vxEditCase1.CSRRecordFieldName = "IdStatus";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue1 = 0;
            this.vxEditCase1.CSRRecordFilterValue2 = null;
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRRecordType = "RecordFil";
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            valueListItem3.DataValue = "0";
            valueListItem3.DisplayText = "1 – создание филиала/открытие представительства";
            valueListItem4.DataValue = "6";
            valueListItem4.DisplayText = "2 – продолжение осуществления деятельности через ранее аккредитованный филиал/пр" +
    "едставительство";
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.vxEditCase1.Location = new System.Drawing.Point(14, 23);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(661, 63);
            this.vxEditCase1.TabIndex = 5;
            // 
            // vxEditRecord4
            // 
            this.vxEditRecord4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord4.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord4.BoldChild = false;
            this.vxEditRecord4.CanBeEmpty = true;
            this.vxEditRecord4.Colapsable = false;
            this.vxEditRecord4.Colapsed = false;
            this.vxEditRecord4.Controls.Add(this.vxEditDate1);
            this.vxEditRecord4.Controls.Add(this.vxEditStringMask1);
            this.vxEditRecord4.Controls.Add(this.vxEditStringMask3_2);
            this.vxEditRecord4.Controls.Add(this.vxEditStringMask3_1);
            this.vxEditRecord4.CSRAutoIncrementField = null;
            this.vxEditRecord4.CSRCaption = "Сведения об аккредитованном филиале/представительстве";
            this.vxEditRecord4.CSRCaptionInvisible = false;
            this.vxEditRecord4.CSRCaptionPoint = "3";
            this.vxEditRecord4.CSRCaptionPointSkip = true;
            this.vxEditRecord4.CSRCaptionPointStart = 0;
            this.vxEditRecord4.CSRReadOnly = false;
            this.vxEditRecord4.CSRRecordFilterByParent = false;
            this.vxEditRecord4.CSRRecordFilterByParent2 = false;
            this.vxEditRecord4.CSRRecordFilterField = "";
            this.vxEditRecord4.CSRRecordFilterField2 = "";
            this.vxEditRecord4.CSRRecordFilterValue1 = 0;
            this.vxEditRecord4.CSRRecordFilterValue2 = null;
            this.vxEditRecord4.CSRRecordName = "";
            this.vxEditRecord4.CSRRecordType = "";
            this.vxEditRecord4.CSRScipGVxod = false;
            this.vxEditRecord4.CSRSkipValidate = false;
            this.vxEditRecord4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord4.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditRecord4.Location = new System.Drawing.Point(0, 221);
            this.vxEditRecord4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord4.Name = "vxEditRecord4";
            this.vxEditRecord4.Size = new System.Drawing.Size(675, 203);
            this.vxEditRecord4.TabIndex = 63;
            // 
            // vxEditDate1
            // 
            this.vxEditDate1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDate1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditDate1.CanBeEmpty = false;
            this.vxEditDate1.CSRCaption = "Дата аккредитации";
            this.vxEditDate1.CSRCaptionInvisible = false;
            this.vxEditDate1.CSRCaptionPoint = "";
            this.vxEditDate1.CSRReadOnly = false;
            this.vxEditDate1.CSRRecordFieldName = "DtNZA";
            this.vxEditDate1.CSRRecordFilterByParent = false;
            this.vxEditDate1.CSRRecordFilterByParent2 = false;
            this.vxEditDate1.CSRRecordFilterField = "";
            this.vxEditDate1.CSRRecordFilterField2 = "";
            this.vxEditDate1.CSRRecordFilterValue1 = 0;
            this.vxEditDate1.CSRRecordFilterValue2 = null;
            this.vxEditDate1.CSRRecordName = "";
            this.vxEditDate1.CSRRecordType = null;
            this.vxEditDate1.CSRScipGVxod = false;
            this.vxEditDate1.CSRSkipValidate = false;
            this.vxEditDate1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDate1.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditDate1.Location = new System.Drawing.Point(14, 173);
            this.vxEditDate1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditDate1.Name = "vxEditDate1";
            this.vxEditDate1.Size = new System.Drawing.Size(661, 27);
            this.vxEditDate1.TabIndex = 5;
            // 
            // vxEditStringMask1
            // 
            this.vxEditStringMask1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditStringMask1.CanBeEmpty = false;
            this.vxEditStringMask1.CSRCaption = "Номер записи об аккредитации \r\n(НЗА) в государственном реестре \r\nаккредитованных" +
    " филиалов, \r\nпредставительств иностранных \r\nюридических лиц ";
            this.vxEditStringMask1.CSRCaptionInvisible = false;
            this.vxEditStringMask1.CSRCaptionPoint = "";
            this.vxEditStringMask1.CSRReadOnly = false;
            this.vxEditStringMask1.CSRRecordFieldName = "NZA";
            this.vxEditStringMask1.CSRRecordFilterByParent = false;
            this.vxEditStringMask1.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask1.CSRRecordFilterField = "";
            this.vxEditStringMask1.CSRRecordFilterField2 = "";
            this.vxEditStringMask1.CSRRecordFilterValue1 = 0;
            this.vxEditStringMask1.CSRRecordFilterValue2 = null;
            this.vxEditStringMask1.CSRRecordName = "";
            this.vxEditStringMask1.CSRRecordType = null;
            this.vxEditStringMask1.CSRScipGVxod = false;
            this.vxEditStringMask1.CSRSkipValidate = false;
            this.vxEditStringMask1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask1.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditStringMask1.IncludeLiterals = true;
            this.vxEditStringMask1.InputMask = "nnnnnnnnnnn";
            this.vxEditStringMask1.Location = new System.Drawing.Point(14, 89);
            this.vxEditStringMask1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask1.Mask = "nnnnnnnnnnn";
            this.vxEditStringMask1.Name = "vxEditStringMask1";
            this.vxEditStringMask1.Size = new System.Drawing.Size(661, 84);
            this.vxEditStringMask1.TabIndex = 12;
            this.vxEditStringMask1.TextBoxLeft = 183;
            // 
            // vxEditStringMask3_2
            // 
            this.vxEditStringMask3_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask3_2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditStringMask3_2.CanBeEmpty = false;
            this.vxEditStringMask3_2.CSRCaption = "КПП";
            this.vxEditStringMask3_2.CSRCaptionInvisible = false;
            this.vxEditStringMask3_2.CSRCaptionPoint = "";
            this.vxEditStringMask3_2.CSRReadOnly = false;
            this.vxEditStringMask3_2.CSRRecordFieldName = "KPPNZA";
            this.vxEditStringMask3_2.CSRRecordFilterByParent = false;
            this.vxEditStringMask3_2.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask3_2.CSRRecordFilterField = "";
            this.vxEditStringMask3_2.CSRRecordFilterField2 = "";
            this.vxEditStringMask3_2.CSRRecordFilterValue1 = 0;
            this.vxEditStringMask3_2.CSRRecordFilterValue2 = null;
            this.vxEditStringMask3_2.CSRRecordName = "";
            this.vxEditStringMask3_2.CSRRecordType = null;
            this.vxEditStringMask3_2.CSRScipGVxod = false;
            this.vxEditStringMask3_2.CSRSkipValidate = false;
            this.vxEditStringMask3_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask3_2.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditStringMask3_2.IncludeLiterals = true;
            this.vxEditStringMask3_2.InputMask = "nnnnnnnnn";
            this.vxEditStringMask3_2.Location = new System.Drawing.Point(14, 56);
            this.vxEditStringMask3_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask3_2.Mask = "nnnnnnnnn";
            this.vxEditStringMask3_2.Name = "vxEditStringMask3_2";
            this.vxEditStringMask3_2.Size = new System.Drawing.Size(661, 33);
            this.vxEditStringMask3_2.TabIndex = 11;
            this.vxEditStringMask3_2.TextBoxLeft = 183;
            // 
            // vxEditStringMask3_1
            // 
            this.vxEditStringMask3_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask3_1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditStringMask3_1.CanBeEmpty = false;
            this.vxEditStringMask3_1.CSRCaption = "ИНН";
            this.vxEditStringMask3_1.CSRCaptionInvisible = false;
            this.vxEditStringMask3_1.CSRCaptionPoint = "";
            this.vxEditStringMask3_1.CSRReadOnly = false;
            this.vxEditStringMask3_1.CSRRecordFieldName = "INNNZA";
            this.vxEditStringMask3_1.CSRRecordFilterByParent = false;
            this.vxEditStringMask3_1.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask3_1.CSRRecordFilterField = "";
            this.vxEditStringMask3_1.CSRRecordFilterField2 = "";
            this.vxEditStringMask3_1.CSRRecordFilterValue1 = 0;
            this.vxEditStringMask3_1.CSRRecordFilterValue2 = null;
            this.vxEditStringMask3_1.CSRRecordName = "";
            this.vxEditStringMask3_1.CSRRecordType = "";
            this.vxEditStringMask3_1.CSRScipGVxod = false;
            this.vxEditStringMask3_1.CSRSkipValidate = false;
            this.vxEditStringMask3_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask3_1.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditStringMask3_1.IncludeLiterals = true;
            this.vxEditStringMask3_1.InputMask = "nnnnnnnnnn";
            this.vxEditStringMask3_1.Location = new System.Drawing.Point(14, 23);
            this.vxEditStringMask3_1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask3_1.Mask = "nnnnnnnnnn";
            this.vxEditStringMask3_1.Name = "vxEditStringMask3_1";
            this.vxEditStringMask3_1.Size = new System.Drawing.Size(661, 33);
            this.vxEditStringMask3_1.TabIndex = 10;
            this.vxEditStringMask3_1.TextBoxLeft = 183;
            // 
            // VxListFil18002_22
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Сведения о филиале/представительстве";
            this.CSRRecordName = "Fil";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxListFil18002_22";
            this.Size = new System.Drawing.Size(692, 709);
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.vxEditRecord2.ResumeLayout(false);
            this.vxEditRecord2.PerformLayout();
            this.vxEditRecord3.ResumeLayout(false);
            this.vxEditRecord3.PerformLayout();
            this.vxEditRecord4.ResumeLayout(false);
            this.vxEditRecord4.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
