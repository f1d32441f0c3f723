/*
 * Builds a data-entry sheet on VxEditListTable for items under the record path
 * "Uchr.UchrZalogDolya", filtered on IdVidObj equal to 580, with Num as the auto-increment field.
 * InitializeComponent creates every control, nests them into records and sets each one's
 * CSRRecordName or CSRRecordFieldName, so the control tree mirrors the record tree it edits.
 * Layout is suspended on each container before children are added and resumed at the end, so
 * docking runs once per container.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Ixrivo.Lorrara.Csr.VxEditControls16;


namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
	/// <summary>
	/// Summary description for vxListZaim.
	/// </summary>
	public class vxListZaim : VxEditListTable
	{
        /// <summary>
        /// InitializeComponent never assigns this field, so it can stay null; Dispose checks for
        /// that before using it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// All these controls are docked Top. Windows Forms lays out Top-docked controls in reverse
        /// order of adding, so the last control added to a parent sits highest. For example,
        /// vxCapitalPartUL4 is added to the panel first and ends up lowest, at y 1967.
        /// </summary>
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord1;
        /// <summary>
        /// Its items store the values "1", "3", "2" under the labels 1, 2, 3. Choosing label 2
        /// writes "3" to IdStatus, so don't renumber the values to match the labels. vxEditCase2
        /// follows the same rule.
        /// </summary>
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase1;
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord2;
        /// <summary>
        /// Bound to the Notary sub-record, which may be empty as a whole. Inside it, surname and
        /// first name are required and only the patronymic may be blank. All three are upper-cased
        /// with MaxLen 60.
        /// </summary>
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord3;
        Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxCapitalPartUL vxCapitalPartUL4;
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString vxEditString1;
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditDate vxEditDate1;
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString vxEditString4;
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString vxEditString3;
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString vxEditString2;
        /// <summary>
        /// Bound to ZalogoDerjatel. Unlike the other records, it has CSRCaptionPointSkip false. Its
        /// children stack as vxEditCase2, then section 3.1, then section 3.2.
        /// </summary>
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord4;
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase2;
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord5;
        /// <summary>
        /// Section 3.1 binds its three lender variants to FLBef, IULBef and RULBef. Section 3.2
        /// binds to FLObj, IULObj.IUL and RULObj.RUL instead.
        /// </summary>
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord21_FL;
        Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditFLSmall vxEditFLSmall21_RUL;
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord2_2;
        /// <summary>
        /// Looks up a three-digit code in a dictionary through its Kod and Name columns and stores
        /// it in IdOKSM. vxEditStringSprKode3_2_41 is set up the same way.
        /// </summary>
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringSprKode vxEditStringSprKode2_2_3;
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText vxEditText2_2_2;
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask vxEditStringMask2_2_1;
        Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRULName vxEditSvedULEGRULName2_1;
        /// <summary>
        /// Starts hidden and is anchored Top|Right at x 496 inside its parent, so it keeps to the
        /// right edge when shown and resized.
        /// </summary>
        Button button2;
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase vxEditBase2;
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord6;
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord22_FL;
        Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditFL16 vxEditFL16_22_FL;
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord3_2;
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord3_2_4;
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString vxEditString3_2_43;
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString vxEditString3_2_42;
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringSprKode vxEditStringSprKode3_2_41;
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText vxEditText3_2_3;
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText vxEditText3_2_2;
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask vxEditStringMask3_2_1;
        Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRULName vxEditSvedULEGRUL3_1;
        /// <summary>
        /// Sets no CSRRecordFieldName, so it only shows its caption as a note above the section 3.2
        /// choices. vxEditBase2 plays the same role in 3.1.
        /// </summary>
        Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase vxEditBase1;
		public vxListZaim()
		{
			// Every field above is null until this call runs.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose releases the managed components; the finalizer path skips
			// them.
			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }
			}
			// Called last so the base class still tears down its own panels after this class's
			// resources are gone.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(vxListZaim));
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditRecord3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditString4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditString3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditString2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditDate1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditDate();
            this.vxEditString1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxCapitalPartUL4 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxCapitalPartUL();
            this.vxEditRecord4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditRecord6 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditRecord22_FL = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditFL16_22_FL = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditFL16();
            this.vxEditRecord3_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditRecord3_2_4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditString3_2_43 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditString3_2_42 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditStringSprKode3_2_41 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringSprKode();
            this.vxEditText3_2_3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditText3_2_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditStringMask3_2_1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            this.vxEditSvedULEGRUL3_1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRULName();
            this.vxEditBase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
            this.vxEditRecord5 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditRecord21_FL = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditFLSmall21_RUL = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditFLSmall();
            this.vxEditRecord2_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditStringSprKode2_2_3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringSprKode();
            this.vxEditText2_2_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditStringMask2_2_1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            this.vxEditSvedULEGRULName2_1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRULName();
            this.button2 = new System.Windows.Forms.Button();
            this.vxEditBase2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
            this.vxEditCase2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.vxEditRecord3.SuspendLayout();
            this.vxEditRecord4.SuspendLayout();
            this.vxEditRecord6.SuspendLayout();
            this.vxEditRecord22_FL.SuspendLayout();
            this.vxEditRecord3_2.SuspendLayout();
            this.vxEditRecord3_2_4.SuspendLayout();
            this.vxEditRecord5.SuspendLayout();
            this.vxEditRecord21_FL.SuspendLayout();
            this.vxEditRecord2_2.SuspendLayout();
            this.vxEditSvedULEGRULName2_1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Size = new System.Drawing.Size(434, 84);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(215, 0);
            this.lCaption.Size = new System.Drawing.Size(262, 16);
            this.lCaption.Text = "Сведения о договоре конвертируемого займа \r\n";
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxCapitalPartUL4);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord4);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            // 
            // pBlock
            // 
            this.pBlock.Size = new System.Drawing.Size(692, 681);
            // 
            // lVxList
            // 
            this.lVxList.Text = "Лист Н";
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
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Controls.Add(this.vxEditCase1);
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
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
            this.vxEditRecord1.Size = new System.Drawing.Size(675, 110);
            this.vxEditRecord1.TabIndex = 1;
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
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
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
                                                                                      new Infragistics.Win.ValueListItem("1", "1 – заключение договора конвертируемого займа"),
                                                                                      new Infragistics.Win.ValueListItem("3", "2 – исполнение / прекращение договора конвертируемого займа"),
                                                                                      new Infragistics.Win.ValueListItem("2", "3 – изменение договора конвертируемого займа")});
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
            this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = false;
            this.vxEditRecord2.Controls.Add(this.vxEditRecord3);
            this.vxEditRecord2.Controls.Add(this.vxEditDate1);
            this.vxEditRecord2.Controls.Add(this.vxEditString1);
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "Сведения о договоре конвертируемого займа";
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
            this.vxEditRecord2.CSRRecordFilterValue2 = "";
            this.vxEditRecord2.CSRRecordName = "";
            this.vxEditRecord2.CSRRecordType = "";
            this.vxEditRecord2.CSRScipGVxod = false;
            this.vxEditRecord2.CSRSkipValidate = false;
            this.vxEditRecord2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord2.Location = new System.Drawing.Point(0, 110);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(675, 211);
            this.vxEditRecord2.TabIndex = 5;
            // 
            // vxEditRecord3
            // 
            this.vxEditRecord3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditRecord3.BoldChild = false;
            this.vxEditRecord3.CanBeEmpty = true;
            this.vxEditRecord3.Controls.Add(this.vxEditString4);
            this.vxEditRecord3.Controls.Add(this.vxEditString3);
            this.vxEditRecord3.Controls.Add(this.vxEditString2);
            this.vxEditRecord3.Colapsable = false;
            this.vxEditRecord3.Colapsed = false;
            this.vxEditRecord3.CSRAutoIncrementField = null;
            this.vxEditRecord3.CSRCaption = "Сведения о нотариусе, удостоверившем договор";
            this.vxEditRecord3.CSRCaptionInvisible = false;
            this.vxEditRecord3.CSRCaptionPoint = "";
            this.vxEditRecord3.CSRCaptionPointSkip = true;
            this.vxEditRecord3.CSRCaptionPointStart = 0;
            this.vxEditRecord3.CSRReadOnly = false;
            this.vxEditRecord3.CSRRecordFilterByParent = false;
            this.vxEditRecord3.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3.CSRRecordFilterField = "";
            this.vxEditRecord3.CSRRecordFilterField2 = "";
            this.vxEditRecord3.CSRRecordFilterValue1 = 0;
            this.vxEditRecord3.CSRRecordFilterValue2 = null;
            this.vxEditRecord3.CSRRecordName = "Notary";
            this.vxEditRecord3.CSRRecordType = "";
            this.vxEditRecord3.CSRScipGVxod = false;
            this.vxEditRecord3.CSRSkipValidate = false;
            this.vxEditRecord3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord3.Location = new System.Drawing.Point(14, 101);
            this.vxEditRecord3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3.Name = "vxEditRecord3";
            this.vxEditRecord3.Size = new System.Drawing.Size(661, 107);
            this.vxEditRecord3.TabIndex = 7;
            // 
            // vxEditString4
            // 
            this.vxEditString4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString4.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditString4.CanBeEmpty = true;
            this.vxEditString4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString4.CSRCaption = "Отчество (при наличии)";
            this.vxEditString4.CSRCaptionInvisible = false;
            this.vxEditString4.CSRCaptionPoint = "";
            this.vxEditString4.CSRReadOnly = false;
            this.vxEditString4.CSRRecordFieldName = "OtchFL";
            this.vxEditString4.CSRRecordFilterByParent = false;
            this.vxEditString4.CSRRecordFilterByParent2 = false;
            this.vxEditString4.CSRRecordFilterField = "";
            this.vxEditString4.CSRRecordFilterField2 = "";
            this.vxEditString4.CSRRecordFilterValue1 = 0;
            this.vxEditString4.CSRRecordFilterValue2 = null;
            this.vxEditString4.CSRRecordName = "";
            this.vxEditString4.CSRRecordType = null;
            this.vxEditString4.CSRScipGVxod = false;
            this.vxEditString4.CSRSkipValidate = false;
            this.vxEditString4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString4.Location = new System.Drawing.Point(4, 77);
            this.vxEditString4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString4.MaxLen = 60;
            this.vxEditString4.Name = "vxEditString4";
            this.vxEditString4.Size = new System.Drawing.Size(657, 27);
            this.vxEditString4.TabIndex = 7;
            // 
            // vxEditString3
            // 
            this.vxEditString3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString3.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditString3.CanBeEmpty = false;
            this.vxEditString3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString3.CSRCaption = "Имя";
            this.vxEditString3.CSRCaptionInvisible = false;
            this.vxEditString3.CSRCaptionPoint = "";
            this.vxEditString3.CSRReadOnly = false;
            this.vxEditString3.CSRRecordFieldName = "NameFL";
            this.vxEditString3.CSRRecordFilterByParent = false;
            this.vxEditString3.CSRRecordFilterByParent2 = false;
            this.vxEditString3.CSRRecordFilterField = "";
            this.vxEditString3.CSRRecordFilterField2 = "";
            this.vxEditString3.CSRRecordFilterValue1 = 0;
            this.vxEditString3.CSRRecordFilterValue2 = null;
            this.vxEditString3.CSRRecordName = "";
            this.vxEditString3.CSRRecordType = null;
            this.vxEditString3.CSRScipGVxod = false;
            this.vxEditString3.CSRSkipValidate = false;
            this.vxEditString3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString3.Location = new System.Drawing.Point(4, 50);
            this.vxEditString3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString3.MaxLen = 60;
            this.vxEditString3.Name = "vxEditString3";
            this.vxEditString3.Size = new System.Drawing.Size(657, 27);
            this.vxEditString3.TabIndex = 6;
            // 
            // vxEditString2
            // 
            this.vxEditString2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString2.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditString2.CanBeEmpty = false;
            this.vxEditString2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString2.CSRCaption = "Фамилия";
            this.vxEditString2.CSRCaptionInvisible = false;
            this.vxEditString2.CSRCaptionPoint = "";
            this.vxEditString2.CSRReadOnly = false;
            this.vxEditString2.CSRRecordFieldName = "FamFL";
            this.vxEditString2.CSRRecordFilterByParent = false;
            this.vxEditString2.CSRRecordFilterByParent2 = false;
            this.vxEditString2.CSRRecordFilterField = "";
            this.vxEditString2.CSRRecordFilterField2 = "";
            this.vxEditString2.CSRRecordFilterValue1 = 0;
            this.vxEditString2.CSRRecordFilterValue2 = null;
            this.vxEditString2.CSRRecordName = "";
            this.vxEditString2.CSRRecordType = null;
            this.vxEditString2.CSRScipGVxod = false;
            this.vxEditString2.CSRSkipValidate = false;
            this.vxEditString2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString2.Location = new System.Drawing.Point(4, 23);
            this.vxEditString2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString2.MaxLen = 60;
            this.vxEditString2.Name = "vxEditString2";
            this.vxEditString2.Size = new System.Drawing.Size(657, 27);
            this.vxEditString2.TabIndex = 5;
            // 
            // vxEditDate1
            // 
            this.vxEditDate1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDate1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditDate1.CanBeEmpty = false;
            this.vxEditDate1.CSRCaption = "Дата договора \r\nконвертируемого займа ";
            this.vxEditDate1.CSRCaptionInvisible = false;
            this.vxEditDate1.CSRCaptionPoint = "";
            this.vxEditDate1.CSRReadOnly = false;
            this.vxEditDate1.CSRRecordFieldName = "DtDogovor";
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
            this.vxEditDate1.Location = new System.Drawing.Point(14, 61);
            this.vxEditDate1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditDate1.Name = "vxEditDate1";
            this.vxEditDate1.Size = new System.Drawing.Size(661, 40);
            this.vxEditDate1.TabIndex = 6;
            // 
            // vxEditString1
            // 
            this.vxEditString1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditString1.CanBeEmpty = false;
            this.vxEditString1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString1.CSRCaption = "Номер договора \r\nконвертируемого займа";
            this.vxEditString1.CSRCaptionInvisible = false;
            this.vxEditString1.CSRCaptionPoint = "";
            this.vxEditString1.CSRReadOnly = false;
            this.vxEditString1.CSRRecordFieldName = "NomDogovor";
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
            this.vxEditString1.Location = new System.Drawing.Point(14, 23);
            this.vxEditString1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString1.MaxLen = 0;
            this.vxEditString1.Name = "vxEditString1";
            this.vxEditString1.Size = new System.Drawing.Size(661, 38);
            this.vxEditString1.TabIndex = 5;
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
            this.vxCapitalPartUL4.CSRCaption = ((string)(resources.GetObject("vxCapitalPartUL4.CSRCaption")));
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
            this.vxCapitalPartUL4.CsrStrSubCaption = "(для участника общества с ограниченной ответственностью)";
            this.vxCapitalPartUL4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxCapitalPartUL4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxCapitalPartUL4.Location = new System.Drawing.Point(0, 1967);
            this.vxCapitalPartUL4.Margin = new System.Windows.Forms.Padding(4);
            this.vxCapitalPartUL4.Name = "vxCapitalPartUL4";
            this.vxCapitalPartUL4.Size = new System.Drawing.Size(675, 224);
            this.vxCapitalPartUL4.TabIndex = 14;
            // 
            // vxEditRecord4
            // 
            this.vxEditRecord4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord4.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditRecord4.BoldChild = false;
            this.vxEditRecord4.CanBeEmpty = false;
            this.vxEditRecord4.Controls.Add(this.vxEditRecord6);
            this.vxEditRecord4.Controls.Add(this.vxEditRecord5);
            this.vxEditRecord4.Controls.Add(this.vxEditCase2);
            this.vxEditRecord4.Colapsable = false;
            this.vxEditRecord4.Colapsed = false;
            this.vxEditRecord4.CSRAutoIncrementField = null;
            this.vxEditRecord4.CSRCaption = "Сведения о займодавце";
            this.vxEditRecord4.CSRCaptionInvisible = false;
            this.vxEditRecord4.CSRCaptionPoint = "3";
            this.vxEditRecord4.CSRCaptionPointSkip = false;
            this.vxEditRecord4.CSRCaptionPointStart = 0;
            this.vxEditRecord4.CSRReadOnly = false;
            this.vxEditRecord4.CSRRecordFilterByParent = false;
            this.vxEditRecord4.CSRRecordFilterByParent2 = false;
            this.vxEditRecord4.CSRRecordFilterField = "";
            this.vxEditRecord4.CSRRecordFilterField2 = "";
            this.vxEditRecord4.CSRRecordFilterValue1 = 0;
            this.vxEditRecord4.CSRRecordFilterValue2 = null;
            this.vxEditRecord4.CSRRecordName = "ZalogoDerjatel";
            this.vxEditRecord4.CSRRecordType = "";
            this.vxEditRecord4.CSRScipGVxod = false;
            this.vxEditRecord4.CSRSkipValidate = false;
            this.vxEditRecord4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord4.Location = new System.Drawing.Point(0, 321);
            this.vxEditRecord4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord4.Name = "vxEditRecord4";
            this.vxEditRecord4.Size = new System.Drawing.Size(675, 1646);
            this.vxEditRecord4.TabIndex = 15;
            // 
            // vxEditRecord6
            // 
            this.vxEditRecord6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord6.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditRecord6.BoldChild = false;
            this.vxEditRecord6.CanBeEmpty = false;
            this.vxEditRecord6.Controls.Add(this.vxEditRecord22_FL);
            this.vxEditRecord6.Controls.Add(this.vxEditRecord3_2);
            this.vxEditRecord6.Controls.Add(this.vxEditSvedULEGRUL3_1);
            this.vxEditRecord6.Controls.Add(this.vxEditBase1);
            this.vxEditRecord6.Colapsable = false;
            this.vxEditRecord6.Colapsed = false;
            this.vxEditRecord6.CSRAutoIncrementField = null;
            this.vxEditRecord6.CSRCaption = "Сведения о займодавце, подлежащие внесению в Единый государственный реестр юридич" +
                "еских лиц";
            this.vxEditRecord6.CSRCaptionInvisible = false;
            this.vxEditRecord6.CSRCaptionPoint = "3.2";
            this.vxEditRecord6.CSRCaptionPointSkip = true;
            this.vxEditRecord6.CSRCaptionPointStart = 0;
            this.vxEditRecord6.CSRReadOnly = false;
            this.vxEditRecord6.CSRRecordFilterByParent = true;
            this.vxEditRecord6.CSRRecordFilterByParent2 = true;
            this.vxEditRecord6.CSRRecordFilterField = "";
            this.vxEditRecord6.CSRRecordFilterField2 = "";
            this.vxEditRecord6.CSRRecordFilterValue1 = 0;
            this.vxEditRecord6.CSRRecordFilterValue2 = null;
            this.vxEditRecord6.CSRRecordName = "";
            this.vxEditRecord6.CSRRecordType = "";
            this.vxEditRecord6.CSRScipGVxod = false;
            this.vxEditRecord6.CSRSkipValidate = false;
            this.vxEditRecord6.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord6.Location = new System.Drawing.Point(14, 549);
            this.vxEditRecord6.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord6.Name = "vxEditRecord6";
            this.vxEditRecord6.Size = new System.Drawing.Size(661, 1094);
            this.vxEditRecord6.TabIndex = 9;
            // 
            // vxEditRecord22_FL
            // 
            this.vxEditRecord22_FL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord22_FL.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditRecord22_FL.BoldChild = false;
            this.vxEditRecord22_FL.CanBeEmpty = true;
            this.vxEditRecord22_FL.Controls.Add(this.vxEditFL16_22_FL);
            this.vxEditRecord22_FL.Colapsable = false;
            this.vxEditRecord22_FL.Colapsed = false;
            this.vxEditRecord22_FL.CSRAutoIncrementField = null;
            this.vxEditRecord22_FL.CSRCaption = "Займодавцем является физическое лицо";
            this.vxEditRecord22_FL.CSRCaptionInvisible = false;
            this.vxEditRecord22_FL.CSRCaptionPoint = "";
            this.vxEditRecord22_FL.CSRCaptionPointSkip = true;
            this.vxEditRecord22_FL.CSRCaptionPointStart = 0;
            this.vxEditRecord22_FL.CSRReadOnly = false;
            this.vxEditRecord22_FL.CSRRecordFilterByParent = false;
            this.vxEditRecord22_FL.CSRRecordFilterByParent2 = false;
            this.vxEditRecord22_FL.CSRRecordFilterField = "";
            this.vxEditRecord22_FL.CSRRecordFilterField2 = "";
            this.vxEditRecord22_FL.CSRRecordFilterValue1 = 0;
            this.vxEditRecord22_FL.CSRRecordFilterValue2 = "";
            this.vxEditRecord22_FL.CSRRecordName = "";
            this.vxEditRecord22_FL.CSRRecordType = "";
            this.vxEditRecord22_FL.CSRScipGVxod = false;
            this.vxEditRecord22_FL.CSRSkipValidate = false;
            this.vxEditRecord22_FL.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord22_FL.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord22_FL.Location = new System.Drawing.Point(22, 486);
            this.vxEditRecord22_FL.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord22_FL.Name = "vxEditRecord22_FL";
            this.vxEditRecord22_FL.Size = new System.Drawing.Size(639, 605);
            this.vxEditRecord22_FL.TabIndex = 82;
            // 
            // vxEditFL16_22_FL
            // 
            this.vxEditFL16_22_FL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFL16_22_FL.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditFL16_22_FL.BoldChild = true;
            this.vxEditFL16_22_FL.CanBeEmpty = false;
            this.vxEditFL16_22_FL.Colapsable = false;
            this.vxEditFL16_22_FL.Colapsed = false;
            this.vxEditFL16_22_FL.CSRAutoIncrementField = null;
            this.vxEditFL16_22_FL.CSRCaption = "";
            this.vxEditFL16_22_FL.CSRCaptionInvisible = true;
            this.vxEditFL16_22_FL.CSRCaptionPoint = "";
            this.vxEditFL16_22_FL.CSRCaptionPointSkip = true;
            this.vxEditFL16_22_FL.CSRCaptionPointStart = 0;
            this.vxEditFL16_22_FL.CSRReadOnly = false;
            this.vxEditFL16_22_FL.CSRRecordFilterByParent = false;
            this.vxEditFL16_22_FL.CSRRecordFilterByParent2 = false;
            this.vxEditFL16_22_FL.CSRRecordFilterField = "";
            this.vxEditFL16_22_FL.CSRRecordFilterField2 = "";
            this.vxEditFL16_22_FL.CSRRecordFilterValue1 = 0;
            this.vxEditFL16_22_FL.CSRRecordFilterValue2 = null;
            this.vxEditFL16_22_FL.CSRRecordName = "FLObj";
            this.vxEditFL16_22_FL.CSRRecordType = "";
            this.vxEditFL16_22_FL.CSRScipGVxod = false;
            this.vxEditFL16_22_FL.CSRSkipValidate = false;
            this.vxEditFL16_22_FL.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFL16_22_FL.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditFL16_22_FL.InnCaption = "ИНН (при наличии)";
            this.vxEditFL16_22_FL.Location = new System.Drawing.Point(4, 23);
            this.vxEditFL16_22_FL.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFL16_22_FL.Name = "vxEditFL16_22_FL";
            this.vxEditFL16_22_FL.NeedBirthday = true;
            this.vxEditFL16_22_FL.NeedDUL = true;
            this.vxEditFL16_22_FL.NeedFIO = true;
            this.vxEditFL16_22_FL.NeedINN = false;
            this.vxEditFL16_22_FL.OGRNIPSubCaption = "";
            this.vxEditFL16_22_FL.ShowDolgn = false;
            this.vxEditFL16_22_FL.ShowINN = true;
            this.vxEditFL16_22_FL.ShowOGRNIP = false;
            this.vxEditFL16_22_FL.Size = new System.Drawing.Size(635, 579);
            this.vxEditFL16_22_FL.TabIndex = 11;
            // 
            // vxEditRecord3_2
            // 
            this.vxEditRecord3_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3_2.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditRecord3_2.BoldChild = false;
            this.vxEditRecord3_2.CanBeEmpty = true;
            this.vxEditRecord3_2.Controls.Add(this.vxEditRecord3_2_4);
            this.vxEditRecord3_2.Controls.Add(this.vxEditText3_2_3);
            this.vxEditRecord3_2.Controls.Add(this.vxEditText3_2_2);
            this.vxEditRecord3_2.Controls.Add(this.vxEditStringMask3_2_1);
            this.vxEditRecord3_2.Colapsable = false;
            this.vxEditRecord3_2.Colapsed = false;
            this.vxEditRecord3_2.CSRAutoIncrementField = null;
            this.vxEditRecord3_2.CSRCaption = "Займодавцем является иностранное юридическое лицо";
            this.vxEditRecord3_2.CSRCaptionInvisible = false;
            this.vxEditRecord3_2.CSRCaptionPoint = "";
            this.vxEditRecord3_2.CSRCaptionPointSkip = true;
            this.vxEditRecord3_2.CSRCaptionPointStart = 0;
            this.vxEditRecord3_2.CSRReadOnly = false;
            this.vxEditRecord3_2.CSRRecordFilterByParent = false;
            this.vxEditRecord3_2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3_2.CSRRecordFilterField = "";
            this.vxEditRecord3_2.CSRRecordFilterField2 = "";
            this.vxEditRecord3_2.CSRRecordFilterValue1 = 0;
            this.vxEditRecord3_2.CSRRecordFilterValue2 = null;
            this.vxEditRecord3_2.CSRRecordName = "IULObj.IUL";
            this.vxEditRecord3_2.CSRRecordType = "";
            this.vxEditRecord3_2.CSRScipGVxod = false;
            this.vxEditRecord3_2.CSRSkipValidate = false;
            this.vxEditRecord3_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord3_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord3_2.Location = new System.Drawing.Point(22, 123);
            this.vxEditRecord3_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3_2.Name = "vxEditRecord3_2";
            this.vxEditRecord3_2.Size = new System.Drawing.Size(639, 363);
            this.vxEditRecord3_2.TabIndex = 2;
            // 
            // vxEditRecord3_2_4
            // 
            this.vxEditRecord3_2_4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3_2_4.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditRecord3_2_4.BoldChild = false;
            this.vxEditRecord3_2_4.CanBeEmpty = false;
            this.vxEditRecord3_2_4.Controls.Add(this.vxEditString3_2_43);
            this.vxEditRecord3_2_4.Controls.Add(this.vxEditString3_2_42);
            this.vxEditRecord3_2_4.Controls.Add(this.vxEditStringSprKode3_2_41);
            this.vxEditRecord3_2_4.Colapsable = false;
            this.vxEditRecord3_2_4.Colapsed = false;
            this.vxEditRecord3_2_4.CSRAutoIncrementField = null;
            this.vxEditRecord3_2_4.CSRCaption = "Cведения о регистрации в стране происхождения";
            this.vxEditRecord3_2_4.CSRCaptionInvisible = false;
            this.vxEditRecord3_2_4.CSRCaptionPoint = "";
            this.vxEditRecord3_2_4.CSRCaptionPointSkip = true;
            this.vxEditRecord3_2_4.CSRCaptionPointStart = 0;
            this.vxEditRecord3_2_4.CSRReadOnly = false;
            this.vxEditRecord3_2_4.CSRRecordFilterByParent = false;
            this.vxEditRecord3_2_4.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3_2_4.CSRRecordFilterField = "";
            this.vxEditRecord3_2_4.CSRRecordFilterField2 = "";
            this.vxEditRecord3_2_4.CSRRecordFilterValue1 = 0;
            this.vxEditRecord3_2_4.CSRRecordFilterValue2 = "";
            this.vxEditRecord3_2_4.CSRRecordName = "";
            this.vxEditRecord3_2_4.CSRRecordType = "";
            this.vxEditRecord3_2_4.CSRScipGVxod = false;
            this.vxEditRecord3_2_4.CSRSkipValidate = false;
            this.vxEditRecord3_2_4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord3_2_4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord3_2_4.Location = new System.Drawing.Point(4, 211);
            this.vxEditRecord3_2_4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3_2_4.Name = "vxEditRecord3_2_4";
            this.vxEditRecord3_2_4.Size = new System.Drawing.Size(635, 149);
            this.vxEditRecord3_2_4.TabIndex = 4;
            // 
            // vxEditString3_2_43
            // 
            this.vxEditString3_2_43.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString3_2_43.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditString3_2_43.CanBeEmpty = true;
            this.vxEditString3_2_43.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString3_2_43.CSRCaption = "Код налогоплательщика \r\nв стране происхождения \r\nили аналог (при наличии) ";
            this.vxEditString3_2_43.CSRCaptionInvisible = false;
            this.vxEditString3_2_43.CSRCaptionPoint = "";
            this.vxEditString3_2_43.CSRReadOnly = false;
            this.vxEditString3_2_43.CSRRecordFieldName = "KodNP";
            this.vxEditString3_2_43.CSRRecordFilterByParent = false;
            this.vxEditString3_2_43.CSRRecordFilterByParent2 = false;
            this.vxEditString3_2_43.CSRRecordFilterField = null;
            this.vxEditString3_2_43.CSRRecordFilterField2 = "";
            this.vxEditString3_2_43.CSRRecordFilterValue1 = 0;
            this.vxEditString3_2_43.CSRRecordFilterValue2 = "";
            this.vxEditString3_2_43.CSRRecordName = "";
            this.vxEditString3_2_43.CSRRecordType = null;
            this.vxEditString3_2_43.CSRScipGVxod = false;
            this.vxEditString3_2_43.CSRSkipValidate = false;
            this.vxEditString3_2_43.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString3_2_43.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString3_2_43.Location = new System.Drawing.Point(4, 94);
            this.vxEditString3_2_43.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString3_2_43.MaxLen = 50;
            this.vxEditString3_2_43.Name = "vxEditString3_2_43";
            this.vxEditString3_2_43.Size = new System.Drawing.Size(631, 52);
            this.vxEditString3_2_43.TabIndex = 3;
            // 
            // vxEditString3_2_42
            // 
            this.vxEditString3_2_42.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString3_2_42.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditString3_2_42.CanBeEmpty = false;
            this.vxEditString3_2_42.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString3_2_42.CSRCaption = "Регистрационный номер";
            this.vxEditString3_2_42.CSRCaptionInvisible = false;
            this.vxEditString3_2_42.CSRCaptionPoint = "";
            this.vxEditString3_2_42.CSRReadOnly = false;
            this.vxEditString3_2_42.CSRRecordFieldName = "RegNum";
            this.vxEditString3_2_42.CSRRecordFilterByParent = false;
            this.vxEditString3_2_42.CSRRecordFilterByParent2 = false;
            this.vxEditString3_2_42.CSRRecordFilterField = "";
            this.vxEditString3_2_42.CSRRecordFilterField2 = "";
            this.vxEditString3_2_42.CSRRecordFilterValue1 = 0;
            this.vxEditString3_2_42.CSRRecordFilterValue2 = null;
            this.vxEditString3_2_42.CSRRecordName = "";
            this.vxEditString3_2_42.CSRRecordType = null;
            this.vxEditString3_2_42.CSRScipGVxod = false;
            this.vxEditString3_2_42.CSRSkipValidate = false;
            this.vxEditString3_2_42.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString3_2_42.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString3_2_42.Location = new System.Drawing.Point(4, 67);
            this.vxEditString3_2_42.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString3_2_42.MaxLen = 70;
            this.vxEditString3_2_42.Name = "vxEditString3_2_42";
            this.vxEditString3_2_42.Size = new System.Drawing.Size(631, 27);
            this.vxEditString3_2_42.TabIndex = 2;
            // 
            // vxEditStringSprKode3_2_41
            // 
            this.vxEditStringSprKode3_2_41.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringSprKode3_2_41.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditStringSprKode3_2_41.CanBeEmpty = false;
            this.vxEditStringSprKode3_2_41.CSRCaption = "Страна происхождения";
            this.vxEditStringSprKode3_2_41.CSRCaptionInvisible = false;
            this.vxEditStringSprKode3_2_41.CSRCaptionPoint = "";
            this.vxEditStringSprKode3_2_41.CSRDictKodeField = "Kod";
            this.vxEditStringSprKode3_2_41.CSRDictNameField = "Name";
            this.vxEditStringSprKode3_2_41.CSRDictNoAutoLoad = false;
            this.vxEditStringSprKode3_2_41.CSRReadOnly = false;
            this.vxEditStringSprKode3_2_41.CSRRecordFieldName = "IdOKSM";
            this.vxEditStringSprKode3_2_41.CSRRecordFilterByParent = false;
            this.vxEditStringSprKode3_2_41.CSRRecordFilterByParent2 = false;
            this.vxEditStringSprKode3_2_41.CSRRecordFilterField = null;
            this.vxEditStringSprKode3_2_41.CSRRecordFilterField2 = "";
            this.vxEditStringSprKode3_2_41.CSRRecordFilterValue1 = 0;
            this.vxEditStringSprKode3_2_41.CSRRecordFilterValue2 = "";
            this.vxEditStringSprKode3_2_41.CSRRecordName = "";
            this.vxEditStringSprKode3_2_41.CSRRecordType = null;
            this.vxEditStringSprKode3_2_41.CSRScipGVxod = false;
            this.vxEditStringSprKode3_2_41.CSRSkipValidate = false;
            this.vxEditStringSprKode3_2_41.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringSprKode3_2_41.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringSprKode3_2_41.InputMask = "nnn";
            this.vxEditStringSprKode3_2_41.Location = new System.Drawing.Point(4, 23);
            this.vxEditStringSprKode3_2_41.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringSprKode3_2_41.Mask = "nnn";
            this.vxEditStringSprKode3_2_41.Name = "vxEditStringSprKode3_2_41";
            this.vxEditStringSprKode3_2_41.Size = new System.Drawing.Size(631, 44);
            this.vxEditStringSprKode3_2_41.TabIndex = 1;
            // 
            // vxEditText3_2_3
            // 
            this.vxEditText3_2_3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText3_2_3.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditText3_2_3.CanBeEmpty = false;
            this.vxEditText3_2_3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText3_2_3.CSRCaption = "в латинской транскрипции";
            this.vxEditText3_2_3.CSRCaptionInvisible = false;
            this.vxEditText3_2_3.CSRCaptionPoint = "";
            this.vxEditText3_2_3.CSRReadOnly = false;
            this.vxEditText3_2_3.CSRRecordFieldName = "NameLat";
            this.vxEditText3_2_3.CSRRecordFilterByParent = false;
            this.vxEditText3_2_3.CSRRecordFilterByParent2 = false;
            this.vxEditText3_2_3.CSRRecordFilterField = "";
            this.vxEditText3_2_3.CSRRecordFilterField2 = "";
            this.vxEditText3_2_3.CSRRecordFilterValue1 = 0;
            this.vxEditText3_2_3.CSRRecordFilterValue2 = "";
            this.vxEditText3_2_3.CSRRecordName = "";
            this.vxEditText3_2_3.CSRRecordType = null;
            this.vxEditText3_2_3.CSRScipGVxod = false;
            this.vxEditText3_2_3.CSRSkipValidate = false;
            this.vxEditText3_2_3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText3_2_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditText3_2_3.Location = new System.Drawing.Point(4, 141);
            this.vxEditText3_2_3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText3_2_3.MaxLength = 1000;
            this.vxEditText3_2_3.Name = "vxEditText3_2_3";
            this.vxEditText3_2_3.Size = new System.Drawing.Size(635, 70);
            this.vxEditText3_2_3.TabIndex = 3;
            // 
            // vxEditText3_2_2
            // 
            this.vxEditText3_2_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText3_2_2.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditText3_2_2.CanBeEmpty = false;
            this.vxEditText3_2_2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText3_2_2.CSRCaption = "Полное наименование\r\nв русской транскрипции";
            this.vxEditText3_2_2.CSRCaptionInvisible = false;
            this.vxEditText3_2_2.CSRCaptionPoint = "";
            this.vxEditText3_2_2.CSRReadOnly = false;
            this.vxEditText3_2_2.CSRRecordFieldName = "NameP";
            this.vxEditText3_2_2.CSRRecordFilterByParent = false;
            this.vxEditText3_2_2.CSRRecordFilterByParent2 = false;
            this.vxEditText3_2_2.CSRRecordFilterField = "";
            this.vxEditText3_2_2.CSRRecordFilterField2 = "";
            this.vxEditText3_2_2.CSRRecordFilterValue1 = 0;
            this.vxEditText3_2_2.CSRRecordFilterValue2 = "";
            this.vxEditText3_2_2.CSRRecordName = "";
            this.vxEditText3_2_2.CSRRecordType = null;
            this.vxEditText3_2_2.CSRScipGVxod = false;
            this.vxEditText3_2_2.CSRSkipValidate = false;
            this.vxEditText3_2_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText3_2_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditText3_2_2.Location = new System.Drawing.Point(4, 56);
            this.vxEditText3_2_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText3_2_2.MaxLength = 1000;
            this.vxEditText3_2_2.Name = "vxEditText3_2_2";
            this.vxEditText3_2_2.Size = new System.Drawing.Size(635, 85);
            this.vxEditText3_2_2.TabIndex = 2;
            // 
            // vxEditStringMask3_2_1
            // 
            this.vxEditStringMask3_2_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask3_2_1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditStringMask3_2_1.CanBeEmpty = true;
            this.vxEditStringMask3_2_1.CSRCaption = "ИНН (при наличии)";
            this.vxEditStringMask3_2_1.CSRCaptionInvisible = false;
            this.vxEditStringMask3_2_1.CSRCaptionPoint = "";
            this.vxEditStringMask3_2_1.CSRReadOnly = false;
            this.vxEditStringMask3_2_1.CSRRecordFieldName = "INN";
            this.vxEditStringMask3_2_1.CSRRecordFilterByParent = false;
            this.vxEditStringMask3_2_1.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask3_2_1.CSRRecordFilterField = "";
            this.vxEditStringMask3_2_1.CSRRecordFilterField2 = "";
            this.vxEditStringMask3_2_1.CSRRecordFilterValue1 = 0;
            this.vxEditStringMask3_2_1.CSRRecordFilterValue2 = null;
            this.vxEditStringMask3_2_1.CSRRecordName = "";
            this.vxEditStringMask3_2_1.CSRRecordType = "";
            this.vxEditStringMask3_2_1.CSRScipGVxod = false;
            this.vxEditStringMask3_2_1.CSRSkipValidate = false;
            this.vxEditStringMask3_2_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask3_2_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringMask3_2_1.IncludeLiterals = true;
            this.vxEditStringMask3_2_1.InputMask = "nnnnnnnnnn";
            this.vxEditStringMask3_2_1.Location = new System.Drawing.Point(4, 23);
            this.vxEditStringMask3_2_1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask3_2_1.Mask = "nnnnnnnnnn";
            this.vxEditStringMask3_2_1.Name = "vxEditStringMask3_2_1";
            this.vxEditStringMask3_2_1.Size = new System.Drawing.Size(635, 33);
            this.vxEditStringMask3_2_1.TabIndex = 1;
            this.vxEditStringMask3_2_1.TextBoxLeft = 183;
            // 
            // vxEditSvedULEGRUL3_1
            // 
            this.vxEditSvedULEGRUL3_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL3_1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditSvedULEGRUL3_1.BoldChild = false;
            this.vxEditSvedULEGRUL3_1.CanBeEmpty = true;
            this.vxEditSvedULEGRUL3_1.Colapsable = false;
            this.vxEditSvedULEGRUL3_1.Colapsed = false;
            this.vxEditSvedULEGRUL3_1.CSRAutoIncrementField = "";
            this.vxEditSvedULEGRUL3_1.CSRCaption = "Займодавцем является российское юридическое лицо";
            this.vxEditSvedULEGRUL3_1.CSRCaptionInvisible = false;
            this.vxEditSvedULEGRUL3_1.CSRCaptionPoint = "";
            this.vxEditSvedULEGRUL3_1.CSRCaptionPointSkip = true;
            this.vxEditSvedULEGRUL3_1.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL3_1.CSRReadOnly = false;
            this.vxEditSvedULEGRUL3_1.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL3_1.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL3_1.CSRRecordFilterField = "";
            this.vxEditSvedULEGRUL3_1.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL3_1.CSRRecordFilterValue1 = 0;
            this.vxEditSvedULEGRUL3_1.CSRRecordFilterValue2 = "";
            this.vxEditSvedULEGRUL3_1.CSRRecordName = "RULObj.RUL";
            this.vxEditSvedULEGRUL3_1.CSRRecordType = "";
            this.vxEditSvedULEGRUL3_1.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL3_1.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL3_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL3_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditSvedULEGRUL3_1.Location = new System.Drawing.Point(22, 42);
            this.vxEditSvedULEGRUL3_1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedULEGRUL3_1.Name = "vxEditSvedULEGRUL3_1";
            this.vxEditSvedULEGRUL3_1.NameCaption = "Полное наименование на русском языке";
            this.vxEditSvedULEGRUL3_1.NeedINN = true;
            this.vxEditSvedULEGRUL3_1.NeedOGRN = true;
            this.vxEditSvedULEGRUL3_1.ShowName = false;
            this.vxEditSvedULEGRUL3_1.Size = new System.Drawing.Size(639, 81);
            this.vxEditSvedULEGRUL3_1.TabIndex = 1;
            // 
            // vxEditBase1
            // 
            this.vxEditBase1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditBase1.CanBeEmpty = true;
            this.vxEditBase1.CSRCaption = "(для значений 1 и 3 пункта 3 настоящего листа Н заявления)";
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
            this.vxEditBase1.Location = new System.Drawing.Point(22, 23);
            this.vxEditBase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditBase1.Name = "vxEditBase1";
            this.vxEditBase1.Size = new System.Drawing.Size(639, 19);
            this.vxEditBase1.TabIndex = 83;
            // 
            // vxEditRecord5
            // 
            this.vxEditRecord5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord5.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditRecord5.BoldChild = false;
            this.vxEditRecord5.CanBeEmpty = false;
            this.vxEditRecord5.Controls.Add(this.vxEditRecord21_FL);
            this.vxEditRecord5.Controls.Add(this.vxEditRecord2_2);
            this.vxEditRecord5.Controls.Add(this.vxEditSvedULEGRULName2_1);
            this.vxEditRecord5.Controls.Add(this.vxEditBase2);
            this.vxEditRecord5.Colapsable = false;
            this.vxEditRecord5.Colapsed = false;
            this.vxEditRecord5.CSRAutoIncrementField = null;
            this.vxEditRecord5.CSRCaption = "Сведения о займодавце, содержащиеся в Едином государственном реестре юридических" +
                " лиц";
            this.vxEditRecord5.CSRCaptionInvisible = false;
            this.vxEditRecord5.CSRCaptionPoint = "3.1";
            this.vxEditRecord5.CSRCaptionPointSkip = true;
            this.vxEditRecord5.CSRCaptionPointStart = 0;
            this.vxEditRecord5.CSRReadOnly = false;
            this.vxEditRecord5.CSRRecordFilterByParent = false;
            this.vxEditRecord5.CSRRecordFilterByParent2 = false;
            this.vxEditRecord5.CSRRecordFilterField = "";
            this.vxEditRecord5.CSRRecordFilterField2 = "";
            this.vxEditRecord5.CSRRecordFilterValue1 = 0;
            this.vxEditRecord5.CSRRecordFilterValue2 = null;
            this.vxEditRecord5.CSRRecordName = "";
            this.vxEditRecord5.CSRRecordType = "";
            this.vxEditRecord5.CSRScipGVxod = false;
            this.vxEditRecord5.CSRSkipValidate = false;
            this.vxEditRecord5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord5.Location = new System.Drawing.Point(14, 107);
            this.vxEditRecord5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord5.Name = "vxEditRecord5";
            this.vxEditRecord5.Size = new System.Drawing.Size(661, 442);
            this.vxEditRecord5.TabIndex = 8;
            // 
            // vxEditRecord21_FL
            // 
            this.vxEditRecord21_FL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord21_FL.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditRecord21_FL.BoldChild = false;
            this.vxEditRecord21_FL.CanBeEmpty = true;
            this.vxEditRecord21_FL.Controls.Add(this.vxEditFLSmall21_RUL);
            this.vxEditRecord21_FL.Colapsable = false;
            this.vxEditRecord21_FL.Colapsed = false;
            this.vxEditRecord21_FL.CSRAutoIncrementField = null;
            this.vxEditRecord21_FL.CSRCaption = "Займодавцем является физическое лицо";
            this.vxEditRecord21_FL.CSRCaptionInvisible = false;
            this.vxEditRecord21_FL.CSRCaptionPoint = "";
            this.vxEditRecord21_FL.CSRCaptionPointSkip = true;
            this.vxEditRecord21_FL.CSRCaptionPointStart = 0;
            this.vxEditRecord21_FL.CSRReadOnly = false;
            this.vxEditRecord21_FL.CSRRecordFilterByParent = false;
            this.vxEditRecord21_FL.CSRRecordFilterByParent2 = false;
            this.vxEditRecord21_FL.CSRRecordFilterField = "";
            this.vxEditRecord21_FL.CSRRecordFilterField2 = "";
            this.vxEditRecord21_FL.CSRRecordFilterValue1 = 0;
            this.vxEditRecord21_FL.CSRRecordFilterValue2 = "";
            this.vxEditRecord21_FL.CSRRecordName = "FLBef";
            this.vxEditRecord21_FL.CSRRecordType = "";
            this.vxEditRecord21_FL.CSRScipGVxod = false;
            this.vxEditRecord21_FL.CSRSkipValidate = false;
            this.vxEditRecord21_FL.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord21_FL.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord21_FL.Location = new System.Drawing.Point(22, 278);
            this.vxEditRecord21_FL.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord21_FL.Name = "vxEditRecord21_FL";
            this.vxEditRecord21_FL.Size = new System.Drawing.Size(639, 161);
            this.vxEditRecord21_FL.TabIndex = 80;
            // 
            // vxEditFLSmall21_RUL
            // 
            this.vxEditFLSmall21_RUL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFLSmall21_RUL.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditFLSmall21_RUL.BoldChild = false;
            this.vxEditFLSmall21_RUL.CanBeEmpty = false;
            this.vxEditFLSmall21_RUL.Colapsable = false;
            this.vxEditFLSmall21_RUL.Colapsed = false;
            this.vxEditFLSmall21_RUL.CSRAutoIncrementField = null;
            this.vxEditFLSmall21_RUL.CSRCaption = "Фамилия, имя, отчество на русском языке";
            this.vxEditFLSmall21_RUL.CSRCaptionInvisible = false;
            this.vxEditFLSmall21_RUL.CSRCaptionPoint = "";
            this.vxEditFLSmall21_RUL.CSRCaptionPointSkip = false;
            this.vxEditFLSmall21_RUL.CSRCaptionPointStart = 0;
            this.vxEditFLSmall21_RUL.CSRReadOnly = false;
            this.vxEditFLSmall21_RUL.CSRRecordFilterByParent = false;
            this.vxEditFLSmall21_RUL.CSRRecordFilterByParent2 = false;
            this.vxEditFLSmall21_RUL.CSRRecordFilterField = "";
            this.vxEditFLSmall21_RUL.CSRRecordFilterField2 = "";
            this.vxEditFLSmall21_RUL.CSRRecordFilterValue1 = 0;
            this.vxEditFLSmall21_RUL.CSRRecordFilterValue2 = "";
            this.vxEditFLSmall21_RUL.CSRRecordName = "";
            this.vxEditFLSmall21_RUL.CSRRecordType = "";
            this.vxEditFLSmall21_RUL.CSRScipGVxod = false;
            this.vxEditFLSmall21_RUL.CSRSkipValidate = false;
            this.vxEditFLSmall21_RUL.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFLSmall21_RUL.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditFLSmall21_RUL.Location = new System.Drawing.Point(4, 23);
            this.vxEditFLSmall21_RUL.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFLSmall21_RUL.Name = "vxEditFLSmall21_RUL";
            this.vxEditFLSmall21_RUL.Size = new System.Drawing.Size(635, 135);
            this.vxEditFLSmall21_RUL.TabIndex = 8;
            // 
            // vxEditRecord2_2
            // 
            this.vxEditRecord2_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2_2.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditRecord2_2.BoldChild = false;
            this.vxEditRecord2_2.CanBeEmpty = true;
            this.vxEditRecord2_2.Controls.Add(this.vxEditStringSprKode2_2_3);
            this.vxEditRecord2_2.Controls.Add(this.vxEditText2_2_2);
            this.vxEditRecord2_2.Controls.Add(this.vxEditStringMask2_2_1);
            this.vxEditRecord2_2.Colapsable = false;
            this.vxEditRecord2_2.Colapsed = false;
            this.vxEditRecord2_2.CSRAutoIncrementField = null;
            this.vxEditRecord2_2.CSRCaption = "Займодавцем является иностранное юридическое лицо";
            this.vxEditRecord2_2.CSRCaptionInvisible = false;
            this.vxEditRecord2_2.CSRCaptionPoint = "";
            this.vxEditRecord2_2.CSRCaptionPointSkip = true;
            this.vxEditRecord2_2.CSRCaptionPointStart = 0;
            this.vxEditRecord2_2.CSRReadOnly = false;
            this.vxEditRecord2_2.CSRRecordFilterByParent = false;
            this.vxEditRecord2_2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2_2.CSRRecordFilterField = "";
            this.vxEditRecord2_2.CSRRecordFilterField2 = "";
            this.vxEditRecord2_2.CSRRecordFilterValue1 = 0;
            this.vxEditRecord2_2.CSRRecordFilterValue2 = null;
            this.vxEditRecord2_2.CSRRecordName = "IULBef";
            this.vxEditRecord2_2.CSRRecordType = "";
            this.vxEditRecord2_2.CSRScipGVxod = false;
            this.vxEditRecord2_2.CSRSkipValidate = false;
            this.vxEditRecord2_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord2_2.Location = new System.Drawing.Point(22, 121);
            this.vxEditRecord2_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2_2.Name = "vxEditRecord2_2";
            this.vxEditRecord2_2.Size = new System.Drawing.Size(639, 157);
            this.vxEditRecord2_2.TabIndex = 3;
            // 
            // vxEditStringSprKode2_2_3
            // 
            this.vxEditStringSprKode2_2_3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringSprKode2_2_3.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditStringSprKode2_2_3.CanBeEmpty = false;
            this.vxEditStringSprKode2_2_3.CSRCaption = "Код страны \r\nпроисхождения";
            this.vxEditStringSprKode2_2_3.CSRCaptionInvisible = false;
            this.vxEditStringSprKode2_2_3.CSRCaptionPoint = "";
            this.vxEditStringSprKode2_2_3.CSRDictKodeField = "Kod";
            this.vxEditStringSprKode2_2_3.CSRDictNameField = "Name";
            this.vxEditStringSprKode2_2_3.CSRDictNoAutoLoad = false;
            this.vxEditStringSprKode2_2_3.CSRReadOnly = false;
            this.vxEditStringSprKode2_2_3.CSRRecordFieldName = "IdOKSM";
            this.vxEditStringSprKode2_2_3.CSRRecordFilterByParent = false;
            this.vxEditStringSprKode2_2_3.CSRRecordFilterByParent2 = false;
            this.vxEditStringSprKode2_2_3.CSRRecordFilterField = "";
            this.vxEditStringSprKode2_2_3.CSRRecordFilterField2 = "";
            this.vxEditStringSprKode2_2_3.CSRRecordFilterValue1 = 0;
            this.vxEditStringSprKode2_2_3.CSRRecordFilterValue2 = null;
            this.vxEditStringSprKode2_2_3.CSRRecordName = "";
            this.vxEditStringSprKode2_2_3.CSRRecordType = null;
            this.vxEditStringSprKode2_2_3.CSRScipGVxod = false;
            this.vxEditStringSprKode2_2_3.CSRSkipValidate = false;
            this.vxEditStringSprKode2_2_3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringSprKode2_2_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringSprKode2_2_3.InputMask = "nnn";
            this.vxEditStringSprKode2_2_3.Location = new System.Drawing.Point(4, 117);
            this.vxEditStringSprKode2_2_3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringSprKode2_2_3.Mask = "nnn";
            this.vxEditStringSprKode2_2_3.Name = "vxEditStringSprKode2_2_3";
            this.vxEditStringSprKode2_2_3.Size = new System.Drawing.Size(635, 37);
            this.vxEditStringSprKode2_2_3.TabIndex = 7;
            // 
            // vxEditText2_2_2
            // 
            this.vxEditText2_2_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText2_2_2.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditText2_2_2.CanBeEmpty = false;
            this.vxEditText2_2_2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText2_2_2.CSRCaption = "Полное наименование в русской транскрипции";
            this.vxEditText2_2_2.CSRCaptionInvisible = false;
            this.vxEditText2_2_2.CSRCaptionPoint = "";
            this.vxEditText2_2_2.CSRReadOnly = false;
            this.vxEditText2_2_2.CSRRecordFieldName = "NameP";
            this.vxEditText2_2_2.CSRRecordFilterByParent = false;
            this.vxEditText2_2_2.CSRRecordFilterByParent2 = false;
            this.vxEditText2_2_2.CSRRecordFilterField = "";
            this.vxEditText2_2_2.CSRRecordFilterField2 = "";
            this.vxEditText2_2_2.CSRRecordFilterValue1 = 0;
            this.vxEditText2_2_2.CSRRecordFilterValue2 = null;
            this.vxEditText2_2_2.CSRRecordName = "";
            this.vxEditText2_2_2.CSRRecordType = null;
            this.vxEditText2_2_2.CSRScipGVxod = false;
            this.vxEditText2_2_2.CSRSkipValidate = false;
            this.vxEditText2_2_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText2_2_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditText2_2_2.Location = new System.Drawing.Point(4, 56);
            this.vxEditText2_2_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText2_2_2.MaxLength = 1000;
            this.vxEditText2_2_2.Name = "vxEditText2_2_2";
            this.vxEditText2_2_2.Size = new System.Drawing.Size(635, 61);
            this.vxEditText2_2_2.TabIndex = 6;
            // 
            // vxEditStringMask2_2_1
            // 
            this.vxEditStringMask2_2_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask2_2_1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditStringMask2_2_1.CanBeEmpty = true;
            this.vxEditStringMask2_2_1.CSRCaption = "ИНН (при наличии)";
            this.vxEditStringMask2_2_1.CSRCaptionInvisible = false;
            this.vxEditStringMask2_2_1.CSRCaptionPoint = "";
            this.vxEditStringMask2_2_1.CSRReadOnly = false;
            this.vxEditStringMask2_2_1.CSRRecordFieldName = "INN";
            this.vxEditStringMask2_2_1.CSRRecordFilterByParent = false;
            this.vxEditStringMask2_2_1.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask2_2_1.CSRRecordFilterField = "";
            this.vxEditStringMask2_2_1.CSRRecordFilterField2 = "";
            this.vxEditStringMask2_2_1.CSRRecordFilterValue1 = 0;
            this.vxEditStringMask2_2_1.CSRRecordFilterValue2 = null;
            this.vxEditStringMask2_2_1.CSRRecordName = "";
            this.vxEditStringMask2_2_1.CSRRecordType = "";
            this.vxEditStringMask2_2_1.CSRScipGVxod = false;
            this.vxEditStringMask2_2_1.CSRSkipValidate = false;
            this.vxEditStringMask2_2_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask2_2_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringMask2_2_1.IncludeLiterals = true;
            this.vxEditStringMask2_2_1.InputMask = "nnnnnnnnnn";
            this.vxEditStringMask2_2_1.Location = new System.Drawing.Point(4, 23);
            this.vxEditStringMask2_2_1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask2_2_1.Mask = "nnnnnnnnnn";
            this.vxEditStringMask2_2_1.Name = "vxEditStringMask2_2_1";
            this.vxEditStringMask2_2_1.Size = new System.Drawing.Size(635, 33);
            this.vxEditStringMask2_2_1.TabIndex = 5;
            this.vxEditStringMask2_2_1.TextBoxLeft = 183;
            // 
            // vxEditSvedULEGRULName2_1
            // 
            this.vxEditSvedULEGRULName2_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRULName2_1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditSvedULEGRULName2_1.BoldChild = false;
            this.vxEditSvedULEGRULName2_1.CanBeEmpty = true;
            this.vxEditSvedULEGRULName2_1.Colapsable = false;
            this.vxEditSvedULEGRULName2_1.Colapsed = false;
            this.vxEditSvedULEGRULName2_1.Controls.Add(this.button2);
            this.vxEditSvedULEGRULName2_1.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRULName2_1.CSRCaption = "Займодавцем является российское юридическое лицо";
            this.vxEditSvedULEGRULName2_1.CSRCaptionInvisible = false;
            this.vxEditSvedULEGRULName2_1.CSRCaptionPoint = "";
            this.vxEditSvedULEGRULName2_1.CSRCaptionPointSkip = true;
            this.vxEditSvedULEGRULName2_1.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRULName2_1.CSRReadOnly = false;
            this.vxEditSvedULEGRULName2_1.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRULName2_1.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRULName2_1.CSRRecordFilterField = "";
            this.vxEditSvedULEGRULName2_1.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRULName2_1.CSRRecordFilterValue1 = 0;
            this.vxEditSvedULEGRULName2_1.CSRRecordFilterValue2 = "";
            this.vxEditSvedULEGRULName2_1.CSRRecordName = "RULBef";
            this.vxEditSvedULEGRULName2_1.CSRRecordType = "";
            this.vxEditSvedULEGRULName2_1.CSRScipGVxod = false;
            this.vxEditSvedULEGRULName2_1.CSRSkipValidate = false;
            this.vxEditSvedULEGRULName2_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRULName2_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditSvedULEGRULName2_1.Location = new System.Drawing.Point(22, 40);
            this.vxEditSvedULEGRULName2_1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedULEGRULName2_1.Name = "vxEditSvedULEGRULName2_1";
            this.vxEditSvedULEGRULName2_1.NameCaption = "Полное наименование на русском языке";
            this.vxEditSvedULEGRULName2_1.NeedINN = true;
            this.vxEditSvedULEGRULName2_1.NeedOGRN = true;
            this.vxEditSvedULEGRULName2_1.ShowName = false;
            this.vxEditSvedULEGRULName2_1.Size = new System.Drawing.Size(639, 81);
            this.vxEditSvedULEGRULName2_1.TabIndex = 2;
            // 
            // button2
            // 
            this.button2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.button2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.button2.Location = new System.Drawing.Point(496, 0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(140, 22);
            this.button2.TabIndex = 49;
            this.button2.Text = "Выбрать из реестра";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            // 
            // vxEditBase2
            // 
            this.vxEditBase2.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditBase2.CanBeEmpty = true;
            this.vxEditBase2.CSRCaption = "(для значений 2 и 3 пункта 3 настоящего листа Н заявления)";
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
            this.vxEditBase2.Location = new System.Drawing.Point(22, 23);
            this.vxEditBase2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditBase2.Name = "vxEditBase2";
            this.vxEditBase2.Size = new System.Drawing.Size(639, 17);
            this.vxEditBase2.TabIndex = 61;
            this.vxEditBase2.TabStop = false;
            // 
            // vxEditCase2
            // 
            this.vxEditCase2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase2.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditCase2.CanBeEmpty = false;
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
            this.vxEditCase2.CSRRecordName = "";
            this.vxEditCase2.CSRRecordType = null;
            this.vxEditCase2.CSRScipGVxod = false;
            this.vxEditCase2.CSRSkipValidate = false;
            this.vxEditCase2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditCase2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
                                                                                     new Infragistics.Win.ValueListItem("1", "1 – внесение сведений"),
                                                                                     new Infragistics.Win.ValueListItem("3", "2 – исключение сведений"),
                                                                                     new Infragistics.Win.ValueListItem("2", "3 – изменение сведений")});
            this.vxEditCase2.Location = new System.Drawing.Point(14, 23);
            this.vxEditCase2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase2.MaskDetermination = "";
            this.vxEditCase2.Name = "vxEditCase2";
            this.vxEditCase2.Size = new System.Drawing.Size(661, 84);
            this.vxEditCase2.TabIndex = 5;
            // 
            // vxListZaim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Сведения о договоре конвертируемого займа \r\n";
            this.CSRRecordFilterField = "IdVidObj";
            this.CSRRecordFilterValue1 = 580;
            this.CSRRecordName = "Uchr.UchrZalogDolya";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "vxListZaim";
            this.Size = new System.Drawing.Size(692, 813);
            this.VxForm = " Форма Р13014";
            this.VxList = "Лист Н";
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
            this.vxEditRecord6.ResumeLayout(false);
            this.vxEditRecord6.PerformLayout();
            this.vxEditRecord22_FL.ResumeLayout(false);
            this.vxEditRecord22_FL.PerformLayout();
            this.vxEditRecord3_2.ResumeLayout(false);
            this.vxEditRecord3_2.PerformLayout();
            this.vxEditRecord3_2_4.ResumeLayout(false);
            this.vxEditRecord3_2_4.PerformLayout();
            this.vxEditRecord5.ResumeLayout(false);
            this.vxEditRecord5.PerformLayout();
            this.vxEditRecord21_FL.ResumeLayout(false);
            this.vxEditRecord21_FL.PerformLayout();
            this.vxEditRecord2_2.ResumeLayout(false);
            this.vxEditRecord2_2.PerformLayout();
            this.vxEditSvedULEGRULName2_1.ResumeLayout(false);
            this.vxEditSvedULEGRULName2_1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
