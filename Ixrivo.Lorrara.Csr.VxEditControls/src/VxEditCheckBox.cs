/*
 * Shows one record field as a three-state checkbox beside its caption. SetGVxod binds the field
 * through the base class and then sets the check state from the field's text: Checked when it
 * equals CheckedValue, Unchecked when it equals UncheckedValue or is empty while UncheckedValue is
 * empty, and Indeterminate otherwise. When the state changes, the handler writes CheckedValue or
 * UncheckedValue back into the field, or resets the field to its default for Indeterminate, and
 * then raises OnValueChanged. BlockOnChange is set while SetGVxod changes the state, so loading a
 * value is not written back as a user edit.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using System.Windows.Forms;
using Infragistics.Win;

using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    /// <summary>
    /// Чекбокс
    /// </summary>
    public class VxEditCheckBox : VxEditField
    {
        #region Конструктор
        /// <summary>
        /// Конструктор
        /// </summary>
        public VxEditCheckBox()
        {
            InitializeComponent();
        }
        #endregion Конструктор
        #region Свойства
        /// <summary>
        /// Положение чекбокса
        /// </summary>
        public Point CheckPosition
        {
            get { return ultraCheckEditor1.Location; }
            set { ultraCheckEditor1.Location = value; }
        }
        /// <summary>
        /// Значение чекбокса
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Boolean Checked
        {
            get
            {
                return ultraCheckEditor1.Checked;
            }
            set
            {
                // Setting this property never gives Indeterminate. It raises CheckStateChanged,
                // which writes the mapped value into the field unless BlockOnChange is set.
                ultraCheckEditor1.CheckState = (value) ? CheckState.Checked : CheckState.Unchecked;
            }
        }
		/// <summary>
		/// Значение чекбокса, которое означает "выделен"
		/// </summary>
		public virtual string CheckedValue
		{
			get;
			set;
		}
		/// <summary>
		/// Значение чекбокса, которое означает "не выделен"
		/// </summary>
		public virtual string  UncheckedValue
		{
			get;
			set;
		}
		#endregion Свойства
        #region Public
		/// <summary>
		/// Изменение размера контрола
		/// </summary>
		void VxEditCase_Resize(object sender, EventArgs e)
		{
			// Keeps the editor 4 pixels shorter than the control; a control height of 39 gives an
			// editor height of 35.
			ultraCheckEditor1.Height = Height-4;
		}
		/// <summary>
		/// Назначает записи Gvxod и все необходимые данные
		/// </summary>
		/// <param name="gVxod">Записи Gvxod</param>
		/// <param name="inputService">Вход шлюза</param>
		/// <param name="record">Ссылка на физическую запись</param>
		public override bool SetGVxod(CSRObjectGVxod gVxod,
		                              IVxInputService inputService,
		                              Record record)
		{
			if (!base.SetGVxod(gVxod,inputService,record)) {
				return false;
			}
			// The mapping runs only when CheckedValue is non-empty; otherwise the editor keeps
			// whatever state it already had.
			if (Field!=null && CheckedValue!=null && CheckedValue!="") {
                try
                {
                    // Stops the change handler from writing the displayed state back into the
                    // field while it is being loaded.
                    BlockOnChange = true;
                    if (Field.AsString == CheckedValue)
                        ultraCheckEditor1.CheckState = CheckState.Checked;
                    else if (Field.AsString == UncheckedValue || (Field.IsEmpty() && string.IsNullOrEmpty(UncheckedValue)))
                        ultraCheckEditor1.CheckState = CheckState.Unchecked;
                    //если внесённое значение не подходит ни к одному из вариантов, отображается неопределённое состояние
                    else
                        ultraCheckEditor1.CheckState = CheckState.Indeterminate;
                    BlockOnChange = false;
                }
                catch (Exception) {
                    // The flag is cleared here too, so a failed read does not leave later clicks
                    // ignored.
                    BlockOnChange = false;
                    Error = "Значение "+Field.AsString+" не допустимо для поля "+
						record.ObjName+'.'+Field.ObjName;
                    return false;
                }
			}
            // This also covers the path that skipped the mapping, so the control always leaves
            // here with the handler active.
            BlockOnChange = false;
			return true;
		}
		/// <summary>
		/// Обработчик события загрузки контрола (copy)
		/// </summary>
		void VxEditCase_Load(object sender, EventArgs e)
		{
		}
		#endregion Public
		#region Protected
		/// <summary>
		/// Обработчик события изменения состояния чекбокса
		/// </summary>
		void ultraCheckEditor1_CheckStateChanged(object sender, EventArgs e)
		{
            if (BlockOnChange) return;
			if (Field!=null) {
				if (ultraCheckEditor1.CheckState==CheckState.Checked)
				{
					try
					{
                        // An empty CheckedValue leaves the field unchanged. If the field rejects
                        // the value, ParseError is set instead of the exception being passed on.
                        if (!string.IsNullOrEmpty(CheckedValue)) Field.AsString = CheckedValue;
					}
					catch (Exception)
					{
						ParseError = true;
					}
				}
				else if (ultraCheckEditor1.CheckState==CheckState.Unchecked)
				{
					try
					{
						if (!string.IsNullOrEmpty(UncheckedValue )) Field.AsString = UncheckedValue;
					}
					catch (Exception)
					{
						ParseError = true;
					}
				}
				else
				{
					// The Indeterminate state writes no value and resets the field to its default
					// instead.
					Field.SetDefault();
				}
			}
			// This is raised even when Field is null or the write failed.
			OnValueChanged(e);
		}
		#endregion Protected

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private IContainer components = null;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;

        private void InitializeComponent()
        {
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SuspendLayout();
            // 
            // lCaption
            // 
            this.lCaption.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
            this.lCaption.Location = new System.Drawing.Point(34, 11);
            this.lCaption.Size = new System.Drawing.Size(47, 16);
            // 
            // lPoint
            // 
            this.lPoint.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
            this.lPoint.Location = new System.Drawing.Point(1, 11);
            this.lPoint.Size = new System.Drawing.Size(13, 16);
            // 
            // ultraCheckEditor1
            // 
            this.ultraCheckEditor1.Location = new System.Drawing.Point(356, 9);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(18, 20);
            this.ultraCheckEditor1.TabIndex = 4;
            this.ultraCheckEditor1.CheckStateChanged += new System.EventHandler(this.ultraCheckEditor1_CheckStateChanged);
            // 
            // VxEditCheckBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.ultraCheckEditor1);
            this.Name = "VxEditCheckBox";
            this.Size = new System.Drawing.Size(1460, 39);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.ultraCheckEditor1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
