using Infragistics.Win;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls
{
    partial class VxEditTypeReturn
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            this.vxEditBase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
            this.vxEditCase2 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditCase();
            this.SuspendLayout();
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(18, -17);
            this.lCaption.Size = new System.Drawing.Size(0, 15);
            this.lCaption.Text = "";
            // 
            // lPoint
            // 
            this.lPoint.Location = new System.Drawing.Point(2, -7);
            this.lPoint.Size = new System.Drawing.Size(0, 15);
            this.lPoint.Text = "";
            // 
            // vxEditBase1
            // 
            this.vxEditBase1.BackColor = System.Drawing.Color.LightYellow;
            this.vxEditBase1.CanBeEmpty = false;
            this.vxEditBase1.CSRCaption = "Прошу документы, подтверждающие факт внесения записи в ЕГРЮЛ, \r\nили решение об о" +
    "тказе в государственной регистрации:";
            this.vxEditBase1.CSRCaptionPoint = "";
            this.vxEditBase1.CSRRecordFilterByParent = false;
            this.vxEditBase1.CSRRecordFilterByParent2 = false;
            this.vxEditBase1.CSRRecordFilterField = "";
            this.vxEditBase1.CSRRecordFilterField2 = "";
            this.vxEditBase1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditBase1.CSRRecordFilterValue2 = "";
            this.vxEditBase1.CSRRecordName = "";
            this.vxEditBase1.CSRRecordType = null;
            this.vxEditBase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditBase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditBase1.Location = new System.Drawing.Point(1, 1);
            this.vxEditBase1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditBase1.Name = "vxEditBase1";
            this.vxEditBase1.Size = new System.Drawing.Size(463, 38);
            this.vxEditBase1.TabIndex = 5;
            // 
            // vxEditCase2
            // 
            this.vxEditCase2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase2.BackColor = System.Drawing.Color.LightYellow;
            this.vxEditCase2.CanBeEmpty = false;
            this.vxEditCase2.CSRCaption = "";
            this.vxEditCase2.CSRCaptionPoint = "";
            this.vxEditCase2.CSRRecordFieldName = "IdVidIssue";
            this.vxEditCase2.CSRRecordFilterByParent = false;
            this.vxEditCase2.CSRRecordFilterByParent2 = false;
            this.vxEditCase2.CSRRecordFilterField = "";
            this.vxEditCase2.CSRRecordFilterField2 = "";
            this.vxEditCase2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditCase2.CSRRecordFilterValue2 = "";
            this.vxEditCase2.CSRRecordName = "";
            this.vxEditCase2.CSRRecordType = "CSRObjectGVxod";
            this.vxEditCase2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditCase2.ForeColor = System.Drawing.SystemColors.ControlText;
            valueListItem5.DataValue = "1";
            valueListItem5.DisplayText = "1 - выдать заявителю";
            valueListItem4.DataValue = "4";
            valueListItem4.DisplayText = "2 - выдать заявителю или лицу, действующему на основании доверенности";
            valueListItem6.DataValue = "2";
            valueListItem6.DisplayText = "3 - направить по почте";
            this.vxEditCase2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem4,
            valueListItem6});
            this.vxEditCase2.Location = new System.Drawing.Point(1, 39);
            this.vxEditCase2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditCase2.Name = "vxEditCase2";
            this.vxEditCase2.Size = new System.Drawing.Size(463, 71);
            this.vxEditCase2.TabIndex = 6;
            // 
            // VxEditTypeReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.vxEditCase2);
            this.Controls.Add(this.vxEditBase1);
            this.CSRCaption = "";
            this.CSRCaptionPoint = "";
            this.CSRRecordType = "CSRObjectGVxod";
            this.Name = "VxEditTypeReturn";
            this.Size = new System.Drawing.Size(464, 113);
            this.Controls.SetChildIndex(this.vxEditBase1, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.vxEditCase2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase vxEditBase1;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditCase vxEditCase2;
    }
}
