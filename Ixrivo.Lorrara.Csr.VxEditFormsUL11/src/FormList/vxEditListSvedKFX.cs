/*
 * A list editor for records named Preem, filtered by IdVidObj and limited to one entry, with a
 * 15-position number field and a nested record holding a name editor and a 12-position tax number.
 * Typing fills the number; once complete, the button enables, and clicking it looks the number up
 * through InputService and copies the match into the record before rebinding the nested editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.FormList
{
	public class vxEditListSvedKFX : VxEditListTable
	{
		private IContainer components = null;
		private VxEditStringMask vxEditStringMask1;
		private VxEditRecord vxEditRecord1;
		private VxEditStringMask vxEditStringMask2;
		private VxEditFIO vxEditFIO1;
		private System.Windows.Forms.Button button1;

		public vxEditListSvedKFX()
		{
			InitializeComponent();
		}
		private void button1_Click(object sender, System.EventArgs e)
		{
            // When the lookup returns no entrepreneur, nothing changes; when several match, only
            // the first is used.
            List<IPBasicData> arrIP = InputService.GetIPByOGRN(vxEditStringMask1.Text);
            if (arrIP.Count > 0)
            {
                // The cast expects Record to be a RecordPreem with at least one FLObj entry, and
                // only entry 0 is written.
                RecordPreem F = Record as RecordPreem;
                F.FLObj[0].FL.INN.Value = arrIP[0].INN;
                F.FLObj[0].FL.FamFL.Value = arrIP[0].FamFL;
                F.FLObj[0].FL.NameFL.Value = arrIP[0].NameFL;
                F.FLObj[0].FL.OtchFL.Value = arrIP[0].OtchFL;
                // Rebinding after the field writes makes the nested record show the new tax number
                // and name.
                vxEditRecord1.SetGVxod(this.GVxod, InputService, vxEditRecord1.ParentRecord);
            }
        }

		private void vxEditStringMask1_ValueChanged(object sender, System.EventArgs e)
		{
			// The mask holds 15 positions, so lookup is enabled only once the number is complete;
			// shorter text keeps the button disabled.
			this.button1.Enabled = this.vxEditStringMask1.Text.Length == 15;
		}

		protected override void Dispose( bool disposing )
		{
			// InitializeComponent never assigns components, so it stays null and only the base
			// disposal runs.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Layout suspends before the controls are configured and resumes at the end, so the docked
		/// controls are arranged once.
		/// </summary>
		private void InitializeComponent()
		{
			this.vxEditStringMask1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask();
			this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord();
			this.vxEditStringMask2 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask();
			this.vxEditFIO1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditFIO();
			this.button1 = new System.Windows.Forms.Button();
			this.pCaption.SuspendLayout();
			this.pBlock.ClientArea.SuspendLayout();
			this.pBlock.SuspendLayout();
			this.vxEditRecord1.SuspendLayout();
			this.SuspendLayout();
			// 
			// listBox
			// 
			this.listBox.Items.AddRange(new object[] {
														 "Данные по преемнику не заполнены"});
			this.listBox.Size = new System.Drawing.Size(553, 84);
			// 
			// bDeleteList
			// 
			this.bDeleteList.Location = new System.Drawing.Point(565, 70);
			// 
			// lVxInfo
			// 
			this.lVxInfo.Size = new System.Drawing.Size(75, 14);
			this.lVxInfo.Text = "Вх. не зарег.";
			// 
			// lCaption
			// 
			this.lCaption.Location = new System.Drawing.Point(181, 0);
			this.lCaption.Size = new System.Drawing.Size(326, 48);
			this.lCaption.Text = "Сведения о крестьянском (фермерском)\r\nхозяйстве, на базе которого создаётся производственный\r\nкооператив или хозяйственное товарищество";
			// 
			// pBlock.ClientArea
			// 
			this.pBlock.ClientArea.Controls.Add(this.button1);
			this.pBlock.ClientArea.Controls.Add(this.vxEditRecord1);
			this.pBlock.ClientArea.Controls.Add(this.vxEditStringMask1);
			this.pBlock.Location = new System.Drawing.Point(0, 129);
			this.pBlock.Size = new System.Drawing.Size(689, 268);
			// 
			// lVxDate
			// 
			this.lVxDate.Text = "";
			// 
			// vxEditStringMask1
			// 
			this.vxEditStringMask1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditStringMask1.BackColor = System.Drawing.Color.FromArgb(235, 243, 253);
			this.vxEditStringMask1.CanBeEmpty = false;
			this.vxEditStringMask1.CSRCaption = "ОГРНИП";
			this.vxEditStringMask1.CSRCaptionInvisible = false;
			this.vxEditStringMask1.CSRCaptionPoint = "1";
			this.vxEditStringMask1.CSRRecordFieldName = "OGRNIP";
			this.vxEditStringMask1.CSRRecordFilterByParent = false;
			this.vxEditStringMask1.CSRRecordFilterByParent2 = false;
			this.vxEditStringMask1.CSRRecordFilterField = "";
			this.vxEditStringMask1.CSRRecordFilterField2 = "";
			this.vxEditStringMask1.CSRRecordFilterValue1 = 0;
			this.vxEditStringMask1.CSRRecordFilterValue2 = "";
			this.vxEditStringMask1.CSRRecordName = "FLObj.FL";
			this.vxEditStringMask1.CSRRecordType = null;
			this.vxEditStringMask1.CSRSkipValidate = false;
			this.vxEditStringMask1.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditStringMask1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditStringMask1.IncludeLiterals = true;
			this.vxEditStringMask1.InputMask = "nnnnnnnnnnnnnnn";
			this.vxEditStringMask1.Location = new System.Drawing.Point(0, 0);
			this.vxEditStringMask1.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditStringMask1.Mask = "nnnnnnnnnnnnnnn";
			this.vxEditStringMask1.Name = "vxEditStringMask1";
			this.vxEditStringMask1.Size = new System.Drawing.Size(685, 29);
			this.vxEditStringMask1.TabIndex = 0;
            this.vxEditStringMask1.ValueChanged += new System.EventHandler(this.vxEditStringMask1_ValueChanged);
			// 
			// vxEditRecord1
			// 
			this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(235, 243, 253);
			this.vxEditRecord1.BoldChild = false;
			this.vxEditRecord1.CanBeEmpty = false;
			this.vxEditRecord1.Colapsable = false;
			this.vxEditRecord1.Colapsed = false;
			this.vxEditRecord1.Controls.Add(this.vxEditStringMask2);
			this.vxEditRecord1.Controls.Add(this.vxEditFIO1);
			this.vxEditRecord1.CSRAutoIncrementField = null;
			this.vxEditRecord1.CSRCaption = "Сведения о главе крестьянского (фермерского) хозяйства";
			this.vxEditRecord1.CSRCaptionInvisible = false;
			this.vxEditRecord1.CSRCaptionPoint = "2";
			this.vxEditRecord1.CSRCaptionPointStart = 0;
			this.vxEditRecord1.CSRRecordFilterByParent = false;
			this.vxEditRecord1.CSRRecordFilterByParent2 = false;
			this.vxEditRecord1.CSRRecordFilterField = "";
			this.vxEditRecord1.CSRRecordFilterField2 = "";
			this.vxEditRecord1.CSRRecordFilterValue1 = 0;
			this.vxEditRecord1.CSRRecordFilterValue2 = "";
			this.vxEditRecord1.CSRRecordName = "FLObj.FL";
			this.vxEditRecord1.CSRRecordType = "";
			this.vxEditRecord1.CSRSkipValidate = false;
			this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditRecord1.Location = new System.Drawing.Point(0, 29);
			this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditRecord1.Name = "vxEditRecord1";
			this.vxEditRecord1.Size = new System.Drawing.Size(685, 154);
			this.vxEditRecord1.TabIndex = 1;
			// 
			// vxEditStringMask2
			// 
			this.vxEditStringMask2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditStringMask2.BackColor = System.Drawing.Color.FromArgb(235, 243, 253);
			this.vxEditStringMask2.CanBeEmpty = false;
			this.vxEditStringMask2.CSRCaption = "2.4    ИНН";
			this.vxEditStringMask2.CSRCaptionInvisible = false;
			this.vxEditStringMask2.CSRCaptionPoint = "";
			this.vxEditStringMask2.CSRRecordFieldName = "INN";
			this.vxEditStringMask2.CSRRecordFilterByParent = false;
			this.vxEditStringMask2.CSRRecordFilterByParent2 = false;
			this.vxEditStringMask2.CSRRecordFilterField = "";
			this.vxEditStringMask2.CSRRecordFilterField2 = "";
			this.vxEditStringMask2.CSRRecordFilterValue1 = 0;
			this.vxEditStringMask2.CSRRecordFilterValue2 = "";
			this.vxEditStringMask2.CSRRecordName = "";
			this.vxEditStringMask2.CSRRecordType = null;
			this.vxEditStringMask2.CSRSkipValidate = false;
			this.vxEditStringMask2.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditStringMask2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditStringMask2.IncludeLiterals = true;
			this.vxEditStringMask2.InputMask = "nnnnnnnnnnnn";
			this.vxEditStringMask2.Location = new System.Drawing.Point(14, 122);
			this.vxEditStringMask2.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditStringMask2.Mask = "nnnnnnnnnnnn";
			this.vxEditStringMask2.Name = "vxEditStringMask2";
			this.vxEditStringMask2.Size = new System.Drawing.Size(671, 29);
			this.vxEditStringMask2.TabIndex = 6;
			// 
			// vxEditFIO1
			// 
			this.vxEditFIO1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditFIO1.BackColor = System.Drawing.Color.FromArgb(235, 243, 253);
			this.vxEditFIO1.BoldChild = false;
			this.vxEditFIO1.CanBeEmpty = false;
			this.vxEditFIO1.Colapsable = false;
			this.vxEditFIO1.Colapsed = false;
			this.vxEditFIO1.CSRAutoIncrementField = null;
			this.vxEditFIO1.CSRCaption = "Фио";
			this.vxEditFIO1.CSRCaptionInvisible = true;
			this.vxEditFIO1.CSRCaptionPoint = "2";
			this.vxEditFIO1.CSRCaptionPointStart = 0;
			this.vxEditFIO1.CSRRecordFilterByParent = false;
			this.vxEditFIO1.CSRRecordFilterByParent2 = false;
			this.vxEditFIO1.CSRRecordFilterField = "";
			this.vxEditFIO1.CSRRecordFilterField2 = "";
			this.vxEditFIO1.CSRRecordFilterValue1 = 0;
			this.vxEditFIO1.CSRRecordFilterValue2 = "";
			this.vxEditFIO1.CSRRecordName = "";
			this.vxEditFIO1.CSRRecordType = "";
			this.vxEditFIO1.CSRSkipValidate = false;
			this.vxEditFIO1.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditFIO1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditFIO1.Location = new System.Drawing.Point(14, 23);
			this.vxEditFIO1.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditFIO1.Name = "vxEditFIO1";
			this.vxEditFIO1.Size = new System.Drawing.Size(671, 99);
			this.vxEditFIO1.TabIndex = 5;
			// 
			// button1
			// 
			this.button1.Enabled = false;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Location = new System.Drawing.Point(368, 2);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(43, 24);
			this.button1.TabIndex = 40;
			this.button1.Text = ">>";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// vxEditListSvedKFX
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CSRAutoIncrementField = "Num";
			this.CSRCaption = "Сведения о крестьянском (фермерском)\r\nхозяйстве, на базе которого создаётся прои" +
				"зводственный\r\nкооператив или хозяйственное товарищество";
			this.CSRRecordFilterField = "IdVidObj";
			this.CSRRecordFilterValue1 = 100079;
			this.CSRRecordName = "Preem";
			this.CSRRecordType = "CSRObjectUL";
			this.MaxListCount = 1;
			this.Name = "vxEditListSvedKFX";
			this.VxInfo = "Вх. не зарег.";
			this.pCaption.ResumeLayout(false);
			this.pCaption.PerformLayout();
			this.pBlock.ClientArea.ResumeLayout(false);
			this.pBlock.ResumeLayout(false);
			this.vxEditRecord1.ResumeLayout(false);
			this.vxEditRecord1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
