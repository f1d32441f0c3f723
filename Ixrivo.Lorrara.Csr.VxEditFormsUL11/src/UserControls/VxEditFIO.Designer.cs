using Ixrivo.Lorrara.Csr.VxEditControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls
{
	partial class VxEditFIO
	{
		/// <summary> 
		/// Требуется переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		#region Код, автоматически созданный конструктором компонентов

		/// <summary> 
		/// Обязательный метод для поддержки конструктора - не изменяйте 
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.vxEditString1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
			this.vxEditString2 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
			this.vxEditString3 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
			this.vxEditStringMask1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask();
			this.SuspendLayout();
			// 
			// lCaption
			// 
			this.lCaption.Location = new System.Drawing.Point(33, 4);
			this.lCaption.Size = new System.Drawing.Size(252, 15);
			this.lCaption.Text = "Фамилия, имя, отчество физического лица";
			// 
			// vxEditString1
			// 
			this.vxEditString1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditString1.BackColor = System.Drawing.Color.LightYellow;
			this.vxEditString1.CanBeEmpty = false;
			this.vxEditString1.CSRCaption = "Фамилия";
			this.vxEditString1.CSRCaptionPoint = "1.4";
			this.vxEditString1.CSRRecordFieldName = "FamFL";
			this.vxEditString1.CSRRecordFilterByParent = false;
			this.vxEditString1.CSRRecordFilterByParent2 = false;
			this.vxEditString1.CSRRecordFilterField = "";
			this.vxEditString1.CSRRecordFilterField2 = "";
			this.vxEditString1.CSRRecordFilterValue1 = 0;
			this.vxEditString1.CSRRecordFilterValue2 = "";
			this.vxEditString1.CSRRecordName = "";
			this.vxEditString1.CSRRecordType = null;
			this.vxEditString1.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditString1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.vxEditString1.Location = new System.Drawing.Point(15, 22);
			this.vxEditString1.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditString1.Name = "vxEditString1";
			this.vxEditString1.Size = new System.Drawing.Size(449, 27);
			this.vxEditString1.TabIndex = 5;
			// 
			// vxEditString2
			// 
			this.vxEditString2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditString2.BackColor = System.Drawing.Color.LightYellow;
			this.vxEditString2.CanBeEmpty = false;
			this.vxEditString2.CSRCaption = "Имя";
			this.vxEditString2.CSRCaptionPoint = "1.3";
			this.vxEditString2.CSRRecordFieldName = "NameFL";
			this.vxEditString2.CSRRecordFilterByParent = false;
			this.vxEditString2.CSRRecordFilterByParent2 = false;
			this.vxEditString2.CSRRecordFilterField = "";
			this.vxEditString2.CSRRecordFilterField2 = "";
			this.vxEditString2.CSRRecordFilterValue1 = 0;
			this.vxEditString2.CSRRecordFilterValue2 = "";
			this.vxEditString2.CSRRecordName = "";
			this.vxEditString2.CSRRecordType = null;
			this.vxEditString2.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditString2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.vxEditString2.Location = new System.Drawing.Point(15, 49);
			this.vxEditString2.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditString2.Name = "vxEditString2";
			this.vxEditString2.Size = new System.Drawing.Size(449, 27);
			this.vxEditString2.TabIndex = 6;
			// 
			// vxEditString3
			// 
			this.vxEditString3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditString3.BackColor = System.Drawing.Color.LightYellow;
			this.vxEditString3.CanBeEmpty = true;
			this.vxEditString3.CSRCaption = "Отчество (при наличии)";
			this.vxEditString3.CSRCaptionPoint = "1.2";
			this.vxEditString3.CSRRecordFieldName = "OtchFL";
			this.vxEditString3.CSRRecordFilterByParent = false;
			this.vxEditString3.CSRRecordFilterByParent2 = false;
			this.vxEditString3.CSRRecordFilterField = "";
			this.vxEditString3.CSRRecordFilterField2 = "";
			this.vxEditString3.CSRRecordFilterValue1 = 0;
			this.vxEditString3.CSRRecordFilterValue2 = "";
			this.vxEditString3.CSRRecordName = "";
			this.vxEditString3.CSRRecordType = null;
			this.vxEditString3.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditString3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.vxEditString3.Location = new System.Drawing.Point(15, 76);
			this.vxEditString3.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditString3.Name = "vxEditString3";
			this.vxEditString3.Size = new System.Drawing.Size(449, 27);
			this.vxEditString3.TabIndex = 7;
			// 
			// vxEditStringMask1
			// 
			this.vxEditStringMask1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditStringMask1.BackColor = System.Drawing.Color.LightYellow;
			this.vxEditStringMask1.CanBeEmpty = false;
			this.vxEditStringMask1.CSRCaption = "ИНН";
			this.vxEditStringMask1.CSRCaptionPoint = "1.1";
			this.vxEditStringMask1.CSRRecordFieldName = "INN";
			this.vxEditStringMask1.CSRRecordFilterByParent = false;
			this.vxEditStringMask1.CSRRecordFilterByParent2 = false;
			this.vxEditStringMask1.CSRRecordFilterField = "";
			this.vxEditStringMask1.CSRRecordFilterField2 = "";
			this.vxEditStringMask1.CSRRecordFilterValue1 = 0;
			this.vxEditStringMask1.CSRRecordFilterValue2 = "";
			this.vxEditStringMask1.CSRRecordName = "";
			this.vxEditStringMask1.CSRRecordType = null;
			this.vxEditStringMask1.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditStringMask1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.vxEditStringMask1.InputMask = "nnnnnnnnnnnn";
			this.vxEditStringMask1.Location = new System.Drawing.Point(15, 103);
			this.vxEditStringMask1.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditStringMask1.Mask = "nnnnnnnnnnnn";
			this.vxEditStringMask1.Name = "vxEditStringMask1";
			this.vxEditStringMask1.Size = new System.Drawing.Size(449, 29);
			this.vxEditStringMask1.TabIndex = 8;
			// 
			// VxEditFIO
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.vxEditStringMask1);
			this.Controls.Add(this.vxEditString3);
			this.Controls.Add(this.vxEditString2);
			this.Controls.Add(this.vxEditString1);
			this.CSRCaption = "Фамилия, имя, отчество физического лица";
			this.CSRRecordType = "RecordFL";
			this.Name = "VxEditFIO";
			this.Size = new System.Drawing.Size(464, 135);
			this.Controls.SetChildIndex(this.vxEditString1, 0);
			this.Controls.SetChildIndex(this.vxEditString2, 0);
			this.Controls.SetChildIndex(this.vxEditString3, 0);
			this.Controls.SetChildIndex(this.vxEditStringMask1, 0);
			this.Controls.SetChildIndex(this.lCaption, 0);
			this.Controls.SetChildIndex(this.lPoint, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private VxEditString vxEditString1;
		private VxEditString vxEditString2;
		private VxEditString vxEditString3;
		private VxEditStringMask vxEditStringMask1;
	}
}
