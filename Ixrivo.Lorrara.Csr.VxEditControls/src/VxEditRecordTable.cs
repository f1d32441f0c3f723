using Ixrivo.Lorrara.Csr.CsrObjects;

using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrValidate;


using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls
{
	/// <summary>
	/// Description of VxEditRecordTable.
	/// </summary>
	public class VxEditRecordTable : VxEditRecord
	{
		#region Инициализация
		/// <summary>
		/// Lists one record per row. A template child editor is copied for each record in Table,
		/// and the add and delete buttons grow or shrink the list.
		/// </summary>
		public VxEditRecordTable()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion Инициализация

		#region Методы контрола
		/// <summary>
		/// Перемещает кнопки добавления и удаления при изменении размера
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			if (bAdd!=null) {
				// Right-aligns both buttons 2 px inside the caption area. For example, a caption
				// width of 25 and a button width of 21 give Left = 2.
				bAdd.Left = CSRCaptionPointWidth-2-bAdd.Width;
			}
			if (bDelete!=null) {
				bDelete.Left = CSRCaptionPointWidth-2-bDelete.Width;
			}
		}
		/// <summary>
		/// Очищает таблицу и контрол
		/// </summary>
		public override void Clear()
		{
			Table.Clear();
			// Removes children from the end so that lower indices stay valid. After Table.Clear
			// this drops every record control from _MainControlIndex on.
			for (int i = Controls.Count-1;i>=_MainControlIndex+Table.RecordCount();i--) {
				Controls.RemoveAt(i);
			}
		}
		/// <summary>
		/// Возвращает ширину надписи контрола. Если ширина меньше 25 пикселей, 
		/// возвращает 25. 
		/// Если надпись пустая, или равна пробелу, возвращает -1
		/// </summary>
		public override int CSRCaptionPointWidth
		{
			get {
				int temp = lPoint.Width;
				if (temp<25) temp = 25;
				// Narrow captions are widened to 25 px, so a 12 px label reports 25.
				if (lPoint!=null && lPoint.Text!="" && lPoint.Text!=" ") return temp;
				else			return -1;
			}
		}
		#endregion Методы контрола
		#region Наполнение
		/// <summary>
		/// Перерисовывает двойные записи элемента, основываясь на свойства GVxod CSR-объекта Table
		/// </summary>
		public override bool SetChildGVxod()
		{
			try {
				if (_mainControl==null) {
					Error = "Не найден дочерний контрол для множественной записи элемента "+
						CSRControlName;
					return false;
				}

				// Drops surplus record controls so that at most one control remains per record,
				// starting at _MainControlIndex.
				for (int i = Controls.Count-1;i>=_MainControlIndex+Table.RecordCount();i--)
				{
					Controls.RemoveAt(i);
				}
				int objCount = 	Table.RecordCount();
				// Adds template copies until each record has a control.
				for (int i=0;i<Table.RecordCount();i++) {
					if (Controls.Count-1<_MainControlIndex+i) {
						AddControl();
					}
				}
				// Pairs controls and records in the same order. With 3 records, the control at
				// _MainControlIndex+0 gets record 0 and the one at +2 gets record 2.
				for (int i=objCount-1;i>=0;i--) {
					if (!((VxEditBase)Controls[_MainControlIndex+i]).SetGVxod(
						GVxod,
						InputService,
                        Table.GetRecord(i))
						)
					return false;
				}
			} catch (System.Exception e) {
				Error = " Системный сбой при инициализации дочерних контролов "
					+CSRControlName+" "+e.ToString();
				return false;
			}
			// Delete is offered only while at least one record exists.
			if (Table.RecordCount()>0) bDelete.Visible = true;
			else bDelete.Visible = false;
			return true;
		}
		/// <summary>
		/// Назначает записи Gvxod и другие параметры: вход шлюза, физическую запись
		/// </summary>
		/// <param name="gVxod">Записи Gvxod</param>
		/// <param name="inputService">Ссылки на серверные функции</param>
		/// <param name="record">Физическая запись</param>
		public override bool SetGVxod(CSRObjectGVxod gVxod, 
		                              IVxInputService inputService, 
		                              Record record)
		{
			// Keeps the checkbox above child controls that may overlap it.
			checkBox1.BringToFront();
			if (!CheckMainControl()) return false;
			// Defers filling child controls until base.SetGVxod has run and Table has been
			// checked.
			if (!VxEditDesign.InDesign && !DesignMode && (CanBeEmpty && CanBeEmpty)) BlockChildGvxod = true;
			if (!base.SetGVxod(gVxod,inputService,record))
			{
				return false;
			}
			
			if (Table==null) {
				Error = "Не назначена таблица для контрола "+CSRControlName;
				return false;
			}

			if (BlockChildGvxod) {
				BlockChildGvxod = false;
				SetChildGVxod();
			}
			
			// Changing Width raises OnResize, so the buttons get repositioned.
			if (!VxEditDesign.InDesign && !DesignMode) Width = Width+1;
			return true;
		}
		#endregion Наполнение
		#region Обработчики событий
		void bDelete_Click(object sender, EventArgs e)
		{
			// The validator removes the last record (with its linked data) and its block's validator; DeleteList its block.
			int last = CsrControls.Count()-1;
			if (last<0) return;
			Validator.DeleteList(last);
			DeleteList(last);
		}
		/// <summary>
		/// Обработчик события нажатия кнопки "Добавить запись" (добавляет новый контрол для записи)
		/// </summary>
		void bAdd_Click(object sender, EventArgs e)
		{
			// Records cannot be added before the control is bound.
			if (GVxod==null) return;
			// The validator appends the record and binds it a block, which it takes from AddList.
			Validator.AddList();
			ChildResize();
		}
		/// <summary>
		/// Bound by its validator, which then binds its records' validators to the blocks in order: the template is taken out
		/// of the sheet and there is a block for each of them (the lists of a sheet share the control).
		/// </summary>
		public override bool UpdateControl()
		{
			if (CheckMainControl() && Table!=null) {
				int count = Validator.CsrControls.Count();
				while (CsrControls.Count()>count) DeleteList(CsrControls.Count()-1);
				while (CsrControls.Count()<count) AddControl();
			}
			return base.UpdateControl();
		}
		/// <summary>The template (out of the sheet) is still found by its name, for the validators of a sheet's next list.</summary>
		public override IValidator FindControl(string name, bool mastPresent)
		{
			return _mainControl!=null && _mainControl.Name==name ? _mainControl : base.FindControl(name, mastPresent);
		}
		/// <summary>A new block for the record its validator appends: a copy of the template.</summary>
		public override IValidator AddList()
		{
			if (!CheckMainControl()) return null;
			AddControl();
			return (IValidator)Controls[Controls.Count-1];
		}
		/// <summary>Removes the block of the record at index, which its validator removes.</summary>
		public override void DeleteList(int index)
		{
			Controls.Remove((Control)CsrControls.ElementAt(index));
			bDelete.Visible = CsrControls.Any();
			ChildResize();
		}
		#endregion Обработчики событий
		#region Private Methods
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VxEditRecordTable));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.bDelete = new System.Windows.Forms.Button();
			this.bAdd = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// checkBox1
			//
			this.checkBox1.Location = new System.Drawing.Point(17, 2);
			//
			// lCaption
			//
			this.lCaption.Location = new System.Drawing.Point(32, 0);
			//
			// lPoint
			//
			this.lPoint.Location = new System.Drawing.Point(2, 1);
			//
			// imageList1
			//
			// no resource file ships with the control: its plus and minus are drawn
			for (int i = 0; i < 2; i++) {
				System.Drawing.Bitmap sign = new System.Drawing.Bitmap(16, 16);
				using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(sign)) {
					g.FillRectangle(System.Drawing.Brushes.Black, 3, 7, 10, 2);
					if (i == 0) g.FillRectangle(System.Drawing.Brushes.Black, 7, 3, 2, 10);
				}
				this.imageList1.Images.Add(sign);
			}
			this.imageList1.TransparentColor = System.Drawing.Color.Olive;
			this.imageList1.Images.SetKeyName(0,"plus.bmp");
			this.imageList1.Images.SetKeyName(1,"minus.bmp");
			//
			// bDelete
			//
			this.bDelete.FlatAppearance.BorderSize = 0;
			this.bDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bDelete.ImageKey = "minus.bmp";
			this.bDelete.ImageList = this.imageList1;
			this.bDelete.Location = new System.Drawing.Point(5, 45);
			this.bDelete.Name = "bDelete";
			this.bDelete.Size = new System.Drawing.Size(21, 21);
			this.bDelete.TabIndex = 9;
			this.bDelete.UseVisualStyleBackColor = true;
			this.bDelete.Visible = false;
			this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
			//
			// bAdd
			//
			this.bAdd.FlatAppearance.BorderSize = 0;
			this.bAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bAdd.ImageKey = "plus.bmp";
			this.bAdd.ImageList = this.imageList1;
			this.bAdd.Location = new System.Drawing.Point(5, 19);
			this.bAdd.Name = "bAdd";
			this.bAdd.Size = new System.Drawing.Size(21, 21);
			this.bAdd.TabIndex = 10;
			this.bAdd.UseVisualStyleBackColor = true;
			this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
			//
			// VxEditRecordTable
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.Controls.Add(this.bAdd);
			this.Controls.Add(this.bDelete);
			this.Name = "VxEditRecordTable";
			this.Size = new System.Drawing.Size(1660, 69);
			this.Controls.SetChildIndex(this.checkBox1, 0);
			this.Controls.SetChildIndex(this.lCaption, 0);
			this.Controls.SetChildIndex(this.lPoint, 0);
			this.Controls.SetChildIndex(this.bDelete, 0);
			this.Controls.SetChildIndex(this.bAdd, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Finds the template record control (the last VxEditBase child) the first time; false
		/// when there is none.
		/// </summary>
		public virtual bool CheckMainControl()
		{
			if (_mainControl==null)
			{
				// The loop does not stop early, so the last VxEditBase child becomes the template.
				for (int i=0;i<Controls.Count;i++) {
					if (Controls[i] is VxEditBase) {
						_MainControlIndex = i;
						_mainControl = Controls[_MainControlIndex] as VxEditBase;
					}
				}
				if (_mainControl==null) {
					Error = "Не найден дочерний контрол для множественной записи элемента "+
						CSRControlName;
					return false;
				}
				// At runtime the template is taken out of Controls and kept only as the prototype
				// for DeepCopy. In the designer it stays visible.
				if (!VxEditDesign.InDesign && !DesignMode) Controls.RemoveAt(_MainControlIndex);
			}
			return true;
		}

		/// <summary>A new record control: a deep copy of the template.</summary>
		public virtual VxEditBase CreateChildControl()
		{
			return _mainControl.DeepCopy();
		}

		protected int _MainControlIndex = 0;
		protected VxEditBase _mainControl = null;
		void AddControl()
		{
			// Every record control is a deep copy of the template, docked to the top.
			VxEditBase t = CreateChildControl();
			t.Parent = this;
			t.Dock = DockStyle.Top;
			Controls.Add(t);
			bDelete.Show();				
			ChildResize();
		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Button bDelete;
		private System.Windows.Forms.Button bAdd;
		#endregion Private Methods
	}
}
