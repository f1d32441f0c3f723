using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    partial class VxShowVxInfo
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
            this.vxShowDataLabel1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxShowDataLabel();
            this.vxShowDataLabel2 = new Ixrivo.Lorrara.Csr.VxEditControls.VxShowDataLabel();
            this.vxShowDataLabel3 = new Ixrivo.Lorrara.Csr.VxEditControls.VxShowDataLabel();
            this.vxShowDataOgrn = new Ixrivo.Lorrara.Csr.VxEditControls.VxShowDataLabel();
            this.vxShowDataNameFio = new Ixrivo.Lorrara.Csr.VxEditControls.VxShowDataLabel();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(3, 4);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(18, 4);
            this.lCaption.Size = new System.Drawing.Size(116, 16);
            this.lCaption.Text = "Сведения о входящем";
            // 
            // lPoint
            // 
            this.lPoint.Size = new System.Drawing.Size(11, 16);
            this.lPoint.Text = " ";
            // 
            // vxShowDataLabel1
            // 
            this.vxShowDataLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxShowDataLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxShowDataLabel1.CanBeEmpty = true;
            this.vxShowDataLabel1.CSRCaption = "№ Входящего";
            this.vxShowDataLabel1.CSRCaptionInvisible = false;
            this.vxShowDataLabel1.CSRCaptionPoint = "";
            this.vxShowDataLabel1.CSRRecordFieldName = "NumVx";
            this.vxShowDataLabel1.CSRRecordFilterByParent = false;
            this.vxShowDataLabel1.CSRRecordFilterByParent2 = false;
            this.vxShowDataLabel1.CSRRecordFilterField = "";
            this.vxShowDataLabel1.CSRRecordFilterField2 = "";
            this.vxShowDataLabel1.CSRRecordFilterValue1 = 0;
            this.vxShowDataLabel1.CSRRecordFilterValue2 = "";
            this.vxShowDataLabel1.CSRRecordName = "";
            this.vxShowDataLabel1.CSRRecordType = null;
            this.vxShowDataLabel1.CSRSkipValidate = false;
            this.vxShowDataLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxShowDataLabel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxShowDataLabel1.Location = new System.Drawing.Point(0, 23);
            this.vxShowDataLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.vxShowDataLabel1.Name = "vxShowDataLabel1";
            this.vxShowDataLabel1.Size = new System.Drawing.Size(1167, 24);
            this.vxShowDataLabel1.TabIndex = 4;
            // 
            // vxShowDataLabel2
            // 
            this.vxShowDataLabel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxShowDataLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxShowDataLabel2.CanBeEmpty = true;
            this.vxShowDataLabel2.CSRCaption = "Дата";
            this.vxShowDataLabel2.CSRCaptionInvisible = false;
            this.vxShowDataLabel2.CSRCaptionPoint = "";
            this.vxShowDataLabel2.CSRRecordFieldName = "DtVx";
            this.vxShowDataLabel2.CSRRecordFilterByParent = false;
            this.vxShowDataLabel2.CSRRecordFilterByParent2 = false;
            this.vxShowDataLabel2.CSRRecordFilterField = "";
            this.vxShowDataLabel2.CSRRecordFilterField2 = "";
            this.vxShowDataLabel2.CSRRecordFilterValue1 = 0;
            this.vxShowDataLabel2.CSRRecordFilterValue2 = "";
            this.vxShowDataLabel2.CSRRecordName = "";
            this.vxShowDataLabel2.CSRRecordType = null;
            this.vxShowDataLabel2.CSRSkipValidate = false;
            this.vxShowDataLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxShowDataLabel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxShowDataLabel2.Location = new System.Drawing.Point(0, 47);
            this.vxShowDataLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.vxShowDataLabel2.Name = "vxShowDataLabel2";
            this.vxShowDataLabel2.Size = new System.Drawing.Size(1167, 24);
            this.vxShowDataLabel2.TabIndex = 5;
            // 
            // vxShowDataLabel3
            // 
            this.vxShowDataLabel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxShowDataLabel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxShowDataLabel3.CanBeEmpty = true;
            this.vxShowDataLabel3.CSRCaption = "Вид регистрации";
            this.vxShowDataLabel3.CSRCaptionInvisible = false;
            this.vxShowDataLabel3.CSRCaptionPoint = "";
            this.vxShowDataLabel3.CSRRecordFieldName = "IdVidReg";
            this.vxShowDataLabel3.CSRRecordFilterByParent = false;
            this.vxShowDataLabel3.CSRRecordFilterByParent2 = false;
            this.vxShowDataLabel3.CSRRecordFilterField = "";
            this.vxShowDataLabel3.CSRRecordFilterField2 = "";
            this.vxShowDataLabel3.CSRRecordFilterValue1 = 0;
            this.vxShowDataLabel3.CSRRecordFilterValue2 = "";
            this.vxShowDataLabel3.CSRRecordName = "";
            this.vxShowDataLabel3.CSRRecordType = null;
            this.vxShowDataLabel3.CSRSkipValidate = false;
            this.vxShowDataLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxShowDataLabel3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxShowDataLabel3.Location = new System.Drawing.Point(0, 71);
            this.vxShowDataLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.vxShowDataLabel3.Name = "vxShowDataLabel3";
            this.vxShowDataLabel3.Size = new System.Drawing.Size(1167, 34);
            this.vxShowDataLabel3.TabIndex = 6;
            // 
            // vxShowDataOgrn
            // 
            this.vxShowDataOgrn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxShowDataOgrn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxShowDataOgrn.CanBeEmpty = true;
            this.vxShowDataOgrn.CSRCaption = "ОГРН";
            this.vxShowDataOgrn.CSRCaptionInvisible = false;
            this.vxShowDataOgrn.CSRCaptionPoint = "";
            this.vxShowDataOgrn.CSRRecordFieldName = "OGRN";
            this.vxShowDataOgrn.CSRRecordFilterByParent = false;
            this.vxShowDataOgrn.CSRRecordFilterByParent2 = false;
            this.vxShowDataOgrn.CSRRecordFilterField = "";
            this.vxShowDataOgrn.CSRRecordFilterField2 = "";
            this.vxShowDataOgrn.CSRRecordFilterValue1 = 0;
            this.vxShowDataOgrn.CSRRecordFilterValue2 = "";
            this.vxShowDataOgrn.CSRRecordName = "";
            this.vxShowDataOgrn.CSRRecordType = null;
            this.vxShowDataOgrn.CSRSkipValidate = false;
            this.vxShowDataOgrn.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxShowDataOgrn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxShowDataOgrn.Location = new System.Drawing.Point(0, 105);
            this.vxShowDataOgrn.Margin = new System.Windows.Forms.Padding(4);
            this.vxShowDataOgrn.Name = "vxShowDataOgrn";
            this.vxShowDataOgrn.Size = new System.Drawing.Size(1167, 24);
            this.vxShowDataOgrn.TabIndex = 7;
            // 
            // vxShowDataNameFio
            // 
            this.vxShowDataNameFio.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxShowDataNameFio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxShowDataNameFio.CanBeEmpty = true;
            this.vxShowDataNameFio.CSRCaption = "Наименование";
            this.vxShowDataNameFio.CSRCaptionInvisible = false;
            this.vxShowDataNameFio.CSRCaptionPoint = "";
            this.vxShowDataNameFio.CSRRecordFieldName = "NameFIO";
            this.vxShowDataNameFio.CSRRecordFilterByParent = false;
            this.vxShowDataNameFio.CSRRecordFilterByParent2 = false;
            this.vxShowDataNameFio.CSRRecordFilterField = "";
            this.vxShowDataNameFio.CSRRecordFilterField2 = "";
            this.vxShowDataNameFio.CSRRecordFilterValue1 = 0;
            this.vxShowDataNameFio.CSRRecordFilterValue2 = "";
            this.vxShowDataNameFio.CSRRecordName = "";
            this.vxShowDataNameFio.CSRRecordType = null;
            this.vxShowDataNameFio.CSRSkipValidate = false;
            this.vxShowDataNameFio.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxShowDataNameFio.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxShowDataNameFio.Location = new System.Drawing.Point(0, 129);
            this.vxShowDataNameFio.Margin = new System.Windows.Forms.Padding(4);
            this.vxShowDataNameFio.Name = "vxShowDataNameFio";
            this.vxShowDataNameFio.Size = new System.Drawing.Size(1167, 38);
            this.vxShowDataNameFio.TabIndex = 8;
            // 
            // VxShowVxInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.CanBeEmpty = true;
            this.Controls.Add(this.vxShowDataNameFio);
            this.Controls.Add(this.vxShowDataOgrn);
            this.Controls.Add(this.vxShowDataLabel3);
            this.Controls.Add(this.vxShowDataLabel2);
            this.Controls.Add(this.vxShowDataLabel1);
            this.CSRCaption = "Сведения о входящем";
            this.CSRCaptionPoint = " ";
            this.CSRRecordType = "CSRObjectGVxod";
            this.Name = "VxShowVxInfo";
            this.Size = new System.Drawing.Size(1167, 170);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.vxShowDataLabel1, 0);
            this.Controls.SetChildIndex(this.vxShowDataLabel2, 0);
            this.Controls.SetChildIndex(this.vxShowDataLabel3, 0);
            this.Controls.SetChildIndex(this.vxShowDataOgrn, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.vxShowDataNameFio, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VxShowDataLabel vxShowDataLabel1;
        private VxShowDataLabel vxShowDataLabel2;
        private VxShowDataLabel vxShowDataLabel3;
        private VxShowDataLabel vxShowDataOgrn;
        private VxShowDataLabel vxShowDataNameFio;
    }
}
