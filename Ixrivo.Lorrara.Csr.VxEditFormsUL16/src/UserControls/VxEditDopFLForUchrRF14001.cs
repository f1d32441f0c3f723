/*
 * Builds an editor for an "Uchr" record of type "CSRObjectUL", filtered to IdVidObj 23 with "Num"
 * auto-increment, that stacks a required IdStatus choice above person editors for records "FLBef"
 * and "FLObj".
 */
using Ixrivo.Lorrara.Csr.VxEditControls16;
using System.Windows.Forms;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    public class VxEditDopFLForUchrRF14001 : VxEditRecord
    {
        private System.ComponentModel.IContainer components = null;
        private VxEditCase vxEditCase3;
        private VxEditFIOINN vxEditFIOINN1;
        private VxEditFL16Short vxEditFL16Short1;

        public VxEditDopFLForUchrRF14001()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only the
            // base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reason list stores strings "1", "3", "2" for displayed options 1, 2, 3. SetChildIndex(…,
        /// 0) and DockStyle.Top set the stacking order, so reordering calls changes the layout.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.vxEditCase3 = new VxEditCase();
            this.vxEditFL16Short1 = new VxEditFL16Short();
            this.vxEditFIOINN1 = new VxEditFIOINN();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(3, -6);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(18, -18);
            this.lCaption.Size = new System.Drawing.Size(0, 16);
            this.lCaption.Text = "";
            // 
            // lPoint
            // 
            this.lPoint.Location = new System.Drawing.Point(2, -7);
            this.lPoint.Size = new System.Drawing.Size(0, 16);
            this.lPoint.Text = "";
            // 
            // vxEditCase3
            // 
            this.vxEditCase3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase3.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditCase3.CanBeEmpty = false;
            this.vxEditCase3.CheckedIndex = -1;
            this.vxEditCase3.CSRCaption = "";
            this.vxEditCase3.CSRCaptionInvisible = true;
            this.vxEditCase3.CSRCaptionPoint = "";
            this.vxEditCase3.CSRReadOnly = false;
            this.vxEditCase3.CSRRecordFieldName = "IdStatus";
            this.vxEditCase3.CSRRecordFilterByParent = false;
            this.vxEditCase3.CSRRecordFilterByParent2 = false;
            this.vxEditCase3.CSRRecordFilterField = "";
            this.vxEditCase3.CSRRecordFilterField2 = "";
            this.vxEditCase3.CSRRecordFilterValue1 = 0L;
            this.vxEditCase3.CSRRecordFilterValue2 = "";
            this.vxEditCase3.CSRRecordName = "";
            this.vxEditCase3.CSRRecordType = "";
            this.vxEditCase3.CSRScipGVxod = false;
            this.vxEditCase3.CSRSkipValidate = false;
            this.vxEditCase3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "1 – возложение полномочий";
            valueListItem2.DataValue = "3";
            valueListItem2.DisplayText = "2 – прекращение полномочий";
            valueListItem3.DataValue = "2";
            valueListItem3.DisplayText = "3 – изменение сведений о лице";
            this.vxEditCase3.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.vxEditCase3.Location = new System.Drawing.Point(1, 1);
            this.vxEditCase3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase3.MaskDetermination = "";
            this.vxEditCase3.Name = "vxEditCase3";
            this.vxEditCase3.Size = new System.Drawing.Size(818, 69);
            this.vxEditCase3.TabIndex = 13;
            // 
            // vxEditFL16Short1
            // 
            this.vxEditFL16Short1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFL16Short1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditFL16Short1.BoldChild = true;
            this.vxEditFL16Short1.CanBeEmpty = false;
            this.vxEditFL16Short1.Colapsable = false;
            this.vxEditFL16Short1.Colapsed = false;
            this.vxEditFL16Short1.CSRAutoIncrementField = null;
            this.vxEditFL16Short1.CSRCaption = "Сведения, подлежащие внесению в Единый государственный реестр юридических лиц \r\n(для значений 1 и 3 подпункта 3.2. листа Д настоящего заявления) ";
            this.vxEditFL16Short1.CSRCaptionInvisible = false;
            this.vxEditFL16Short1.CSRCaptionPoint = "2";
            this.vxEditFL16Short1.CSRCaptionPointSkip = true;
            this.vxEditFL16Short1.CSRCaptionPointStart = 0;
            this.vxEditFL16Short1.CSRReadOnly = false;
            this.vxEditFL16Short1.CSRRecordFilterByParent = false;
            this.vxEditFL16Short1.CSRRecordFilterByParent2 = false;
            this.vxEditFL16Short1.CSRRecordFilterField = "";
            this.vxEditFL16Short1.CSRRecordFilterField2 = "";
            this.vxEditFL16Short1.CSRRecordFilterValue1 = 0L;
            this.vxEditFL16Short1.CSRRecordFilterValue2 = null;
            this.vxEditFL16Short1.CSRRecordName = "FLObj";
            this.vxEditFL16Short1.CSRRecordType = "";
            this.vxEditFL16Short1.CSRScipGVxod = false;
            this.vxEditFL16Short1.CSRSkipValidate = false;
            this.vxEditFL16Short1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFL16Short1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditFL16Short1.InnCaption = "ИНН (при наличии)";
            this.vxEditFL16Short1.Location = new System.Drawing.Point(1, 222);
            this.vxEditFL16Short1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFL16Short1.Name = "vxEditFL16Short1";
            this.vxEditFL16Short1.NeedBirthday = true;
            this.vxEditFL16Short1.NeedDUL = true;
            this.vxEditFL16Short1.NeedFIO = true;
            this.vxEditFL16Short1.NeedINN = false;
            this.vxEditFL16Short1.ShowINN = true;
            this.vxEditFL16Short1.Size = new System.Drawing.Size(818, 456);
            this.vxEditFL16Short1.TabIndex = 18;
            // 
            // vxEditFIOINN1
            // 
            this.vxEditFIOINN1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFIOINN1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditFIOINN1.BoldChild = false;
            this.vxEditFIOINN1.CanBeEmpty = false;
            this.vxEditFIOINN1.Colapsable = false;
            this.vxEditFIOINN1.Colapsed = false;
            this.vxEditFIOINN1.CSRAutoIncrementField = null;
            this.vxEditFIOINN1.CSRCaption = "Сведения о физическом лице, содержащиеся в Едином государственном реестре юридических лиц \r\n(для значений 2 и 3 подпункта 3.2. листа Д настоящего заявления) ";
            this.vxEditFIOINN1.CSRCaptionInvisible = false;
            this.vxEditFIOINN1.CSRCaptionPoint = "1";
            this.vxEditFIOINN1.CSRCaptionPointSkip = true;
            this.vxEditFIOINN1.CSRCaptionPointStart = 0;
            this.vxEditFIOINN1.CSRIsINN = true;
            this.vxEditFIOINN1.CSRReadOnly = false;
            this.vxEditFIOINN1.CSRRecordFilterByParent = false;
            this.vxEditFIOINN1.CSRRecordFilterByParent2 = false;
            this.vxEditFIOINN1.CSRRecordFilterField = "";
            this.vxEditFIOINN1.CSRRecordFilterField2 = "";
            this.vxEditFIOINN1.CSRRecordFilterValue1 = 0L;
            this.vxEditFIOINN1.CSRRecordFilterValue2 = null;
            this.vxEditFIOINN1.CSRRecordName = "FLBef";
            this.vxEditFIOINN1.CSRRecordType = "";
            this.vxEditFIOINN1.CSRScipGVxod = false;
            this.vxEditFIOINN1.CSRSkipValidate = false;
            this.vxEditFIOINN1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFIOINN1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditFIOINN1.Location = new System.Drawing.Point(1, 70);
            this.vxEditFIOINN1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFIOINN1.Name = "vxEditFIOINN1";
            this.vxEditFIOINN1.Size = new System.Drawing.Size(818, 152);
            this.vxEditFIOINN1.TabIndex = 17;
            // 
            // VxEditDopFLForUchrRF14001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vxEditFL16Short1);
            this.Controls.Add(this.vxEditFIOINN1);
            this.Controls.Add(this.vxEditCase3);
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "";
            this.CSRCaptionPoint = "";
            this.CSRRecordFilterField = "IdVidObj";
            this.CSRRecordFilterValue1 = 23L;
            this.CSRRecordName = "Uchr";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxEditDopFLForUchrRF14001";
            this.Size = new System.Drawing.Size(819, 681);
            this.Controls.SetChildIndex(this.vxEditCase3, 0);
            this.Controls.SetChildIndex(this.vxEditFIOINN1, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.vxEditFL16Short1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
