using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    partial class VxEditListOtherSved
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
            this.vxEditText1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditText();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.SuspendLayout();
            // 
            // pCaption
            // 
            this.pCaption.Size = new System.Drawing.Size(629, 103);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(263, 0);
            this.lCaption.Size = new System.Drawing.Size(103, 15);
            this.lCaption.Text = "Иные изменения";
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditText1);
            // 
            // pBlock
            // 
            this.pBlock.Location = new System.Drawing.Point(0, 103);
            this.pBlock.Size = new System.Drawing.Size(629, 297);
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(437, 15);
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(437, 0);
            // 
            // vxEditText1
            // 
            this.vxEditText1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditText1.CSRCaption = "Иные Сведения";
            this.vxEditText1.CSRCaptionPoint = "0";
            this.vxEditText1.CSRisEgrip = true;
            this.vxEditText1.CSRRecordFieldName = null;
            this.vxEditText1.CSRRecordName = "GVxod.IP";
            this.vxEditText1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditText1.Location = new System.Drawing.Point(0, 0);
            this.vxEditText1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText1.Name = "vxEditText1";
            this.vxEditText1.Size = new System.Drawing.Size(625, 290);
            this.vxEditText1.TabIndex = 0;
            // 
            // VxEditListOtherSved
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRCaption = "Иные изменения";
            this.Name = "VxEditListOtherSved";
            this.Size = new System.Drawing.Size(629, 400);
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private VxEditText vxEditText1;
    }
}
