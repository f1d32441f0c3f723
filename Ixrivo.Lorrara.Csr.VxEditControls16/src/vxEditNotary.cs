/*
 * Edits the "Notary" record, a RecordNotary, through a kind selector, INN, date, main and Vrio
 * name blocks, registration number and blank fields. Both lookup buttons share one context menu. A
 * click clears the menu, checks that enough is typed, asks InputService.GetNotary for matches and
 * lists each one with the found record in its Tag. Choosing an item copies that record's fields
 * into Record and then calls Validator.SetChildGVxod: button1's items fill the main fields, and
 * button2's items fill the Vrio fields. A non-null Record of another type makes the casts throw.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    /// <summary>
    /// Form section for the person who certified the applicant's signature. Its two buttons fill
    /// fields from journal lookups.
    /// </summary>
    public class vxEditNotary : VxEditRecord
    {
        /// <summary>
        /// Created in InitializeComponent; it owns Menu1, so disposing the container also disposes
        /// the menu.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Controls
        private VxEditCase vxEditCase1;
        private VxEditStringMask vxEditStringMask1;
        /// <summary>
        /// Holds button1 and the main name fields; button1's menu is shown relative to it.
        /// </summary>
        private VxEditRecord vxEditRecord1;
        private VxEditString vxEditString3;
        private VxEditString vxEditString2;
        private VxEditString vxEditString1;
        private VxEditString vxEditString5;
        private VxEditString vxEditString4;
        private VxEditDate vxEditDate1;
        private Button button1;
        /// <summary>
        /// Shared by both buttons. Each search replaces all its items, so the click handler on an
        /// item always matches the button that built it.
        /// </summary>
        private ContextMenuStrip Menu1;
        /// <summary>
        /// Holds button2 and the Vrio name fields; button2's menu is shown relative to it.
        /// </summary>
        private VxEditRecord vxEditRecord2;
        private Button button2;
        private VxEditString vxEditString2_5;
        private VxEditString vxEditString2_4;
        private VxEditString vxEditString2_3;
        private VxEditRecord vxEditRecordBlank;
        private VxEditBase vxEditBase1;
        private VxEditBase vxEditBase2;
        private VxEditStringMask vxEditStringMask2;
        private VxEditString vxEditString6;
        private VxEditRecord vxEditRecordRegNom;
        private VxEditString vxEditString7;
        #endregion

        #region Constructor
        public vxEditNotary()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        private void button1_Click(object sender, EventArgs e)
        {
            // Cleared before any early return so items from an earlier search, wired to the other
            // button's handler, never stay in the shared menu.
            Menu1.Items.Clear();

            // Without an input service nothing is shown, not even the not-found item.
            if (InputService == null)
                return;

            List<RecordNotary> notarys = null;
            string notfound = string.Empty;

            // Throws if Record is of another type. Null skips the search and shows "not found".
            RecordNotary rnot = (RecordNotary)Record;
            if (rnot != null)
            {
                // && binds tighter than ||, so a 12-character INN starts a search only when
                // IdVidNotary is not 2, while any name part longer than 3 characters always does.
                // Example: kind 2, 12-digit INN and the names "ИВ", "ОЛ", "" give no search and
                // the "not found" item.
                if (rnot.INN.Value.Length == 12 && rnot.IdVidNotary.Value != 2 || rnot.FamFL.Value.Length > 3 || rnot.NameFL.Value.Length > 3 || rnot.OtchFL.Value.Length > 3)
                {
                    // Sends the whole record plus its Num; a null result is handled the same as an
                    // empty list below.
                    notarys = InputService.GetNotary(rnot, rnot.Num.Value, 3);
                }
            }

            if (notarys == null || !notarys.Any())
            {
                notfound = ("нотариус не найден по заданным параметрам");
                Menu1.Items.Add(notfound);
            }
            else
            {
                foreach (RecordNotary notary in notarys)
                {
                    // The caption joins INN, surname, name and patronymic with single spaces and
                    // ends with a trailing space.
                    ToolStripItem tsi = Menu1.Items.Add(notary.INN.Value + " " + notary.FamFL.Value + " " + notary.NameFL.Value + " " + notary.OtchFL.Value + " ");
                    // The Tag carries the whole journal record, which the click handler reads
                    // back.
                    tsi.Tag = notary;
                    // Each item is newly created, so it carries exactly one handler.
                    tsi.Click += new EventHandler(MenuItemSelectFromEgrul_Click);
                }
            }

            // Opens inside vxEditRecord1 just below button1. At design size that is point (534,
            // 46), since Left is 534, Top is 23 and Height is 23. The Right anchor can change Left
            // after a resize.
            Menu1.Show(this.vxEditRecord1, button1.Left, button1.Height + button1.Top);
        }

        private void MenuItemSelectFromEgrul_Click(object sender, EventArgs e)
        {
            RecordNotary selectedEgrul = (sender as ToolStripItem).Tag as RecordNotary;
            // Returns early if the clicked item's Tag holds no RecordNotary.
            if (selectedEgrul == null)
                return;

            RecordNotary rec = (RecordNotary)Record;

            // For kind 2 the INN field keeps its value; the journal entry's INN is not copied in.
            if (rec.IdVidNotary.Value != 2)
            {
                rec.INN.Value = selectedEgrul.INN.Value;
            }

            // The three name parts are always overwritten with the journal entry's values, empty
            // ones included.
            rec.FamFL.Value = selectedEgrul.FamFL.Value;
            rec.NameFL.Value = selectedEgrul.NameFL.Value;
            rec.OtchFL.Value = selectedEgrul.OtchFL.Value;
            // Position and organisation are copied only for kind 3.
            if (rec.IdVidNotary.Value == 3)
            {
                rec.Dolg.Value = selectedEgrul.Dolg.Value;
                rec.NameOrg.Value = selectedEgrul.NameOrg.Value;
            }
            // Called after every field is assigned, so it sees the complete set of new values.
            Validator.SetChildGVxod();

        }

        /// <summary>
        /// Click handler for items built by button2_Click. Like the handler above, it returns when
        /// the Tag holds no RecordNotary.
        /// </summary>
        private void MenuItemSelectFromEgrul2_Click(object sender, EventArgs e)
        {
            RecordNotary selectedEgrul = (sender as ToolStripItem).Tag as RecordNotary;
            if (selectedEgrul == null)
                return;

            RecordNotary rec = (RecordNotary)Record;

            // Unlike the handler above, the INN is always overwritten, and the names go into the
            // Vrio fields rather than the main ones.
            rec.INN.Value = selectedEgrul.INN.Value;
            rec.FamFLVrio.Value = selectedEgrul.FamFL.Value;
            rec.NameFLVrio.Value = selectedEgrul.NameFL.Value;
            rec.OtchFLVrio.Value = selectedEgrul.OtchFL.Value;
            // Runs after all four fields are set, as in the main handler.
            Validator.SetChildGVxod();
        }

        /// <summary>
        /// Mirrors button1_Click but bases the search on the Vrio name fields and wires items to
        /// MenuItemSelectFromEgrul2_Click.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Menu1.Items.Clear();

            if (InputService == null)
                return;

            List<RecordNotary> notarys = null;
            string notfound = string.Empty;

            RecordNotary rnot = (RecordNotary)Record;
            if (rnot != null)
            {
                // The INN length alone is enough here, whatever IdVidNotary is.
                if (rnot.INN.Value.Length == 12 || rnot.FamFLVrio.Value.Length > 3 || rnot.NameFLVrio.Value.Length > 3 || rnot.OtchFLVrio.Value.Length > 3)
                {
                    // The third argument differs from the one in button1_Click (3 there, 2 here).
                    // Keep it paired with this button.
                    notarys = InputService.GetNotary(rnot, rnot.Num.Value, 2);
                }
            }

            // Covers both a skipped search and an empty result. The not-found item gets no Tag and
            // no handler.
            if (notarys == null || !notarys.Any())
            {
                notfound = "ВРИО нотариуса не найден по заданным параметрам";
                Menu1.Items.Add(notfound);
            }
            else
            {
                foreach (RecordNotary notary in notarys)
                {
                    ToolStripItem tsi = Menu1.Items.Add(notary.INN.Value + " " + notary.FamFL.Value + " " + notary.NameFL.Value + " " + notary.OtchFL.Value + " ");
                    tsi.Tag = notary;
                    tsi.Click += new EventHandler(MenuItemSelectFromEgrul2_Click);
                }
            }

            // button1 geometry is used, but button2 has the same location and size, so the menu
            // still opens under button2 inside vxEditRecord2.
            Menu1.Show(this.vxEditRecord2, button1.Left, button1.Height + button1.Top);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Disposes the designer container, and with it Menu1, before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditStringMask1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.button1 = new System.Windows.Forms.Button();
            this.vxEditString5 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditString4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditString3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditString2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditString1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditBase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
            this.vxEditDate1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditDate();
            this.Menu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.button2 = new System.Windows.Forms.Button();
            this.vxEditString2_5 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditString2_4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditString2_3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditBase2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
            this.vxEditRecordBlank = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditStringMask2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            this.vxEditString6 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditRecordRegNom = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditString7 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.vxEditRecordBlank.SuspendLayout();
            this.vxEditRecordRegNom.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(3, 4);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(18, 4);
            this.lCaption.Size = new System.Drawing.Size(509, 16);
            this.lCaption.Text = "Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариаль" +
    "ном порядке";
            // 
            // lPoint
            // 
            this.lPoint.Size = new System.Drawing.Size(0, 16);
            this.lPoint.Text = "";
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CSRCaption = "Лицом, \r\nзасвидетельствовавшим\r\nподлинность подписи \r\nзаявителя, является";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditCase1.CSRCaptionPoint = "1";
            this.vxEditCase1.CSRReadOnly = false;
            this.vxEditCase1.CSRRecordFieldName = "IdVidNotary";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue1 = 0;
            this.vxEditCase1.CSRRecordFilterValue2 = "";
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRRecordType = "";
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem5.DataValue = "1";
            valueListItem5.DisplayText = "1 – нотариус";
            valueListItem6.DataValue = "2";
            valueListItem6.DisplayText = "2 – лицо, замещающее временно отсутствующего нотариуса";
            valueListItem7.DataValue = "3";
            valueListItem7.DisplayText = "3 – должностное лицо, уполномоченное на совершение нотариального действия";
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6,
            valueListItem7});
            this.vxEditCase1.Location = new System.Drawing.Point(0, 23);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(785, 73);
            this.vxEditCase1.TabIndex = 1;
            // 
            // vxEditStringMask1
            // 
            this.vxEditStringMask1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditStringMask1.CanBeEmpty = false;
            this.vxEditStringMask1.CSRCaption = "ИНН лица,\r\nзасвидетельствовавшего\r\nподлинность подписи\r\n заявителя";
            this.vxEditStringMask1.CSRCaptionInvisible = false;
            this.vxEditStringMask1.CSRCaptionPoint = "2";
            this.vxEditStringMask1.CSRReadOnly = false;
            this.vxEditStringMask1.CSRRecordFieldName = "INN";
            this.vxEditStringMask1.CSRRecordFilterByParent = false;
            this.vxEditStringMask1.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask1.CSRRecordFilterField = "";
            this.vxEditStringMask1.CSRRecordFilterField2 = "";
            this.vxEditStringMask1.CSRRecordFilterValue1 = 0;
            this.vxEditStringMask1.CSRRecordFilterValue2 = "";
            this.vxEditStringMask1.CSRRecordName = "";
            this.vxEditStringMask1.CSRRecordType = "";
            this.vxEditStringMask1.CSRScipGVxod = false;
            this.vxEditStringMask1.CSRSkipValidate = false;
            this.vxEditStringMask1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringMask1.IncludeLiterals = true;
            this.vxEditStringMask1.InputMask = "nnnnnnnnnnnn";
            this.vxEditStringMask1.Location = new System.Drawing.Point(0, 96);
            this.vxEditStringMask1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask1.Mask = "nnnnnnnnnnnn";
            this.vxEditStringMask1.Name = "vxEditStringMask1";
            this.vxEditStringMask1.Size = new System.Drawing.Size(785, 68);
            this.vxEditStringMask1.TabIndex = 2;
            this.vxEditStringMask1.TextBoxLeft = 183;
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = true;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.button1);
            this.vxEditRecord1.Controls.Add(this.vxEditString5);
            this.vxEditRecord1.Controls.Add(this.vxEditString4);
            this.vxEditRecord1.Controls.Add(this.vxEditString3);
            this.vxEditRecord1.Controls.Add(this.vxEditString2);
            this.vxEditRecord1.Controls.Add(this.vxEditString1);
            this.vxEditRecord1.Controls.Add(this.vxEditBase1);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Данные нотариуса или лица, уполномоченного на совершение нотариальных действий";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "5";
            this.vxEditRecord1.CSRCaptionPointSkip = true;
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRReadOnly = false;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = 0;
            this.vxEditRecord1.CSRRecordFilterValue2 = "";
            this.vxEditRecord1.CSRRecordName = "";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord1.Location = new System.Drawing.Point(0, 321);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(785, 184);
            this.vxEditRecord1.TabIndex = 5;
            // 
            // button1
            // 
            this.button1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.button1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.button1.Location = new System.Drawing.Point(534, 23);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(248, 23);
            this.button1.TabIndex = 11;
            this.button1.Text = "Выбрать из журнала нотариусов ";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // vxEditString5
            // 
            this.vxEditString5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString5.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditString5.CanBeEmpty = true;
            this.vxEditString5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString5.CSRCaption = "Отчество";
            this.vxEditString5.CSRCaptionInvisible = false;
            this.vxEditString5.CSRCaptionPoint = "";
            this.vxEditString5.CSRReadOnly = false;
            this.vxEditString5.CSRRecordFieldName = "OtchFL";
            this.vxEditString5.CSRRecordFilterByParent = false;
            this.vxEditString5.CSRRecordFilterByParent2 = false;
            this.vxEditString5.CSRRecordFilterField = "";
            this.vxEditString5.CSRRecordFilterField2 = "";
            this.vxEditString5.CSRRecordFilterValue1 = 0;
            this.vxEditString5.CSRRecordFilterValue2 = "";
            this.vxEditString5.CSRRecordName = "";
            this.vxEditString5.CSRRecordType = "";
            this.vxEditString5.CSRScipGVxod = false;
            this.vxEditString5.CSRSkipValidate = false;
            this.vxEditString5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString5.Location = new System.Drawing.Point(14, 154);
            this.vxEditString5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString5.MaxLen = 60;
            this.vxEditString5.Name = "vxEditString5";
            this.vxEditString5.Size = new System.Drawing.Size(771, 27);
            this.vxEditString5.TabIndex = 8;
            // 
            // vxEditString4
            // 
            this.vxEditString4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString4.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditString4.CanBeEmpty = false;
            this.vxEditString4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString4.CSRCaption = "Имя";
            this.vxEditString4.CSRCaptionInvisible = false;
            this.vxEditString4.CSRCaptionPoint = "";
            this.vxEditString4.CSRReadOnly = false;
            this.vxEditString4.CSRRecordFieldName = "NameFL";
            this.vxEditString4.CSRRecordFilterByParent = false;
            this.vxEditString4.CSRRecordFilterByParent2 = false;
            this.vxEditString4.CSRRecordFilterField = "";
            this.vxEditString4.CSRRecordFilterField2 = "";
            this.vxEditString4.CSRRecordFilterValue1 = 0;
            this.vxEditString4.CSRRecordFilterValue2 = "";
            this.vxEditString4.CSRRecordName = "";
            this.vxEditString4.CSRRecordType = "";
            this.vxEditString4.CSRScipGVxod = false;
            this.vxEditString4.CSRSkipValidate = false;
            this.vxEditString4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString4.Location = new System.Drawing.Point(14, 127);
            this.vxEditString4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString4.MaxLen = 60;
            this.vxEditString4.Name = "vxEditString4";
            this.vxEditString4.Size = new System.Drawing.Size(771, 27);
            this.vxEditString4.TabIndex = 7;
            // 
            // vxEditString3
            // 
            this.vxEditString3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditString3.CanBeEmpty = false;
            this.vxEditString3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString3.CSRCaption = "Фамилия";
            this.vxEditString3.CSRCaptionInvisible = false;
            this.vxEditString3.CSRCaptionPoint = "";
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
            this.vxEditString3.CSRScipGVxod = false;
            this.vxEditString3.CSRSkipValidate = false;
            this.vxEditString3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString3.Location = new System.Drawing.Point(14, 100);
            this.vxEditString3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString3.MaxLen = 60;
            this.vxEditString3.Name = "vxEditString3";
            this.vxEditString3.Size = new System.Drawing.Size(771, 27);
            this.vxEditString3.TabIndex = 6;
            // 
            // vxEditString2
            // 
            this.vxEditString2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditString2.CanBeEmpty = true;
            this.vxEditString2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString2.CSRCaption = "Должность";
            this.vxEditString2.CSRCaptionInvisible = false;
            this.vxEditString2.CSRCaptionPoint = "";
            this.vxEditString2.CSRReadOnly = false;
            this.vxEditString2.CSRRecordFieldName = "Dolg";
            this.vxEditString2.CSRRecordFilterByParent = false;
            this.vxEditString2.CSRRecordFilterByParent2 = false;
            this.vxEditString2.CSRRecordFilterField = "";
            this.vxEditString2.CSRRecordFilterField2 = "";
            this.vxEditString2.CSRRecordFilterValue1 = 0;
            this.vxEditString2.CSRRecordFilterValue2 = "";
            this.vxEditString2.CSRRecordName = "";
            this.vxEditString2.CSRRecordType = "";
            this.vxEditString2.CSRScipGVxod = false;
            this.vxEditString2.CSRSkipValidate = false;
            this.vxEditString2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString2.Location = new System.Drawing.Point(14, 73);
            this.vxEditString2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString2.MaxLen = 100;
            this.vxEditString2.Name = "vxEditString2";
            this.vxEditString2.Size = new System.Drawing.Size(771, 27);
            this.vxEditString2.TabIndex = 5;
            // 
            // vxEditString1
            // 
            this.vxEditString1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditString1.CanBeEmpty = true;
            this.vxEditString1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString1.CSRCaption = "Наименование орг.";
            this.vxEditString1.CSRCaptionInvisible = false;
            this.vxEditString1.CSRCaptionPoint = "";
            this.vxEditString1.CSRReadOnly = false;
            this.vxEditString1.CSRRecordFieldName = "NameOrg";
            this.vxEditString1.CSRRecordFilterByParent = false;
            this.vxEditString1.CSRRecordFilterByParent2 = false;
            this.vxEditString1.CSRRecordFilterField = "";
            this.vxEditString1.CSRRecordFilterField2 = "";
            this.vxEditString1.CSRRecordFilterValue1 = 0;
            this.vxEditString1.CSRRecordFilterValue2 = "";
            this.vxEditString1.CSRRecordName = "";
            this.vxEditString1.CSRRecordType = null;
            this.vxEditString1.CSRScipGVxod = false;
            this.vxEditString1.CSRSkipValidate = false;
            this.vxEditString1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString1.Location = new System.Drawing.Point(14, 46);
            this.vxEditString1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString1.MaxLen = 100;
            this.vxEditString1.Name = "vxEditString1";
            this.vxEditString1.Size = new System.Drawing.Size(771, 27);
            this.vxEditString1.TabIndex = 4;
            // 
            // vxEditBase1
            // 
            this.vxEditBase1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditBase1.CanBeEmpty = true;
            this.vxEditBase1.CSRCaption = "";
            this.vxEditBase1.CSRCaptionInvisible = false;
            this.vxEditBase1.CSRCaptionPoint = "";
            this.vxEditBase1.CSRReadOnly = false;
            this.vxEditBase1.CSRRecordFilterByParent = false;
            this.vxEditBase1.CSRRecordFilterByParent2 = false;
            this.vxEditBase1.CSRRecordFilterField = "";
            this.vxEditBase1.CSRRecordFilterField2 = "";
            this.vxEditBase1.CSRRecordFilterValue1 = 0;
            this.vxEditBase1.CSRRecordFilterValue2 = null;
            this.vxEditBase1.CSRRecordName = "";
            this.vxEditBase1.CSRRecordType = null;
            this.vxEditBase1.CSRScipGVxod = false;
            this.vxEditBase1.CSRSkipValidate = false;
            this.vxEditBase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditBase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditBase1.Location = new System.Drawing.Point(14, 23);
            this.vxEditBase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditBase1.Name = "vxEditBase1";
            this.vxEditBase1.Size = new System.Drawing.Size(771, 23);
            this.vxEditBase1.TabIndex = 12;
            // 
            // vxEditDate1
            // 
            this.vxEditDate1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDate1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditDate1.CanBeEmpty = false;
            this.vxEditDate1.CSRCaption = "Дата заверения заявления";
            this.vxEditDate1.CSRCaptionInvisible = false;
            this.vxEditDate1.CSRCaptionPoint = "3";
            this.vxEditDate1.CSRReadOnly = false;
            this.vxEditDate1.CSRRecordFieldName = "DtZaver";
            this.vxEditDate1.CSRRecordFilterByParent = false;
            this.vxEditDate1.CSRRecordFilterByParent2 = false;
            this.vxEditDate1.CSRRecordFilterField = "";
            this.vxEditDate1.CSRRecordFilterField2 = "";
            this.vxEditDate1.CSRRecordFilterValue1 = 0;
            this.vxEditDate1.CSRRecordFilterValue2 = "";
            this.vxEditDate1.CSRRecordName = "";
            this.vxEditDate1.CSRRecordType = null;
            this.vxEditDate1.CSRScipGVxod = false;
            this.vxEditDate1.CSRSkipValidate = false;
            this.vxEditDate1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDate1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditDate1.Location = new System.Drawing.Point(0, 164);
            this.vxEditDate1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditDate1.Name = "vxEditDate1";
            this.vxEditDate1.Size = new System.Drawing.Size(785, 27);
            this.vxEditDate1.TabIndex = 3;
            // 
            // Menu1
            // 
            this.Menu1.Name = "Menu1";
            this.Menu1.Size = new System.Drawing.Size(61, 4);
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = true;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.button2);
            this.vxEditRecord2.Controls.Add(this.vxEditString2_5);
            this.vxEditRecord2.Controls.Add(this.vxEditString2_4);
            this.vxEditRecord2.Controls.Add(this.vxEditString2_3);
            this.vxEditRecord2.Controls.Add(this.vxEditBase2);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "Данные лица, замещающего временно отсутствующего нотариуса";
            this.vxEditRecord2.CSRCaptionInvisible = false;
            this.vxEditRecord2.CSRCaptionPoint = "4";
            this.vxEditRecord2.CSRCaptionPointSkip = true;
            this.vxEditRecord2.CSRCaptionPointStart = 0;
            this.vxEditRecord2.CSRReadOnly = false;
            this.vxEditRecord2.CSRRecordFilterByParent = false;
            this.vxEditRecord2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2.CSRRecordFilterField = "";
            this.vxEditRecord2.CSRRecordFilterField2 = "";
            this.vxEditRecord2.CSRRecordFilterValue1 = 0;
            this.vxEditRecord2.CSRRecordFilterValue2 = "";
            this.vxEditRecord2.CSRRecordName = "";
            this.vxEditRecord2.CSRRecordType = "";
            this.vxEditRecord2.CSRScipGVxod = false;
            this.vxEditRecord2.CSRSkipValidate = false;
            this.vxEditRecord2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord2.Location = new System.Drawing.Point(0, 191);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(785, 130);
            this.vxEditRecord2.TabIndex = 4;
            // 
            // button2
            // 
            this.button2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.button2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.button2.Location = new System.Drawing.Point(534, 23);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(248, 23);
            this.button2.TabIndex = 11;
            this.button2.Text = "Выбрать из журнала нотариусов ";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // vxEditString2_5
            // 
            this.vxEditString2_5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString2_5.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditString2_5.CanBeEmpty = true;
            this.vxEditString2_5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString2_5.CSRCaption = "Отчество";
            this.vxEditString2_5.CSRCaptionInvisible = false;
            this.vxEditString2_5.CSRCaptionPoint = "";
            this.vxEditString2_5.CSRReadOnly = false;
            this.vxEditString2_5.CSRRecordFieldName = "OtchFLVrio";
            this.vxEditString2_5.CSRRecordFilterByParent = false;
            this.vxEditString2_5.CSRRecordFilterByParent2 = false;
            this.vxEditString2_5.CSRRecordFilterField = "";
            this.vxEditString2_5.CSRRecordFilterField2 = "";
            this.vxEditString2_5.CSRRecordFilterValue1 = 0;
            this.vxEditString2_5.CSRRecordFilterValue2 = "";
            this.vxEditString2_5.CSRRecordName = "";
            this.vxEditString2_5.CSRRecordType = "";
            this.vxEditString2_5.CSRScipGVxod = false;
            this.vxEditString2_5.CSRSkipValidate = false;
            this.vxEditString2_5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString2_5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString2_5.Location = new System.Drawing.Point(14, 100);
            this.vxEditString2_5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString2_5.MaxLen = 60;
            this.vxEditString2_5.Name = "vxEditString2_5";
            this.vxEditString2_5.Size = new System.Drawing.Size(771, 27);
            this.vxEditString2_5.TabIndex = 8;
            // 
            // vxEditString2_4
            // 
            this.vxEditString2_4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString2_4.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditString2_4.CanBeEmpty = false;
            this.vxEditString2_4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString2_4.CSRCaption = "Имя";
            this.vxEditString2_4.CSRCaptionInvisible = false;
            this.vxEditString2_4.CSRCaptionPoint = "";
            this.vxEditString2_4.CSRReadOnly = false;
            this.vxEditString2_4.CSRRecordFieldName = "NameFLVrio";
            this.vxEditString2_4.CSRRecordFilterByParent = false;
            this.vxEditString2_4.CSRRecordFilterByParent2 = false;
            this.vxEditString2_4.CSRRecordFilterField = "";
            this.vxEditString2_4.CSRRecordFilterField2 = "";
            this.vxEditString2_4.CSRRecordFilterValue1 = 0;
            this.vxEditString2_4.CSRRecordFilterValue2 = "";
            this.vxEditString2_4.CSRRecordName = "";
            this.vxEditString2_4.CSRRecordType = "";
            this.vxEditString2_4.CSRScipGVxod = false;
            this.vxEditString2_4.CSRSkipValidate = false;
            this.vxEditString2_4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString2_4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString2_4.Location = new System.Drawing.Point(14, 73);
            this.vxEditString2_4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString2_4.MaxLen = 60;
            this.vxEditString2_4.Name = "vxEditString2_4";
            this.vxEditString2_4.Size = new System.Drawing.Size(771, 27);
            this.vxEditString2_4.TabIndex = 7;
            // 
            // vxEditString2_3
            // 
            this.vxEditString2_3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString2_3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditString2_3.CanBeEmpty = false;
            this.vxEditString2_3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString2_3.CSRCaption = "Фамилия";
            this.vxEditString2_3.CSRCaptionInvisible = false;
            this.vxEditString2_3.CSRCaptionPoint = "";
            this.vxEditString2_3.CSRReadOnly = false;
            this.vxEditString2_3.CSRRecordFieldName = "FamFLVrio";
            this.vxEditString2_3.CSRRecordFilterByParent = false;
            this.vxEditString2_3.CSRRecordFilterByParent2 = false;
            this.vxEditString2_3.CSRRecordFilterField = "";
            this.vxEditString2_3.CSRRecordFilterField2 = "";
            this.vxEditString2_3.CSRRecordFilterValue1 = 0;
            this.vxEditString2_3.CSRRecordFilterValue2 = "";
            this.vxEditString2_3.CSRRecordName = "";
            this.vxEditString2_3.CSRRecordType = "";
            this.vxEditString2_3.CSRScipGVxod = false;
            this.vxEditString2_3.CSRSkipValidate = false;
            this.vxEditString2_3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString2_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString2_3.Location = new System.Drawing.Point(14, 46);
            this.vxEditString2_3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString2_3.MaxLen = 60;
            this.vxEditString2_3.Name = "vxEditString2_3";
            this.vxEditString2_3.Size = new System.Drawing.Size(771, 27);
            this.vxEditString2_3.TabIndex = 6;
            // 
            // vxEditBase2
            // 
            this.vxEditBase2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditBase2.CanBeEmpty = true;
            this.vxEditBase2.CSRCaption = " ";
            this.vxEditBase2.CSRCaptionInvisible = false;
            this.vxEditBase2.CSRCaptionPoint = "";
            this.vxEditBase2.CSRReadOnly = false;
            this.vxEditBase2.CSRRecordFilterByParent = false;
            this.vxEditBase2.CSRRecordFilterByParent2 = false;
            this.vxEditBase2.CSRRecordFilterField = "";
            this.vxEditBase2.CSRRecordFilterField2 = "";
            this.vxEditBase2.CSRRecordFilterValue1 = 0;
            this.vxEditBase2.CSRRecordFilterValue2 = null;
            this.vxEditBase2.CSRRecordName = "";
            this.vxEditBase2.CSRRecordType = null;
            this.vxEditBase2.CSRScipGVxod = false;
            this.vxEditBase2.CSRSkipValidate = false;
            this.vxEditBase2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditBase2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditBase2.Location = new System.Drawing.Point(14, 23);
            this.vxEditBase2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditBase2.Name = "vxEditBase2";
            this.vxEditBase2.Size = new System.Drawing.Size(771, 23);
            this.vxEditBase2.TabIndex = 12;
            // 
            // vxEditRecordBlank
            // 
            this.vxEditRecordBlank.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecordBlank.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecordBlank.BoldChild = false;
            this.vxEditRecordBlank.CanBeEmpty = true;
            this.vxEditRecordBlank.Colapsable = false;
            this.vxEditRecordBlank.Colapsed = false;
            this.vxEditRecordBlank.Controls.Add(this.vxEditStringMask2);
            this.vxEditRecordBlank.Controls.Add(this.vxEditString6);
            this.vxEditRecordBlank.CSRAutoIncrementField = null;
            this.vxEditRecordBlank.CSRCaption = "Сведения о нотариальном бланке";
            this.vxEditRecordBlank.CSRCaptionInvisible = false;
            this.vxEditRecordBlank.CSRCaptionPoint = "7";
            this.vxEditRecordBlank.CSRCaptionPointSkip = true;
            this.vxEditRecordBlank.CSRCaptionPointStart = 0;
            this.vxEditRecordBlank.CSRReadOnly = false;
            this.vxEditRecordBlank.CSRRecordFilterByParent = false;
            this.vxEditRecordBlank.CSRRecordFilterByParent2 = false;
            this.vxEditRecordBlank.CSRRecordFilterField = "";
            this.vxEditRecordBlank.CSRRecordFilterField2 = "";
            this.vxEditRecordBlank.CSRRecordFilterValue1 = 0;
            this.vxEditRecordBlank.CSRRecordFilterValue2 = null;
            this.vxEditRecordBlank.CSRRecordName = "";
            this.vxEditRecordBlank.CSRRecordType = "";
            this.vxEditRecordBlank.CSRScipGVxod = false;
            this.vxEditRecordBlank.CSRSkipValidate = false;
            this.vxEditRecordBlank.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecordBlank.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecordBlank.Location = new System.Drawing.Point(0, 558);
            this.vxEditRecordBlank.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecordBlank.Name = "vxEditRecordBlank";
            this.vxEditRecordBlank.Size = new System.Drawing.Size(785, 79);
            this.vxEditRecordBlank.TabIndex = 7;
            // 
            // vxEditStringMask2
            // 
            this.vxEditStringMask2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditStringMask2.CanBeEmpty = false;
            this.vxEditStringMask2.CSRCaption = "Номер бланка";
            this.vxEditStringMask2.CSRCaptionInvisible = false;
            this.vxEditStringMask2.CSRCaptionPoint = "";
            this.vxEditStringMask2.CSRReadOnly = false;
            this.vxEditStringMask2.CSRRecordFieldName = "DocBlankNum";
            this.vxEditStringMask2.CSRRecordFilterByParent = false;
            this.vxEditStringMask2.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask2.CSRRecordFilterField = "";
            this.vxEditStringMask2.CSRRecordFilterField2 = "";
            this.vxEditStringMask2.CSRRecordFilterValue1 = 0;
            this.vxEditStringMask2.CSRRecordFilterValue2 = null;
            this.vxEditStringMask2.CSRRecordName = "";
            this.vxEditStringMask2.CSRRecordType = null;
            this.vxEditStringMask2.CSRScipGVxod = false;
            this.vxEditStringMask2.CSRSkipValidate = false;
            this.vxEditStringMask2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringMask2.IncludeLiterals = true;
            this.vxEditStringMask2.InputMask = "nnnnnnnnnn";
            this.vxEditStringMask2.Location = new System.Drawing.Point(14, 50);
            this.vxEditStringMask2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask2.Mask = "nnnnnnnnnn";
            this.vxEditStringMask2.Name = "vxEditStringMask2";
            this.vxEditStringMask2.Size = new System.Drawing.Size(771, 26);
            this.vxEditStringMask2.TabIndex = 6;
            this.vxEditStringMask2.TextBoxLeft = 183;
            // 
            // vxEditString6
            // 
            this.vxEditString6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString6.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditString6.CanBeEmpty = false;
            this.vxEditString6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString6.CSRCaption = "Серия бланка";
            this.vxEditString6.CSRCaptionInvisible = false;
            this.vxEditString6.CSRCaptionPoint = "";
            this.vxEditString6.CSRReadOnly = false;
            this.vxEditString6.CSRRecordFieldName = "DocBlankSer";
            this.vxEditString6.CSRRecordFilterByParent = false;
            this.vxEditString6.CSRRecordFilterByParent2 = false;
            this.vxEditString6.CSRRecordFilterField = "";
            this.vxEditString6.CSRRecordFilterField2 = "";
            this.vxEditString6.CSRRecordFilterValue1 = 0;
            this.vxEditString6.CSRRecordFilterValue2 = null;
            this.vxEditString6.CSRRecordName = "";
            this.vxEditString6.CSRRecordType = null;
            this.vxEditString6.CSRScipGVxod = false;
            this.vxEditString6.CSRSkipValidate = false;
            this.vxEditString6.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString6.Location = new System.Drawing.Point(14, 23);
            this.vxEditString6.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString6.MaxLen = 10;
            this.vxEditString6.Name = "vxEditString6";
            this.vxEditString6.Size = new System.Drawing.Size(771, 27);
            this.vxEditString6.TabIndex = 5;
            // 
            // vxEditRecordRegNom
            // 
            this.vxEditRecordRegNom.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecordRegNom.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecordRegNom.BoldChild = false;
            this.vxEditRecordRegNom.CanBeEmpty = true;
            this.vxEditRecordRegNom.Colapsable = false;
            this.vxEditRecordRegNom.Colapsed = false;
            this.vxEditRecordRegNom.Controls.Add(this.vxEditString7);
            this.vxEditRecordRegNom.CSRAutoIncrementField = null;
            this.vxEditRecordRegNom.CSRCaption = "Регистрационный номер";
            this.vxEditRecordRegNom.CSRCaptionInvisible = false;
            this.vxEditRecordRegNom.CSRCaptionPoint = "6";
            this.vxEditRecordRegNom.CSRCaptionPointSkip = true;
            this.vxEditRecordRegNom.CSRCaptionPointStart = 0;
            this.vxEditRecordRegNom.CSRReadOnly = false;
            this.vxEditRecordRegNom.CSRRecordFilterByParent = false;
            this.vxEditRecordRegNom.CSRRecordFilterByParent2 = false;
            this.vxEditRecordRegNom.CSRRecordFilterField = "";
            this.vxEditRecordRegNom.CSRRecordFilterField2 = "";
            this.vxEditRecordRegNom.CSRRecordFilterValue1 = 0;
            this.vxEditRecordRegNom.CSRRecordFilterValue2 = null;
            this.vxEditRecordRegNom.CSRRecordName = "";
            this.vxEditRecordRegNom.CSRRecordType = "";
            this.vxEditRecordRegNom.CSRScipGVxod = false;
            this.vxEditRecordRegNom.CSRSkipValidate = false;
            this.vxEditRecordRegNom.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecordRegNom.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecordRegNom.Location = new System.Drawing.Point(0, 505);
            this.vxEditRecordRegNom.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecordRegNom.Name = "vxEditRecordRegNom";
            this.vxEditRecordRegNom.Size = new System.Drawing.Size(785, 53);
            this.vxEditRecordRegNom.TabIndex = 6;
            // 
            // vxEditString7
            // 
            this.vxEditString7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString7.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditString7.CanBeEmpty = false;
            this.vxEditString7.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString7.CSRCaption = "";
            this.vxEditString7.CSRCaptionInvisible = false;
            this.vxEditString7.CSRCaptionPoint = "";
            this.vxEditString7.CSRReadOnly = false;
            this.vxEditString7.CSRRecordFieldName = "DocRegNum";
            this.vxEditString7.CSRRecordFilterByParent = false;
            this.vxEditString7.CSRRecordFilterByParent2 = false;
            this.vxEditString7.CSRRecordFilterField = "";
            this.vxEditString7.CSRRecordFilterField2 = "";
            this.vxEditString7.CSRRecordFilterValue1 = 0;
            this.vxEditString7.CSRRecordFilterValue2 = null;
            this.vxEditString7.CSRRecordName = "";
            this.vxEditString7.CSRRecordType = null;
            this.vxEditString7.CSRScipGVxod = false;
            this.vxEditString7.CSRSkipValidate = false;
            this.vxEditString7.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString7.Location = new System.Drawing.Point(14, 23);
            this.vxEditString7.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString7.MaxLen = 32;
            this.vxEditString7.Name = "vxEditString7";
            this.vxEditString7.Size = new System.Drawing.Size(771, 27);
            this.vxEditString7.TabIndex = 6;
            // 
            // vxEditNotary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vxEditRecordBlank);
            this.Controls.Add(this.vxEditRecordRegNom);
            this.Controls.Add(this.vxEditRecord1);
            this.Controls.Add(this.vxEditRecord2);
            this.Controls.Add(this.vxEditDate1);
            this.Controls.Add(this.vxEditStringMask1);
            this.Controls.Add(this.vxEditCase1);
            this.CSRCaption = "Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариаль" +
    "ном порядке";
            this.CSRCaptionPoint = "";
            this.CSRRecordName = "Notary";
            this.CSRRecordType = "CSRObjectGVxod";
            this.Name = "vxEditNotary";
            this.Size = new System.Drawing.Size(785, 640);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.vxEditCase1, 0);
            this.Controls.SetChildIndex(this.vxEditStringMask1, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.vxEditDate1, 0);
            this.Controls.SetChildIndex(this.vxEditRecord2, 0);
            this.Controls.SetChildIndex(this.vxEditRecord1, 0);
            this.Controls.SetChildIndex(this.vxEditRecordRegNom, 0);
            this.Controls.SetChildIndex(this.vxEditRecordBlank, 0);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.vxEditRecord2.ResumeLayout(false);
            this.vxEditRecord2.PerformLayout();
            this.vxEditRecordBlank.ResumeLayout(false);
            this.vxEditRecordBlank.PerformLayout();
            this.vxEditRecordRegNom.ResumeLayout(false);
            this.vxEditRecordRegNom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
