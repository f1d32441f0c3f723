/*
 * Edits the single manager entry of the Dolgn list, which is filtered to IdVidObj 113 and shown on
 * sheet M. The chosen reason code decides which of two groups is shown and required: the
 * register's current data bound to FLBef, or the new data bound to FLObj. The register button
 * fills a menu with the main legal entity's entries of the same kind. Picking one copies its
 * number, name and INN into FLBef, then rebinds through SetChildGVxod, which reapplies the
 * reason-driven state after the base binding.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.FormList
{
    /// <summary>
    /// УПРАВЛЯЮЩИЙ
    /// </summary>
    public class vxEditListUprFl14001 : VxEditListTable
    {
        private System.ComponentModel.IContainer components;
        private VxEditControls.VxEditCase vxEditCase1;
        private VxEditControls.VxEditRecord vxEditRecord1;
        private VxEditControls.VxEditStringMask vxEditStringMask3;
        private VxEditControls.VxEditRecord vxEditRecord3;
        private VxEditControls.VxEditString vxEditString1;
        private VxEditControls.VxEditString vxEditString2;
        private VxEditControls.VxEditString vxEditString3;
        private VxEditControls.VxEditStringMask vxEditStringMask4;
        private UserControls.VxEditFL vxEditFL1;
        private Button button1;
        private ContextMenuStrip Menu1;

        public vxEditListUprFl14001()
        {
            InitializeComponent();
        }

        private void vxEditCase1_Load(object sender, EventArgs e)
        {

        }

        public override bool SetChildGVxod()
        {
            var res = base.SetChildGVxod();
            // Reapplies visibility and required flags for the stored reason once the base has
            // bound the record.
            vxEditCase1_ValueChanged(null, null);
            // The reason handler never touches this field, so the OGRNIP field of the new-data
            // group stays optional on each rebind, whatever reason is stored.
            this.vxEditFL1.eOGRNIP1.CanBeEmpty = true;
            return res;
        }

        /// <summary>
        /// Stored codes differ from the on-screen numbering: 1 is appointment, 3 is termination
        /// (shown as 2) and 2 is changed details (shown as 3). Only the current entry is required
        /// when ending an appointment, only the new data when making one, and both when details
        /// change.
        /// </summary>
        private void vxEditCase1_ValueChanged(object sender, EventArgs e)
        {
            // 1 – возложение полномочий
            // 2 – изменение полномочий
            // 3 – прекращение полномочий

            switch (this.vxEditCase1.Field.AsInt)
            {
                // With code 0 both groups are collapsed, cleared and made optional, so neither
                // group blocks the entry while no reason is set.
                case 0:
                    this.vxEditRecord1.Colapsed = true;
                    this.vxEditRecord1.Clear();
                    this.vxEditRecord1.CanBeEmpty = true;
                    this.vxEditFL1.Colapsed = true;
                    this.vxEditFL1.Clear();
                    this.vxEditFL1.CanBeEmpty = true;
                    this.button1.Hide();
                    break;
                // An appointment demands the full person in the new-data group: address, identity
                // document and full name.
                case 1:
                    this.vxEditRecord1.Colapsed = true;
                    this.vxEditRecord1.CanBeEmpty = true;
                    this.vxEditRecord1.Clear();
                    this.vxEditFL1.Colapsed = false;
                    this.vxEditFL1.CanBeEmpty = false;
                    this.vxEditFL1.NeedAdr = true;
                    this.vxEditFL1.NeedDUL = true;
                    this.vxEditFL1.NeedFIO = true;
                    this.button1.Hide();
                    break;
                case 3:
                    this.vxEditFL1.Colapsed = true;
                    this.vxEditFL1.CanBeEmpty = true;
                    this.vxEditFL1.Clear();
                    this.button1.Visible = InputService != null;
                    this.vxEditRecord1.Colapsed = false;
                    this.vxEditRecord1.CanBeEmpty = false;
                    break;
                // For changed details both groups are required, but unlike an appointment the
                // new-data group no longer demands address, document or name.
                case 2:
                    this.vxEditRecord1.Colapsed = false;
                    this.vxEditRecord1.CanBeEmpty = false;
                    this.button1.Visible = InputService != null;
                    this.vxEditFL1.Colapsed = false;
                    this.vxEditFL1.CanBeEmpty = false;
                    this.vxEditFL1.NeedAdr = false;
                    this.vxEditFL1.NeedDUL = false;
                    this.vxEditFL1.NeedFIO = false;
                    break;
            }


        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Without this, each click would append another copy of the entries.
            Menu1.Items.Clear();
            // Called before GVxod.MainUl is read; if it is still null afterwards, the not-found
            // message replaces the empty-list one.
            base.GetMainUL();
            var empty_msg = "Нет действующих на дату входящего сведений";
            var list = new List<RecordDolgn>();
            if (this.GVxod.MainUl == null)
            {
                empty_msg = "Не найдено ЮЛ в базе";
            }
            else
            {
                // 113 must match CSRRecordFilterValue1, so the menu offers only manager entries of
                // the kind this list holds.
                list.AddRange(this.GVxod.MainUl.Dolgn.Where(r => r.IdVidObj.Value == 113));
                foreach (var item in list)
                {
                    // Each item shows the entry's text form and carries the entry itself in Tag
                    // for the click handler.
                    var it = Menu1.Items.Add($"{item}");
                    it.Tag = item;
                    it.Click += MenuItemSelectFromEgrul_Click;
                }
            }
            // The placeholder item has no Tag or Click handler, so choosing it does nothing.
            if (list == null || !list.Any())
                Menu1.Items.Add(empty_msg);

            // The menu opens just below the button, using vxEditRecord1's coordinates because the
            // button sits inside that control.
            Menu1.Show(vxEditRecord1, button1.Left, button1.Height + button1.Top);


        }


        private void MenuItemSelectFromEgrul_Click(object sender, EventArgs e)
        {
            // Items without a RecordDolgn in Tag, such as the placeholder, end the handler here.
            var d = (sender as ToolStripItem).Tag as RecordDolgn;
            if (null == d)
                return;
            // Only the first person of the picked entry is copied.
            var fl = d.FLObj[0];
            // If the entry's first person slot is null, the record is left untouched.
            if (null == fl)
                return;
            var rd = (RecordDolgn)this.Record;
            // Takes over the register entry's number so the filing refers to that entry. Only the
            // name and INN are copied, not the OGRNIP.
            rd.ChangeNum(d.Num.Value);
            rd.FLBef.FamFL.Value = fl.FL.FamFL.Value;
            rd.FLBef.NameFL.Value = fl.FL.NameFL.Value;
            rd.FLBef.OtchFL.Value = fl.FL.OtchFL.Value;
            rd.FLBef.INN.Value = fl.FL.INN.Value;
            // Rebinds the controls so the copied values appear.
            this.SetChildGVxod();
        }

        private void vxEditRecord1_Resize(object sender, EventArgs e)
        {
            if (null != button1)
            {
                // Keeps the button 20 px from the right edge: a width of 608 gives 608 - 155 - 20
                // = 433.
                button1.Left = vxEditRecord1.Width - button1.Width - 20;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Menu1 was created on this container, so disposing the container also releases the
            // menu.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout is stacked top to bottom: the reason selector, then the current-register
        /// group with the button, OGRNIP, full name and INN, then the new-data group. The reason
        /// items are added in on-screen order, not in stored-code order. MaxListCount 1 keeps the
        /// list to a single manager entry.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem app1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem app_nal_val2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem app3 = new Infragistics.Win.ValueListItem();
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditCase();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord();
            this.button1 = new System.Windows.Forms.Button();
            this.vxEditStringMask3 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask();
            this.vxEditRecord3 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord();
            this.vxEditString1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
            this.vxEditString2 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
            this.vxEditString3 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
            this.vxEditStringMask4 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask();
            this.vxEditFL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls.VxEditFL();
            this.Menu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditRecord3.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Items.AddRange(new object[] {
            "Данные не заполнены"});
            this.listBox.Size = new System.Drawing.Size(433, 84);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(445, 36);
            // 
            // bDeleteList
            // 
            this.bDeleteList.Location = new System.Drawing.Point(445, 70);
            // 
            // pCaption
            // 
            this.pCaption.Size = new System.Drawing.Size(629, 129);
            // 
            // lVxInfo
            // 
            this.lVxInfo.Size = new System.Drawing.Size(75, 14);
            this.lVxInfo.Text = "Вх. не зарег.";
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(205, 0);
            this.lCaption.Size = new System.Drawing.Size(158, 16);
            this.lCaption.Text = "Сведения об управляющем";
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditFL1);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            this.Panel.ClientArea.Controls.Add(this.vxEditCase1);
            // 
            // pBlock
            // 
            this.pBlock.Location = new System.Drawing.Point(0, 129);
            this.pBlock.Size = new System.Drawing.Size(629, 699);
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(437, 15);
            this.lVxList.Text = "Лист М";
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(545, 0);
            this.lVxForm.Size = new System.Drawing.Size(84, 14);
            this.lVxForm.Text = "Форма Р14001";
            // 
            // lVxDate
            // 
            this.lVxDate.Size = new System.Drawing.Size(0, 14);
            this.lVxDate.Text = "";
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CSRCaption = "Причина внесения сведений";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditCase1.CSRCaptionPoint = "1";
            this.vxEditCase1.CSRReadOnly = false;
            this.vxEditCase1.CSRRecordFieldName = "IdStatus";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue1 = 0;
            this.vxEditCase1.CSRRecordFilterValue2 = "";
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRRecordType = "";
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            app1.DataValue = "1";
            app1.DisplayText = "1 – возложение полномочий";
            app_nal_val2.DataValue = "3";
            app_nal_val2.DisplayText = "2 – прекращение полномочий";
            app3.DataValue = "2";
            app3.DisplayText = "3 – изменение сведений об управляющем";
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            app1,
            app_nal_val2,
            app3});
            this.vxEditCase1.Location = new System.Drawing.Point(0, 0);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(608, 76);
            this.vxEditCase1.TabIndex = 15;
            this.vxEditCase1.ValueChanged += new System.EventHandler(this.vxEditCase1_ValueChanged);
            this.vxEditCase1.Load += new System.EventHandler(this.vxEditCase1_Load);
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.button1);
            this.vxEditRecord1.Controls.Add(this.vxEditStringMask3);
            this.vxEditRecord1.Controls.Add(this.vxEditRecord3);
            this.vxEditRecord1.Controls.Add(this.vxEditStringMask4);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Сведения, содержащиеся в Едином государственном реестре юридических лиц";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "2";
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRReadOnly = false;
            this.vxEditRecord1.CSRRecordFilterByParent = true;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = 0;
            this.vxEditRecord1.CSRRecordFilterValue2 = "";
            this.vxEditRecord1.CSRRecordName = "FLBef";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord1.Location = new System.Drawing.Point(0, 76);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(608, 191);
            this.vxEditRecord1.TabIndex = 16;
            this.vxEditRecord1.Resize += new System.EventHandler(this.vxEditRecord1_Resize);
            // 
            // button1
            // 
            this.button1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.button1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.button1.Location = new System.Drawing.Point(450, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(155, 23);
            this.button1.TabIndex = 21;
            this.button1.Text = "Выбрать из реестра";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // vxEditStringMask3
            // 
            this.vxEditStringMask3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask3.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditStringMask3.CanBeEmpty = true;
            this.vxEditStringMask3.CSRCaption = "ИНН ";
            this.vxEditStringMask3.CSRCaptionInvisible = false;
            this.vxEditStringMask3.CSRCaptionPoint = "2.3";
            this.vxEditStringMask3.CSRReadOnly = false;
            this.vxEditStringMask3.CSRRecordFieldName = "INN";
            this.vxEditStringMask3.CSRRecordFilterByParent = false;
            this.vxEditStringMask3.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask3.CSRRecordFilterField = "";
            this.vxEditStringMask3.CSRRecordFilterField2 = "";
            this.vxEditStringMask3.CSRRecordFilterValue1 = 0;
            this.vxEditStringMask3.CSRRecordFilterValue2 = "";
            this.vxEditStringMask3.CSRRecordName = "";
            this.vxEditStringMask3.CSRRecordType = null;
            this.vxEditStringMask3.CSRSkipValidate = false;
            this.vxEditStringMask3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringMask3.IncludeLiterals = true;
            this.vxEditStringMask3.InputMask = "nnnnnnnnnnnn";
            this.vxEditStringMask3.Location = new System.Drawing.Point(14, 159);
            this.vxEditStringMask3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditStringMask3.Mask = "nnnnnnnnnnnn";
            this.vxEditStringMask3.Name = "vxEditStringMask3";
            this.vxEditStringMask3.Size = new System.Drawing.Size(594, 29);
            this.vxEditStringMask3.TabIndex = 20;
            // 
            // vxEditRecord3
            // 
            this.vxEditRecord3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditRecord3.BoldChild = false;
            this.vxEditRecord3.CanBeEmpty = false;
            this.vxEditRecord3.Colapsable = false;
            this.vxEditRecord3.Colapsed = false;
            this.vxEditRecord3.Controls.Add(this.vxEditString1);
            this.vxEditRecord3.Controls.Add(this.vxEditString2);
            this.vxEditRecord3.Controls.Add(this.vxEditString3);
            this.vxEditRecord3.CSRAutoIncrementField = null;
            this.vxEditRecord3.CSRCaption = "Фамилия, имя, отчество физического лица";
            this.vxEditRecord3.CSRCaptionInvisible = false;
            this.vxEditRecord3.CSRCaptionPoint = "2.2";
            this.vxEditRecord3.CSRCaptionPointStart = 0;
            this.vxEditRecord3.CSRReadOnly = false;
            this.vxEditRecord3.CSRRecordFilterByParent = false;
            this.vxEditRecord3.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3.CSRRecordFilterField = "";
            this.vxEditRecord3.CSRRecordFilterField2 = "";
            this.vxEditRecord3.CSRRecordFilterValue1 = 0;
            this.vxEditRecord3.CSRRecordFilterValue2 = "";
            this.vxEditRecord3.CSRRecordName = "";
            this.vxEditRecord3.CSRRecordType = "";
            this.vxEditRecord3.CSRSkipValidate = false;
            this.vxEditRecord3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord3.Location = new System.Drawing.Point(14, 52);
            this.vxEditRecord3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditRecord3.Name = "vxEditRecord3";
            this.vxEditRecord3.Size = new System.Drawing.Size(594, 107);
            this.vxEditRecord3.TabIndex = 19;
            // 
            // vxEditString1
            // 
            this.vxEditString1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString1.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditString1.CanBeEmpty = true;
            this.vxEditString1.CSRCaption = "Отчество (при наличии)";
            this.vxEditString1.CSRCaptionInvisible = false;
            this.vxEditString1.CSRCaptionPoint = "2.2.3";
            this.vxEditString1.CSRReadOnly = false;
            this.vxEditString1.CSRRecordFieldName = "OtchFL";
            this.vxEditString1.CSRRecordFilterByParent = false;
            this.vxEditString1.CSRRecordFilterByParent2 = false;
            this.vxEditString1.CSRRecordFilterField = "";
            this.vxEditString1.CSRRecordFilterField2 = "";
            this.vxEditString1.CSRRecordFilterValue1 = 0;
            this.vxEditString1.CSRRecordFilterValue2 = "";
            this.vxEditString1.CSRRecordName = "";
            this.vxEditString1.CSRRecordType = null;
            this.vxEditString1.CSRSkipValidate = false;
            this.vxEditString1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString1.Location = new System.Drawing.Point(22, 77);
            this.vxEditString1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditString1.Name = "vxEditString1";
            this.vxEditString1.Size = new System.Drawing.Size(572, 27);
            this.vxEditString1.TabIndex = 7;
            // 
            // vxEditString2
            // 
            this.vxEditString2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString2.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditString2.CanBeEmpty = false;
            this.vxEditString2.CSRCaption = "Имя";
            this.vxEditString2.CSRCaptionInvisible = false;
            this.vxEditString2.CSRCaptionPoint = "2.2.2";
            this.vxEditString2.CSRReadOnly = false;
            this.vxEditString2.CSRRecordFieldName = "NameFL";
            this.vxEditString2.CSRRecordFilterByParent = false;
            this.vxEditString2.CSRRecordFilterByParent2 = false;
            this.vxEditString2.CSRRecordFilterField = "";
            this.vxEditString2.CSRRecordFilterField2 = "";
            this.vxEditString2.CSRRecordFilterValue1 = 0;
            this.vxEditString2.CSRRecordFilterValue2 = "";
            this.vxEditString2.CSRRecordName = "";
            this.vxEditString2.CSRRecordType = null;
            this.vxEditString2.CSRSkipValidate = false;
            this.vxEditString2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString2.Location = new System.Drawing.Point(22, 50);
            this.vxEditString2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditString2.Name = "vxEditString2";
            this.vxEditString2.Size = new System.Drawing.Size(572, 27);
            this.vxEditString2.TabIndex = 6;
            // 
            // vxEditString3
            // 
            this.vxEditString3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString3.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditString3.CanBeEmpty = false;
            this.vxEditString3.CSRCaption = "Фамилия";
            this.vxEditString3.CSRCaptionInvisible = false;
            this.vxEditString3.CSRCaptionPoint = "2.2.1";
            this.vxEditString3.CSRReadOnly = false;
            this.vxEditString3.CSRRecordFieldName = "FamFL";
            this.vxEditString3.CSRRecordFilterByParent = false;
            this.vxEditString3.CSRRecordFilterByParent2 = false;
            this.vxEditString3.CSRRecordFilterField = "";
            this.vxEditString3.CSRRecordFilterField2 = "";
            this.vxEditString3.CSRRecordFilterValue1 = 0;
            this.vxEditString3.CSRRecordFilterValue2 = "";
            this.vxEditString3.CSRRecordName = "";
            this.vxEditString3.CSRRecordType = "";
            this.vxEditString3.CSRSkipValidate = false;
            this.vxEditString3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString3.Location = new System.Drawing.Point(22, 23);
            this.vxEditString3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditString3.Name = "vxEditString3";
            this.vxEditString3.Size = new System.Drawing.Size(572, 27);
            this.vxEditString3.TabIndex = 5;
            // 
            // vxEditStringMask4
            // 
            this.vxEditStringMask4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask4.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditStringMask4.CanBeEmpty = true;
            this.vxEditStringMask4.CSRCaption = "ОГРНИП";
            this.vxEditStringMask4.CSRCaptionInvisible = false;
            this.vxEditStringMask4.CSRCaptionPoint = "2.1";
            this.vxEditStringMask4.CSRReadOnly = false;
            this.vxEditStringMask4.CSRRecordFieldName = "OGRNIP";
            this.vxEditStringMask4.CSRRecordFilterByParent = false;
            this.vxEditStringMask4.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask4.CSRRecordFilterField = "";
            this.vxEditStringMask4.CSRRecordFilterField2 = "";
            this.vxEditStringMask4.CSRRecordFilterValue1 = 0;
            this.vxEditStringMask4.CSRRecordFilterValue2 = "";
            this.vxEditStringMask4.CSRRecordName = "";
            this.vxEditStringMask4.CSRRecordType = null;
            this.vxEditStringMask4.CSRSkipValidate = false;
            this.vxEditStringMask4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringMask4.IncludeLiterals = true;
            this.vxEditStringMask4.InputMask = "nnnnnnnnnnnnnnn";
            this.vxEditStringMask4.Location = new System.Drawing.Point(14, 23);
            this.vxEditStringMask4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditStringMask4.Mask = "nnnnnnnnnnnnnnn";
            this.vxEditStringMask4.Name = "vxEditStringMask4";
            this.vxEditStringMask4.Size = new System.Drawing.Size(594, 29);
            this.vxEditStringMask4.TabIndex = 18;
            // 
            // vxEditFL1
            // 
            this.vxEditFL1.AdrCaption = "Адрес в Российской Федерации";
            this.vxEditFL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFL1.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditFL1.BoldChild = true;
            this.vxEditFL1.CanBeEmpty = true;
            this.vxEditFL1.Colapsable = false;
            this.vxEditFL1.Colapsed = false;
            this.vxEditFL1.CSRAutoIncrementField = null;
            this.vxEditFL1.CSRCaption = "Сведения, подлежащие внесению в Единый государственный реестр юридических лиц";
            this.vxEditFL1.CSRCaptionInvisible = false;
            this.vxEditFL1.CSRCaptionPoint = "3";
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
            this.vxEditFL1.CSRSkipValidate = false;
            this.vxEditFL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditFL1.InnCaption = "ИНН";
            this.vxEditFL1.Location = new System.Drawing.Point(0, 267);
            this.vxEditFL1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditFL1.Name = "vxEditFL1";
            this.vxEditFL1.NeedAdr = true;
            this.vxEditFL1.NeedBirthday = false;
            this.vxEditFL1.NeedDUL = true;
            this.vxEditFL1.NeedFIO = true;
            this.vxEditFL1.NeedINN = false;
            this.vxEditFL1.ShowContact = false;
            this.vxEditFL1.ShowDolgn = false;
            this.vxEditFL1.ShowInAdr = false;
            this.vxEditFL1.ShowOGRNIP = false;
            this.vxEditFL1.ShowOGRNIP1 = true;
            this.vxEditFL1.ShowPhone = true;
            this.vxEditFL1.Size = new System.Drawing.Size(608, 762);
            this.vxEditFL1.TabIndex = 23;
            // 
            // Menu1
            // 
            this.Menu1.Name = "Menu1";
            this.Menu1.Size = new System.Drawing.Size(61, 4);
            // 
            // vxEditListUprFl14001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Сведения об управляющем";
            this.CSRRecordFilterField = "IdVidObj";
            this.CSRRecordFilterValue1 = 113;
            this.CSRRecordName = "Dolgn";
            this.CSRRecordType = "CSRObjectUL";
            this.MaxListCount = 1;
            this.Name = "vxEditListUprFl14001";
            this.Size = new System.Drawing.Size(629, 828);
            this.VxForm = "Форма Р14001";
            this.VxInfo = "Вх. не зарег.";
            this.VxList = "Лист М";
            this.Controls.SetChildIndex(this.pCaption, 0);
            this.Controls.SetChildIndex(this.pBlock, 0);
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.vxEditRecord3.ResumeLayout(false);
            this.vxEditRecord3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
