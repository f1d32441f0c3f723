/*
 * Builds a Windows Forms page for form Р13014 that stacks four record-bound editor blocks in one
 * panel. The constructor runs InitializeComponent, which sets captions, choice items and record
 * names. Dispose releases the components container before the base class.
 */
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
	/// <summary>
	/// Designer-built page of form Р13014; its four blocks dock to the top in the order they are
	/// added, so the Controls.Add order sets their stacking.
	/// </summary>
	public class vxListZayav13014 : VxEditListTable
	{
		public vxListZayav13014()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended across all the property changes, so the docked blocks are arranged
		/// once, when ResumeLayout runs at the end.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(vxListZayav13014));
			Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
			this.vxEditCase13014 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
			this.vxEditFL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditFL16Short();
			this.vxEditVidIssue = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditIss();
			this.vxEditNotary1 = new Ixrivo.Lorrara.Csr.VxEditControls16.vxEditNotary();
			this.pCaption.SuspendLayout();
			this.Panel.ClientArea.SuspendLayout();
			this.pBlock.SuspendLayout();
			this.SuspendLayout();
			// 
			// listBox
			// 
			this.listBox.Size = new System.Drawing.Size(434, 84);
			// 
			// lCaption
			// 
			this.lCaption.Location = new System.Drawing.Point(281, 0);
			this.lCaption.Size = new System.Drawing.Size(129, 16);
			this.lCaption.Text = "Сведения о заявителе";
			// 
			// pBlock
			// 
			this.Panel.ClientArea.Controls.Add(this.vxEditNotary1);
			this.Panel.ClientArea.Controls.Add(this.vxEditVidIssue);
			this.Panel.ClientArea.Controls.Add(this.vxEditFL1);
			this.Panel.ClientArea.Controls.Add(this.vxEditCase13014);
			this.pBlock.Size = new System.Drawing.Size(692, 511);
			// 
			// lVxList
			// 
			this.lVxList.Text = "Лист Н";
			// 
			// lVxForm
			// 
			this.lVxForm.Location = new System.Drawing.Point(605, 0);
			this.lVxForm.Size = new System.Drawing.Size(87, 14);
			this.lVxForm.Text = " Форма Р13014";
			// 
			// vxEditCase13014
			// 
			this.vxEditCase13014.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditCase13014.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditCase13014.CanBeEmpty = false;
			this.vxEditCase13014.CheckedIndex = -1;
			this.vxEditCase13014.CheckedNumHide = false;
			this.vxEditCase13014.CSRCaption = "Заявителем является";
			this.vxEditCase13014.CSRCaptionInvisible = false;
			this.vxEditCase13014.CSRCaptionPoint = "1";
			this.vxEditCase13014.CSRReadOnly = false;
			this.vxEditCase13014.CSRRecordFieldName = "IdVidOtpr";
			this.vxEditCase13014.CSRRecordFilterByParent = false;
			this.vxEditCase13014.CSRRecordFilterByParent2 = false;
			this.vxEditCase13014.CSRRecordFilterField = "";
			this.vxEditCase13014.CSRRecordFilterField2 = "";
			this.vxEditCase13014.CSRRecordFilterValue1 = 0;
			this.vxEditCase13014.CSRRecordFilterValue2 = "";
			this.vxEditCase13014.CSRRecordName = "";
			this.vxEditCase13014.CSRRecordType = null;
			this.vxEditCase13014.CSRScipGVxod = false;
			this.vxEditCase13014.CSRSkipValidate = false;
			this.vxEditCase13014.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditCase13014.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			valueListItem1.DataValue = "6";
			valueListItem1.DisplayText = "1 – лицо, действующее от имени юридического лица без доверенности";
			valueListItem2.DataValue = "22";
			valueListItem2.DisplayText = "2 – лицо, действующее на основании полномочия, предусмотренного федеральным закон" +
    "ом, актом специально уполномоченного на то государственного органа или актом ор" +
    "гана местного самоуправления";
			valueListItem3.DataValue = "32";
			valueListItem3.DisplayText = "3 – нотариус";
			valueListItem4.DataValue = "64";
			valueListItem4.DisplayText = "4 – залогодержатель";
			valueListItem5.DataValue = "31";
			valueListItem5.DisplayText = "5 – исполнитель завещания";
			valueListItem6.DataValue = "65";
			valueListItem6.DisplayText = resources.GetString("valueListItem5.DisplayText");
			valueListItem7.DataValue = "66";
			valueListItem7.DisplayText = "7 – руководитель держателя реестра акционеров в случае, предусмотренном федераль" +
    "ным законом";
			this.vxEditCase13014.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7});
			this.vxEditCase13014.Location = new System.Drawing.Point(0, 0);
			this.vxEditCase13014.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditCase13014.MaskDetermination = "";
			this.vxEditCase13014.Name = "vxEditCase13014";
			this.vxEditCase13014.Size = new System.Drawing.Size(675, 244);
			this.vxEditCase13014.TabIndex = 1;
			// 
			// vxEditFL1
			// 
			this.vxEditFL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditFL1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditFL1.BoldChild = true;
			this.vxEditFL1.CanBeEmpty = false;
			this.vxEditFL1.Colapsable = false;
			this.vxEditFL1.Colapsed = false;
			this.vxEditFL1.CSRAutoIncrementField = null;
			this.vxEditFL1.CSRCaption = "Сведения о заявителе";
			this.vxEditFL1.CSRCaptionInvisible = false;
			this.vxEditFL1.CSRCaptionPoint = "2";
			this.vxEditFL1.CSRCaptionPointSkip = true;
			this.vxEditFL1.CSRCaptionPointStart = 0;
			this.vxEditFL1.CSRReadOnly = false;
			this.vxEditFL1.CSRRecordFilterByParent = false;
			this.vxEditFL1.CSRRecordFilterByParent2 = false;
			this.vxEditFL1.CSRRecordFilterField = "";
			this.vxEditFL1.CSRRecordFilterField2 = "";
			this.vxEditFL1.CSRRecordFilterValue1 = 0;
			this.vxEditFL1.CSRRecordFilterValue2 = "";
			this.vxEditFL1.CSRRecordName = "FLObj";
			this.vxEditFL1.CSRRecordType = "";
			this.vxEditFL1.CSRScipGVxod = false;
			this.vxEditFL1.CSRSkipValidate = false;
			this.vxEditFL1.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditFL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditFL1.InnCaption = "ИНН (при наличии)";
			this.vxEditFL1.Location = new System.Drawing.Point(0, 244);
			this.vxEditFL1.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditFL1.Name = "vxEditFL1";
			this.vxEditFL1.NeedBirthday = false;
			this.vxEditFL1.NeedDUL = false;
			this.vxEditFL1.NeedFIO = true;
			this.vxEditFL1.NeedINN = false;
			this.vxEditFL1.ShowINN = true;
			this.vxEditFL1.Size = new System.Drawing.Size(675, 440);
			this.vxEditFL1.TabIndex = 2;
			// 
			// vxEditVidIssue
			// 
			this.vxEditVidIssue.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditVidIssue.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditVidIssue.BoldChild = false;
			this.vxEditVidIssue.CanBeEmpty = false;
			this.vxEditVidIssue.Colapsable = false;
			this.vxEditVidIssue.Colapsed = false;
			this.vxEditVidIssue.CSRAutoIncrementField = null;
			this.vxEditVidIssue.CSRCaption = "Документы, связанные с предоставлением государственной услуги по государственной " +
    "регистрации юридического лица,";
			this.vxEditVidIssue.CSRCaptionInvisible = false;
			this.vxEditVidIssue.CSRCaptionPoint = "3";
			this.vxEditVidIssue.CSRCaptionPointSkip = true;
			this.vxEditVidIssue.CSRCaptionPointStart = 0;
			this.vxEditVidIssue.CSRReadOnly = false;
			this.vxEditVidIssue.CSRRecordFilterByParent = false;
			this.vxEditVidIssue.CSRRecordFilterByParent2 = false;
			this.vxEditVidIssue.CSRRecordFilterField = "";
			this.vxEditVidIssue.CSRRecordFilterField2 = "";
			this.vxEditVidIssue.CSRRecordFilterValue1 = 0;
			this.vxEditVidIssue.CSRRecordFilterValue2 = "";
			this.vxEditVidIssue.CSRRecordName = "ContactObj.Contact";
			this.vxEditVidIssue.CSRRecordType = "";
			this.vxEditVidIssue.CSRScipGVxod = false;
			this.vxEditVidIssue.CSRSkipValidate = false;
			this.vxEditVidIssue.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditVidIssue.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditVidIssue.Location = new System.Drawing.Point(0, 684);
			this.vxEditVidIssue.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditVidIssue.Name = "vxEditVidIssue";
			this.vxEditVidIssue.Size = new System.Drawing.Size(675, 153);
			this.vxEditVidIssue.TabIndex = 3;
			// 
			// vxEditNotary1
			// 
			this.vxEditNotary1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditNotary1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditNotary1.BoldChild = false;
			this.vxEditNotary1.CanBeEmpty = true;
			this.vxEditNotary1.Colapsable = false;
			this.vxEditNotary1.Colapsed = false;
			this.vxEditNotary1.CSRAutoIncrementField = "";
			this.vxEditNotary1.CSRCaption = "Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариаль" +
    "ном порядке";
			this.vxEditNotary1.CSRCaptionInvisible = false;
			this.vxEditNotary1.CSRCaptionPoint = "4";
			this.vxEditNotary1.CSRCaptionPointSkip = true;
			this.vxEditNotary1.CSRCaptionPointStart = 5;
			this.vxEditNotary1.CSRReadOnly = false;
			this.vxEditNotary1.CSRRecordFilterByParent = true;
			this.vxEditNotary1.CSRRecordFilterByParent2 = false;
			this.vxEditNotary1.CSRRecordFilterField = "Num";
			this.vxEditNotary1.CSRRecordFilterField2 = "";
			this.vxEditNotary1.CSRRecordFilterValue1 = 0;
			this.vxEditNotary1.CSRRecordFilterValue2 = "";
			this.vxEditNotary1.CSRRecordName = "Notary";
			this.vxEditNotary1.CSRRecordType = "CSRObjectGVxod";
			this.vxEditNotary1.CSRScipGVxod = false;
			this.vxEditNotary1.CSRSkipValidate = false;
			this.vxEditNotary1.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditNotary1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditNotary1.Location = new System.Drawing.Point(0, 837);
			this.vxEditNotary1.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditNotary1.Name = "vxEditNotary1";
			this.vxEditNotary1.Size = new System.Drawing.Size(675, 649);
			this.vxEditNotary1.TabIndex = 4;
			// 
			// vxListZayav13014
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CSRAutoIncrementField = "Num";
			this.CSRCaption = "Сведения о заявителе";
			this.CSRRecordName = "GOtpr";
			this.CSRRecordType = "CSRObjectUL";
			this.Name = "vxListZayav13014";
			this.Size = new System.Drawing.Size(692, 643);
			this.VxForm = " Форма Р13014";
			this.VxList = "Лист Н";
			this.pCaption.ResumeLayout(false);
			this.pCaption.PerformLayout();
			this.Panel.ClientArea.ResumeLayout(false);
			this.pBlock.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Stays null unless the designer adds components; Dispose checks for that.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Each item's DataValue differs from its displayed number; for example, item 3,
		/// "нотариус", carries "32".
		/// </summary>
		private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase13014;
		private VxEditFL16Short vxEditFL1;
		private VxEditIss vxEditVidIssue;
		private vxEditNotary vxEditNotary1;
	}
}
