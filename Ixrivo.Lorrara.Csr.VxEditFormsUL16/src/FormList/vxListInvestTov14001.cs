/*
 * Builds one sheet of the form as a list page, where every row is a UchrRF record. The page is
 * made of numbered sections 1 to 6, and each control binds to a sub-record through CSRRecordName
 * or to a field through CSRRecordFieldName. InitializeComponent runs once, from the constructor.
 * It suspends layout while controls are nested into their blocks and resumes layout at the end.
 */
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
	/// <summary>
	/// Edits UchrRF records with IdVidObj 8, auto-numbered by Num.
	/// </summary>
	public class vxListInvestTov14001 : Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListTable
	{
		public vxListInvestTov14001()
		{
			// The fields stay null until this call returns, so any setup that touches them must
			// come after it.
			InitializeComponent();
		}		
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // InitializeComponent never assigns components, so this branch runs only if other code
            // sets it.
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditCase1_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditDate1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditDate();
            this.vxEditString1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditBase2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
            this.vxEditRecord21 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditRecord3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditInUL3_3 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditInUL();
            this.vxEditRecord3_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditSvedULEGRUL3_2 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL();
            this.vxEditDogInvestTov3_1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditDogInvestTov();
            this.vxEditBase3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
            this.vxCapitalPartUL4 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxCapitalPartUL();
            this.vxEditRecord5 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditText5 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditCase5 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxZalogNew6 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxZalogNew();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.vxEditRecord3.SuspendLayout();
            this.vxEditRecord3_2.SuspendLayout();
            this.vxEditRecord5.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Size = new System.Drawing.Size(434, 84);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(115, 0);
            this.lCaption.Size = new System.Drawing.Size(462, 32);
            this.lCaption.Text = "Сведения о включении доли в уставном/складочном капитале юридического лица \r\nв сос" +
    "тав общего имущества участников договора инвестиционного товарищества \r\n";
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxZalogNew6);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord5);
            this.Panel.ClientArea.Controls.Add(this.vxCapitalPartUL4);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord3);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            // 
            // pBlock
            // 
            this.pBlock.Size = new System.Drawing.Size(692, 516);
            // 
            // lVxList
            // 
            this.lVxList.Text = "Лист Ж";
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(605, 0);
            this.lVxForm.Size = new System.Drawing.Size(87, 14);
            this.lVxForm.Text = " Форма Р13014";
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditCase1_2);
            this.vxEditRecord1.Controls.Add(this.vxEditCase1);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Причина внесения сведений";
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
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord1.Location = new System.Drawing.Point(0, 0);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(675, 174);
            this.vxEditRecord1.TabIndex = 1;
            // 
            // vxEditCase1_2
            // 
            this.vxEditCase1_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1_2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditCase1_2.CanBeEmpty = true;
            this.vxEditCase1_2.CheckedIndex = -1;
            this.vxEditCase1_2.CheckedNumHide = false;
            this.vxEditCase1_2.CSRCaption = "Доступ к сведениям\r\n(может указываться для значений 1 и 3)";
            this.vxEditCase1_2.CSRCaptionInvisible = false;
            this.vxEditCase1_2.CSRCaptionPoint = "";
            this.vxEditCase1_2.CSRReadOnly = false;
            this.vxEditCase1_2.CSRRecordFieldName = "IdStatus";
            this.vxEditCase1_2.CSRRecordFilterByParent = false;
            this.vxEditCase1_2.CSRRecordFilterByParent2 = false;
            this.vxEditCase1_2.CSRRecordFilterField = "";
            this.vxEditCase1_2.CSRRecordFilterField2 = "";
            this.vxEditCase1_2.CSRRecordFilterValue1 = 0;
            this.vxEditCase1_2.CSRRecordFilterValue2 = null;
            this.vxEditCase1_2.CSRRecordName = "ClosedSved";
            this.vxEditCase1_2.CSRRecordType = "";
            this.vxEditCase1_2.CSRScipGVxod = false;
            this.vxEditCase1_2.CSRSkipValidate = false;
            this.vxEditCase1_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "1 – ограничить";
            valueListItem2.DataValue = "3";
            valueListItem2.DisplayText = "2 – возобновить";
            this.vxEditCase1_2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.vxEditCase1_2.Location = new System.Drawing.Point(14, 107);
            this.vxEditCase1_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1_2.MaskDetermination = "";
            this.vxEditCase1_2.Name = "vxEditCase1_2";
            this.vxEditCase1_2.Size = new System.Drawing.Size(661, 64);
            this.vxEditCase1_2.TabIndex = 3;
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CheckedNumHide = false;
            this.vxEditCase1.CSRCaption = " ";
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
            this.vxEditCase1.CSRRecordType = null;
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem3.DataValue = "1";
            valueListItem3.DisplayText = "1 – возникновение прав участника";
            valueListItem4.DataValue = "3";
            valueListItem4.DisplayText = "2 – прекращение прав участника";
            valueListItem5.DataValue = "2";
            valueListItem5.DisplayText = "3 – изменение сведений об участнике";
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.vxEditCase1.Location = new System.Drawing.Point(14, 23);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(661, 84);
            this.vxEditCase1.TabIndex = 2;
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = false;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.vxEditDate1);
            this.vxEditRecord2.Controls.Add(this.vxEditString1);
            this.vxEditRecord2.Controls.Add(this.vxEditBase2);
            this.vxEditRecord2.CSRAutoIncrementField = "";
            this.vxEditRecord2.CSRCaption = "Сведения, содержащиеся в Едином государственном реестре юридических лиц";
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
            this.vxEditRecord2.CSRRecordName = "";
            this.vxEditRecord2.CSRRecordType = "";
            this.vxEditRecord2.CSRScipGVxod = false;
            this.vxEditRecord2.CSRSkipValidate = false;
            this.vxEditRecord2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord2.Location = new System.Drawing.Point(0, 174);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(675, 156);
            this.vxEditRecord2.TabIndex = 4;
            // 
            // vxEditDate1
            // 
            this.vxEditDate1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDate1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditDate1.CanBeEmpty = false;
            this.vxEditDate1.CSRCaption = "Дата нотариального \r\nудостоверения договора ";
            this.vxEditDate1.CSRCaptionInvisible = false;
            this.vxEditDate1.CSRCaptionPoint = "";
            this.vxEditDate1.CSRReadOnly = false;
            this.vxEditDate1.CSRRecordFieldName = "DateDogovorBef";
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
            this.vxEditDate1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditDate1.Location = new System.Drawing.Point(14, 117);
            this.vxEditDate1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditDate1.Name = "vxEditDate1";
            this.vxEditDate1.Size = new System.Drawing.Size(661, 36);
            this.vxEditDate1.TabIndex = 6;
            // 
            // vxEditString1
            // 
            this.vxEditString1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditString1.CanBeEmpty = false;
            this.vxEditString1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString1.CSRCaption = "Регистрационный номер \r\nдоговора в реестре \r\nнотариальных действий ";
            this.vxEditString1.CSRCaptionInvisible = false;
            this.vxEditString1.CSRCaptionPoint = "";
            this.vxEditString1.CSRReadOnly = false;
            this.vxEditString1.CSRRecordFieldName = "SobstvNameBef";
            this.vxEditString1.CSRRecordFilterByParent = false;
            this.vxEditString1.CSRRecordFilterByParent2 = false;
            this.vxEditString1.CSRRecordFilterField = "";
            this.vxEditString1.CSRRecordFilterField2 = "";
            this.vxEditString1.CSRRecordFilterValue1 = 0;
            this.vxEditString1.CSRRecordFilterValue2 = null;
            this.vxEditString1.CSRRecordName = "";
            this.vxEditString1.CSRRecordType = null;
            this.vxEditString1.CSRScipGVxod = false;
            this.vxEditString1.CSRSkipValidate = false;
            this.vxEditString1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString1.Location = new System.Drawing.Point(14, 65);
            this.vxEditString1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString1.MaxLen = 50;
            this.vxEditString1.Name = "vxEditString1";
            this.vxEditString1.Size = new System.Drawing.Size(661, 52);
            this.vxEditString1.TabIndex = 5;
            // 
            // vxEditBase2
            // 
            this.vxEditBase2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditBase2.CanBeEmpty = true;
            this.vxEditBase2.CSRCaption = "(для значений 2 и 3 пункта 1 настоящего листа Ж заявления)\r\nИндивидуальные призна" +
    "ки договора инвестиционного товарищества";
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
            this.vxEditBase2.Size = new System.Drawing.Size(661, 42);
            this.vxEditBase2.TabIndex = 74;
            this.vxEditBase2.TabStop = false;
            // 
            // vxEditRecord21
            // 
            this.vxEditRecord21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord21.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord21.BoldChild = false;
            this.vxEditRecord21.CanBeEmpty = false;
            this.vxEditRecord21.Colapsable = false;
            this.vxEditRecord21.Colapsed = false;
            this.vxEditRecord21.CSRAutoIncrementField = null;
            this.vxEditRecord21.CSRCaption = "Индивидуальные признаки договора инвестиционного товарищества";
            this.vxEditRecord21.CSRCaptionInvisible = false;
            this.vxEditRecord21.CSRCaptionPoint = "2.1";
            this.vxEditRecord21.CSRCaptionPointSkip = false;
            this.vxEditRecord21.CSRCaptionPointStart = 0;
            this.vxEditRecord21.CSRReadOnly = false;
            this.vxEditRecord21.CSRRecordFilterByParent = false;
            this.vxEditRecord21.CSRRecordFilterByParent2 = false;
            this.vxEditRecord21.CSRRecordFilterField = "";
            this.vxEditRecord21.CSRRecordFilterField2 = "";
            this.vxEditRecord21.CSRRecordFilterValue1 = 0;
            this.vxEditRecord21.CSRRecordFilterValue2 = null;
            this.vxEditRecord21.CSRRecordName = "";
            this.vxEditRecord21.CSRRecordType = "";
            this.vxEditRecord21.CSRScipGVxod = false;
            this.vxEditRecord21.CSRSkipValidate = false;
            this.vxEditRecord21.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord21.Location = new System.Drawing.Point(14, 42);
            this.vxEditRecord21.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord21.Name = "vxEditRecord21";
            this.vxEditRecord21.Size = new System.Drawing.Size(661, 40);
            this.vxEditRecord21.TabIndex = 75;
            // 
            // vxEditRecord3
            // 
            this.vxEditRecord3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord3.BoldChild = false;
            this.vxEditRecord3.CanBeEmpty = false;
            this.vxEditRecord3.Colapsable = false;
            this.vxEditRecord3.Colapsed = false;
            this.vxEditRecord3.Controls.Add(this.vxEditInUL3_3);
            this.vxEditRecord3.Controls.Add(this.vxEditRecord3_2);
            this.vxEditRecord3.Controls.Add(this.vxEditDogInvestTov3_1);
            this.vxEditRecord3.Controls.Add(this.vxEditBase3);
            this.vxEditRecord3.CSRAutoIncrementField = null;
            this.vxEditRecord3.CSRCaption = "Сведения, подлежащие внесению в Единый государственный реестр юридических лиц";
            this.vxEditRecord3.CSRCaptionInvisible = false;
            this.vxEditRecord3.CSRCaptionPoint = "3";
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
            this.vxEditRecord3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord3.Location = new System.Drawing.Point(0, 330);
            this.vxEditRecord3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3.Name = "vxEditRecord3";
            this.vxEditRecord3.Size = new System.Drawing.Size(675, 589);
            this.vxEditRecord3.TabIndex = 7;
            // 
            // vxEditInUL3_3
            // 
            this.vxEditInUL3_3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditInUL3_3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditInUL3_3.BoldChild = false;
            this.vxEditInUL3_3.CanBeEmpty = true;
            this.vxEditInUL3_3.Capt2 = "Сведения об аккредитованном представительстве, через которое иностранное юридиче" +
    "ское лицо осуществляет деятельность\r\n в Российской Федерации";
            this.vxEditInUL3_3.Colapsable = false;
            this.vxEditInUL3_3.Colapsed = false;
            this.vxEditInUL3_3.CSRAutoIncrementField = "Num";
            this.vxEditInUL3_3.CSRCaption = "Сведения об уполномоченном управляющем товарище – иностранном юридическом лице";
            this.vxEditInUL3_3.CSRCaptionInvisible = false;
            this.vxEditInUL3_3.CSRCaptionPoint = "";
            this.vxEditInUL3_3.CSRCaptionPointSkip = true;
            this.vxEditInUL3_3.CSRCaptionPointStart = 0;
            this.vxEditInUL3_3.CSRReadOnly = false;
            this.vxEditInUL3_3.CSRRecordFilterByParent = false;
            this.vxEditInUL3_3.CSRRecordFilterByParent2 = false;
            this.vxEditInUL3_3.CSRRecordFilterField = "IdVidObj";
            this.vxEditInUL3_3.CSRRecordFilterField2 = "";
            this.vxEditInUL3_3.CSRRecordFilterValue1 = 13;
            this.vxEditInUL3_3.CSRRecordFilterValue2 = "";
            this.vxEditInUL3_3.CSRRecordName = "Uchr.IULObj";
            this.vxEditInUL3_3.CSRRecordType = "";
            this.vxEditInUL3_3.CSRScipGVxod = false;
            this.vxEditInUL3_3.CSRSkipValidate = false;
            this.vxEditInUL3_3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditInUL3_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditInUL3_3.Location = new System.Drawing.Point(14, 396);
            this.vxEditInUL3_3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditInUL3_3.Name = "vxEditInUL3_3";
            this.vxEditInUL3_3.Size = new System.Drawing.Size(661, 190);
            this.vxEditInUL3_3.TabIndex = 10;
            // 
            // vxEditRecord3_2
            // 
            this.vxEditRecord3_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3_2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord3_2.BoldChild = false;
            this.vxEditRecord3_2.CanBeEmpty = true;
            this.vxEditRecord3_2.Colapsable = false;
            this.vxEditRecord3_2.Colapsed = false;
            this.vxEditRecord3_2.Controls.Add(this.vxEditSvedULEGRUL3_2);
            this.vxEditRecord3_2.CSRAutoIncrementField = "Num";
            this.vxEditRecord3_2.CSRCaption = "Сведения об уполномоченном управляющем товарище – российском  юридическом лице";
            this.vxEditRecord3_2.CSRCaptionInvisible = false;
            this.vxEditRecord3_2.CSRCaptionPoint = "";
            this.vxEditRecord3_2.CSRCaptionPointSkip = true;
            this.vxEditRecord3_2.CSRCaptionPointStart = 0;
            this.vxEditRecord3_2.CSRReadOnly = false;
            this.vxEditRecord3_2.CSRRecordFilterByParent = false;
            this.vxEditRecord3_2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3_2.CSRRecordFilterField = "IdVidObj";
            this.vxEditRecord3_2.CSRRecordFilterField2 = "";
            this.vxEditRecord3_2.CSRRecordFilterValue1 = 12;
            this.vxEditRecord3_2.CSRRecordFilterValue2 = "";
            this.vxEditRecord3_2.CSRRecordName = "Uchr";
            this.vxEditRecord3_2.CSRRecordType = "";
            this.vxEditRecord3_2.CSRScipGVxod = false;
            this.vxEditRecord3_2.CSRSkipValidate = false;
            this.vxEditRecord3_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord3_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord3_2.Location = new System.Drawing.Point(14, 337);
            this.vxEditRecord3_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3_2.Name = "vxEditRecord3_2";
            this.vxEditRecord3_2.Size = new System.Drawing.Size(661, 59);
            this.vxEditRecord3_2.TabIndex = 9;
            // 
            // vxEditSvedULEGRUL3_2
            // 
            this.vxEditSvedULEGRUL3_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL3_2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditSvedULEGRUL3_2.BoldChild = false;
            this.vxEditSvedULEGRUL3_2.CanBeEmpty = true;
            this.vxEditSvedULEGRUL3_2.Colapsable = false;
            this.vxEditSvedULEGRUL3_2.Colapsed = false;
            this.vxEditSvedULEGRUL3_2.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL3_2.CSRCaption = "";
            this.vxEditSvedULEGRUL3_2.CSRCaptionInvisible = true;
            this.vxEditSvedULEGRUL3_2.CSRCaptionPoint = "";
            this.vxEditSvedULEGRUL3_2.CSRCaptionPointSkip = false;
            this.vxEditSvedULEGRUL3_2.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL3_2.CSRReadOnly = false;
            this.vxEditSvedULEGRUL3_2.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL3_2.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL3_2.CSRRecordFilterField = "";
            this.vxEditSvedULEGRUL3_2.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL3_2.CSRRecordFilterValue1 = 0;
            this.vxEditSvedULEGRUL3_2.CSRRecordFilterValue2 = "";
            this.vxEditSvedULEGRUL3_2.CSRRecordName = "RULObj.RUL";
            this.vxEditSvedULEGRUL3_2.CSRRecordType = "";
            this.vxEditSvedULEGRUL3_2.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL3_2.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL3_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL3_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditSvedULEGRUL3_2.Location = new System.Drawing.Point(4, 23);
            this.vxEditSvedULEGRUL3_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedULEGRUL3_2.Name = "vxEditSvedULEGRUL3_2";
            this.vxEditSvedULEGRUL3_2.Size = new System.Drawing.Size(657, 33);
            this.vxEditSvedULEGRUL3_2.TabIndex = 2;
            // 
            // vxEditDogInvestTov3_1
            // 
            this.vxEditDogInvestTov3_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDogInvestTov3_1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditDogInvestTov3_1.BoldChild = false;
            this.vxEditDogInvestTov3_1.CanBeEmpty = true;
            this.vxEditDogInvestTov3_1.Colapsable = false;
            this.vxEditDogInvestTov3_1.Colapsed = false;
            this.vxEditDogInvestTov3_1.CSRAutoIncrementField = null;
            this.vxEditDogInvestTov3_1.CSRCaption = "   Индивидуальные признаки договора инвестиционного товарищества";
            this.vxEditDogInvestTov3_1.CSRCaptionInvisible = false;
            this.vxEditDogInvestTov3_1.CSRCaptionPoint = "";
            this.vxEditDogInvestTov3_1.CSRCaptionPointSkip = true;
            this.vxEditDogInvestTov3_1.CSRCaptionPointStart = 0;
            this.vxEditDogInvestTov3_1.CSRReadOnly = false;
            this.vxEditDogInvestTov3_1.CSRRecordFilterByParent = false;
            this.vxEditDogInvestTov3_1.CSRRecordFilterByParent2 = false;
            this.vxEditDogInvestTov3_1.CSRRecordFilterField = "";
            this.vxEditDogInvestTov3_1.CSRRecordFilterField2 = "";
            this.vxEditDogInvestTov3_1.CSRRecordFilterValue1 = 0;
            this.vxEditDogInvestTov3_1.CSRRecordFilterValue2 = null;
            this.vxEditDogInvestTov3_1.CSRRecordName = "";
            this.vxEditDogInvestTov3_1.CSRRecordType = "";
            this.vxEditDogInvestTov3_1.CSRScipGVxod = false;
            this.vxEditDogInvestTov3_1.CSRSkipValidate = false;
            this.vxEditDogInvestTov3_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDogInvestTov3_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditDogInvestTov3_1.Location = new System.Drawing.Point(14, 40);
            this.vxEditDogInvestTov3_1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditDogInvestTov3_1.Name = "vxEditDogInvestTov3_1";
            this.vxEditDogInvestTov3_1.NeedName = true;
            this.vxEditDogInvestTov3_1.NeedNot = true;
            this.vxEditDogInvestTov3_1.Size = new System.Drawing.Size(661, 297);
            this.vxEditDogInvestTov3_1.TabIndex = 8;
            // 
            // vxEditBase3
            // 
            this.vxEditBase3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditBase3.CanBeEmpty = true;
            this.vxEditBase3.CSRCaption = "(для значений 1 и 3 пункта 1 настоящего листа Ж заявления)";
            this.vxEditBase3.CSRCaptionInvisible = false;
            this.vxEditBase3.CSRCaptionPoint = "";
            this.vxEditBase3.CSRReadOnly = false;
            this.vxEditBase3.CSRRecordFilterByParent = false;
            this.vxEditBase3.CSRRecordFilterByParent2 = false;
            this.vxEditBase3.CSRRecordFilterField = "";
            this.vxEditBase3.CSRRecordFilterField2 = "";
            this.vxEditBase3.CSRRecordFilterValue1 = 0;
            this.vxEditBase3.CSRRecordFilterValue2 = null;
            this.vxEditBase3.CSRRecordName = "";
            this.vxEditBase3.CSRRecordType = null;
            this.vxEditBase3.CSRScipGVxod = false;
            this.vxEditBase3.CSRSkipValidate = false;
            this.vxEditBase3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditBase3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditBase3.Location = new System.Drawing.Point(14, 23);
            this.vxEditBase3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditBase3.Name = "vxEditBase3";
            this.vxEditBase3.Size = new System.Drawing.Size(661, 17);
            this.vxEditBase3.TabIndex = 7;
            this.vxEditBase3.TabStop = false;
            // 
            // vxCapitalPartUL4
            // 
            this.vxCapitalPartUL4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxCapitalPartUL4.BackColor = System.Drawing.Color.DarkGray;
            this.vxCapitalPartUL4.BoldChild = false;
            this.vxCapitalPartUL4.CanBeEmpty = true;
            this.vxCapitalPartUL4.Colapsable = false;
            this.vxCapitalPartUL4.Colapsed = false;
            this.vxCapitalPartUL4.CSRAutoIncrementField = null;
            this.vxCapitalPartUL4.CSRCaption = "Доля участника в уставном/складочном капитале";
            this.vxCapitalPartUL4.CSRCaptionInvisible = false;
            this.vxCapitalPartUL4.CSRCaptionPoint = "4";
            this.vxCapitalPartUL4.CSRCaptionPointSkip = true;
            this.vxCapitalPartUL4.CSRCaptionPointStart = 0;
            this.vxCapitalPartUL4.CSRReadOnly = false;
            this.vxCapitalPartUL4.CSRRecordFilterByParent = false;
            this.vxCapitalPartUL4.CSRRecordFilterByParent2 = false;
            this.vxCapitalPartUL4.CSRRecordFilterField = "";
            this.vxCapitalPartUL4.CSRRecordFilterField2 = "";
            this.vxCapitalPartUL4.CSRRecordFilterValue1 = 0;
            this.vxCapitalPartUL4.CSRRecordFilterValue2 = null;
            this.vxCapitalPartUL4.CSRRecordName = "UchrDolya";
            this.vxCapitalPartUL4.CSRRecordType = "";
            this.vxCapitalPartUL4.CSRScipGVxod = false;
            this.vxCapitalPartUL4.CSRSkipValidate = false;
            this.vxCapitalPartUL4.CsrStrSubCaption = "Размер доли учредителя общества с ограниченной ответственностью\r\n(в процентах либ" +
    "о в виде простой дроби) ";
            this.vxCapitalPartUL4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxCapitalPartUL4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxCapitalPartUL4.Location = new System.Drawing.Point(0, 919);
            this.vxCapitalPartUL4.Margin = new System.Windows.Forms.Padding(4);
            this.vxCapitalPartUL4.Name = "vxCapitalPartUL4";
            this.vxCapitalPartUL4.Size = new System.Drawing.Size(675, 206);
            this.vxCapitalPartUL4.TabIndex = 11;
            // 
            // vxEditRecord5
            // 
            this.vxEditRecord5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord5.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord5.BoldChild = false;
            this.vxEditRecord5.CanBeEmpty = true;
            this.vxEditRecord5.Colapsable = false;
            this.vxEditRecord5.Colapsed = false;
            this.vxEditRecord5.Controls.Add(this.vxEditText5);
            this.vxEditRecord5.Controls.Add(this.vxEditCase5);
            this.vxEditRecord5.CSRAutoIncrementField = null;
            this.vxEditRecord5.CSRCaption = "Сведения о предусмотренном корпоративным договором объеме правомочий участника " +
    "ООО \r\n(количестве голосов, приходящихся на долю участника общества непропорцион" +
    "ально размеру этой доли)";
            this.vxEditRecord5.CSRCaptionInvisible = false;
            this.vxEditRecord5.CSRCaptionPoint = "5";
            this.vxEditRecord5.CSRCaptionPointSkip = true;
            this.vxEditRecord5.CSRCaptionPointStart = 0;
            this.vxEditRecord5.CSRReadOnly = false;
            this.vxEditRecord5.CSRRecordFilterByParent = false;
            this.vxEditRecord5.CSRRecordFilterByParent2 = false;
            this.vxEditRecord5.CSRRecordFilterField = "";
            this.vxEditRecord5.CSRRecordFilterField2 = "";
            this.vxEditRecord5.CSRRecordFilterValue1 = 0;
            this.vxEditRecord5.CSRRecordFilterValue2 = null;
            this.vxEditRecord5.CSRRecordName = "UchrDolyaPrav";
            this.vxEditRecord5.CSRRecordType = "";
            this.vxEditRecord5.CSRScipGVxod = false;
            this.vxEditRecord5.CSRSkipValidate = false;
            this.vxEditRecord5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord5.Location = new System.Drawing.Point(0, 1125);
            this.vxEditRecord5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord5.Name = "vxEditRecord5";
            this.vxEditRecord5.Size = new System.Drawing.Size(675, 214);
            this.vxEditRecord5.TabIndex = 12;
            // 
            // vxEditText5
            // 
            this.vxEditText5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText5.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditText5.CanBeEmpty = true;
            this.vxEditText5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText5.CSRCaption = "Для значения 1 указать соответствующие сведения";
            this.vxEditText5.CSRCaptionInvisible = false;
            this.vxEditText5.CSRCaptionPoint = "";
            this.vxEditText5.CSRReadOnly = false;
            this.vxEditText5.CSRRecordFieldName = "PravDescr";
            this.vxEditText5.CSRRecordFilterByParent = false;
            this.vxEditText5.CSRRecordFilterByParent2 = false;
            this.vxEditText5.CSRRecordFilterField = "";
            this.vxEditText5.CSRRecordFilterField2 = "";
            this.vxEditText5.CSRRecordFilterValue1 = 0;
            this.vxEditText5.CSRRecordFilterValue2 = null;
            this.vxEditText5.CSRRecordName = "";
            this.vxEditText5.CSRRecordType = null;
            this.vxEditText5.CSRScipGVxod = false;
            this.vxEditText5.CSRSkipValidate = false;
            this.vxEditText5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditText5.Location = new System.Drawing.Point(14, 100);
            this.vxEditText5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText5.MaxLength = 500;
            this.vxEditText5.Name = "vxEditText5";
            this.vxEditText5.Size = new System.Drawing.Size(661, 111);
            this.vxEditText5.TabIndex = 2;
            // 
            // vxEditCase5
            // 
            this.vxEditCase5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase5.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditCase5.CanBeEmpty = false;
            this.vxEditCase5.CheckedIndex = -1;
            this.vxEditCase5.CheckedNumHide = false;
            this.vxEditCase5.CSRCaption = "Причина изменений";
            this.vxEditCase5.CSRCaptionInvisible = true;
            this.vxEditCase5.CSRCaptionPoint = "";
            this.vxEditCase5.CSRReadOnly = false;
            this.vxEditCase5.CSRRecordFieldName = "IdStatus";
            this.vxEditCase5.CSRRecordFilterByParent = false;
            this.vxEditCase5.CSRRecordFilterByParent2 = false;
            this.vxEditCase5.CSRRecordFilterField = "";
            this.vxEditCase5.CSRRecordFilterField2 = "";
            this.vxEditCase5.CSRRecordFilterValue1 = 0;
            this.vxEditCase5.CSRRecordFilterValue2 = null;
            this.vxEditCase5.CSRRecordName = "";
            this.vxEditCase5.CSRRecordType = null;
            this.vxEditCase5.CSRScipGVxod = false;
            this.vxEditCase5.CSRSkipValidate = false;
            this.vxEditCase5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem6.DataValue = "1";
            valueListItem6.DisplayText = "1 – внести сведения/ изменить сведения";
            valueListItem7.DataValue = "3";
            valueListItem7.DisplayText = "2 – исключить сведения";
            this.vxEditCase5.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7});
            this.vxEditCase5.Location = new System.Drawing.Point(14, 39);
            this.vxEditCase5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase5.MaskDetermination = "";
            this.vxEditCase5.Name = "vxEditCase5";
            this.vxEditCase5.Size = new System.Drawing.Size(661, 61);
            this.vxEditCase5.TabIndex = 1;
            // 
            // vxZalogNew6
            // 
            this.vxZalogNew6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxZalogNew6.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxZalogNew6.BoldChild = false;
            this.vxZalogNew6.CanBeEmpty = true;
            this.vxZalogNew6.Colapsable = false;
            this.vxZalogNew6.Colapsed = false;
            this.vxZalogNew6.CSRAutoIncrementField = "Num";
            this.vxZalogNew6.CSRCaption = "Сведения о залоге доли или части доли участника общества с ограниченной ответств" +
    "енностью";
            this.vxZalogNew6.CSRCaptionInvisible = false;
            this.vxZalogNew6.CSRCaptionPoint = "6";
            this.vxZalogNew6.CSRCaptionPointSkip = false;
            this.vxZalogNew6.CSRCaptionPointStart = 0;
            this.vxZalogNew6.CSRReadOnly = false;
            this.vxZalogNew6.CSRRecordFilterByParent = false;
            this.vxZalogNew6.CSRRecordFilterByParent2 = false;
            this.vxZalogNew6.CSRRecordFilterField = "";
            this.vxZalogNew6.CSRRecordFilterField2 = "";
            this.vxZalogNew6.CSRRecordFilterValue1 = 0;
            this.vxZalogNew6.CSRRecordFilterValue2 = null;
            this.vxZalogNew6.CSRRecordName = "UchrZalogDolya";
            this.vxZalogNew6.CSRRecordType = "";
            this.vxZalogNew6.CSRScipGVxod = false;
            this.vxZalogNew6.CSRSkipValidate = false;
            this.vxZalogNew6.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxZalogNew6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxZalogNew6.Location = new System.Drawing.Point(0, 1339);
            this.vxZalogNew6.Margin = new System.Windows.Forms.Padding(4);
            this.vxZalogNew6.Name = "vxZalogNew6";
            this.vxZalogNew6.Size = new System.Drawing.Size(675, 43);
            this.vxZalogNew6.TabIndex = 80;
            // 
            // vxListInvestTov14001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Сведения о включении доли в уставном/складочном капитале юридического лица \r\nв сос" +
    "тав общего имущества участников договора инвестиционного товарищества \r\n";
            this.CSRRecordFilterField = "IdVidObj";
            this.CSRRecordFilterValue1 = 8;
            this.CSRRecordName = "UchrRF";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "vxListInvestTov14001";
            this.Size = new System.Drawing.Size(692, 648);
            this.VxForm = " Форма Р13014";
            this.VxList = "Лист Ж";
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
            this.vxEditRecord3_2.ResumeLayout(false);
            this.vxEditRecord3_2.PerformLayout();
            this.vxEditRecord5.ResumeLayout(false);
            this.vxEditRecord5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        /// <summary>
        /// All blocks dock Top, so a block added to Controls later appears higher. Reversing the
        /// Add calls flips the on-screen order.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord1;
        /// <summary>
        /// Stored codes differ from the displayed numbers: item "2" saves "3" and item "3" saves
        /// "2". Validation keyed on IdStatus must use the stored codes.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase1;
        /// <summary>
        /// Children are added in reverse under Top docking, so they show top to bottom as
        /// vxEditBase3, vxEditDogInvestTov3_1, vxEditRecord3_2 and vxEditInUL3_3.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord3;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord21;
        /// <summary>
        /// Has a caption but no CSRRecordFieldName, and TabStop is off, so keyboard focus skips it.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase vxEditBase2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase vxEditBase3;
        Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditDogInvestTov vxEditDogInvestTov3_1;
        Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditInUL vxEditInUL3_3;
        /// <summary>
        /// Shares IdVidObj with vxEditInUL3_3; only the filter value (12 here, 13 there) separates
        /// their rows.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord3_2;
        /// <summary>
        /// Its caption is hidden, and its fields are stored under RULObj.RUL inside the Uchr row
        /// filtered by 12.
        /// </summary>
        Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL vxEditSvedULEGRUL3_2;
        Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxCapitalPartUL vxCapitalPartUL4;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord5;
        /// <summary>
        /// Writes PravDescr, uppercased and limited to 500 characters.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText vxEditText5;
        /// <summary>
        /// Shown "2" (exclude) saves "3"; vxEditText5 is optional and is meant for value 1.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase5;
        /// <summary>
        /// Uses Num as its auto-increment field, the same as the page and both partner blocks in
        /// section 3.
        /// </summary>
        Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxZalogNew vxZalogNew6;
        /// <summary>
        /// Also writes IdStatus, but into ClosedSved. Shown "2" saves "3", the same code as a
        /// removal in vxEditCase1.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase1_2;
        /// <summary>
        /// Writes DateDogovorBef and must not be left empty.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditDate vxEditDate1;
        /// <summary>
        /// Writes SobstvNameBef, uppercased, with at most 50 characters.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString vxEditString1;
    }
}
