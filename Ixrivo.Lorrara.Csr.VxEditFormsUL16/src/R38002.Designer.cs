using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;
using Infragistics.Win.UltraWinEditors;
using Ixrivo.Lorrara.Csr.VxEditControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    partial class R38002
    {
        private System.ComponentModel.IContainer components;
        private global::Ixrivo.Lorrara.Csr.VxEditControls.VxEditCase vxEditCase1;
        private global::Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRULName vxEditSvedULEGRUL1;
        private global::Ixrivo.Lorrara.Csr.VxEditControls.VxEditCase vxEditCase2;
        private global::Ixrivo.Lorrara.Csr.VxEditControls.VxEditCase vxEditCase3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private global::Ixrivo.Lorrara.Csr.VxEditControls16.VxEditList vxEditList1;
        private global::Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditFL vxEditFL1;
        private global::Ixrivo.Lorrara.Csr.VxEditControls.vxEditNotary vxEditNotary1;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditList1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditList();
            this.vxEditFL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditFL();
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditCase();
            this.vxEditCase2 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditCase();
            this.vxEditSvedULEGRUL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRULName();
            this.vxEditCase3 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditCase();
            this.vxEditNotary1 = new Ixrivo.Lorrara.Csr.VxEditControls.vxEditNotary();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.vxEditMainList.Panel.ClientArea.SuspendLayout();
            this.vxEditMainList.Panel.SuspendLayout();
            this.vxEditMainList.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.vxEditList1.Panel.ClientArea.SuspendLayout();
            this.vxEditList1.Panel.SuspendLayout();
            this.vxEditList1.SuspendLayout();
            this.SuspendLayout();
            this.tabControl.Controls.Add(this.ultraTabPageControl2);
            //
            // tabControl
            //
            this.tabControl.TabPageMargins.ForceSerialization = true;
            this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[]
                {
                    new Infragistics.Win.UltraWinTabControl.UltraTab
                        {
                            TabPage = this.ultraTabPageControl2,
                            Text = "Лист А",
                        },
                });
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.vxEditMainList.BackColor = System.Drawing.Color.LightPink;
            this.vxEditMainList.CSRCaption = "Возражение физического лица \r\nотносительно предстоящего внесения данных о нем \r\nв Единый государственный реестр юридических лиц ";
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditCase3);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditSvedULEGRUL1);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditCase2);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditCase1);
            this.vxEditMainList.Panel.Location = new System.Drawing.Point(0, 51);
            this.vxEditMainList.Panel.Size = new System.Drawing.Size(607, 485);
            this.vxEditMainList.VxForm = "Форма Р38002";
            this.vxEditMainList.VxList = "";
            //
            // ultraTabPageControl2
            //
            this.ultraTabPageControl2.Controls.Add(this.vxEditList1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(607, 536);
            //
            // vxEditList1
            //
            this.vxEditList1.BackColor = System.Drawing.Color.LightPink;
            this.vxEditList1.CanBeEmpty = false;
            this.vxEditList1.CaptionPointStart = 0;
            this.vxEditList1.CSRAutoIncrementField = null;
            this.vxEditList1.CSRCaption = "Сведения о физическом лице, представившем возражение";
            this.vxEditList1.CSRisAutoDock = true;
            this.vxEditList1.CSRReadOnly = false;
            this.vxEditList1.CSRRecordFilterByParent = false;
            this.vxEditList1.CSRRecordFilterByParent2 = false;
            this.vxEditList1.CSRRecordFilterField = "";
            this.vxEditList1.CSRRecordFilterField2 = "";
            this.vxEditList1.CSRRecordFilterValue1 = 0;
            this.vxEditList1.CSRRecordFilterValue2 = null;
            this.vxEditList1.CSRRecordName = "";
            this.vxEditList1.CSRRecordType = null;
            this.vxEditList1.CSRScipGVxod = false;
            this.vxEditList1.CSRSkipValidate = false;
            this.vxEditList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditList1.Location = new System.Drawing.Point(0, 0);
            this.vxEditList1.Name = "vxEditList1";
            this.vxEditList1.Panel.AutoScroll = true;
            this.vxEditList1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.vxEditList1.Panel.ClientArea.Controls.Add(this.vxEditNotary1);
            this.vxEditList1.Panel.ClientArea.Controls.Add(this.vxEditFL1);
            this.vxEditList1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditList1.Panel.Location = new System.Drawing.Point(0, 30);
            this.vxEditList1.Panel.Name = "Panel";
            this.vxEditList1.Panel.Size = new System.Drawing.Size(607, 506);
            this.vxEditList1.Panel.TabIndex = 1;
            this.vxEditList1.Size = new System.Drawing.Size(607, 536);
            this.vxEditList1.TabIndex = 0;
            this.vxEditList1.VxForm = "Форма Р38002";
            this.vxEditList1.VxInfo = "";
            this.vxEditList1.VxList = "Лист А";
            //
            // VxEditFL1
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
            this.vxEditFL1.CSRRecordFilterValue2 = null;
            this.vxEditFL1.CSRRecordName = "FLObj";
            this.vxEditFL1.CSRRecordType = "CSRObjectUL";
            this.vxEditFL1.CSRSkipValidate = false;
            this.vxEditFL1.CSRScipGVxod = false;
            this.vxEditFL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditFL1.InnCaption = "ИНН";
            this.vxEditFL1.Location = new System.Drawing.Point(0, 0);
            this.vxEditFL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFL1.Name = "vxEditFL1";
            this.vxEditFL1.NeedAdr = false;
            this.vxEditFL1.NeedBirthday = false;
            this.vxEditFL1.NeedDUL = true;
            this.vxEditFL1.NeedFIO = true;
            this.vxEditFL1.NeedINN = false;
            this.vxEditFL1.ShowAnyAdr = false;
            this.vxEditFL1.ShowContact = true;
            this.vxEditFL1.ShowDolgn = false;
            this.vxEditFL1.ShowInAdr = false;
            this.vxEditFL1.ShowINN = false;
            this.vxEditFL1.ShowOGRNIP = false;
            this.vxEditFL1.ShowOGRNIP1 = false;
            this.vxEditFL1.ShowPhone = false;
            this.vxEditFL1.Size = new System.Drawing.Size(586, 448);
            this.vxEditFL1.TabIndex = 0;
            //
            // vxEditCase1
            //
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.LightPink;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CSRCaption = "Представлено в связи с";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditCase1.CSRCaptionPoint = "0";
            this.vxEditCase1.CSRReadOnly = false;
            this.vxEditCase1.CSRRecordFieldName = null;
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue1 = 0;
            this.vxEditCase1.CSRRecordFilterValue2 = null;
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRRecordType = null;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            new Infragistics.Win.ValueListItem("1", "1 – наличием возражения"),
            new Infragistics.Win.ValueListItem("2", "2 – отзывом возражения")});
            this.vxEditCase1.Location = new System.Drawing.Point(0, 0);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(603, 65);
            this.vxEditCase1.TabIndex = 0;
            //
            // vxEditCase2
            //
            this.vxEditCase2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase2.BackColor = System.Drawing.Color.LightPink;
            this.vxEditCase2.CheckedIndex = -1;
            this.vxEditCase2.CanBeEmpty = false;
            this.vxEditCase2.CSRCaption = "Представлено в отношении";
            this.vxEditCase2.CSRCaptionInvisible = false;
            this.vxEditCase2.CSRCaptionPoint = "0";
            this.vxEditCase2.CSRReadOnly = false;
            this.vxEditCase2.CSRRecordFieldName = null;
            this.vxEditCase2.CSRRecordFilterByParent = false;
            this.vxEditCase2.CSRRecordFilterByParent2 = false;
            this.vxEditCase2.CSRRecordFilterField = "";
            this.vxEditCase2.CSRRecordFilterField2 = "";
            this.vxEditCase2.CSRRecordFilterValue1 = 0;
            this.vxEditCase2.CSRRecordFilterValue2 = null;
            this.vxEditCase2.CSRRecordName = "";
            this.vxEditCase2.CSRRecordType = null;
            this.vxEditCase2.CSRSkipValidate = false;
            this.vxEditCase2.CSRScipGVxod = false;
            this.vxEditCase2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditCase2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            new Infragistics.Win.ValueListItem("1", "1 – конкретного юридического лица"),
            new Infragistics.Win.ValueListItem("2", "2 – неопределенного круга юридических лиц")});
            this.vxEditCase2.Location = new System.Drawing.Point(0, 65);
            this.vxEditCase2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase2.MaskDetermination = "";
            this.vxEditCase2.Name = "vxEditCase2";
            this.vxEditCase2.Size = new System.Drawing.Size(603, 65);
            this.vxEditCase2.TabIndex = 1;
            //
            // VxEditSvedULEGRUL1
            //
            this.vxEditSvedULEGRUL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL1.BackColor = System.Drawing.Color.FromArgb(235, 243, 253);
            this.vxEditSvedULEGRUL1.BoldChild = false;
            this.vxEditSvedULEGRUL1.CanBeEmpty = false;
            this.vxEditSvedULEGRUL1.Colapsable = false;
            this.vxEditSvedULEGRUL1.Colapsed = false;
            this.vxEditSvedULEGRUL1.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL1.CSRCaption = "Содержащиеся в Едином государственном реестре юридических лиц сведения о юридическом лице, \r\nв отношении которого представлено Возражение ";
            this.vxEditSvedULEGRUL1.CSRCaptionInvisible = false;
            this.vxEditSvedULEGRUL1.CSRCaptionPoint = "0";
            this.vxEditSvedULEGRUL1.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL1.CSRReadOnly = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterField = "";
            this.vxEditSvedULEGRUL1.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL1.CSRRecordFilterValue1 = 0;
            this.vxEditSvedULEGRUL1.CSRRecordFilterValue2 = null;
            this.vxEditSvedULEGRUL1.CSRRecordName = "";
            this.vxEditSvedULEGRUL1.CSRRecordType = "CSRObjectUL";
            this.vxEditSvedULEGRUL1.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL1.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditSvedULEGRUL1.Location = new System.Drawing.Point(0, 130);
            this.vxEditSvedULEGRUL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedULEGRUL1.Name = "vxEditSvedULEGRUL1";
            this.vxEditSvedULEGRUL1.NameCaption = "Полное наименование на русском языке";
            this.vxEditSvedULEGRUL1.NeedINN = true;
            this.vxEditSvedULEGRUL1.NeedOGRN = true;
            this.vxEditSvedULEGRUL1.Size = new System.Drawing.Size(603, 171);
            this.vxEditSvedULEGRUL1.TabIndex = 2;
            //
            // vxEditCase3
            //
            this.vxEditCase3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase3.BackColor = System.Drawing.Color.LightPink;
            this.vxEditCase3.CheckedIndex = -1;
            this.vxEditCase3.CanBeEmpty = false;
            this.vxEditCase3.CSRCaption = "Возражение представлено \r\nв отношении внесения данных \r\nо физическом лице как о";
            this.vxEditCase3.CSRCaptionInvisible = false;
            this.vxEditCase3.CSRCaptionPoint = "0";
            this.vxEditCase3.CSRReadOnly = false;
            this.vxEditCase3.CSRRecordFieldName = null;
            this.vxEditCase3.CSRRecordFilterByParent = false;
            this.vxEditCase3.CSRRecordFilterByParent2 = false;
            this.vxEditCase3.CSRRecordFilterField = "";
            this.vxEditCase3.CSRRecordFilterField2 = "";
            this.vxEditCase3.CSRRecordFilterValue1 = 0;
            this.vxEditCase3.CSRRecordFilterValue2 = null;
            this.vxEditCase3.CSRRecordName = "";
            this.vxEditCase3.CSRRecordType = null;
            this.vxEditCase3.CSRSkipValidate = false;
            this.vxEditCase3.CSRScipGVxod = false;
            this.vxEditCase3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditCase3.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            new Infragistics.Win.ValueListItem("1", "1 – лице, имеющего право без доверенности действовать от имени юридического лица"),
            new Infragistics.Win.ValueListItem("2", "2 – учредителе (участнике) юридического лица"),
            new Infragistics.Win.ValueListItem("3", "3 – любых сведений о физическом лице")});
            this.vxEditCase3.Location = new System.Drawing.Point(0, 301);
            this.vxEditCase3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase3.MaskDetermination = "";
            this.vxEditCase3.Name = "vxEditCase3";
            this.vxEditCase3.Size = new System.Drawing.Size(603, 101);
            this.vxEditCase3.TabIndex = 3;
            //
            // VxEditNotary1
            //
            this.vxEditNotary1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditNotary1.BackColor = System.Drawing.Color.FromArgb(235, 243, 253);
            this.vxEditNotary1.BoldChild = false;
            this.vxEditNotary1.CanBeEmpty = false;
            this.vxEditNotary1.Colapsable = false;
            this.vxEditNotary1.Colapsed = false;
            this.vxEditNotary1.CSRAutoIncrementField = null;
            this.vxEditNotary1.CSRCaption = "Свидетельствование подлинности подписи заявителя в нотариальном порядке";
            this.vxEditNotary1.CSRCaptionInvisible = false;
            this.vxEditNotary1.CSRCaptionPoint = "";
            this.vxEditNotary1.CSRCaptionPointStart = 0;
            this.vxEditNotary1.CSRReadOnly = false;
            this.vxEditNotary1.CSRRecordFilterByParent = false;
            this.vxEditNotary1.CSRRecordFilterByParent2 = false;
            this.vxEditNotary1.CSRRecordFilterField = "";
            this.vxEditNotary1.CSRRecordFilterField2 = "";
            this.vxEditNotary1.CSRRecordFilterValue1 = 0;
            this.vxEditNotary1.CSRRecordFilterValue2 = null;
            this.vxEditNotary1.CSRRecordName = "Notary";
            this.vxEditNotary1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditNotary1.CSRSkipValidate = false;
            this.vxEditNotary1.CSRScipGVxod = false;
            this.vxEditNotary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditNotary1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditNotary1.Location = new System.Drawing.Point(0, 448);
            this.vxEditNotary1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditNotary1.Name = "vxEditNotary1";
            this.vxEditNotary1.Size = new System.Drawing.Size(586, 382);
            this.vxEditNotary1.TabIndex = 1;
            //
            // R38002
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "R38002";
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
            this.vxEditMainList.Panel.ResumeLayout(false);
            this.vxEditMainList.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.vxEditList1.Panel.ClientArea.ResumeLayout(false);
            this.vxEditList1.Panel.ResumeLayout(false);
            this.vxEditList1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
