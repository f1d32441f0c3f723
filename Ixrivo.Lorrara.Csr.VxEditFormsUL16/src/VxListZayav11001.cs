/*
 * Builds a list page of applicant details: five docked editor panels, for the applicant kind, the
 * legal entity, the person, the documents and the notary, go into the inherited panel. Each is
 * bound to a field or sub-record of the "GOtpr" record of type "CSRObjectUL", and list handling
 * comes from the base class.
 */
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.CsrValidate;
    using Ixrivo.Lorrara.Csr.VxEditControls16;
    using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;
    using Infragistics.Win;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class VxListZayav11001 : VxEditListTable
    {
        /// <summary>
        /// Stays null because InitializeComponent never creates it, so Dispose skips it.
        /// </summary>
        private IContainer components = null;
        private VxEditCase vxEditCase11001;
        private VxEditSvedULEGRULName vxEditSvedULEGRUL3;
        private VxEditFL16Short vxEditFL1;
        private VxEditIss vxEditVidIssue;
        private vxEditNotary vxEditNotary1;

        public VxListZayav11001()
        {
            // Base members such as pCaption and Panel already exist here, because the base
            // constructor runs first.
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Base disposal runs whether or not disposing is true.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Dock-top panels stack in reverse order of adding, so adding them last-to-first shows
        /// sections 1 to 5 downward. The applicant choice stores 3, 4 or 22 in IdVidOtpr, not its
        /// shown number.
        /// </summary>
        private void InitializeComponent()
        {
            ValueListItem founderItem = new ValueListItem();
            ValueListItem founderHeadItem = new ValueListItem();
            ValueListItem lawfulAuthorityItem = new ValueListItem();
            this.vxEditCase11001 = new VxEditCase();
            this.vxEditSvedULEGRUL3 = new VxEditSvedULEGRULName();
            this.vxEditFL1 = new VxEditFL16Short();
            this.vxEditVidIssue = new VxEditIss();
            this.vxEditNotary1 = new vxEditNotary();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            base.SuspendLayout();
            this.listBox.Size = new System.Drawing.Size(0x229, 0x54);
            this.bAddList.Location = new System.Drawing.Point(0x235, 0x24);
            this.bDeleteList.Location = new System.Drawing.Point(0x235, 0x49);
            this.pCaption.Size = new System.Drawing.Size(0x2b1, 0x81);
            this.lCaption.Location = new System.Drawing.Point(0x116, 13);
            this.lCaption.Size = new System.Drawing.Size(0x81, 0x10);
            this.lCaption.Text = "Сведения о заявителе";
            this.Panel.ClientArea.Controls.Add(this.vxEditNotary1);
            this.Panel.ClientArea.Controls.Add(this.vxEditVidIssue);
            this.Panel.ClientArea.Controls.Add(this.vxEditFL1);
            this.Panel.ClientArea.Controls.Add(this.vxEditSvedULEGRUL3);
            this.Panel.ClientArea.Controls.Add(this.vxEditCase11001);
            this.pBlock.Size = new System.Drawing.Size(0x2b1, 0x23e);
            this.lVxList.Location = new System.Drawing.Point(0x1f1, 15);
            this.lVxList.Text = "Лист И заявления";
            this.lVxForm.Location = new System.Drawing.Point(0x25b, 0);
            this.splitter1.Size = new System.Drawing.Size(0x2b1, 3);
            this.vxEditCase11001.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditCase11001.BackColor = System.Drawing.Color.FromArgb(230, 0xff, 230);
            this.vxEditCase11001.CanBeEmpty = false;
            this.vxEditCase11001.CheckedIndex = -1;
            this.vxEditCase11001.CheckedNumHide = false;
            this.vxEditCase11001.CSRCaption = "Заявителем является";
            this.vxEditCase11001.CSRCaptionInvisible = false;
            this.vxEditCase11001.CSRCaptionPoint = "1";
            this.vxEditCase11001.CSRReadOnly = false;
            this.vxEditCase11001.CSRRecordFieldName = "IdVidOtpr";
            this.vxEditCase11001.CSRRecordFilterByParent = false;
            this.vxEditCase11001.CSRRecordFilterByParent2 = false;
            this.vxEditCase11001.CSRRecordFilterField = "";
            this.vxEditCase11001.CSRRecordFilterField2 = "";
            this.vxEditCase11001.CSRRecordFilterValue1 = 0L;
            this.vxEditCase11001.CSRRecordFilterValue2 = "";
            this.vxEditCase11001.CSRRecordName = "";
            this.vxEditCase11001.CSRRecordType = null;
            this.vxEditCase11001.CSRScipGVxod = false;
            this.vxEditCase11001.CSRSkipValidate = false;
            this.vxEditCase11001.Dock = DockStyle.Top;
            this.vxEditCase11001.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xcc);
            founderItem.DataValue = (decimal) 3;
            founderItem.DisplayText = "1 - учредитель юридического лица - физическое лицо";
            founderHeadItem.DataValue = (decimal) 4;
            founderHeadItem.DisplayText = "2 - руководитель юридического лица - учредителя";
            lawfulAuthorityItem.DataValue = (decimal) 0x16;
            lawfulAuthorityItem.DisplayText = "3 - лицо, действующее на основании полномочия,\r\n предусмотренного федеральным законом, актом специально уполномоченного на то государственного органа или актом органа местного самоуправления";
            this.vxEditCase11001.Items.AddRange(new ValueListItem[] { founderItem, founderHeadItem, lawfulAuthorityItem });
            this.vxEditCase11001.Location = new System.Drawing.Point(0, 0);
            this.vxEditCase11001.Margin = new Padding(4);
            this.vxEditCase11001.MaskDetermination = "";
            this.vxEditCase11001.Name = "vxEditCase11001";
            this.vxEditCase11001.Size = new System.Drawing.Size(0x2a0, 0x75);
            this.vxEditCase11001.TabIndex = 6;
            this.vxEditSvedULEGRUL3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL3.BackColor = System.Drawing.Color.FromArgb(230, 0xff, 230);
            this.vxEditSvedULEGRUL3.BoldChild = false;
            this.vxEditSvedULEGRUL3.CanBeEmpty = true;
            this.vxEditSvedULEGRUL3.Colapsable = false;
            this.vxEditSvedULEGRUL3.Colapsed = false;
            this.vxEditSvedULEGRUL3.CSRAutoIncrementField = "";
            this.vxEditSvedULEGRUL3.CSRCaption = "Сведения о юридическом лице";
            this.vxEditSvedULEGRUL3.CSRCaptionInvisible = false;
            this.vxEditSvedULEGRUL3.CSRCaptionPoint = "2";
            this.vxEditSvedULEGRUL3.CSRCaptionPointSkip = true;
            this.vxEditSvedULEGRUL3.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL3.CSRReadOnly = false;
            this.vxEditSvedULEGRUL3.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL3.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL3.CSRRecordFilterField = "Num";
            this.vxEditSvedULEGRUL3.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL3.CSRRecordFilterValue1 = 0L;
            this.vxEditSvedULEGRUL3.CSRRecordFilterValue2 = "";
            this.vxEditSvedULEGRUL3.CSRRecordName = "";
            this.vxEditSvedULEGRUL3.CSRRecordType = "";
            this.vxEditSvedULEGRUL3.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL3.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL3.Dock = DockStyle.Top;
            this.vxEditSvedULEGRUL3.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xcc);
            this.vxEditSvedULEGRUL3.Location = new System.Drawing.Point(0, 0x75);
            this.vxEditSvedULEGRUL3.Margin = new Padding(4);
            this.vxEditSvedULEGRUL3.Name = "vxEditSvedULEGRUL3";
            this.vxEditSvedULEGRUL3.NameCaption = "Полное наименование иностранного юридического лица в русской транскрипции";
            this.vxEditSvedULEGRUL3.NeedINN = false;
            this.vxEditSvedULEGRUL3.NeedOGRN = false;
            this.vxEditSvedULEGRUL3.ShowName = true;
            this.vxEditSvedULEGRUL3.Size = new System.Drawing.Size(0x2a0, 0xb6);
            this.vxEditSvedULEGRUL3.TabIndex = 0x36;
            this.vxEditFL1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditFL1.BackColor = System.Drawing.Color.FromArgb(230, 0xff, 230);
            this.vxEditFL1.BoldChild = true;
            this.vxEditFL1.CanBeEmpty = false;
            this.vxEditFL1.Colapsable = false;
            this.vxEditFL1.Colapsed = false;
            this.vxEditFL1.CSRAutoIncrementField = null;
            this.vxEditFL1.CSRCaption = "Сведения о заявителе";
            this.vxEditFL1.CSRCaptionInvisible = false;
            this.vxEditFL1.CSRCaptionPoint = "3";
            this.vxEditFL1.CSRCaptionPointSkip = true;
            this.vxEditFL1.CSRCaptionPointStart = 0;
            this.vxEditFL1.CSRReadOnly = false;
            this.vxEditFL1.CSRRecordFilterByParent = false;
            this.vxEditFL1.CSRRecordFilterByParent2 = false;
            this.vxEditFL1.CSRRecordFilterField = "";
            this.vxEditFL1.CSRRecordFilterField2 = "";
            this.vxEditFL1.CSRRecordFilterValue1 = 0L;
            this.vxEditFL1.CSRRecordFilterValue2 = "";
            this.vxEditFL1.CSRRecordName = "FLObj";
            this.vxEditFL1.CSRRecordType = "";
            this.vxEditFL1.CSRScipGVxod = false;
            this.vxEditFL1.CSRSkipValidate = false;
            this.vxEditFL1.Dock = DockStyle.Top;
            this.vxEditFL1.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xcc);
            this.vxEditFL1.InnCaption = "ИНН (при наличии)";
            this.vxEditFL1.Location = new System.Drawing.Point(0, 0x12b);
            this.vxEditFL1.Margin = new Padding(4);
            this.vxEditFL1.Name = "vxEditFL1";
            this.vxEditFL1.NeedBirthday = false;
            this.vxEditFL1.NeedDUL = true;
            this.vxEditFL1.NeedFIO = true;
            this.vxEditFL1.NeedINN = false;
            this.vxEditFL1.ShowINN = true;
            this.vxEditFL1.Size = new System.Drawing.Size(0x2a0, 440);
            this.vxEditFL1.TabIndex = 0x39;
            this.vxEditVidIssue.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditVidIssue.BackColor = System.Drawing.Color.FromArgb(230, 0xff, 230);
            this.vxEditVidIssue.BoldChild = false;
            this.vxEditVidIssue.CanBeEmpty = false;
            this.vxEditVidIssue.Colapsable = false;
            this.vxEditVidIssue.Colapsed = false;
            this.vxEditVidIssue.CSRAutoIncrementField = null;
            this.vxEditVidIssue.CSRCaption = "Документы, связанные с предоставлением государственной услуги по государственной регистрации юридического лица,";
            this.vxEditVidIssue.CSRCaptionInvisible = false;
            this.vxEditVidIssue.CSRCaptionPoint = "4";
            this.vxEditVidIssue.CSRCaptionPointSkip = true;
            this.vxEditVidIssue.CSRCaptionPointStart = 0;
            this.vxEditVidIssue.CSRReadOnly = false;
            this.vxEditVidIssue.CSRRecordFilterByParent = false;
            this.vxEditVidIssue.CSRRecordFilterByParent2 = false;
            this.vxEditVidIssue.CSRRecordFilterField = "";
            this.vxEditVidIssue.CSRRecordFilterField2 = "";
            this.vxEditVidIssue.CSRRecordFilterValue1 = 0L;
            this.vxEditVidIssue.CSRRecordFilterValue2 = "";
            this.vxEditVidIssue.CSRRecordName = "ContactObj.Contact";
            this.vxEditVidIssue.CSRRecordType = "";
            this.vxEditVidIssue.CSRScipGVxod = false;
            this.vxEditVidIssue.CSRSkipValidate = false;
            this.vxEditVidIssue.Dock = DockStyle.Top;
            this.vxEditVidIssue.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xcc);
            this.vxEditVidIssue.Location = new System.Drawing.Point(0, 0x2e3);
            this.vxEditVidIssue.Margin = new Padding(4);
            this.vxEditVidIssue.Name = "vxEditVidIssue";
            this.vxEditVidIssue.Size = new System.Drawing.Size(0x2a0, 0x99);
            this.vxEditVidIssue.TabIndex = 0x3a;
            this.vxEditNotary1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditNotary1.BackColor = System.Drawing.Color.FromArgb(230, 0xff, 230);
            this.vxEditNotary1.BoldChild = false;
            this.vxEditNotary1.CanBeEmpty = true;
            this.vxEditNotary1.Colapsable = false;
            this.vxEditNotary1.Colapsed = false;
            this.vxEditNotary1.CSRAutoIncrementField = "";
            this.vxEditNotary1.CSRCaption = "Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариальном порядке";
            this.vxEditNotary1.CSRCaptionInvisible = false;
            this.vxEditNotary1.CSRCaptionPoint = "5";
            this.vxEditNotary1.CSRCaptionPointSkip = true;
            this.vxEditNotary1.CSRCaptionPointStart = 0;
            this.vxEditNotary1.CSRReadOnly = false;
            this.vxEditNotary1.CSRRecordFilterByParent = true;
            this.vxEditNotary1.CSRRecordFilterByParent2 = false;
            this.vxEditNotary1.CSRRecordFilterField = "Num";
            this.vxEditNotary1.CSRRecordFilterField2 = "";
            this.vxEditNotary1.CSRRecordFilterValue1 = 0L;
            this.vxEditNotary1.CSRRecordFilterValue2 = "";
            this.vxEditNotary1.CSRRecordName = "Notary";
            this.vxEditNotary1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditNotary1.CSRScipGVxod = false;
            this.vxEditNotary1.CSRSkipValidate = false;
            this.vxEditNotary1.Dock = DockStyle.Top;
            this.vxEditNotary1.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xcc);
            this.vxEditNotary1.Location = new System.Drawing.Point(0, 0x37c);
            this.vxEditNotary1.Margin = new Padding(4);
            this.vxEditNotary1.Name = "vxEditNotary1";
            this.vxEditNotary1.Size = new System.Drawing.Size(0x2a0, 0x289);
            this.vxEditNotary1.TabIndex = 0x3b;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CSRAutoIncrementField = "Num";
            base.CSRCaption = "Сведения о заявителе";
            this.CSRRecordName = "GOtpr";
            base.CSRRecordType = "CSRObjectUL";
            base.Name = "VxListZayav11001";
            base.Size = new System.Drawing.Size(0x2b1, 0x2c2);
            this.VxList = "Лист И заявления";
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
