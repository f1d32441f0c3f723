using System.Windows.Forms;
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    public class VxListUL34002 : Csr.VxEditControls16.VxEditListTable
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ContextMenuStrip Menu1;
        private Csr.VxEditControls16.VxEditRecord vxEditRecord2;
        private Csr.VxEditControls16.VxEditStringSprKode vxEditStringSprKode4;
        private Csr.VxEditControls16.VxEditText vxEditText3;
        private Csr.VxEditControls16.VxEditStringMask vxEditStringMask2;
        private Csr.VxEditControls16.VxEditStringMask vxEditStringMask1;
        private Csr.VxEditControls16.VxEditRecord vxEditRecord1;
        private Csr.VxEditControls16.VxEditCase vxEditCase0;

        public VxListUL34002()
        {
            InitializeComponent();
        }

        private void vxEditCase2_ValueChanged(object sender, System.EventArgs e)
        {

        }

        private void button1_Click(object sender, System.EventArgs e)
        {

        }

        private void VxListUchrUL14001_Panel_PaintClient(object sender, PaintEventArgs e)
        {

        }

        private void button2_Click(object sender, System.EventArgs e)
        {

        }

        #region Component Designer generated code
        private void MenuItemSelectFromEgrul_Click(object sender, System.EventArgs e)
        {
        }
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
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.Menu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditStringSprKode4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringSprKode();
            this.vxEditText3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditStringMask2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            this.vxEditStringMask1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditCase0 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Size = new System.Drawing.Size(716, 84);
            // 
            // bAddList
            // 
            this.bAddList.Location = new System.Drawing.Point(728, 36);
            this.bAddList.Size = new System.Drawing.Size(99, 35);
            // 
            // bDeleteList
            // 
            this.bDeleteList.Location = new System.Drawing.Point(728, 70);
            this.bDeleteList.Size = new System.Drawing.Size(99, 30);
            // 
            // pCaption
            // 
            this.pCaption.Location = new System.Drawing.Point(0, 3);
            this.pCaption.Size = new System.Drawing.Size(831, 129);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(201, 0);
            this.lCaption.Size = new System.Drawing.Size(567, 32);
            this.lCaption.Text = "Содержащиеся в Едином государственном реестре юридических лиц сведения о юридическом лице, " +
    "\r\nкоторые являются недостоверными ";
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            // 
            // pBlock
            // 
            this.pBlock.Size = new System.Drawing.Size(831, 662);
            this.pBlock.PaintClient += new System.Windows.Forms.PaintEventHandler(this.VxListUchrUL14001_Panel_PaintClient);
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(639, 15);
            this.lVxList.Text = "Лист Б заявления";
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(744, 0);
            this.lVxForm.Size = new System.Drawing.Size(87, 14);
            this.lVxForm.Text = " Форма Р34002";
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Size = new System.Drawing.Size(831, 3);
            // 
            // Menu1
            // 
            this.Menu1.Name = "Menu1";
            this.Menu1.Size = new System.Drawing.Size(61, 4);
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = false;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.vxEditStringSprKode4);
            this.vxEditRecord2.Controls.Add(this.vxEditText3);
            this.vxEditRecord2.Controls.Add(this.vxEditStringMask2);
            this.vxEditRecord2.Controls.Add(this.vxEditStringMask1);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "Сведения о юридическом лице";
            this.vxEditRecord2.CSRCaptionInvisible = false;
            this.vxEditRecord2.CSRCaptionPoint = "2";
            this.vxEditRecord2.CSRCaptionPointSkip = true;
            this.vxEditRecord2.CSRCaptionPointStart = 0;
            this.vxEditRecord2.CSRReadOnly = false;
            this.vxEditRecord2.CSRRecordFilterByParent = false;
            this.vxEditRecord2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2.CSRRecordFilterField = "";
            this.vxEditRecord2.CSRRecordFilterField2 = "";
            this.vxEditRecord2.CSRRecordFilterValue1 = 0;
            this.vxEditRecord2.CSRRecordFilterValue2 = null;
            this.vxEditRecord2.CSRRecordName = "IULObj.IUL";
            this.vxEditRecord2.CSRRecordType = "RecordIUL";
            this.vxEditRecord2.CSRScipGVxod = false;
            this.vxEditRecord2.CSRSkipValidate = false;
            this.vxEditRecord2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord2.Location = new System.Drawing.Point(0, 95);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(831, 190);
            this.vxEditRecord2.TabIndex = 6;
            // 
            // vxEditStringSprKode4
            // 
            this.vxEditStringSprKode4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringSprKode4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditStringSprKode4.CanBeEmpty = true;
            this.vxEditStringSprKode4.CSRCaption = "Код страны \r\nпроисхождения";
            this.vxEditStringSprKode4.CSRCaptionInvisible = false;
            this.vxEditStringSprKode4.CSRCaptionPoint = "";
            this.vxEditStringSprKode4.CSRDictKodeField = "Kod";
            this.vxEditStringSprKode4.CSRDictNameField = "Name";
            this.vxEditStringSprKode4.CSRDictNoAutoLoad = false;
            this.vxEditStringSprKode4.CSRReadOnly = false;
            this.vxEditStringSprKode4.CSRRecordFieldName = "IdOKSM";
            this.vxEditStringSprKode4.CSRRecordFilterByParent = false;
            this.vxEditStringSprKode4.CSRRecordFilterByParent2 = false;
            this.vxEditStringSprKode4.CSRRecordFilterField = "";
            this.vxEditStringSprKode4.CSRRecordFilterField2 = "";
            this.vxEditStringSprKode4.CSRRecordFilterValue1 = 0;
            this.vxEditStringSprKode4.CSRRecordFilterValue2 = null;
            this.vxEditStringSprKode4.CSRRecordName = "";
            this.vxEditStringSprKode4.CSRRecordType = null;
            this.vxEditStringSprKode4.CSRScipGVxod = false;
            this.vxEditStringSprKode4.CSRSkipValidate = false;
            this.vxEditStringSprKode4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringSprKode4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringSprKode4.InputMask = "nnn";
            this.vxEditStringSprKode4.Location = new System.Drawing.Point(14, 150);
            this.vxEditStringSprKode4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringSprKode4.Mask = "nnn";
            this.vxEditStringSprKode4.Name = "vxEditStringSprKode4";
            this.vxEditStringSprKode4.Size = new System.Drawing.Size(817, 37);
            this.vxEditStringSprKode4.TabIndex = 10;
            // 
            // vxEditText3
            // 
            this.vxEditText3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditText3.CanBeEmpty = true;
            this.vxEditText3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText3.CSRCaption = "Полное наименование в русской транскрипции";
            this.vxEditText3.CSRCaptionInvisible = false;
            this.vxEditText3.CSRCaptionPoint = "";
            this.vxEditText3.CSRReadOnly = false;
            this.vxEditText3.CSRRecordFieldName = "NameP";
            this.vxEditText3.CSRRecordFilterByParent = false;
            this.vxEditText3.CSRRecordFilterByParent2 = false;
            this.vxEditText3.CSRRecordFilterField = "";
            this.vxEditText3.CSRRecordFilterField2 = "";
            this.vxEditText3.CSRRecordFilterValue1 = 0;
            this.vxEditText3.CSRRecordFilterValue2 = null;
            this.vxEditText3.CSRRecordName = "";
            this.vxEditText3.CSRRecordType = null;
            this.vxEditText3.CSRScipGVxod = false;
            this.vxEditText3.CSRSkipValidate = false;
            this.vxEditText3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditText3.Location = new System.Drawing.Point(14, 89);
            this.vxEditText3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText3.MaxLength = 1000;
            this.vxEditText3.Name = "vxEditText3";
            this.vxEditText3.Size = new System.Drawing.Size(817, 61);
            this.vxEditText3.TabIndex = 9;
            // 
            // vxEditStringMask2
            // 
            this.vxEditStringMask2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditStringMask2.CanBeEmpty = true;
            this.vxEditStringMask2.CSRCaption = "ИНН";
            this.vxEditStringMask2.CSRCaptionInvisible = false;
            this.vxEditStringMask2.CSRCaptionPoint = "";
            this.vxEditStringMask2.CSRReadOnly = false;
            this.vxEditStringMask2.CSRRecordFieldName = "INN";
            this.vxEditStringMask2.CSRRecordFilterByParent = false;
            this.vxEditStringMask2.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask2.CSRRecordFilterField = "";
            this.vxEditStringMask2.CSRRecordFilterField2 = "";
            this.vxEditStringMask2.CSRRecordFilterValue1 = 0;
            this.vxEditStringMask2.CSRRecordFilterValue2 = null;
            this.vxEditStringMask2.CSRRecordName = "";
            this.vxEditStringMask2.CSRRecordType = "";
            this.vxEditStringMask2.CSRScipGVxod = false;
            this.vxEditStringMask2.CSRSkipValidate = false;
            this.vxEditStringMask2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringMask2.IncludeLiterals = true;
            this.vxEditStringMask2.InputMask = "nnnnnnnnnn";
            this.vxEditStringMask2.Location = new System.Drawing.Point(14, 56);
            this.vxEditStringMask2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask2.Mask = "nnnnnnnnnn";
            this.vxEditStringMask2.Name = "vxEditStringMask2";
            this.vxEditStringMask2.Size = new System.Drawing.Size(817, 33);
            this.vxEditStringMask2.TabIndex = 8;
            this.vxEditStringMask2.TextBoxLeft = 183;
            // 
            // vxEditStringMask1
            // 
            this.vxEditStringMask1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditStringMask1.CanBeEmpty = true;
            this.vxEditStringMask1.CSRCaption = "ОГРН";
            this.vxEditStringMask1.CSRCaptionInvisible = false;
            this.vxEditStringMask1.CSRCaptionPoint = "";
            this.vxEditStringMask1.CSRReadOnly = false;
            this.vxEditStringMask1.CSRRecordFieldName = "RegNum";
            this.vxEditStringMask1.CSRRecordFilterByParent = false;
            this.vxEditStringMask1.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask1.CSRRecordFilterField = "";
            this.vxEditStringMask1.CSRRecordFilterField2 = "";
            this.vxEditStringMask1.CSRRecordFilterValue1 = 0;
            this.vxEditStringMask1.CSRRecordFilterValue2 = null;
            this.vxEditStringMask1.CSRRecordName = "";
            this.vxEditStringMask1.CSRRecordType = "";
            this.vxEditStringMask1.CSRScipGVxod = false;
            this.vxEditStringMask1.CSRSkipValidate = false;
            this.vxEditStringMask1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringMask1.IncludeLiterals = true;
            this.vxEditStringMask1.InputMask = "nnnnnnnnnnnnn";
            this.vxEditStringMask1.Location = new System.Drawing.Point(14, 23);
            this.vxEditStringMask1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask1.Mask = "nnnnnnnnnnnnn";
            this.vxEditStringMask1.Name = "vxEditStringMask1";
            this.vxEditStringMask1.Size = new System.Drawing.Size(817, 33);
            this.vxEditStringMask1.TabIndex = 7;
            this.vxEditStringMask1.TextBoxLeft = 183;
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditCase0);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Вид участия юридического лица";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "1";
            this.vxEditRecord1.CSRCaptionPointSkip = false;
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
            this.vxEditRecord1.Size = new System.Drawing.Size(831, 95);
            this.vxEditRecord1.TabIndex = 4;
            // 
            // vxEditCase0
            // 
            this.vxEditCase0.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditCase0.CanBeEmpty = false;
            this.vxEditCase0.CheckedIndex = 0;
            this.vxEditCase0.CheckedNumHide = true;
            this.vxEditCase0.CSRCaption = "  ";
            this.vxEditCase0.CSRCaptionInvisible = false;
            this.vxEditCase0.CSRCaptionPoint = " ";
            this.vxEditCase0.CSRReadOnly = false;
            this.vxEditCase0.CSRRecordFieldName = "IdVidObj";
            this.vxEditCase0.CSRRecordFilterByParent = false;
            this.vxEditCase0.CSRRecordFilterByParent2 = false;
            this.vxEditCase0.CSRRecordFilterField = "";
            this.vxEditCase0.CSRRecordFilterField2 = "";
            this.vxEditCase0.CSRRecordFilterValue1 = 0;
            this.vxEditCase0.CSRRecordFilterValue2 = "";
            this.vxEditCase0.CSRRecordName = "";
            this.vxEditCase0.CSRRecordType = "";
            this.vxEditCase0.CSRScipGVxod = false;
            this.vxEditCase0.CSRSkipValidate = false;
            this.vxEditCase0.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase0.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "1 – учредитель (участник) юридического лица - российское юридическое лицо";
            valueListItem2.DataValue = "2";
            valueListItem2.DisplayText = "2 – учредитель (участник) юридического лица - иностранное юридическое лицо";
            valueListItem3.DataValue = "12";
            valueListItem3.DisplayText = "3 – лицо, имеющее право без доверенности действовать от имени юридического лица";
            this.vxEditCase0.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.vxEditCase0.Location = new System.Drawing.Point(14, 23);
            this.vxEditCase0.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase0.MaskDetermination = "";
            this.vxEditCase0.Name = "vxEditCase0";
            this.vxEditCase0.Size = new System.Drawing.Size(817, 69);
            this.vxEditCase0.TabIndex = 5;
            // 
            // VxListUL34002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Содержащиеся в Едином государственном реестре юридических лиц сведения о юридическо" +
    "м лице, \r\nкоторые являются недостоверными ";
            this.CSRRecordFilterField2 = "IdVidObj";
            this.CSRRecordFilterValue2 = "1|2|12";
            this.CSRRecordName = "Uchr";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxListUL34002";
            this.Size = new System.Drawing.Size(831, 794);
            this.VxForm = " Форма Р34002";
            this.VxList = "Лист Б заявления";
            this.Controls.SetChildIndex(this.splitter1, 0);
            this.Controls.SetChildIndex(this.pCaption, 0);
            this.Controls.SetChildIndex(this.pBlock, 0);
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.vxEditRecord2.ResumeLayout(false);
            this.vxEditRecord2.PerformLayout();
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion


    }
}
