/*
 * A masked text-entry control that keeps an UltraMaskedEdit in step with a bound record field.
 * SetGVxod binds the field and copies its value into the box while BlockOnChange is set, so the
 * change handler does not write it straight back. After that, each edit writes the text to
 * Field.AsString, sets ParseError if the field rejects it, and raises OnValueChanged. Setting Mask
 * also resizes the box to suit the mask.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using System.Drawing.Design;
using LongField = Ixrivo.Lorrara.Csr.CsrObjects.LongField;

using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls
{
	/// <summary>
	/// Summary description for VxEditStringMask.
	/// </summary>
	public class VxEditStringMask : VxEditField
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public UltraMaskedEdit textBox;

		public VxEditStringMask()
		{
			// InitializeComponent creates textBox, and every property here reads or writes that
			// box, so it must run first.
			InitializeComponent();
		}

		public override bool CSRReadOnly
		{
			get
			{
				return textBox.ReadOnly;
			}
			set
			{
				textBox.ReadOnly = value;
			}
		}

		[RefreshProperties(RefreshProperties.All)]
		[TypeConverter(typeof(MaskTypeConverter))]
		[Editor(typeof(MaskUITypeEditor), typeof(UITypeEditor))]
		public string Mask
		{
			get
			{
				return textBox.InputMask;
			}
			set
			{
				textBox.InputMask = value;
				if (value == "") //Не сбрасывать width при создаии компонента
				{
					textBox.Width = 100;
				}
				else
				{
					// Commas are removed and each remaining mask character gets 11 pixels, so the
					// mask "999,999" becomes 6 characters and a width of 66.
					textBox.Width = value.Replace(",", "").Length * 11;
				}
			}
		}

		/// <summary>Left edge of the input box.</summary>
		public int TextBoxLeft
		{
			get { return textBox.Left; }
			set { textBox.Left = value; }
		}
		public bool IncludeLiterals
		{
			// Any DataMode other than Raw reads as true, and setting false always selects Raw.
			get { return textBox.DataMode != MaskMode.Raw; }
			set { textBox.DataMode = value ? MaskMode.IncludeLiterals : MaskMode.Raw; }
		}

		public override string Text
		{
			get
			{
				return textBox.Text;
			}
			set
			{
				textBox.Text = value;
			}
		}

		public string InputMask
		{
			get
			{
				return Mask;
			}
			set
			{
				Mask = value;
			}
		}

		private void TextBox_TextChanged(object sender, EventArgs e)
		{
			// ParseError is cleared on every change, so it only describes the latest text.
			ParseError = false;
			// While BlockOnChange is set, the field is not written and OnValueChanged is not
			// raised.
			if (BlockOnChange == true)
				return; //Это событие созданно специально для реализации скриптов

			if (Field != null)
			{
				try
				{
					Field.AsString = textBox.Text;
				}
				catch (Exception)
				{
					// A rejected value only sets ParseError, and the event below is still raised.
					ParseError = true;
				}
			}
			OnValueChanged(e);
		}

		public override bool SetGVxod(CSRObjectGVxod gVxod, IVxInputService inputService, Record record)
		{
			// If the base binding fails, the method returns before the text box is touched.
			if (base.SetGVxod(gVxod, inputService, record) == false) //Для наследников
				return false;

			// Without this block, assigning textBox.Text would fire TextBox_TextChanged and write
			// the value back into Field.
			BlockOnChange = true;

			if (Field != null)
			{
				if (!Field.IsEmpty())
				{
					try
					{
						textBox.Text = Field.AsString;
						BlockOnChange = false;
					}
					catch (Exception)
					{
						BlockOnChange = false;
                        // The error message names the record and the field, and the method reports
                        // failure with false.
                        Error = "Значение " + Field.AsString + " не допустимо для поля " + record.ObjName + '.' + Field.ObjName;
						return false;
					}
				}
				else
				{
					// An empty field clears the box, while a null Field leaves the box unchanged.
					textBox.Text = "";
				}
			}

			BlockOnChange = false;
			return true;
		}

		/// <summary>Shows the field again after the validator tree changed or cleared it.</summary>
		public override bool UpdateControl() { return ShowField(t => textBox.Text = t); }
		private void TextBox_Enter(object sender, EventArgs e)
		{
		}

		public bool IsFill()
		{
			if (textBox.Text != "")
				return true;
			return false;
		}

		public override void SetTestValue()
		{
			string testValues = "99999999999999999999999999999999999999999999999999999999999999"; //Убрал лишнее, т.к. функция используется только в TestForm

			if (Field is LongField)
			{
				// Both LongField and IntField read MinValue through a DescLongField cast.
				textBox.Text = ((DescLongField)Field.Description).MinValue.ToString();
			}
			else if (Field is IntField)
			{
				textBox.Text = ((DescLongField)Field.Description).MinValue.ToString();
			}
			else if (Field is StringField)
			{
				// The nines are cut to the first MaxLen characters, so MaxLen 5 gives "99999".
				textBox.Text = testValues.Remove(((DescStringField)Field.Description).MaxLen);
			}
		}		

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only when called with disposing set to true.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.textBox = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.SuspendLayout();
			// 
			// lCaption
			// 
			this.lCaption.Font = new System.Drawing.Font("Arial Narrow", 9.75F);
			this.lCaption.Location = new System.Drawing.Point(34, 6);
			// 
			// lPoint
			// 
			this.lPoint.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
			this.lPoint.Size = new System.Drawing.Size(13, 16);
			// 
			// textBox
			// 
			this.textBox.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			this.textBox.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
			this.textBox.InputMask = "nnn";
			this.textBox.Location = new System.Drawing.Point(183, 3);
			this.textBox.Name = "textBox";
			this.textBox.Size = new System.Drawing.Size(95, 22);
			this.textBox.TabIndex = 1;
			this.textBox.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			this.textBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
			this.textBox.Enter += new System.EventHandler(this.TextBox_Enter);
			// 
			// VxEditStringMask
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.Controls.Add(this.textBox);
			this.Name = "VxEditStringMask";
			this.Size = new System.Drawing.Size(1692, 29);
			this.Controls.SetChildIndex(this.textBox, 0);
			this.Controls.SetChildIndex(this.lPoint, 0);
			this.Controls.SetChildIndex(this.lCaption, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion									
	}
}
