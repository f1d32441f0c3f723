/*
 * Two WinForms record editors built on VxEditRecord, each wired up entirely in its
 * InitializeComponent, which the constructor calls. VxEditCitizen16 binds a three-choice selector
 * to IdVidCitizen and a three-character masked code box to IdOKSM, in record Citizen of type
 * CSRObjectIP. VxEditFIO16RL stacks a caption row over three optional upper-case boxes, each
 * limited to 60 characters, bound to FamFL, NameFL and OtchFL of type RecordFL.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win;

namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
	/// <summary>
	/// Гражданство
	/// </summary>
	public class VxEditCitizen16 : VxEditRecord
	{
		private System.ComponentModel.IContainer components;
		private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase1;
		private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringSprKode vxEditCitiz;

		public VxEditCitizen16()
        {
			InitializeComponent();
		}

		/// <summary>
		/// Wired to the selector's ValueChanged event and also called directly, with null
		/// arguments, from SetChildGVxod.
		/// </summary>
		private void vxEditCase1_ValueChanged(object sender, System.EventArgs e)
		{
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public long VidCitizen
		{
			// Returns 0 until the selector exists and has a bound Field.
			get
			{
				if (vxEditCase1 != null && vxEditCase1.Field != null)
					return vxEditCase1.Field.AsInt;
				return 0;
			}
			// Has no null check, so the selector must already have a bound Field.
			set
			{
				vxEditCase1.Field.AsInt = value;
			}
		}

		/// <summary>
		/// Runs the base step first, then replays the selector's change handler, and returns the
		/// base result unchanged.
		/// </summary>
		public override bool SetChildGVxod()
		{
			bool ret = base.SetChildGVxod();
			vxEditCase1_ValueChanged(null, null);
			return ret;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null ) components.Dispose();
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
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditCitiz = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringSprKode();
            this.SuspendLayout();
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(32, 4);
            this.lCaption.Size = new System.Drawing.Size(71, 16);
            this.lCaption.Text = "Гражданство";
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CSRCaption = "";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditCase1.CSRCaptionPoint = "";
            this.vxEditCase1.CSRReadOnly = false;
            this.vxEditCase1.CSRRecordFieldName = "IdVidCitizen";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue1 = 0;
            this.vxEditCase1.CSRRecordFilterValue2 = "";
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRRecordType = null;
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditCase1.InputService = null;
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "1 - гражданин Российской Федерации";
            valueListItem2.DataValue = "2";
            valueListItem2.DisplayText = "2 - иностранный гражданин";
            valueListItem3.DataValue = "3";
            valueListItem3.DisplayText = "3 - лицо без гражданства";
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.vxEditCase1.Location = new System.Drawing.Point(14, 23);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(1152, 70);
            this.vxEditCase1.TabIndex = 4;
            this.vxEditCase1.ValueChanged += new System.EventHandler(this.vxEditCase1_ValueChanged);
            // 
            // vxEditCitiz
            // 
            this.vxEditCitiz.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCitiz.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditCitiz.CanBeEmpty = false;
            this.vxEditCitiz.CSRCaption = "Государство гражданства\r\nиностранного гражданина";
            this.vxEditCitiz.CSRCaptionInvisible = false;
            this.vxEditCitiz.CSRCaptionPoint = "1.1";
            this.vxEditCitiz.CSRDictKodeField = "Kod";
            this.vxEditCitiz.CSRDictNameField = "Name";
            this.vxEditCitiz.CSRDictNoAutoLoad = false;
            this.vxEditCitiz.CSRReadOnly = false;
            this.vxEditCitiz.CSRRecordFieldName = "IdOKSM";
            this.vxEditCitiz.CSRRecordFilterByParent = false;
            this.vxEditCitiz.CSRRecordFilterByParent2 = false;
            this.vxEditCitiz.CSRRecordFilterField = "";
            this.vxEditCitiz.CSRRecordFilterField2 = "";
            this.vxEditCitiz.CSRRecordFilterValue1 = 0;
            this.vxEditCitiz.CSRRecordFilterValue2 = "";
            this.vxEditCitiz.CSRRecordName = "";
            this.vxEditCitiz.CSRRecordType = null;
            this.vxEditCitiz.CSRScipGVxod = false;
            this.vxEditCitiz.CSRSkipValidate = false;
            this.vxEditCitiz.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCitiz.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditCitiz.InputMask = "nnn";
            this.vxEditCitiz.InputService = null;
            this.vxEditCitiz.Location = new System.Drawing.Point(14, 93);
            this.vxEditCitiz.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCitiz.Mask = "nnn";
            this.vxEditCitiz.Name = "vxEditCitiz";
            this.vxEditCitiz.Size = new System.Drawing.Size(1152, 37);
            this.vxEditCitiz.TabIndex = 5;
            // 
            // VxEditCitizen16
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.vxEditCitiz);
            this.Controls.Add(this.vxEditCase1);
            this.CSRCaption = "Гражданство";
            this.CSRRecordName = "Citizen";
            this.CSRRecordType = "CSRObjectIP";
            this.Name = "VxEditCitizen16";
            this.Size = new System.Drawing.Size(1166, 133);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.vxEditCase1, 0);
            this.Controls.SetChildIndex(this.vxEditCitiz, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}

	#region VxEditFIO16RL
	/// <summary>
	/// Данные о российском ФЛ для иностранного гражданина и лица без гражданства
	/// </summary>
	public class VxEditFIO16RL : VxEditRecord
	{
		private System.ComponentModel.IContainer components;
		private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString vxEditString3;
		private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString vxEditString2;
		private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString vxEditString1;
        /// <summary>
        /// Has no record field name and its TabStop is off, so it only shows a caption above the
        /// name boxes.
        /// </summary>
        public VxEditBase vxEditBase1;

		public VxEditFIO16RL()
		{
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
            this.vxEditString3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditString2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditString1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditBase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
            this.SuspendLayout();
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(32, 4);
            this.lCaption.Size = new System.Drawing.Size(128, 16);
            this.lCaption.Text = "Фамилия, имя, отчество";
            // 
            // vxEditString3
            // 
            this.vxEditString3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditString3.CanBeEmpty = true;
            this.vxEditString3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString3.CSRCaption = "Отчество (при наличии)";
            this.vxEditString3.CSRCaptionInvisible = false;
            this.vxEditString3.CSRCaptionPoint = "";
            this.vxEditString3.CSRReadOnly = false;
            this.vxEditString3.CSRRecordFieldName = "OtchFL";
            this.vxEditString3.CSRRecordFilterByParent = false;
            this.vxEditString3.CSRRecordFilterByParent2 = false;
            this.vxEditString3.CSRRecordFilterField = "";
            this.vxEditString3.CSRRecordFilterField2 = "";
            this.vxEditString3.CSRRecordFilterValue1 = 0;
            this.vxEditString3.CSRRecordFilterValue2 = "";
            this.vxEditString3.CSRRecordName = "";
            this.vxEditString3.CSRRecordType = null;
            this.vxEditString3.CSRScipGVxod = false;
            this.vxEditString3.CSRSkipValidate = false;
            this.vxEditString3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString3.Location = new System.Drawing.Point(14, 94);
            this.vxEditString3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString3.MaxLen = 60;
            this.vxEditString3.Name = "vxEditString3";
            this.vxEditString3.Size = new System.Drawing.Size(870, 27);
            this.vxEditString3.TabIndex = 11;
            // 
            // vxEditString2
            // 
            this.vxEditString2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditString2.CanBeEmpty = true;
            this.vxEditString2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString2.CSRCaption = "Имя";
            this.vxEditString2.CSRCaptionInvisible = false;
            this.vxEditString2.CSRCaptionPoint = "";
            this.vxEditString2.CSRReadOnly = false;
            this.vxEditString2.CSRRecordFieldName = "NameFL";
            this.vxEditString2.CSRRecordFilterByParent = false;
            this.vxEditString2.CSRRecordFilterByParent2 = false;
            this.vxEditString2.CSRRecordFilterField = "";
            this.vxEditString2.CSRRecordFilterField2 = "";
            this.vxEditString2.CSRRecordFilterValue1 = 0;
            this.vxEditString2.CSRRecordFilterValue2 = "";
            this.vxEditString2.CSRRecordName = "";
            this.vxEditString2.CSRRecordType = null;
            this.vxEditString2.CSRScipGVxod = false;
            this.vxEditString2.CSRSkipValidate = false;
            this.vxEditString2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString2.Location = new System.Drawing.Point(14, 67);
            this.vxEditString2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString2.MaxLen = 60;
            this.vxEditString2.Name = "vxEditString2";
            this.vxEditString2.Size = new System.Drawing.Size(870, 27);
            this.vxEditString2.TabIndex = 10;
            // 
            // vxEditString1
            // 
            this.vxEditString1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditString1.CanBeEmpty = true;
            this.vxEditString1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString1.CSRCaption = "Фамилия";
            this.vxEditString1.CSRCaptionInvisible = false;
            this.vxEditString1.CSRCaptionPoint = "";
            this.vxEditString1.CSRReadOnly = false;
            this.vxEditString1.CSRRecordFieldName = "FamFL";
            this.vxEditString1.CSRRecordFilterByParent = false;
            this.vxEditString1.CSRRecordFilterByParent2 = false;
            this.vxEditString1.CSRRecordFilterField = "";
            this.vxEditString1.CSRRecordFilterField2 = "";
            this.vxEditString1.CSRRecordFilterValue1 = 0;
            this.vxEditString1.CSRRecordFilterValue2 = "";
            this.vxEditString1.CSRRecordName = "";
            this.vxEditString1.CSRRecordType = null;
            this.vxEditString1.CSRScipGVxod = false;
            this.vxEditString1.CSRSkipValidate = false;
            this.vxEditString1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString1.Location = new System.Drawing.Point(14, 40);
            this.vxEditString1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString1.MaxLen = 60;
            this.vxEditString1.Name = "vxEditString1";
            this.vxEditString1.Size = new System.Drawing.Size(870, 27);
            this.vxEditString1.TabIndex = 9;
            // 
            // vxEditBase1
            // 
            this.vxEditBase1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditBase1.CanBeEmpty = true;
            this.vxEditBase1.CSRCaption = "(в русской транскрипции для иностранного гражданина и лица без гражданства)";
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
            this.vxEditBase1.Location = new System.Drawing.Point(14, 23);
            this.vxEditBase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditBase1.Name = "vxEditBase1";
            this.vxEditBase1.Size = new System.Drawing.Size(870, 17);
            this.vxEditBase1.TabIndex = 12;
            this.vxEditBase1.TabStop = false;
            // 
            // VxEditFIO16RL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vxEditString3);
            this.Controls.Add(this.vxEditString2);
            this.Controls.Add(this.vxEditString1);
            this.Controls.Add(this.vxEditBase1);
            this.CSRCaption = "Фамилия, имя, отчество";
            this.CSRCaptionPointSkip = true;
            this.CSRRecordType = "RecordFL";
            this.Name = "VxEditFIO16RL";
            this.Size = new System.Drawing.Size(884, 124);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.vxEditBase1, 0);
            this.Controls.SetChildIndex(this.vxEditString1, 0);
            this.Controls.SetChildIndex(this.vxEditString2, 0);
            this.Controls.SetChildIndex(this.vxEditString3, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
	#endregion VxEditFIO16RL
}
