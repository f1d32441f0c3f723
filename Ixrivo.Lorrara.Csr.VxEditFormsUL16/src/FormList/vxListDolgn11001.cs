/*
 * Edits an entity's Dolgn rows as a list of numbered entries, with one record section per IdVidObj
 * value (101, 102, 103). Each section holds its own access-restriction editor. UpdateControl reads
 * the Dolgn table from the validator's CSRObjectUL parent and rebuilds the list box from the
 * validator's lists. Adding, selecting and deleting entries go to the MultiListValidator first,
 * when the validator is one, and then to the base list.
 */
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
	public class vxListDolgn11001 : VxEditListMultiList
	{
		/// <summary>
		/// Replaced on each successful UpdateControl, so it holds the Dolgn table of the parent
		/// seen last.
		/// </summary>
		private TableDolgn DTable;
		/// <summary>
		/// All three flags start true, matching the designer values on vxEditFL161 and the visible
		/// access-restriction editors.
		/// </summary>
		private bool _needDUL = true;
		private bool _showClosedSved = true;
		private bool _showOGRNIP = true;
		private List<int> listLists = new List<int>();
		private System.ComponentModel.IContainer components;

		public vxListDolgn11001()
		{
			InitializeComponent();
		}

		[ValidatorProperty]
		public bool NeedDUL
		{
			get { return _needDUL; }
			// Forwarded to the person section before being stored, so the getter and that editor
			// agree.
			set { vxEditFL161.NeedDUL = value; _needDUL = value; }
		}

		[ValidatorProperty]
		public bool ShowClosedSved
		{
			get { return _showClosedSved; }
			// One flag drives all three access-restriction editors, one per section, so they show
			// or hide together.
			set {
				vxEditClosedSvedRDA.IsVisible = value;
				vxEditClosedSved111.IsVisible = value;
				vxEditClosedSved112.IsVisible = value;
				_showClosedSved = value; 
			}
		}

		[ValidatorProperty]
		public bool ShowOGRNIP
		{
			get { return _showOGRNIP; }
			set { vxEditFL161.ShowOGRNIP = value; _showOGRNIP = value; }
		}

		public override bool UpdateControl()
		{
			// Without a validator whose parent record is a CSRObjectUL there is no Dolgn table to
			// read, so nothing is refreshed and false is returned.
			if (_validator == null) return false;
            if (!(_validator.parentRecord is CSRObjectUL)) return false;

			DTable = ((CSRObjectUL)_validator.parentRecord).Dolgn;
			// Collects each distinct Num in the entity's Dolgn rows, one per list entry;
			// duplicates collapse, so rows {1,1,2} give [1,2]. Throws if any row's Num has no
			// value.
			listLists = DTable.Select(r => r.Num.Value).Distinct().ToList();

			// The base refresh runs only after DTable and listLists have been reloaded.
			bool res = base.UpdateControl();
			// The box is rebuilt from the validator's count, so row i shows list i's name; without
			// a MultiListValidator, what the base refresh filled in stays.
			if (Lists != null)
			{
				listBox.Items.Clear();
				for (int i = 0; i < Lists.ListCount(); i++) listBox.Items.Add(GetListName(i));
			}
			return res;
		}

		public override string GetListName(int index)
		{
            // Names come only from the validator, so Validator must be set before any call here.
            return Validator.GetListName(index);
		}

		// The persons are the lists of the form's validator of the sheet (MultiValidatorDolgn, one per Num): where it has one,
		// they are added, shown and deleted through it, so each is bound to its own records.
		private MultiListValidator Lists { get { return Validator as MultiListValidator; } }

		public override IValidator AddList()
		{
			// Returns this form rather than the new list; the new entry is named by index
			// ListCount() after the validator has added it.
			if (Lists == null) return base.AddList();
			Lists.AddList();
			listBox.Items.Add(GetListName(ListCount()));
			return this;
		}

		public override void SelectList(int index)
		{
			// Out-of-range indexes, such as -1 for no selection, skip the validator but still
			// reach the base call.
			if (Lists != null && index >= 0 && index < ListCount()) Lists.SelectList(index);
			base.SelectList(index);
		}

		public override void DeleteList(int index)
		{
			if (Lists != null && index >= 0 && index < ListCount()) Lists.DeleteList(index);
			base.DeleteList(index);
		}

		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором компонентов

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditClosedSved112 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.vxEditClosedSved11();
            this.vxEditFL161 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditFL16();
            this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditClosedSved111 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.vxEditClosedSved11();
            this.vxEditInUL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditInUL();
            this.vxEditRecord3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditClosedSvedRDA = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.vxEditClosedSved11();
            this.vxEditSvedULEGRUL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.vxEditRecord3.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Size = new System.Drawing.Size(637, 84);
            // 
            // bAddList
            // 
            this.bAddList.Location = new System.Drawing.Point(852, 36);
            // 
            // bDeleteList
            // 
            this.bDeleteList.Location = new System.Drawing.Point(852, 70);
            // 
            // pCaption
            // 
            this.pCaption.Size = new System.Drawing.Size(773, 129);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(337, 0);
            this.lCaption.Size = new System.Drawing.Size(300, 32);
            this.lCaption.Text = "Сведения о лице, имеющем право без доверенности \r\nдействовать от имени юридическо" +
    "го лица ";
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord3);
            // 
            // pBlock
            // 
            this.pBlock.Location = new System.Drawing.Point(0, 132);
            this.pBlock.Size = new System.Drawing.Size(773, 869);
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(581, 15);
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(687, 0);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 129);
            this.splitter1.Size = new System.Drawing.Size(773, 3);
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = true;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditClosedSved112);
            this.vxEditRecord1.Controls.Add(this.vxEditFL161);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Сведения о физическом лице";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "3";
            this.vxEditRecord1.CSRCaptionPointSkip = true;
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRReadOnly = false;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "IdVidObj";
            this.vxEditRecord1.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord1.CSRRecordFilterValue2 = "103";
            this.vxEditRecord1.CSRRecordName = "Dolgn";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord1.Location = new System.Drawing.Point(0, 309);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(756, 731);
            this.vxEditRecord1.TabIndex = 7;
            // 
            // vxEditClosedSved112
            // 
            this.vxEditClosedSved112.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditClosedSved112.BackColor = System.Drawing.Color.LightGray;
            this.vxEditClosedSved112.CanBeEmpty = true;
            this.vxEditClosedSved112.CSRCaption = "Ограничение доступа к сведениям\r\n";
            this.vxEditClosedSved112.CSRCaptionInvisible = false;
            this.vxEditClosedSved112.CSRCaptionPoint = "";
            this.vxEditClosedSved112.CSRReadOnly = false;
            this.vxEditClosedSved112.CSRRecordFieldName = "IdStatus";
            this.vxEditClosedSved112.CSRRecordFilterByParent = false;
            this.vxEditClosedSved112.CSRRecordFilterByParent2 = false;
            this.vxEditClosedSved112.CSRRecordFilterField = "";
            this.vxEditClosedSved112.CSRRecordFilterField2 = "";
            this.vxEditClosedSved112.CSRRecordFilterValue1 = 0L;
            this.vxEditClosedSved112.CSRRecordFilterValue2 = null;
            this.vxEditClosedSved112.CSRRecordName = "ClosedSved";
            this.vxEditClosedSved112.CSRRecordType = null;
            this.vxEditClosedSved112.CSRScipGVxod = false;
            this.vxEditClosedSved112.CSRSkipValidate = false;
            this.vxEditClosedSved112.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditClosedSved112.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditClosedSved112.IncludeLiterals = false;
            this.vxEditClosedSved112.InputMask = "n";
            this.vxEditClosedSved112.Location = new System.Drawing.Point(14, 700);
            this.vxEditClosedSved112.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditClosedSved112.Mask = "n";
            this.vxEditClosedSved112.Name = "vxEditClosedSved112";
            this.vxEditClosedSved112.Size = new System.Drawing.Size(742, 28);
            this.vxEditClosedSved112.TabIndex = 9;
            this.vxEditClosedSved112.TextBoxLeft = 215;
            // 
            // vxEditFL161
            // 
            this.vxEditFL161.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFL161.BackColor = System.Drawing.Color.LightGray;
            this.vxEditFL161.BoldChild = true;
            this.vxEditFL161.CanBeEmpty = true;
            this.vxEditFL161.Colapsable = false;
            this.vxEditFL161.Colapsed = false;
            this.vxEditFL161.CSRAutoIncrementField = null;
            this.vxEditFL161.CSRCaption = "Сведения о физическом лице";
            this.vxEditFL161.CSRCaptionInvisible = true;
            this.vxEditFL161.CSRCaptionPoint = "";
            this.vxEditFL161.CSRCaptionPointSkip = true;
            this.vxEditFL161.CSRCaptionPointStart = 0;
            this.vxEditFL161.CSRReadOnly = false;
            this.vxEditFL161.CSRRecordFilterByParent = false;
            this.vxEditFL161.CSRRecordFilterByParent2 = false;
            this.vxEditFL161.CSRRecordFilterField = "";
            this.vxEditFL161.CSRRecordFilterField2 = "";
            this.vxEditFL161.CSRRecordFilterValue1 = 0L;
            this.vxEditFL161.CSRRecordFilterValue2 = "";
            this.vxEditFL161.CSRRecordName = "FLObj";
            this.vxEditFL161.CSRRecordType = "";
            this.vxEditFL161.CSRScipGVxod = false;
            this.vxEditFL161.CSRSkipValidate = false;
            this.vxEditFL161.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFL161.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditFL161.InnCaption = "ИНН";
            this.vxEditFL161.Location = new System.Drawing.Point(14, 23);
            this.vxEditFL161.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFL161.Name = "vxEditFL161";
            this.vxEditFL161.NeedBirthday = true;
            this.vxEditFL161.NeedDUL = true;
            this.vxEditFL161.NeedFIO = true;
            this.vxEditFL161.NeedINN = false;
            this.vxEditFL161.OGRNIPSubCaption = "(для управляющего)";
            this.vxEditFL161.ShowDolgn = true;
            this.vxEditFL161.ShowINN = true;
            this.vxEditFL161.ShowOGRNIP = true;
            this.vxEditFL161.Size = new System.Drawing.Size(742, 677);
            this.vxEditFL161.TabIndex = 8;
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = true;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.vxEditClosedSved111);
            this.vxEditRecord2.Controls.Add(this.vxEditInUL1);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "Сведения об иностранном юридическом лице";
            this.vxEditRecord2.CSRCaptionInvisible = false;
            this.vxEditRecord2.CSRCaptionPoint = "2";
            this.vxEditRecord2.CSRCaptionPointSkip = true;
            this.vxEditRecord2.CSRCaptionPointStart = 0;
            this.vxEditRecord2.CSRReadOnly = false;
            this.vxEditRecord2.CSRRecordFilterByParent = false;
            this.vxEditRecord2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2.CSRRecordFilterField = "";
            this.vxEditRecord2.CSRRecordFilterField2 = "IdVidObj";
            this.vxEditRecord2.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord2.CSRRecordFilterValue2 = "102";
            this.vxEditRecord2.CSRRecordName = "Dolgn";
            this.vxEditRecord2.CSRRecordType = "";
            this.vxEditRecord2.CSRScipGVxod = false;
            this.vxEditRecord2.CSRSkipValidate = false;
            this.vxEditRecord2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord2.Location = new System.Drawing.Point(0, 87);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(756, 222);
            this.vxEditRecord2.TabIndex = 4;
            // 
            // vxEditClosedSved111
            // 
            this.vxEditClosedSved111.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditClosedSved111.BackColor = System.Drawing.Color.LightGray;
            this.vxEditClosedSved111.CanBeEmpty = true;
            this.vxEditClosedSved111.CSRCaption = "Ограничение доступа к сведениям\r\n";
            this.vxEditClosedSved111.CSRCaptionInvisible = false;
            this.vxEditClosedSved111.CSRCaptionPoint = "";
            this.vxEditClosedSved111.CSRReadOnly = false;
            this.vxEditClosedSved111.CSRRecordFieldName = "IdStatus";
            this.vxEditClosedSved111.CSRRecordFilterByParent = false;
            this.vxEditClosedSved111.CSRRecordFilterByParent2 = false;
            this.vxEditClosedSved111.CSRRecordFilterField = "";
            this.vxEditClosedSved111.CSRRecordFilterField2 = "";
            this.vxEditClosedSved111.CSRRecordFilterValue1 = 0L;
            this.vxEditClosedSved111.CSRRecordFilterValue2 = null;
            this.vxEditClosedSved111.CSRRecordName = "ClosedSved";
            this.vxEditClosedSved111.CSRRecordType = null;
            this.vxEditClosedSved111.CSRScipGVxod = false;
            this.vxEditClosedSved111.CSRSkipValidate = false;
            this.vxEditClosedSved111.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditClosedSved111.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditClosedSved111.IncludeLiterals = false;
            this.vxEditClosedSved111.InputMask = "n";
            this.vxEditClosedSved111.Location = new System.Drawing.Point(14, 191);
            this.vxEditClosedSved111.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditClosedSved111.Mask = "n";
            this.vxEditClosedSved111.Name = "vxEditClosedSved111";
            this.vxEditClosedSved111.Size = new System.Drawing.Size(742, 28);
            this.vxEditClosedSved111.TabIndex = 6;
            this.vxEditClosedSved111.TextBoxLeft = 215;
            // 
            // vxEditInUL1
            // 
            this.vxEditInUL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditInUL1.BackColor = System.Drawing.Color.LightGray;
            this.vxEditInUL1.BoldChild = false;
            this.vxEditInUL1.CanBeEmpty = false;
            this.vxEditInUL1.Capt2 = "Сведения об аккредитованном филиале или представительстве, через которое будут ос" +
    "уществляться полномочия лица,  \r\nимеющего право без доверенности действовать от" +
    " имени российского юридического лица";
            this.vxEditInUL1.Colapsable = false;
            this.vxEditInUL1.Colapsed = false;
            this.vxEditInUL1.CSRAutoIncrementField = null;
            this.vxEditInUL1.CSRCaption = "Сведения об  иностранном юридическом лице";
            this.vxEditInUL1.CSRCaptionInvisible = true;
            this.vxEditInUL1.CSRCaptionPoint = "";
            this.vxEditInUL1.CSRCaptionPointSkip = true;
            this.vxEditInUL1.CSRCaptionPointStart = 0;
            this.vxEditInUL1.CSRReadOnly = false;
            this.vxEditInUL1.CSRRecordFilterByParent = false;
            this.vxEditInUL1.CSRRecordFilterByParent2 = false;
            this.vxEditInUL1.CSRRecordFilterField = "";
            this.vxEditInUL1.CSRRecordFilterField2 = "";
            this.vxEditInUL1.CSRRecordFilterValue1 = 0L;
            this.vxEditInUL1.CSRRecordFilterValue2 = "";
            this.vxEditInUL1.CSRRecordName = "IULObj";
            this.vxEditInUL1.CSRRecordType = "";
            this.vxEditInUL1.CSRScipGVxod = false;
            this.vxEditInUL1.CSRSkipValidate = false;
            this.vxEditInUL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditInUL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditInUL1.Location = new System.Drawing.Point(14, 23);
            this.vxEditInUL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditInUL1.Name = "vxEditInUL1";
            this.vxEditInUL1.Size = new System.Drawing.Size(742, 168);
            this.vxEditInUL1.TabIndex = 5;
            // 
            // vxEditRecord3
            // 
            this.vxEditRecord3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord3.BoldChild = false;
            this.vxEditRecord3.CanBeEmpty = true;
            this.vxEditRecord3.Colapsable = false;
            this.vxEditRecord3.Colapsed = false;
            this.vxEditRecord3.Controls.Add(this.vxEditClosedSvedRDA);
            this.vxEditRecord3.Controls.Add(this.vxEditSvedULEGRUL1);
            this.vxEditRecord3.CSRAutoIncrementField = null;
            this.vxEditRecord3.CSRCaption = "Сведения о российском юридическом лице";
            this.vxEditRecord3.CSRCaptionInvisible = false;
            this.vxEditRecord3.CSRCaptionPoint = "1";
            this.vxEditRecord3.CSRCaptionPointSkip = true;
            this.vxEditRecord3.CSRCaptionPointStart = 0;
            this.vxEditRecord3.CSRReadOnly = false;
            this.vxEditRecord3.CSRRecordFilterByParent = false;
            this.vxEditRecord3.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3.CSRRecordFilterField = "";
            this.vxEditRecord3.CSRRecordFilterField2 = "IdVidObj";
            this.vxEditRecord3.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord3.CSRRecordFilterValue2 = "101";
            this.vxEditRecord3.CSRRecordName = "Dolgn";
            this.vxEditRecord3.CSRRecordType = "";
            this.vxEditRecord3.CSRScipGVxod = false;
            this.vxEditRecord3.CSRSkipValidate = false;
            this.vxEditRecord3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord3.Location = new System.Drawing.Point(0, 0);
            this.vxEditRecord3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3.Name = "vxEditRecord3";
            this.vxEditRecord3.Size = new System.Drawing.Size(756, 87);
            this.vxEditRecord3.TabIndex = 1;
            // 
            // vxEditClosedSvedRDA
            // 
            this.vxEditClosedSvedRDA.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditClosedSvedRDA.BackColor = System.Drawing.Color.LightGray;
            this.vxEditClosedSvedRDA.CanBeEmpty = true;
            this.vxEditClosedSvedRDA.CSRCaption = "Ограничение доступа к сведениям\r\n";
            this.vxEditClosedSvedRDA.CSRCaptionInvisible = false;
            this.vxEditClosedSvedRDA.CSRCaptionPoint = "";
            this.vxEditClosedSvedRDA.CSRReadOnly = false;
            this.vxEditClosedSvedRDA.CSRRecordFieldName = "IdStatus";
            this.vxEditClosedSvedRDA.CSRRecordFilterByParent = false;
            this.vxEditClosedSvedRDA.CSRRecordFilterByParent2 = false;
            this.vxEditClosedSvedRDA.CSRRecordFilterField = "";
            this.vxEditClosedSvedRDA.CSRRecordFilterField2 = "";
            this.vxEditClosedSvedRDA.CSRRecordFilterValue1 = 0L;
            this.vxEditClosedSvedRDA.CSRRecordFilterValue2 = null;
            this.vxEditClosedSvedRDA.CSRRecordName = "ClosedSved";
            this.vxEditClosedSvedRDA.CSRRecordType = null;
            this.vxEditClosedSvedRDA.CSRScipGVxod = false;
            this.vxEditClosedSvedRDA.CSRSkipValidate = false;
            this.vxEditClosedSvedRDA.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditClosedSvedRDA.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditClosedSvedRDA.IncludeLiterals = false;
            this.vxEditClosedSvedRDA.InputMask = "n";
            this.vxEditClosedSvedRDA.Location = new System.Drawing.Point(14, 56);
            this.vxEditClosedSvedRDA.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditClosedSvedRDA.Mask = "n";
            this.vxEditClosedSvedRDA.Name = "vxEditClosedSvedRDA";
            this.vxEditClosedSvedRDA.Size = new System.Drawing.Size(742, 28);
            this.vxEditClosedSvedRDA.TabIndex = 3;
            this.vxEditClosedSvedRDA.TextBoxLeft = 215;
            // 
            // vxEditSvedULEGRUL1
            // 
            this.vxEditSvedULEGRUL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL1.BackColor = System.Drawing.Color.LightGray;
            this.vxEditSvedULEGRUL1.BoldChild = false;
            this.vxEditSvedULEGRUL1.CanBeEmpty = false;
            this.vxEditSvedULEGRUL1.Colapsable = false;
            this.vxEditSvedULEGRUL1.Colapsed = false;
            this.vxEditSvedULEGRUL1.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL1.CSRCaption = "";
            this.vxEditSvedULEGRUL1.CSRCaptionInvisible = true;
            this.vxEditSvedULEGRUL1.CSRCaptionPoint = "";
            this.vxEditSvedULEGRUL1.CSRCaptionPointSkip = true;
            this.vxEditSvedULEGRUL1.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL1.CSRReadOnly = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterField = "";
            this.vxEditSvedULEGRUL1.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL1.CSRRecordFilterValue1 = 0L;
            this.vxEditSvedULEGRUL1.CSRRecordFilterValue2 = "";
            this.vxEditSvedULEGRUL1.CSRRecordName = "RULObj";
            this.vxEditSvedULEGRUL1.CSRRecordType = "";
            this.vxEditSvedULEGRUL1.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL1.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditSvedULEGRUL1.Location = new System.Drawing.Point(14, 23);
            this.vxEditSvedULEGRUL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedULEGRUL1.Name = "vxEditSvedULEGRUL1";
            this.vxEditSvedULEGRUL1.Size = new System.Drawing.Size(742, 33);
            this.vxEditSvedULEGRUL1.TabIndex = 2;
            // 
            // vxListDolgn11001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Сведения о лице, имеющем право без доверенности \r\nдействовать от имени юридическо" +
    "го лица ";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "vxListDolgn11001";
            this.Size = new System.Drawing.Size(773, 1001);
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
            this.ResumeLayout(false);

		}
		#endregion
	    /// <summary>
	    /// The three vxEditClosedSved11 fields below are the editors that ShowClosedSved toggles.
	    /// </summary>
	    private VxEditRecord vxEditRecord1;
        private vxEditClosedSved11 vxEditClosedSvedRDA;
        private VxEditRecord vxEditRecord2;
        private VxEditRecord vxEditRecord3;
        private VxEditInUL vxEditInUL1;
        private vxEditClosedSved11 vxEditClosedSved111;
        private vxEditClosedSved11 vxEditClosedSved112;
        private VxEditFL16 vxEditFL161;
        private VxEditSvedULEGRUL vxEditSvedULEGRUL1;
    }
}
