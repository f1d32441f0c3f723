/*
 * Builds an applicant list-table block whose top-docked child editors bind to fields of GOtpr
 * records, with Num as the auto-increment field.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
	public class Zayavitel19001 : VxEditListTable
	{
		private IContainer components;

		/// <summary>
		/// Choice editor bound to IdVidOtpr; its two items store decimal values 3 and 4.
		/// </summary>
		private VxEditCase vxEditCase19001;

		private VxEditSvedULEGRULName vxEditSvedULEGRUL3;

		private VxEditFL16Short vxEditFL1;

		private vxEditNotary vxEditNotary1;

		private VxEditString vxEditString2;

		public Zayavitel19001()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended before property setup and resumed afterwards, so docked children are
		/// arranged once.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.ValueListItem valueListItem = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			this.vxEditCase19001 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
			this.vxEditSvedULEGRUL3 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRULName();
			this.vxEditFL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditFL16Short();
			this.vxEditNotary1 = new Ixrivo.Lorrara.Csr.VxEditControls16.vxEditNotary();
			this.vxEditString2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
			this.pCaption.SuspendLayout();
			this.pBlock.ClientArea.SuspendLayout();
			this.pBlock.SuspendLayout();
			base.SuspendLayout();
			this.listBox.Size = new System.Drawing.Size(553, 84);
			this.bAddList.Location = new System.Drawing.Point(562, 36);
			this.bDeleteList.Location = new System.Drawing.Point(562, 73);
			this.pCaption.Size = new System.Drawing.Size(689, 129);
			this.lCaption.Location = new System.Drawing.Point(278, 13);
			this.lCaption.Size = new System.Drawing.Size(128, 16);
			this.lCaption.Text = "Сведения о заявителе";
			this.pBlock.ClientArea.Controls.Add(this.vxEditNotary1);
			this.pBlock.ClientArea.Controls.Add(this.vxEditString2);
			this.pBlock.ClientArea.Controls.Add(this.vxEditFL1);
			this.pBlock.ClientArea.Controls.Add(this.vxEditSvedULEGRUL3);
			this.pBlock.ClientArea.Controls.Add(this.vxEditCase19001);
			this.pBlock.Size = new System.Drawing.Size(689, 574);
			this.lVxList.Location = new System.Drawing.Point(497, 15);
			this.lVxList.Text = "Лист А заявления";
			this.lVxForm.Location = new System.Drawing.Point(602, 0);
			this.lVxForm.Size = new System.Drawing.Size(87, 14);
			this.lVxForm.Text = " Форма Р19001";
			this.splitter1.Size = new System.Drawing.Size(689, 3);
			this.vxEditCase19001.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditCase19001.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
			this.vxEditCase19001.CanBeEmpty = false;
			this.vxEditCase19001.CheckedIndex = -1;
			this.vxEditCase19001.CheckedNumHide = false;
			this.vxEditCase19001.CSRCaption = "Заявителем является";
			this.vxEditCase19001.CSRCaptionInvisible = false;
			this.vxEditCase19001.CSRCaptionPoint = "1";
			this.vxEditCase19001.CSRReadOnly = false;
			this.vxEditCase19001.CSRRecordFieldName = "IdVidOtpr";
			this.vxEditCase19001.CSRRecordFilterByParent = false;
			this.vxEditCase19001.CSRRecordFilterByParent2 = false;
			this.vxEditCase19001.CSRRecordFilterField = "";
			this.vxEditCase19001.CSRRecordFilterField2 = "";
			this.vxEditCase19001.CSRRecordFilterValue1 = 0L;
			this.vxEditCase19001.CSRRecordFilterValue2 = "";
			this.vxEditCase19001.CSRRecordName = "";
			this.vxEditCase19001.CSRRecordType = null;
			this.vxEditCase19001.CSRScipGVxod = false;
			this.vxEditCase19001.CSRSkipValidate = false;
			this.vxEditCase19001.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditCase19001.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			valueListItem.DataValue = 3m;
			valueListItem.DisplayText = "1 - учредитель (участник) юридического лица - физическое лицо";
			valueListItem2.DataValue = 4m;
			valueListItem2.DisplayText = "2 - руководитель юридического лица - учредителя (участника)";
			this.vxEditCase19001.Items.AddRange(new Infragistics.Win.ValueListItem[2]
			{
				valueListItem,
				valueListItem2
			});
			this.vxEditCase19001.Location = new System.Drawing.Point(0, 0);
			this.vxEditCase19001.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditCase19001.MaskDetermination = "";
			this.vxEditCase19001.Name = "vxEditCase19001";
			this.vxEditCase19001.Size = new System.Drawing.Size(672, 48);
			this.vxEditCase19001.TabIndex = 6;
			this.vxEditSvedULEGRUL3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditSvedULEGRUL3.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
			this.vxEditSvedULEGRUL3.BoldChild = false;
			this.vxEditSvedULEGRUL3.CanBeEmpty = true;
			this.vxEditSvedULEGRUL3.Colapsable = false;
			this.vxEditSvedULEGRUL3.Colapsed = false;
			this.vxEditSvedULEGRUL3.CSRAutoIncrementField = "";
			this.vxEditSvedULEGRUL3.CSRCaption = "Сведения о юридическом лице";
			this.vxEditSvedULEGRUL3.CSRCaptionInvisible = false;
			this.vxEditSvedULEGRUL3.CSRCaptionPoint = "2";
			this.vxEditSvedULEGRUL3.CSRCaptionPointSkip = true;
			this.vxEditSvedULEGRUL3.CSRCaptionPointStart = 0;
			this.vxEditSvedULEGRUL3.CSRReadOnly = false;
			this.vxEditSvedULEGRUL3.CSRRecordFilterByParent = false;
			this.vxEditSvedULEGRUL3.CSRRecordFilterByParent2 = false;
			this.vxEditSvedULEGRUL3.CSRRecordFilterField = "Num";
			this.vxEditSvedULEGRUL3.CSRRecordFilterField2 = "";
			this.vxEditSvedULEGRUL3.CSRRecordFilterValue1 = 0L;
			this.vxEditSvedULEGRUL3.CSRRecordFilterValue2 = "";
			this.vxEditSvedULEGRUL3.CSRRecordName = "";
			this.vxEditSvedULEGRUL3.CSRRecordType = "";
			this.vxEditSvedULEGRUL3.CSRScipGVxod = false;
			this.vxEditSvedULEGRUL3.CSRSkipValidate = false;
			this.vxEditSvedULEGRUL3.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditSvedULEGRUL3.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditSvedULEGRUL3.Location = new System.Drawing.Point(0, 48);
			this.vxEditSvedULEGRUL3.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditSvedULEGRUL3.Name = "vxEditSvedULEGRUL3";
			this.vxEditSvedULEGRUL3.NameCaption = "Полное наименование иностранного юридического лица в русской транскрипции";
			this.vxEditSvedULEGRUL3.NeedINN = false;
			this.vxEditSvedULEGRUL3.NeedOGRN = false;
			this.vxEditSvedULEGRUL3.ShowName = true;
			this.vxEditSvedULEGRUL3.Size = new System.Drawing.Size(672, 182);
			this.vxEditSvedULEGRUL3.TabIndex = 54;
			this.vxEditFL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditFL1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
			this.vxEditFL1.BoldChild = true;
			this.vxEditFL1.CanBeEmpty = false;
			this.vxEditFL1.Colapsable = false;
			this.vxEditFL1.Colapsed = false;
			this.vxEditFL1.CSRAutoIncrementField = null;
			this.vxEditFL1.CSRCaption = "Сведения о заявителе";
			this.vxEditFL1.CSRCaptionInvisible = false;
			this.vxEditFL1.CSRCaptionPoint = "3";
			this.vxEditFL1.CSRCaptionPointSkip = true;
			this.vxEditFL1.CSRCaptionPointStart = 0;
			this.vxEditFL1.CSRReadOnly = false;
			this.vxEditFL1.CSRRecordFilterByParent = false;
			this.vxEditFL1.CSRRecordFilterByParent2 = false;
			this.vxEditFL1.CSRRecordFilterField = "";
			this.vxEditFL1.CSRRecordFilterField2 = "";
			this.vxEditFL1.CSRRecordFilterValue1 = 0L;
			this.vxEditFL1.CSRRecordFilterValue2 = "";
			this.vxEditFL1.CSRRecordName = "FLObj";
			this.vxEditFL1.CSRRecordType = "";
			this.vxEditFL1.CSRScipGVxod = false;
			this.vxEditFL1.CSRSkipValidate = false;
			this.vxEditFL1.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditFL1.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditFL1.InnCaption = "ИНН (при наличии)";
			this.vxEditFL1.Location = new System.Drawing.Point(0, 230);
			this.vxEditFL1.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditFL1.Name = "vxEditFL1";
			this.vxEditFL1.NeedBirthday = false;
			this.vxEditFL1.NeedDUL = true;
			this.vxEditFL1.NeedFIO = true;
			this.vxEditFL1.NeedINN = false;
			this.vxEditFL1.ShowINN = true;
			this.vxEditFL1.Size = new System.Drawing.Size(672, 440);
			this.vxEditFL1.TabIndex = 57;
			this.vxEditNotary1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditNotary1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
			this.vxEditNotary1.BoldChild = false;
			this.vxEditNotary1.CanBeEmpty = true;
			this.vxEditNotary1.Colapsable = false;
			this.vxEditNotary1.Colapsed = false;
			this.vxEditNotary1.CSRAutoIncrementField = "";
			this.vxEditNotary1.CSRCaption = "Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариальном порядке";
			this.vxEditNotary1.CSRCaptionInvisible = false;
			this.vxEditNotary1.CSRCaptionPoint = "5";
			this.vxEditNotary1.CSRCaptionPointSkip = true;
			this.vxEditNotary1.CSRCaptionPointStart = 0;
			this.vxEditNotary1.CSRReadOnly = false;
			this.vxEditNotary1.CSRRecordFilterByParent = true;
			this.vxEditNotary1.CSRRecordFilterByParent2 = false;
			this.vxEditNotary1.CSRRecordFilterField = "Num";
			this.vxEditNotary1.CSRRecordFilterField2 = "";
			this.vxEditNotary1.CSRRecordFilterValue1 = 0L;
			this.vxEditNotary1.CSRRecordFilterValue2 = "";
			this.vxEditNotary1.CSRRecordName = "Notary";
			this.vxEditNotary1.CSRRecordType = "CSRObjectGVxod";
			this.vxEditNotary1.CSRScipGVxod = false;
			this.vxEditNotary1.CSRSkipValidate = false;
			this.vxEditNotary1.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditNotary1.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditNotary1.Location = new System.Drawing.Point(0, 697);
			this.vxEditNotary1.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditNotary1.Name = "vxEditNotary1";
			this.vxEditNotary1.Size = new System.Drawing.Size(672, 649);
			this.vxEditNotary1.TabIndex = 59;
			this.vxEditString2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditString2.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
			this.vxEditString2.CanBeEmpty = false;
			this.vxEditString2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.vxEditString2.CSRCaption = "Адрес электронной почты";
			this.vxEditString2.CSRCaptionInvisible = false;
			this.vxEditString2.CSRCaptionPoint = "4";
			this.vxEditString2.CSRReadOnly = false;
			this.vxEditString2.CSRRecordFieldName = "EMail";
			this.vxEditString2.CSRRecordFilterByParent = false;
			this.vxEditString2.CSRRecordFilterByParent2 = false;
			this.vxEditString2.CSRRecordFilterField = "";
			this.vxEditString2.CSRRecordFilterField2 = "";
			this.vxEditString2.CSRRecordFilterValue1 = 0L;
			this.vxEditString2.CSRRecordFilterValue2 = "";
			this.vxEditString2.CSRRecordName = "ContactObj.Contact";
			this.vxEditString2.CSRRecordType = null;
			this.vxEditString2.CSRScipGVxod = false;
			this.vxEditString2.CSRSkipValidate = false;
			this.vxEditString2.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditString2.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditString2.Location = new System.Drawing.Point(0, 670);
			this.vxEditString2.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditString2.MaxLen = 45;
			this.vxEditString2.Name = "vxEditString2";
			this.vxEditString2.Size = new System.Drawing.Size(672, 27);
			this.vxEditString2.TabIndex = 60;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CSRAutoIncrementField = "Num";
			this.CSRCaption = "Сведения о заявителе";
			this.CSRRecordName = "GOtpr";
			this.CSRRecordType = "CSRObjectUL";
			base.Name = "Zayavitel19001";
			base.Size = new System.Drawing.Size(689, 706);
			base.VxForm = " Форма Р19001";
			base.VxList = "Лист А заявления";
			this.pCaption.ResumeLayout(false);
			this.pCaption.PerformLayout();
			this.pBlock.ClientArea.ResumeLayout(false);
			this.pBlock.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
