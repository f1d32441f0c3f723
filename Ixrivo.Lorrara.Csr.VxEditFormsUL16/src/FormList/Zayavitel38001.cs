/*
 * Defines a list-table sheet whose constructor builds six edit sections, binds each one to a
 * record field or sub-record by name, and docks them in the inherited panel. Dispose releases the
 * component container.
 */
using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    /// <summary>
    /// Sheet of one list record "GOtpr" per submitter; CSRAutoIncrementField "Num" numbers the
    /// records, and the notary block filters its "Notary" records by the parent's Num.
    /// </summary>
    public class Zayavitel38001 : VxEditListTable
    {
        /// <summary>
        /// Menu1 is created with this container, so disposing the container disposes the menu too.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private VxEditControls16.VxEditCase vxEditCase3;
        private UserControls.VxEditSvedULEGRULName vxEditSvedULEGRUL3;
        private VxEditControls16.VxEditCase vxEditCase5;
        private VxEditControls16.vxEditNotary vxEditNotary1;
        private System.Windows.Forms.ContextMenuStrip Menu1;
        private UserControls.VxEditSvyaz vxEditSvyaz1;
        private UserControls.VxEditFL16Short vxEditFL16Short1;

        public Zayavitel38001()
        {
            // This has to run before the sheet is shown, because every section field stays null
            // until it does.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // components is null if InitializeComponent never ran, so the check skips disposal in
            // that case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs whether or not disposing is true, so the base class always gets its own
            // cleanup.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Sections dock to Top, so the later-added control sits higher; vxEditCase3 is added last
        /// and appears first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Menu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            Menu1.Name = "Menu1";
            Menu1.Size = new System.Drawing.Size(61, 4);
            this.vxEditSvedULEGRUL3 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRULName();
            this.vxEditCase3 = new VxEditCase();
            this.vxEditCase5 = new VxEditCase();
            this.vxEditNotary1 = new Ixrivo.Lorrara.Csr.VxEditControls16.vxEditNotary();
            this.vxEditSvyaz1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvyaz();
            this.vxEditFL16Short1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditFL16Short();

            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.SuspendLayout();

            // 
            // Block
            // 
            this.listBox.Size = new System.Drawing.Size(611, 84);
            this.bAddList.Location = new System.Drawing.Point(623, 36);
            this.bDeleteList.Location = new System.Drawing.Point(623, 73);
            this.pCaption.Location = new System.Drawing.Point(0, 3);
            this.pCaption.Size = new System.Drawing.Size(747, 129);
            this.lCaption.Location = new System.Drawing.Point(274, 0);
            this.lCaption.Size = new System.Drawing.Size(253, 16);
            this.lCaption.Text = "Сведения о лице, представившем заявление";
            this.Panel.ClientArea.Controls.Add(this.vxEditNotary1);
            this.Panel.ClientArea.Controls.Add(this.vxEditCase5);
            this.Panel.ClientArea.Controls.Add(this.vxEditSvyaz1);
            this.Panel.ClientArea.Controls.Add(this.vxEditFL16Short1);
            this.Panel.ClientArea.Controls.Add(this.vxEditSvedULEGRUL3);
            this.Panel.ClientArea.Controls.Add(this.vxEditCase3);
            this.pBlock.Size = new System.Drawing.Size(747, 1564);
            this.lVxList.Location = new System.Drawing.Point(555, 15);
            this.lVxList.Text = "Лист Ж";
            this.lVxForm.Location = new System.Drawing.Point(660, 0);
            this.lVxForm.Size = new System.Drawing.Size(87, 14);
            this.lVxForm.Text = " Форма Р34002";
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Size = new System.Drawing.Size(747, 3);

            // 
            // vxEditCase3
            // 
            this.vxEditCase3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase3.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            vxEditCase3.CanBeEmpty = false;
            this.vxEditCase3.CheckedIndex = -1;
            this.vxEditCase3.CheckedNumHide = false;
            vxEditCase3.CSRCaption = "Лицом, представившим \r\nзаявление, является ";
            vxEditCase3.CSRCaptionInvisible = false;
            vxEditCase3.CSRCaptionPoint = "1";
            vxEditCase3.CSRReadOnly = false;
            vxEditCase3.CSRRecordFieldName = "IdVidOtpr";
            vxEditCase3.CSRRecordFilterByParent = false;
            vxEditCase3.CSRRecordFilterByParent2 = false;
            vxEditCase3.CSRRecordFilterField = "";
            vxEditCase3.CSRRecordFilterField2 = "";
            vxEditCase3.CSRRecordFilterValue1 = 0;
            vxEditCase3.CSRRecordFilterValue2 = null;
            vxEditCase3.CSRRecordName = "";
            vxEditCase3.CSRRecordType = null;
            vxEditCase3.CSRScipGVxod = false;
            vxEditCase3.CSRSkipValidate = false;
            this.vxEditCase3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            Infragistics.Win.ValueListItem valueListItem1a = new Infragistics.Win.ValueListItem();
            valueListItem1a.DataValue = "99";
            valueListItem1a.DisplayText = "1 – заинтересованное физическое лицо";
            Infragistics.Win.ValueListItem valueListItem2a = new Infragistics.Win.ValueListItem();
            valueListItem2a.DataValue = "6";
            valueListItem2a.DisplayText = "2 – лицо, действующее от имени заинтересованного юридического лица без доверенности";
            Infragistics.Win.ValueListItem valueListItem3a = new Infragistics.Win.ValueListItem();
            valueListItem3a.DataValue = "5";
            valueListItem3a.DisplayText = "3 – лицо, действующее от имени заинтересованного юридического лица на основании нот" +
    "ариально удостоверенной доверенности";
            this.vxEditCase3.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1a,
            valueListItem2a,
            valueListItem3a});
            this.vxEditCase3.Location = new System.Drawing.Point(0, 0);
            this.vxEditCase3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase3.MaskDetermination = "";
            this.vxEditCase3.Name = "vxEditCase3";
            this.vxEditCase3.Size = new System.Drawing.Size(747, 83);
            this.vxEditCase3.TabIndex = 1;
            // 
            // vxEditCase5
            // 
            this.vxEditCase5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase5.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            vxEditCase5.CanBeEmpty = true;
            this.vxEditCase5.CheckedIndex = -1;
            this.vxEditCase5.CheckedNumHide = false;
            vxEditCase5.CSRCaption = "О результатах \r\nрассмотрения настоящего \r\nвозражения уведомить: ";
            vxEditCase5.CSRCaptionInvisible = false;
            vxEditCase5.CSRCaptionPoint = "5";
            vxEditCase5.CSRReadOnly = false;
            vxEditCase5.CSRRecordFieldName = "IdVidIssue";
            vxEditCase5.CSRRecordFilterByParent = false;
            vxEditCase5.CSRRecordFilterByParent2 = false;
            vxEditCase5.CSRRecordFilterField = "";
            vxEditCase5.CSRRecordFilterField2 = "";
            vxEditCase5.CSRRecordFilterValue1 = 0;
            vxEditCase5.CSRRecordFilterValue2 = null;
            vxEditCase5.CSRRecordName = "";
            vxEditCase5.CSRRecordType = "CSRObjectGVxod";
            vxEditCase5.CSRScipGVxod = false;
            vxEditCase5.CSRSkipValidate = false;
            this.vxEditCase5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            valueListItem1.DataValue = "34";
            valueListItem1.DisplayText = "1 – по адресу электронной почты, указанному в разделе 4 настоящего Листа возражен" +
    "ия";
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            valueListItem2.DataValue = "21";
            valueListItem2.DisplayText = "2 – по почте по адресу заинтересованного юридического лица, содержащемуся в Едином" +
    " государственном реестре юридических лиц";
            this.vxEditCase5.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.vxEditCase5.Location = new System.Drawing.Point(0, 819);
            this.vxEditCase5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase5.MaskDetermination = "";
            this.vxEditCase5.Name = "vxEditCase5";
            this.vxEditCase5.Size = new System.Drawing.Size(747, 64);
            this.vxEditCase5.TabIndex = 6;

            // 
            // vxEditNotary1
            // 
            
            this.vxEditNotary1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditNotary1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            vxEditNotary1.BoldChild = false;
            vxEditNotary1.CanBeEmpty = true;
            vxEditNotary1.Colapsable = false;
            vxEditNotary1.Colapsed = false;
            vxEditNotary1.CSRAutoIncrementField = null;
            vxEditNotary1.CSRCaption = "Сведения о лице, засвидетельствовавшем подлинность подписи лица, подающего Возраж" +
    "ение, в нотариальном порядке";
            vxEditNotary1.CSRCaptionInvisible = false;
            vxEditNotary1.CSRCaptionPoint = " ";
            vxEditNotary1.CSRCaptionPointSkip = true;
            vxEditNotary1.CSRCaptionPointStart = 0;
            vxEditNotary1.CSRReadOnly = false;
            vxEditNotary1.CSRRecordFilterByParent = true;
            vxEditNotary1.CSRRecordFilterByParent2 = false;
            vxEditNotary1.CSRRecordFilterField = "Num";
            vxEditNotary1.CSRRecordFilterField2 = "";
            vxEditNotary1.CSRRecordFilterValue1 = 0;
            vxEditNotary1.CSRRecordFilterValue2 = null;
            vxEditNotary1.CSRRecordName = "Notary";
            vxEditNotary1.CSRRecordType = "CSRObjectGVxod";
            vxEditNotary1.CSRScipGVxod = false;
            vxEditNotary1.CSRSkipValidate = false;
            this.vxEditNotary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditNotary1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditNotary1.Location = new System.Drawing.Point(0, 883);
            this.vxEditNotary1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditNotary1.Name = "vxEditNotary1";
            this.vxEditNotary1.Size = new System.Drawing.Size(747, 635);
            this.vxEditNotary1.TabIndex = 7;

            // 
            // vxEditSvyaz1
            // 
            this.vxEditSvyaz1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvyaz1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditSvyaz1.BoldChild = false;
            vxEditSvyaz1.CanBeEmpty = false;
            this.vxEditSvyaz1.Colapsable = false;
            this.vxEditSvyaz1.Colapsed = false;
            this.vxEditSvyaz1.CSRAutoIncrementField = null;
            vxEditSvyaz1.CSRCaption = "Сведения для связи с заинтересованным физическим или юридическим лицом";
            vxEditSvyaz1.CSRCaptionInvisible = false;
            vxEditSvyaz1.CSRCaptionPoint = "4";
            this.vxEditSvyaz1.CSRCaptionPointSkip = true;
            this.vxEditSvyaz1.CSRCaptionPointStart = 0;
            vxEditSvyaz1.CSRReadOnly = false;
            vxEditSvyaz1.CSRRecordFilterByParent = false;
            vxEditSvyaz1.CSRRecordFilterByParent2 = false;
            vxEditSvyaz1.CSRRecordFilterField = "";
            vxEditSvyaz1.CSRRecordFilterField2 = "";
            vxEditSvyaz1.CSRRecordFilterValue1 = 0;
            vxEditSvyaz1.CSRRecordFilterValue2 = null;
            vxEditSvyaz1.CSRRecordName = "ContactObj.Contact";
            vxEditSvyaz1.CSRRecordType = "";
            vxEditSvyaz1.CSRScipGVxod = false;
            vxEditSvyaz1.CSRSkipValidate = false;
            this.vxEditSvyaz1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvyaz1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditSvyaz1.Location = new System.Drawing.Point(0, 705);
            this.vxEditSvyaz1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvyaz1.Name = "vxEditSvyaz1";
            this.vxEditSvyaz1.Size = new System.Drawing.Size(747, 114);
            this.vxEditSvyaz1.TabIndex = 8;
            // 
            // vxEditFL16Short1
            // 
            this.vxEditFL16Short1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFL16Short1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditFL16Short1.BoldChild = true;
            vxEditFL16Short1.CanBeEmpty = false;
            this.vxEditFL16Short1.Colapsable = false;
            this.vxEditFL16Short1.Colapsed = false;
            this.vxEditFL16Short1.CSRAutoIncrementField = null;
            vxEditFL16Short1.CSRCaption = "Сведения о физическом лице";
            vxEditFL16Short1.CSRCaptionInvisible = false;
            vxEditFL16Short1.CSRCaptionPoint = "3";
            this.vxEditFL16Short1.CSRCaptionPointSkip = true;
            this.vxEditFL16Short1.CSRCaptionPointStart = 0;
            vxEditFL16Short1.CSRReadOnly = false;
            vxEditFL16Short1.CSRRecordFilterByParent = false;
            vxEditFL16Short1.CSRRecordFilterByParent2 = false;
            vxEditFL16Short1.CSRRecordFilterField = "";
            vxEditFL16Short1.CSRRecordFilterField2 = "";
            vxEditFL16Short1.CSRRecordFilterValue1 = 0;
            vxEditFL16Short1.CSRRecordFilterValue2 = null;
            vxEditFL16Short1.CSRRecordName = "FLObj";
            vxEditFL16Short1.CSRRecordType = "";
            vxEditFL16Short1.CSRScipGVxod = false;
            vxEditFL16Short1.CSRSkipValidate = false;
            this.vxEditFL16Short1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFL16Short1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditFL16Short1.InnCaption = "ИНН (при наличии)";
            this.vxEditFL16Short1.Location = new System.Drawing.Point(0, 265);
            this.vxEditFL16Short1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFL16Short1.Name = "vxEditFL16Short1";
            this.vxEditFL16Short1.NeedBirthday = true;
            this.vxEditFL16Short1.NeedDUL = true;
            this.vxEditFL16Short1.NeedFIO = true;
            this.vxEditFL16Short1.NeedINN = false;
            this.vxEditFL16Short1.ShowINN = true;
            this.vxEditFL16Short1.Size = new System.Drawing.Size(747, 440);
            this.vxEditFL16Short1.TabIndex = 9;
            
            // 
            // vxEditSvedULEGRUL3
            // 
            this.vxEditSvedULEGRUL3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL3.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditSvedULEGRUL3.BoldChild = false;
            vxEditSvedULEGRUL3.CanBeEmpty = true;
            this.vxEditSvedULEGRUL3.Colapsable = false;
            this.vxEditSvedULEGRUL3.Colapsed = false;
            this.vxEditSvedULEGRUL3.CSRAutoIncrementField = null;
            vxEditSvedULEGRUL3.CSRCaption = "Сведения о заинтересованном юридическом лице";
            vxEditSvedULEGRUL3.CSRCaptionInvisible = false;
            vxEditSvedULEGRUL3.CSRCaptionPoint = "2";
            this.vxEditSvedULEGRUL3.CSRCaptionPointSkip = true;
            this.vxEditSvedULEGRUL3.CSRCaptionPointStart = 0;
            vxEditSvedULEGRUL3.CSRReadOnly = false;
            vxEditSvedULEGRUL3.CSRRecordFilterByParent = false;
            vxEditSvedULEGRUL3.CSRRecordFilterByParent2 = false;
            vxEditSvedULEGRUL3.CSRRecordFilterField = "";
            vxEditSvedULEGRUL3.CSRRecordFilterField2 = "";
            vxEditSvedULEGRUL3.CSRRecordFilterValue1 = 0;
            vxEditSvedULEGRUL3.CSRRecordFilterValue2 = null;
            vxEditSvedULEGRUL3.CSRRecordName = "";
            vxEditSvedULEGRUL3.CSRRecordType = "";
            vxEditSvedULEGRUL3.CSRScipGVxod = false;
            vxEditSvedULEGRUL3.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditSvedULEGRUL3.Location = new System.Drawing.Point(0, 83);
            this.vxEditSvedULEGRUL3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedULEGRUL3.Name = "vxEditSvedULEGRUL3";
            this.vxEditSvedULEGRUL3.NameCaption = "Полное наименование в русской транскрипции";
            this.vxEditSvedULEGRUL3.NeedINN = false;
            this.vxEditSvedULEGRUL3.NeedOGRN = false;
            this.vxEditSvedULEGRUL3.ShowName = true;
            this.vxEditSvedULEGRUL3.Size = new System.Drawing.Size(747, 182);
            this.vxEditSvedULEGRUL3.TabIndex = 2;
            // 
            // Zayavitel38001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Сведения о лице, представившем заявление";
            this.CSRRecordName = "GOtpr";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "Zayavitel38001";
            this.Size = new System.Drawing.Size(747, 1696);
            this.VxForm = " Форма Р34002";
            this.VxList = "Лист Ж";
            this.Controls.SetChildIndex(this.splitter1, 0);
            this.Controls.SetChildIndex(this.pCaption, 0);
            this.Controls.SetChildIndex(this.pBlock, 0);
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
