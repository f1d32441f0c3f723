/*
 * Lays out a record editor for record type "RecordFL" with three upper-case text fields and one
 * optional field with a 12-position mask. The surname and first name are required; the patronymic
 * is optional. Each field maps to one column through CSRRecordFieldName, and CSRIsINN shows or
 * hides the masked field.
 */
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;

using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.VxEditControls16;

/// <summary>
/// Upper-case surname, first name and optional patronymic plus an optional 12-character taxpayer
/// number, bound to record type "RecordFL".
/// </summary>
public class VxEditFIOINN : VxEditRecord
{
	private bool _showInn;

	private System.ComponentModel.IContainer components;

	private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString vxEditString1;

	private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString vxEditString2;

	private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString vxEditString3;

	private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask vxEditStringMask1;

	[ValidatorProperty]
	public bool CSRIsINN
	{
		get => _showInn;
		set
		{
			_showInn = value;
			// Only hides the number field; a value already entered is kept.
			vxEditStringMask1.Visible = value;
		}
	}

	public VxEditFIOINN()
	{
		this.InitializeComponent();
	}

	protected override void Dispose(bool disposing)
	{
		// components is never assigned here, so this branch may not run.
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// All four fields dock Top. The closing SetChildIndex calls give vxEditString1 the highest
	/// child index, so it docks first, and the order runs surname, first name, patronymic, then the
	/// masked field.
	/// </summary>
	private void InitializeComponent()
	{
		this.vxEditString1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
		this.vxEditString2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
		this.vxEditString3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
		this.vxEditStringMask1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
		SuspendLayout();
		// 
		// lCaption
		// 
		this.lCaption.Location = new System.Drawing.Point(32, 4);
		this.lCaption.Size = new System.Drawing.Size(221, 16);
		this.lCaption.Text = "Фамилия, имя, отчество физического лица";
		// 
		// vxEditString1
		// 
		this.vxEditString1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.vxEditString1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
		this.vxEditString1.CanBeEmpty = false;
		this.vxEditString1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.vxEditString1.CSRCaption = "Фамилия";
		this.vxEditString1.CSRCaptionInvisible = false;
		this.vxEditString1.CSRCaptionPoint = "1.1";
		this.vxEditString1.CSRReadOnly = false;
		this.vxEditString1.CSRRecordFieldName = "FamFL";
		this.vxEditString1.CSRRecordFilterByParent = false;
		this.vxEditString1.CSRRecordFilterByParent2 = false;
		this.vxEditString1.CSRRecordFilterField = "";
		this.vxEditString1.CSRRecordFilterField2 = "";
		this.vxEditString1.CSRRecordFilterValue1 = 0L;
		this.vxEditString1.CSRRecordFilterValue2 = "";
		this.vxEditString1.CSRRecordName = "";
		this.vxEditString1.CSRRecordType = null;
		this.vxEditString1.CSRScipGVxod = false;
		this.vxEditString1.CSRSkipValidate = false;
		this.vxEditString1.Dock = System.Windows.Forms.DockStyle.Top;
		this.vxEditString1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
		this.vxEditString1.Location = new System.Drawing.Point(14, 23);
		this.vxEditString1.Margin = new System.Windows.Forms.Padding(4);
		this.vxEditString1.MaxLen = 60;
		this.vxEditString1.Name = "vxEditString1";
		this.vxEditString1.Size = new System.Drawing.Size(804, 27);
		this.vxEditString1.TabIndex = 5;
		// 
		// vxEditString2
		// 
		this.vxEditString2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.vxEditString2.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
		this.vxEditString2.CanBeEmpty = false;
		this.vxEditString2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.vxEditString2.CSRCaption = "Имя";
		this.vxEditString2.CSRCaptionInvisible = false;
		this.vxEditString2.CSRCaptionPoint = "1.2";
		this.vxEditString2.CSRReadOnly = false;
		this.vxEditString2.CSRRecordFieldName = "NameFL";
		this.vxEditString2.CSRRecordFilterByParent = false;
		this.vxEditString2.CSRRecordFilterByParent2 = false;
		this.vxEditString2.CSRRecordFilterField = "";
		this.vxEditString2.CSRRecordFilterField2 = "";
		this.vxEditString2.CSRRecordFilterValue1 = 0L;
		this.vxEditString2.CSRRecordFilterValue2 = "";
		this.vxEditString2.CSRRecordName = "";
		this.vxEditString2.CSRRecordType = null;
		this.vxEditString2.CSRScipGVxod = false;
		this.vxEditString2.CSRSkipValidate = false;
		this.vxEditString2.Dock = System.Windows.Forms.DockStyle.Top;
		this.vxEditString2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
		this.vxEditString2.Location = new System.Drawing.Point(14, 50);
		this.vxEditString2.Margin = new System.Windows.Forms.Padding(4);
		this.vxEditString2.MaxLen = 60;
		this.vxEditString2.Name = "vxEditString2";
		this.vxEditString2.Size = new System.Drawing.Size(804, 27);
		this.vxEditString2.TabIndex = 6;
		// 
		// vxEditString3
		// 
		this.vxEditString3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.vxEditString3.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
		this.vxEditString3.CanBeEmpty = true;
		this.vxEditString3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.vxEditString3.CSRCaption = "Отчество (при наличии)";
		this.vxEditString3.CSRCaptionInvisible = false;
		this.vxEditString3.CSRCaptionPoint = "1.3";
		this.vxEditString3.CSRReadOnly = false;
		this.vxEditString3.CSRRecordFieldName = "OtchFL";
		this.vxEditString3.CSRRecordFilterByParent = false;
		this.vxEditString3.CSRRecordFilterByParent2 = false;
		this.vxEditString3.CSRRecordFilterField = "";
		this.vxEditString3.CSRRecordFilterField2 = "";
		this.vxEditString3.CSRRecordFilterValue1 = 0L;
		this.vxEditString3.CSRRecordFilterValue2 = "";
		this.vxEditString3.CSRRecordName = "";
		this.vxEditString3.CSRRecordType = null;
		this.vxEditString3.CSRScipGVxod = false;
		this.vxEditString3.CSRSkipValidate = false;
		this.vxEditString3.Dock = System.Windows.Forms.DockStyle.Top;
		this.vxEditString3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
		this.vxEditString3.Location = new System.Drawing.Point(14, 77);
		this.vxEditString3.Margin = new System.Windows.Forms.Padding(4);
		this.vxEditString3.MaxLen = 60;
		this.vxEditString3.Name = "vxEditString3";
		this.vxEditString3.Size = new System.Drawing.Size(804, 27);
		this.vxEditString3.TabIndex = 7;
		// 
		// vxEditStringMask1
		// 
		this.vxEditStringMask1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.vxEditStringMask1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
		this.vxEditStringMask1.CanBeEmpty = true;
		this.vxEditStringMask1.CSRCaption = "ИНН (при наличии)";
		this.vxEditStringMask1.CSRCaptionInvisible = false;
		this.vxEditStringMask1.CSRCaptionPoint = "1.4";
		this.vxEditStringMask1.CSRReadOnly = false;
		this.vxEditStringMask1.CSRRecordFieldName = "INN";
		this.vxEditStringMask1.CSRRecordFilterByParent = false;
		this.vxEditStringMask1.CSRRecordFilterByParent2 = false;
		this.vxEditStringMask1.CSRRecordFilterField = "";
		this.vxEditStringMask1.CSRRecordFilterField2 = "";
		this.vxEditStringMask1.CSRRecordFilterValue1 = 0L;
		this.vxEditStringMask1.CSRRecordFilterValue2 = "";
		this.vxEditStringMask1.CSRRecordName = "";
		this.vxEditStringMask1.CSRRecordType = null;
		this.vxEditStringMask1.CSRScipGVxod = false;
		this.vxEditStringMask1.CSRSkipValidate = false;
		this.vxEditStringMask1.Dock = System.Windows.Forms.DockStyle.Top;
		this.vxEditStringMask1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
		this.vxEditStringMask1.IncludeLiterals = true;
		this.vxEditStringMask1.InputMask = "nnnnnnnnnnnn";
		this.vxEditStringMask1.Location = new System.Drawing.Point(14, 104);
		this.vxEditStringMask1.Margin = new System.Windows.Forms.Padding(4);
		this.vxEditStringMask1.Mask = "nnnnnnnnnnnn";
		this.vxEditStringMask1.Name = "vxEditStringMask1";
		this.vxEditStringMask1.Size = new System.Drawing.Size(804, 29);
		this.vxEditStringMask1.TabIndex = 8;
		this.vxEditStringMask1.TextBoxLeft = 183;
		// 
		// VxEditFIOINN
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.vxEditStringMask1);
		this.Controls.Add(this.vxEditString3);
		this.Controls.Add(this.vxEditString2);
		this.Controls.Add(this.vxEditString1);
		this.CSRCaption = "Фамилия, имя, отчество физического лица";
		this.CSRRecordType = "RecordFL";
		this.Name = "VxEditFIOINN";
		this.Size = new System.Drawing.Size(818, 136);
		this.Controls.SetChildIndex(this.checkBox1, 0);
		this.Controls.SetChildIndex(this.vxEditString1, 0);
		this.Controls.SetChildIndex(this.vxEditString2, 0);
		this.Controls.SetChildIndex(this.vxEditString3, 0);
		this.Controls.SetChildIndex(this.vxEditStringMask1, 0);
		this.Controls.SetChildIndex(this.lCaption, 0);
		this.Controls.SetChildIndex(this.lPoint, 0);
		ResumeLayout(false);
		PerformLayout();
	}
}
