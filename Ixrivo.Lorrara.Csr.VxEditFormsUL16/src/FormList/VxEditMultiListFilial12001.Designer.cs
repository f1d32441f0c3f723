using Ixrivo.Lorrara.Csr.VxEditControls16;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    /// <summary>
    /// Класс окна для редактирования записей типа "12001_FilialRepr" в среде пользователя 
    /// из раздела "2.8.1. Сведения о филиалах и/или представительствах" формы Ф02 для юридических лиц.
    /// </summary>
    public partial class VxEditMultiListFilial12001 : VxEditListTable
    {
        IContainer components = null;
        VxEditRecord vxEditRecord1;
        /// <summary>
        /// Доступ к сведениям
        /// </summary>
        VxEditCase vxEditCase2;
        /// <summary>
        /// Адрес филиала/представительства
        /// </summary>
        VxEditRecord vxEditRecord3;
        /// <summary>
        /// Адрес места нахождения на территории Российской Федерации
        /// </summary>
        VxEditAdrFias2 vxEditAdrFias3;
        /// <summary>
        /// Страна места нахожд за пределами РФ
        /// </summary>
        VxEditStringSprKode vxEditStringSprKode3;
        /// <summary>
        /// Тип филиал/представительство
        /// </summary>
        VxEditCase vxEditCase1;
        VxEditBase vxEditBase1;
        /// <summary>
        /// Наименование (при наличии)
        /// </summary>
        VxEditText vxEditText2;

        public VxEditMultiListFilial12001()
        {
            InitializeComponent();
        }

        private void vxEditCase4_ValueChanged(object sender, EventArgs e)
        {
        }
        private void vxEditAdrRus6_ColapsedChange(object sender, EventArgs e)
        {
        }
        private void vxEditAdrForeign4_ColapsedChange(object sender, EventArgs e)
        {
        }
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

        #region Designer generated code

        /// <summary>
        /// Форма создает и связывает визуальные объекты
        /// </summary>
        private void InitializeComponent()
        {
            ValueListItem csrCaseListItem1 = new ValueListItem();
            ValueListItem csrCaseListItem2 = new ValueListItem();
            ValueListItem csrCaseListItem3 = new ValueListItem();
            ValueListItem csrCaseListItem4 = new ValueListItem();
            this.vxEditRecord1 = new VxEditRecord();
            this.vxEditCase2 = new VxEditCase();
            this.vxEditBase1 = new VxEditBase();
            this.vxEditCase1 = new VxEditCase();
            this.vxEditRecord3 = new VxEditRecord();
            this.vxEditStringSprKode3 = new VxEditStringSprKode();
            this.vxEditAdrFias3 = new VxEditAdrFias2();
            this.vxEditText2 = new VxEditText();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditRecord3.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Size = new System.Drawing.Size(574, 84);
            // 
            // bAddList
            // 
            this.bAddList.Location = new System.Drawing.Point(586, 36);
            // 
            // bDeleteList
            // 
            this.bDeleteList.Location = new System.Drawing.Point(586, 73);
            // 
            // pCaption
            // 
            this.pCaption.Size = new System.Drawing.Size(710, 129);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(248, 0);
            this.lCaption.Size = new System.Drawing.Size(232, 16);
            this.lCaption.Text = "Сведения о филиале/представительстве\r\n";
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord3);
            this.Panel.ClientArea.Controls.Add(this.vxEditText2);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            // 
            // pBlock
            // 
            this.pBlock.Size = new System.Drawing.Size(710, 649);
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(518, 15);
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(624, 0);
            // 
            // splitter1
            // 
            this.splitter1.Size = new System.Drawing.Size(710, 3);
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = true;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditCase2);
            this.vxEditRecord1.Controls.Add(this.vxEditBase1);
            this.vxEditRecord1.Controls.Add(this.vxEditCase1);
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
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord1.Location = new System.Drawing.Point(0, 0);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(710, 139);
            this.vxEditRecord1.TabIndex = 1;
            // 
            // vxEditCase2
            // 
            this.vxEditCase2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditCase2.CanBeEmpty = true;
            this.vxEditCase2.CheckedIndex = -1;
            this.vxEditCase2.CheckedNumHide = false;
            this.vxEditCase2.CSRCaption = "";
            this.vxEditCase2.CSRCaptionInvisible = false;
            this.vxEditCase2.CSRCaptionPoint = "";
            this.vxEditCase2.CSRReadOnly = false;
            this.vxEditCase2.CSRRecordFieldName = "IdStatus";
            this.vxEditCase2.CSRRecordFilterByParent = false;
            this.vxEditCase2.CSRRecordFilterByParent2 = false;
            this.vxEditCase2.CSRRecordFilterField = "";
            this.vxEditCase2.CSRRecordFilterField2 = "";
            this.vxEditCase2.CSRRecordFilterValue1 = 0;
            this.vxEditCase2.CSRRecordFilterValue2 = null;
            this.vxEditCase2.CSRRecordName = "ClosedSved";
            this.vxEditCase2.CSRRecordType = "";
            this.vxEditCase2.CSRScipGVxod = false;
            this.vxEditCase2.CSRSkipValidate = false;
            this.vxEditCase2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            csrCaseListItem1.DataValue = "1";
            csrCaseListItem1.DisplayText = "1 – ограничить";
            csrCaseListItem2.DataValue = "3";
            csrCaseListItem2.DisplayText = "2 – возобновить";
            this.vxEditCase2.Items.AddRange(new ValueListItem[] {
            csrCaseListItem1,
            csrCaseListItem2});
            this.vxEditCase2.Location = new System.Drawing.Point(14, 88);
            this.vxEditCase2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase2.MaskDetermination = "";
            this.vxEditCase2.Name = "vxEditCase2";
            this.vxEditCase2.Size = new System.Drawing.Size(696, 48);
            this.vxEditCase2.TabIndex = 2;
            // 
            // vxEditBase1
            // 
            this.vxEditBase1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditBase1.CanBeEmpty = true;
            this.vxEditBase1.CSRCaption = "Доступ к сведениям";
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
            this.vxEditBase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditBase1.Location = new System.Drawing.Point(14, 71);
            this.vxEditBase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditBase1.Name = "vxEditBase1";
            this.vxEditBase1.Size = new System.Drawing.Size(696, 17);
            this.vxEditBase1.TabIndex = 38;
            this.vxEditBase1.TabStop = false;
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AccessibleDescription = " ";
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = 0;
            this.vxEditCase1.CheckedNumHide = true;
            this.vxEditCase1.CSRCaption = "  ";
            this.vxEditCase1.CSRCaptionInvisible = true;
            this.vxEditCase1.CSRCaptionPoint = "";
            this.vxEditCase1.CSRReadOnly = false;
            this.vxEditCase1.CSRRecordFieldName = "IdVidObj";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue1 = 0;
            this.vxEditCase1.CSRRecordFilterValue2 = "";
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRRecordType = null;
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            csrCaseListItem3.DataValue = "100080";
            csrCaseListItem3.DisplayText = "1 – филиал";
            csrCaseListItem4.DataValue = "100081";
            csrCaseListItem4.DisplayText = "2 – представительство";
            this.vxEditCase1.Items.AddRange(new ValueListItem[] {
            csrCaseListItem3,
            csrCaseListItem4});
            this.vxEditCase1.Location = new System.Drawing.Point(14, 23);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(696, 48);
            this.vxEditCase1.TabIndex = 1;
            // 
            // vxEditRecord3
            // 
            this.vxEditRecord3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord3.BoldChild = false;
            this.vxEditRecord3.CanBeEmpty = false;
            this.vxEditRecord3.Colapsable = false;
            this.vxEditRecord3.Colapsed = false;
            this.vxEditRecord3.Controls.Add(this.vxEditStringSprKode3);
            this.vxEditRecord3.Controls.Add(this.vxEditAdrFias3);
            this.vxEditRecord3.CSRAutoIncrementField = null;
            this.vxEditRecord3.CSRCaption = "Адрес филиала/представительства";
            this.vxEditRecord3.CSRCaptionInvisible = true;
            this.vxEditRecord3.CSRCaptionPoint = "";
            this.vxEditRecord3.CSRCaptionPointSkip = false;
            this.vxEditRecord3.CSRCaptionPointStart = 2;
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
            this.vxEditRecord3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord3.Location = new System.Drawing.Point(0, 200);
            this.vxEditRecord3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3.Name = "vxEditRecord3";
            this.vxEditRecord3.Size = new System.Drawing.Size(710, 390);
            this.vxEditRecord3.TabIndex = 36;
            // 
            // vxEditStringSprKode3
            // 
            this.vxEditStringSprKode3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringSprKode3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditStringSprKode3.CanBeEmpty = true;
            this.vxEditStringSprKode3.CSRCaption = "Страна места нахожд\r\nза пределами РФ";
            this.vxEditStringSprKode3.CSRCaptionInvisible = false;
            this.vxEditStringSprKode3.CSRCaptionPoint = "4";
            this.vxEditStringSprKode3.CSRDictKodeField = "Kod";
            this.vxEditStringSprKode3.CSRDictNameField = "Name";
            this.vxEditStringSprKode3.CSRDictNoAutoLoad = false;
            this.vxEditStringSprKode3.CSRReadOnly = false;
            this.vxEditStringSprKode3.CSRRecordFieldName = "IdOKSM";
            this.vxEditStringSprKode3.CSRRecordFilterByParent = false;
            this.vxEditStringSprKode3.CSRRecordFilterByParent2 = false;
            this.vxEditStringSprKode3.CSRRecordFilterField = null;
            this.vxEditStringSprKode3.CSRRecordFilterField2 = "";
            this.vxEditStringSprKode3.CSRRecordFilterValue1 = 0;
            this.vxEditStringSprKode3.CSRRecordFilterValue2 = "";
            this.vxEditStringSprKode3.CSRRecordName = "AdrObj";
            this.vxEditStringSprKode3.CSRRecordType = "";
            this.vxEditStringSprKode3.CSRScipGVxod = false;
            this.vxEditStringSprKode3.CSRSkipValidate = false;
            this.vxEditStringSprKode3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringSprKode3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringSprKode3.InputMask = "nnn";
            this.vxEditStringSprKode3.Location = new System.Drawing.Point(1, 349);
            this.vxEditStringSprKode3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringSprKode3.Mask = "nnn";
            this.vxEditStringSprKode3.Name = "vxEditStringSprKode3";
            this.vxEditStringSprKode3.Size = new System.Drawing.Size(709, 38);
            this.vxEditStringSprKode3.TabIndex = 4;
            // 
            // vxEditAdrFias3
            // 
            this.vxEditAdrFias3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditAdrFias3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditAdrFias3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vxEditAdrFias3.BoldChild = false;
            this.vxEditAdrFias3.CanBeEmpty = true;
            this.vxEditAdrFias3.CausesValidation = false;
            this.vxEditAdrFias3.Colapsable = false;
            this.vxEditAdrFias3.Colapsed = false;
            this.vxEditAdrFias3.CSRAutoIncrementField = null;
            this.vxEditAdrFias3.CSRCaption = "Адрес места нахождения на территории Российской Федерации";
            this.vxEditAdrFias3.CSRCaptionInvisible = false;
            this.vxEditAdrFias3.CSRCaptionPoint = "3";
            this.vxEditAdrFias3.CSRCaptionPointSkip = false;
            this.vxEditAdrFias3.CSRCaptionPointStart = 0;
            this.vxEditAdrFias3.CSRReadOnly = false;
            this.vxEditAdrFias3.CSRRecordFilterByParent = false;
            this.vxEditAdrFias3.CSRRecordFilterByParent2 = false;
            this.vxEditAdrFias3.CSRRecordFilterField = "";
            this.vxEditAdrFias3.CSRRecordFilterField2 = "";
            this.vxEditAdrFias3.CSRRecordFilterValue1 = 0;
            this.vxEditAdrFias3.CSRRecordFilterValue2 = null;
            this.vxEditAdrFias3.CSRRecordName = "AdrObj";
            this.vxEditAdrFias3.CSRRecordType = "";
            this.vxEditAdrFias3.CSRScipGVxod = false;
            this.vxEditAdrFias3.CSRSkipValidate = false;
            this.vxEditAdrFias3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditAdrFias3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditAdrFias3.Location = new System.Drawing.Point(1, 1);
            this.vxEditAdrFias3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditAdrFias3.Name = "vxEditAdrFias3";
            this.vxEditAdrFias3.ShowSounAdr = true;
            this.vxEditAdrFias3.Size = new System.Drawing.Size(709, 348);
            this.vxEditAdrFias3.TabIndex = 3;
            // 
            // vxEditText2
            // 
            this.vxEditText2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditText2.CanBeEmpty = true;
            this.vxEditText2.CharacterCasing = CharacterCasing.Upper;
            this.vxEditText2.CSRCaption = "Наименование (при наличии)";
            this.vxEditText2.CSRCaptionInvisible = false;
            this.vxEditText2.CSRCaptionPoint = "2";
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
            this.vxEditText2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditText2.Location = new System.Drawing.Point(0, 139);
            this.vxEditText2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText2.MaxLength = 1000;
            this.vxEditText2.Name = "vxEditText2";
            this.vxEditText2.Size = new System.Drawing.Size(710, 61);
            this.vxEditText2.TabIndex = 2;
            // 
            // VxEditMultiListFilial12001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Сведения о филиале/представительстве\r\n";
            this.CSRRecordName = "Fil";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxEditMultiListFilial12001";
            this.Size = new System.Drawing.Size(710, 781);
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

        #endregion
    }
}
