using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    partial class VxEditFlInDoc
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
          this.vxEditString3 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
          this.vxEditDate1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditDate();
          this.vxEditString1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
          this.eVidDok = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringSprKode();
          this.SuspendLayout();
          // 
          // lCaption
          // 
          this.lCaption.Size = new System.Drawing.Size(314, 30);
          this.lCaption.Text = "Вид и данные документа, удостоверяющего личность \r\nиностранного гражданина или лица без гражданства";
          // 
          // lPoint
          // 
          this.lPoint.Location = new System.Drawing.Point(2, 19);
          // 
          // vxEditString3
          // 
          this.vxEditString3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
          this.vxEditString3.BackColor = System.Drawing.Color.Coral;
          this.vxEditString3.CSRCaption = "Кем выдан";
          this.vxEditString3.CSRCaptionPoint = "1.4";
          this.vxEditString3.CSRisEgrip = true;
          this.vxEditString3.CSRRecordFieldName = "NameOrg";
          this.vxEditString3.CSRRecordFilterField = "";
          this.vxEditString3.CSRRecordFilterValue1 = ((long)(0));
          this.vxEditString3.CSRRecordFilterValue1 = ((long)(0));
          this.vxEditString3.CSRRecordFilterValue2 = "";
          this.vxEditString3.CSRRecordName = "DRez";
          this.vxEditString3.CSRRecordType = null;
          this.vxEditString3.Dock = System.Windows.Forms.DockStyle.Top;
          this.vxEditString3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
          this.vxEditString3.Location = new System.Drawing.Point(31, 121);
          this.vxEditString3.Margin = new System.Windows.Forms.Padding(4);
          this.vxEditString3.Name = "vxEditString3";
          this.vxEditString3.Size = new System.Drawing.Size(433, 27);
          this.vxEditString3.TabIndex = 13;
          // 
          // vxEditDate1
          // 
          this.vxEditDate1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
          this.vxEditDate1.BackColor = System.Drawing.Color.Coral;
          this.vxEditDate1.CSRCaption = "Дата выдачи";
          this.vxEditDate1.CSRCaptionPoint = "1.3";
          this.vxEditDate1.CSRisEgrip = true;
          this.vxEditDate1.CSRRecordFieldName = "DtDok";
          this.vxEditDate1.CSRRecordFilterField = "";
          this.vxEditDate1.CSRRecordFilterValue1 = ((long)(0));
          this.vxEditDate1.CSRRecordFilterValue1 = ((long)(0));
          this.vxEditDate1.CSRRecordFilterValue2 = "";
          this.vxEditDate1.CSRRecordName = "DRez";
          this.vxEditDate1.CSRRecordType = null;
          this.vxEditDate1.Dock = System.Windows.Forms.DockStyle.Top;
          this.vxEditDate1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
          this.vxEditDate1.Location = new System.Drawing.Point(31, 94);
          this.vxEditDate1.Margin = new System.Windows.Forms.Padding(4);
          this.vxEditDate1.Name = "vxEditDate1";
          this.vxEditDate1.Size = new System.Drawing.Size(433, 27);
          this.vxEditDate1.TabIndex = 12;
          // 
          // vxEditString1
          // 
          this.vxEditString1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
          this.vxEditString1.BackColor = System.Drawing.Color.Coral;
          this.vxEditString1.CSRCaption = "Номер документа";
          this.vxEditString1.CSRCaptionPoint = "1.2";
          this.vxEditString1.CSRisEgrip = true;
          this.vxEditString1.CSRRecordFieldName = "NumDok";
          this.vxEditString1.CSRRecordFilterField = "";
          this.vxEditString1.CSRRecordFilterValue1 = ((long)(0));
          this.vxEditString1.CSRRecordFilterValue1 = ((long)(0));
          this.vxEditString1.CSRRecordFilterValue2 = "";
          this.vxEditString1.CSRRecordName = "DRez";
          this.vxEditString1.CSRRecordType = null;
          this.vxEditString1.Dock = System.Windows.Forms.DockStyle.Top;
          this.vxEditString1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
          this.vxEditString1.Location = new System.Drawing.Point(31, 67);
          this.vxEditString1.Margin = new System.Windows.Forms.Padding(4);
          this.vxEditString1.Name = "vxEditString1";
          this.vxEditString1.Size = new System.Drawing.Size(433, 27);
          this.vxEditString1.TabIndex = 11;
          // 
          // eVidDok
          // 
          this.eVidDok.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
          this.eVidDok.BackColor = System.Drawing.Color.Coral;
          this.eVidDok.CSRCaption = "Вид документа";
          this.eVidDok.CSRCaptionPoint = "1.1";
          this.eVidDok.CSRDictKodeField = "Kod";
          this.eVidDok.CSRDictNameField = "Name";
          this.eVidDok.CSRDictNoAutoLoad = false;
          this.eVidDok.CSRisEgrip = true;
          this.eVidDok.CSRRecordFieldName = "IdDokRez";
          this.eVidDok.CSRRecordFilterField = "";
          this.eVidDok.CSRRecordFilterValue1 = ((long)(0));
          this.eVidDok.CSRRecordFilterValue1 = ((long)(0));
          this.eVidDok.CSRRecordFilterValue2 = "";
          this.eVidDok.CSRRecordName = "DRez";
          this.eVidDok.CSRRecordType = null;
          this.eVidDok.Dock = System.Windows.Forms.DockStyle.Top;
          this.eVidDok.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
          this.eVidDok.InputMask = "nn";
          this.eVidDok.Location = new System.Drawing.Point(31, 37);
          this.eVidDok.Margin = new System.Windows.Forms.Padding(4);
          this.eVidDok.Mask = "nn";
          this.eVidDok.Name = "eVidDok";
          this.eVidDok.Size = new System.Drawing.Size(433, 30);
          this.eVidDok.TabIndex = 10;
          this.eVidDok.Enter += new System.EventHandler(this.eVidDok_Enter);
          // 
          // VxEditFlInDoc
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.Controls.Add(this.vxEditString3);
          this.Controls.Add(this.vxEditDate1);
          this.Controls.Add(this.vxEditString1);
          this.Controls.Add(this.eVidDok);
          this.CSRCaption = "Вид и данные документа, удостоверяющего личность \r\nиностранного гражданина или ли" +
              "ца без гражданства";
          this.CSRisEgrip = true;
          this.CSRRecordName = "DRez";
          this.Name = "VxEditFlInDoc";
          this.Size = new System.Drawing.Size(464, 150);
          this.Controls.SetChildIndex(this.lPoint, 0);
          this.Controls.SetChildIndex(this.lCaption, 0);
          this.Controls.SetChildIndex(this.eVidDok, 0);
          this.Controls.SetChildIndex(this.vxEditString1, 0);
          this.Controls.SetChildIndex(this.vxEditDate1, 0);
          this.Controls.SetChildIndex(this.vxEditString3, 0);
          this.ResumeLayout(false);
          this.PerformLayout();
        }
        #endregion
        private VxEditString vxEditString3;
        private VxEditDate vxEditDate1;
        private VxEditString vxEditString1;
        private VxEditStringSprKode eVidDok;

    }
}
