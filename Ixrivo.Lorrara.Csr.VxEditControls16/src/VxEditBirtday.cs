/*
 * A Windows Forms record editor shows a birth-details caption above two editors bound to a
 * "RecordFL" record: a required "Birthday" date and an optional, upper-cased "Birthplace" string.
 * Both editors are docked to the top, and their child-index order puts the date row above the
 * birthplace row.
 */
namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
	/// <summary>
	/// Birthday and birthplace info
	/// </summary>
	public class VxEditBirtday : VxEditRecord
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Bound to the record's "Birthplace" field; may be left empty, is upper-cased as typed and
		/// holds at most 255 characters.
		/// </summary>
		private VxEditString vxEditString4;
		/// <summary>
		/// Bound to the record's "Birthday" field and cannot be left empty.
		/// </summary>
		private VxEditDate vxEditDate1;

		/// <summary>
		/// InitializeComponent sets properties on the inherited lCaption and reorders checkBox1 and
		/// lPoint, so it relies on the base constructor having created them.
		/// </summary>
		public VxEditBirtday()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not from the finalizer.
			if( disposing )
			{
				// InitializeComponent never assigns components, so as shown it stays null here.
				if (components != null) 
				{
					components.Dispose();
				}
			}

			// This runs whether or not disposing is true, so the base class does its own cleanup
			// on both paths.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.vxEditString4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
			this.vxEditDate1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditDate();
			this.SuspendLayout();
			// 
			// lCaption
			// 
			this.lCaption.Location = new System.Drawing.Point(32, 4);
			this.lCaption.Size = new System.Drawing.Size(115, 16);
			this.lCaption.Text = "Сведения о рождении";
			// 
			// vxEditString4
			// 
			this.vxEditString4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditString4.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditString4.CanBeEmpty = true;
			this.vxEditString4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.vxEditString4.CSRCaption = "Место рождения";
			this.vxEditString4.CSRCaptionInvisible = false;
			this.vxEditString4.CSRCaptionPoint = "1.2";
			this.vxEditString4.CSRReadOnly = false;
			this.vxEditString4.CSRRecordFieldName = "Birthplace";
			this.vxEditString4.CSRRecordFilterByParent = false;
			this.vxEditString4.CSRRecordFilterByParent2 = false;
			this.vxEditString4.CSRRecordFilterField = "";
			this.vxEditString4.CSRRecordFilterField2 = "";
			this.vxEditString4.CSRRecordFilterValue1 = 0;
			this.vxEditString4.CSRRecordFilterValue2 = "";
			this.vxEditString4.CSRRecordName = "";
			this.vxEditString4.CSRRecordType = null;
			this.vxEditString4.CSRScipGVxod = false;
			this.vxEditString4.CSRSkipValidate = false;
			this.vxEditString4.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditString4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditString4.Location = new System.Drawing.Point(14, 50);
			this.vxEditString4.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditString4.MaxLen = 255;
			this.vxEditString4.Name = "vxEditString4";
			this.vxEditString4.Size = new System.Drawing.Size(905, 27);
			this.vxEditString4.TabIndex = 18;
			// 
			// vxEditDate1
			// 
			this.vxEditDate1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditDate1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditDate1.CanBeEmpty = false;
			this.vxEditDate1.CSRCaption = "Дата рождения";
			this.vxEditDate1.CSRCaptionInvisible = false;
			this.vxEditDate1.CSRCaptionPoint = "1.1";
			this.vxEditDate1.CSRReadOnly = false;
			this.vxEditDate1.CSRRecordFieldName = "Birthday";
			this.vxEditDate1.CSRRecordFilterByParent = false;
			this.vxEditDate1.CSRRecordFilterByParent2 = false;
			this.vxEditDate1.CSRRecordFilterField = "";
			this.vxEditDate1.CSRRecordFilterField2 = "";
			this.vxEditDate1.CSRRecordFilterValue1 = 0;
			this.vxEditDate1.CSRRecordFilterValue2 = "";
			this.vxEditDate1.CSRRecordName = "";
			this.vxEditDate1.CSRRecordType = null;
			this.vxEditDate1.CSRScipGVxod = false;
			this.vxEditDate1.CSRSkipValidate = false;
			this.vxEditDate1.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditDate1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditDate1.Location = new System.Drawing.Point(14, 23);
			this.vxEditDate1.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditDate1.Name = "vxEditDate1";
			this.vxEditDate1.Size = new System.Drawing.Size(905, 27);
			this.vxEditDate1.TabIndex = 17;
			// 
			// VxEditBirtday
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.Controls.Add(this.vxEditString4);
			this.Controls.Add(this.vxEditDate1);
			this.CSRCaption = "Сведения о рождении";
			this.CSRRecordType = "RecordFL";
			this.Name = "VxEditBirtday";
			this.Size = new System.Drawing.Size(919, 80);
			this.Controls.SetChildIndex(this.checkBox1, 0);
			this.Controls.SetChildIndex(this.lPoint, 0);
			this.Controls.SetChildIndex(this.lCaption, 0);
			this.Controls.SetChildIndex(this.vxEditDate1, 0);
			this.Controls.SetChildIndex(this.vxEditString4, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
