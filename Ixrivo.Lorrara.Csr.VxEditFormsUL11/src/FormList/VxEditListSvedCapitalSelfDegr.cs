/*
 * Edits a single share record (IDDDUL 50, MaxListCount 1). It holds a redemption block over
 * records with IDDDUL 51, 52 or 50, and a remaining-stake block over IDDDUL 90. The redemption
 * type drives the rest: redeeming the whole stake empties and disables the nominal value, and
 * makes the remaining stake optional and collapsed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls;
using Ixrivo.Lorrara.Csr.VxEditControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.FormList
{
	public class VxEditListSvedCapitalSelfDegr : VxEditListTable
	{
		/// <summary>
		/// True only while base.SetChildGVxod runs, so the value-change handler returns at once.
		/// </summary>
		private bool inload = false;
		private System.ComponentModel.IContainer components;
		private VxCapitalPartUL vxCapitalPartUL1;
		private Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord vxEditRecord1;
		private Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask vxEditStringMask1;
		private Ixrivo.Lorrara.Csr.VxEditControls.VxEditCase vxEditCase1;

		public VxEditListSvedCapitalSelfDegr()
		{
			InitializeComponent();
		}

		public override bool SetChildGVxod()
		{
			// inload keeps load-time value changes from clearing fields mid-load. The call below
			// then applies the loaded choice once.
			inload = true;
			bool res = base.SetChildGVxod();
			inload = false;

			vxEditCase1_ValueChanged(null, null);

			return res;
		}

		/// <summary>
		/// Does nothing when no field is bound. Item 0 stores 51 and item 1 stores 52, but the test
		/// below goes by list position, not by the stored value.
		/// </summary>
		private void vxEditCase1_ValueChanged(object sender, EventArgs e)
		{
			if (inload) return;
			if (vxEditCase1.Field != null)
			{
				// Index 0 means the whole stake is redeemed. The nominal value and the remaining
				// stake don't apply, so they are emptied and allowed to be empty.
				if (vxEditCase1.CheckedIndex == 0)//доли  51
				{
					vxEditStringMask1.Field.Clear();
					vxEditStringMask1.Clear();
					vxEditStringMask1.Enabled = false;
					vxCapitalPartUL1.Clear();
					vxCapitalPartUL1.CanBeEmpty = true;
					vxCapitalPartUL1.Colapsed = true;
					return;
				}
				// Any other index, including -1 when nothing is chosen, requires both.
				vxEditStringMask1.Enabled = true;
				// Undoes the index-0 branch except for the cleared values, which stay empty.
				vxCapitalPartUL1.Colapsed = false;
				vxCapitalPartUL1.CanBeEmpty = false;
			}
		}

		public override void DeleteList(int index)
		{
			// The base removes the list record first. The filter then indexes GVxod.UL[0], so a UL
			// record must exist.
			base.DeleteList(index);
			// IDDDUL 90 is the filter value of vxCapitalPartUL1. Its remaining-stake records go
			// with the list so none are left behind.
			GVxod.UL[0].CapitalSelf.RemoveAll(delegate(RecordCapitalSelf r) { return r.IDDDUL.Value == 90; });
		}



		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			vxEditRecord1 = new VxEditRecord();
			vxEditStringMask1 = new VxEditStringMask();
			vxEditCase1 = new VxEditCase();
			vxCapitalPartUL1 = new VxCapitalPartUL();
			this.pCaption.SuspendLayout();
			this.Panel.ClientArea.SuspendLayout();
			this.pBlock.SuspendLayout();
			vxEditRecord1.SuspendLayout();
			SuspendLayout();
			// 
			// listBox
			// 
			this.listBox.Items.AddRange(new object[] {
            "Ixrivo.Lorrara.Csr.CsrObjects.RecordCapitalSelf"});
			this.listBox.Size = new System.Drawing.Size(553, 68);
			// 
			// lVxInfo
			// 
			this.lVxInfo.Size = new System.Drawing.Size(75, 14);
			this.lVxInfo.Text = "Вх. не зарег.";
			// 
			// lCaption
			// 
			this.lCaption.Location = new System.Drawing.Point(142, 0);
			this.lCaption.Size = new System.Drawing.Size(404, 32);
			this.lCaption.Text = " Сведения о доле в уставном капитале\r\n общества с ограниченной ответственностью, принадлежащей обществу";
			// 
			// Panel.ClientArea
			// 
			this.Panel.ClientArea.Controls.Add(vxCapitalPartUL1);
			this.Panel.ClientArea.Controls.Add(vxEditRecord1);
			// 
			// pBlock
			// 
			this.pBlock.Size = new System.Drawing.Size(689, 477);
			// 
			// lVxDate
			// 
			this.lVxDate.Text = "";
			// 
			// vxEditRecord1
			// 
			vxEditRecord1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			vxEditRecord1.BackColor = Color.FromArgb(235, 243, 253);
			vxEditRecord1.BoldChild = false;
			vxEditRecord1.CanBeEmpty = true;
			vxEditRecord1.Colapsable = false;
			vxEditRecord1.Colapsed = false;
			vxEditRecord1.Controls.Add(vxEditStringMask1);
			vxEditRecord1.Controls.Add(vxEditCase1);
			vxEditRecord1.CSRAutoIncrementField = null;
			vxEditRecord1.CSRCaption = "Сведения о погашении";
			vxEditRecord1.CSRCaptionInvisible = false;
			vxEditRecord1.CSRCaptionPoint = "1";
			vxEditRecord1.CSRCaptionPointStart = 0;
			vxEditRecord1.CSRRecordFilterByParent = false;
			vxEditRecord1.CSRRecordFilterByParent2 = false;
			vxEditRecord1.CSRRecordFilterField = "";
			vxEditRecord1.CSRRecordFilterField2 = "IDDDUL";
			vxEditRecord1.CSRRecordFilterValue1 = 0L;
			vxEditRecord1.CSRRecordFilterValue2 = "51|52|50";
			vxEditRecord1.CSRRecordName = "CapitalSelf";
			vxEditRecord1.CSRRecordType = "CSRObjectUL";
			vxEditRecord1.CSRSkipValidate = false;
			vxEditRecord1.Dock = DockStyle.Top;
			vxEditRecord1.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
			vxEditRecord1.Location = new Point(0, 0);
			vxEditRecord1.Margin = new Padding(4, 4, 4, 4);
			vxEditRecord1.Name = "vxEditRecord1";
			vxEditRecord1.Size = new Size(685, 118);
			vxEditRecord1.TabIndex = 4;
			// 
			// vxEditStringMask1
			// 
			vxEditStringMask1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			vxEditStringMask1.BackColor = Color.FromArgb(235, 243, 253);
			vxEditStringMask1.CanBeEmpty = false;
			vxEditStringMask1.CSRCaption = "Номинальная стоимость\r\nпогашаемой части доли";
			vxEditStringMask1.CSRCaptionInvisible = false;
			vxEditStringMask1.CSRCaptionPoint = "1.1";
			vxEditStringMask1.CSRRecordFieldName = "Summa";
			vxEditStringMask1.CSRRecordFilterByParent = false;
			vxEditStringMask1.CSRRecordFilterByParent2 = false;
			vxEditStringMask1.CSRRecordFilterField = "";
			vxEditStringMask1.CSRRecordFilterField2 = "";
			vxEditStringMask1.CSRRecordFilterValue1 = 0L;
			vxEditStringMask1.CSRRecordFilterValue2 = "";
			vxEditStringMask1.CSRRecordName = "";
			vxEditStringMask1.CSRRecordType = null;
			vxEditStringMask1.CSRSkipValidate = false;
			vxEditStringMask1.Dock = DockStyle.Top;
			vxEditStringMask1.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
			vxEditStringMask1.IncludeLiterals = true;
			vxEditStringMask1.InputMask = "nnn,nnn,nnn,nnn,nnn.nnnnn";
			vxEditStringMask1.Location = new Point(14, 77);
			vxEditStringMask1.Margin = new Padding(4, 4, 4, 4);
			vxEditStringMask1.Mask = "nnn,nnn,nnn,nnn,nnn.nnnnn";
			vxEditStringMask1.Name = "vxEditStringMask1";
			vxEditStringMask1.Size = new Size(671, 38);
			vxEditStringMask1.TabIndex = 6;
			// 
			// vxEditCase1
			// 
			vxEditCase1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			vxEditCase1.BackColor = Color.FromArgb(235, 243, 253);
			vxEditCase1.CanBeEmpty = true;
			vxEditCase1.CheckedIndex = -1;
			vxEditCase1.CSRCaption = "";
			vxEditCase1.CSRCaptionInvisible = false;
			vxEditCase1.CSRCaptionPoint = "1.1";
			vxEditCase1.CSRRecordFieldName = "IDDDUL";
			vxEditCase1.CSRRecordFilterByParent = false;
			vxEditCase1.CSRRecordFilterByParent2 = false;
			vxEditCase1.CSRRecordFilterField = "";
			vxEditCase1.CSRRecordFilterField2 = "";
			vxEditCase1.CSRRecordFilterValue1 = 0L;
			vxEditCase1.CSRRecordFilterValue2 = "";
			vxEditCase1.CSRRecordName = "";
			vxEditCase1.CSRRecordType = null;
			vxEditCase1.CSRSkipValidate = false;
			vxEditCase1.Dock = DockStyle.Top;
			vxEditCase1.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
			valueListItem1.DataValue = "51";
			valueListItem1.DisplayText = "1 - доли";
			valueListItem2.DataValue = "52";
			valueListItem2.DisplayText = "2 – части доли";
			vxEditCase1.Items.Add(valueListItem1);
			vxEditCase1.Items.Add(valueListItem2);
			vxEditCase1.Location = new Point(14, 23);
			vxEditCase1.Margin = new Padding(4, 4, 4, 4);
			vxEditCase1.Name = "vxEditCase1";
			vxEditCase1.Size = new Size(671, 54);
			vxEditCase1.TabIndex = 5;
			vxEditCase1.ValueChanged += vxEditCase1_ValueChanged;
			// 
			// vxCapitalPartUL1
			// 
			vxCapitalPartUL1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			vxCapitalPartUL1.BackColor = Color.FromArgb(235, 243, 253);
			vxCapitalPartUL1.BoldChild = false;
			vxCapitalPartUL1.CanBeEmpty = false;
			vxCapitalPartUL1.Colapsable = false;
			vxCapitalPartUL1.Colapsed = false;
			vxCapitalPartUL1.CSRAutoIncrementField = null;
			vxCapitalPartUL1.CSRCaption = "Доля, принадлежащая обществу после погашения части доли";
			vxCapitalPartUL1.CSRCaptionInvisible = false;
			vxCapitalPartUL1.CSRCaptionPoint = "2";
			vxCapitalPartUL1.CSRCaptionPointStart = 0;
            vxCapitalPartUL1.CSRRecordFilterByParent = false;
            vxCapitalPartUL1.CSRRecordFilterByParent2 = false;
			vxCapitalPartUL1.CSRRecordFilterField = "IDDDUL";
			vxCapitalPartUL1.CSRRecordFilterField2 = "";
			vxCapitalPartUL1.CSRRecordFilterValue1 = 90L;
			vxCapitalPartUL1.CSRRecordFilterValue2 = "";
			vxCapitalPartUL1.CSRRecordName = "CapitalSelf";
			vxCapitalPartUL1.CSRRecordType = "CSRObjectUL";
			vxCapitalPartUL1.CSRSkipValidate = false;
			vxCapitalPartUL1.CsrStrSubCaption = "Размер (указывается в процентах или в виде дроби - десятичной или простой)";
			vxCapitalPartUL1.Dock = DockStyle.Top;
			vxCapitalPartUL1.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
			vxCapitalPartUL1.Location = new Point(0, 118);
			vxCapitalPartUL1.Margin = new Padding(4, 4, 4, 4);
			vxCapitalPartUL1.Name = "vxCapitalPartUL1";
			vxCapitalPartUL1.Size = new Size(685, 177);
			vxCapitalPartUL1.TabIndex = 5;
			// 
			// VxEditListSvedCapitalSelfDegr
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			CSRAutoIncrementField = "";
			CSRCaption = " Сведения о доле в уставном капитале\r\n общества с ограниченной ответственностью, принадлежащей обществу";
			CSRRecordFilterField = "IDDDUL";
			CSRRecordFilterValue1 = 50L;
			CSRRecordName = "CapitalSelf";
			CSRRecordType = "CSRObjectUL";
			MaxListCount = 1;
			Name = "VxEditListSvedCapitalSelfDegr";
			Size = new Size(689, 587);
			VxInfo = "Вх. не зарег.";
			this.pCaption.ResumeLayout(false);
			this.pCaption.PerformLayout();
			this.Panel.ClientArea.ResumeLayout(false);
			this.pBlock.ResumeLayout(false);
			vxEditRecord1.ResumeLayout(false);
			vxEditRecord1.PerformLayout();
			ResumeLayout(false);

		}
		#endregion
	}
}
