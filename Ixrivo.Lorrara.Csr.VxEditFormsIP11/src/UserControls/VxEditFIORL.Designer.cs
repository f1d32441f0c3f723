using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Ixrivo.Lorrara.Csr.VxEditControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsIP11.UserControls
{
    partial class VxEditFIORL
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
            if (disposing && components != null)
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
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord();
            this.vxEditString3 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
            this.vxEditString2 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
            this.vxEditString1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
            this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord();
            this.vxEditString6 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
            this.vxEditString5 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
            this.vxEditString4 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(33, 4);
            this.lCaption.Size = new System.Drawing.Size(252, 15);
            this.lCaption.Text = "Фамилия, имя, отчество физического лица";
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditString3);
            this.vxEditRecord1.Controls.Add(this.vxEditString2);
            this.vxEditRecord1.Controls.Add(this.vxEditString1);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "На русском языке";
            this.vxEditRecord1.CSRCaptionPoint = "1.2";
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord1.CSRRecordFilterValue2 = "";
            this.vxEditRecord1.CSRRecordName = "";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord1.Location = new System.Drawing.Point(15, 22);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(449, 106);
            this.vxEditRecord1.TabIndex = 5;
            // 
            // vxEditString3
            // 
            this.vxEditString3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditString3.CanBeEmpty = true;
            this.vxEditString3.CSRCaption = "Отчество (при наличии)";
            this.vxEditString3.CSRCaptionPoint = "1.2.3";
            this.vxEditString3.CSRRecordFieldName = "OtchFL";
            this.vxEditString3.CSRRecordFilterByParent = false;
            this.vxEditString3.CSRRecordFilterByParent2 = false;
            this.vxEditString3.CSRRecordFilterField = "";
            this.vxEditString3.CSRRecordFilterField2 = "";
            this.vxEditString3.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditString3.CSRRecordFilterValue2 = "";
            this.vxEditString3.CSRRecordName = "";
            this.vxEditString3.CSRRecordType = null;
            this.vxEditString3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditString3.Location = new System.Drawing.Point(25, 76);
            this.vxEditString3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString3.Name = "vxEditString3";
            this.vxEditString3.Size = new System.Drawing.Size(424, 27);
            this.vxEditString3.TabIndex = 7;
            // 
            // vxEditString2
            // 
            this.vxEditString2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditString2.CanBeEmpty = false;
            this.vxEditString2.CSRCaption = "Имя";
            this.vxEditString2.CSRCaptionPoint = "1.2.2";
            this.vxEditString2.CSRRecordFieldName = "NameFL";
            this.vxEditString2.CSRRecordFilterByParent = false;
            this.vxEditString2.CSRRecordFilterByParent2 = false;
            this.vxEditString2.CSRRecordFilterField = "";
            this.vxEditString2.CSRRecordFilterField2 = "";
            this.vxEditString2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditString2.CSRRecordFilterValue2 = "";
            this.vxEditString2.CSRRecordName = "";
            this.vxEditString2.CSRRecordType = null;
            this.vxEditString2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditString2.Location = new System.Drawing.Point(25, 49);
            this.vxEditString2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString2.Name = "vxEditString2";
            this.vxEditString2.Size = new System.Drawing.Size(424, 27);
            this.vxEditString2.TabIndex = 6;
            // 
            // vxEditString1
            // 
            this.vxEditString1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditString1.CanBeEmpty = false;
            this.vxEditString1.CSRCaption = "Фамилия";
            this.vxEditString1.CSRCaptionPoint = "1.2.1";
            this.vxEditString1.CSRRecordFieldName = "FamFL";
            this.vxEditString1.CSRRecordFilterByParent = false;
            this.vxEditString1.CSRRecordFilterByParent2 = false;
            this.vxEditString1.CSRRecordFilterField = "";
            this.vxEditString1.CSRRecordFilterField2 = "";
            this.vxEditString1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditString1.CSRRecordFilterValue2 = "";
            this.vxEditString1.CSRRecordName = "";
            this.vxEditString1.CSRRecordType = null;
            this.vxEditString1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditString1.Location = new System.Drawing.Point(25, 22);
            this.vxEditString1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString1.Name = "vxEditString1";
            this.vxEditString1.Size = new System.Drawing.Size(424, 27);
            this.vxEditString1.TabIndex = 5;
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = true;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.vxEditString6);
            this.vxEditRecord2.Controls.Add(this.vxEditString5);
            this.vxEditRecord2.Controls.Add(this.vxEditString4);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "С использованием букв латинского алфавита";
            this.vxEditRecord2.CSRCaptionPoint = "1.1";
            this.vxEditRecord2.CSRCaptionPointStart = 0;
            this.vxEditRecord2.CSRRecordFilterByParent = false;
            this.vxEditRecord2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2.CSRRecordFilterField = "";
            this.vxEditRecord2.CSRRecordFilterField2 = "";
            this.vxEditRecord2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord2.CSRRecordFilterValue2 = "";
            this.vxEditRecord2.CSRRecordName = "";
            this.vxEditRecord2.CSRRecordType = "";
            this.vxEditRecord2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord2.Location = new System.Drawing.Point(15, 128);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(449, 106);
            this.vxEditRecord2.TabIndex = 6;
            // 
            // vxEditString6
            // 
            this.vxEditString6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditString6.CanBeEmpty = true;
            this.vxEditString6.CSRCaption = "Отчество (при наличии)";
            this.vxEditString6.CSRCaptionPoint = "1.1.3";
            this.vxEditString6.CSRRecordFieldName = "OtchLat";
            this.vxEditString6.CSRRecordFilterByParent = false;
            this.vxEditString6.CSRRecordFilterByParent2 = false;
            this.vxEditString6.CSRRecordFilterField = "";
            this.vxEditString6.CSRRecordFilterField2 = "";
            this.vxEditString6.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditString6.CSRRecordFilterValue2 = "";
            this.vxEditString6.CSRRecordName = "";
            this.vxEditString6.CSRRecordType = null;
            this.vxEditString6.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditString6.Location = new System.Drawing.Point(25, 76);
            this.vxEditString6.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString6.Name = "vxEditString6";
            this.vxEditString6.Size = new System.Drawing.Size(424, 27);
            this.vxEditString6.TabIndex = 7;
            // 
            // vxEditString5
            // 
            this.vxEditString5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditString5.CanBeEmpty = false;
            this.vxEditString5.CSRCaption = "Имя";
            this.vxEditString5.CSRCaptionPoint = "1.1.2";
            this.vxEditString5.CSRRecordFieldName = "NameLat";
            this.vxEditString5.CSRRecordFilterByParent = false;
            this.vxEditString5.CSRRecordFilterByParent2 = false;
            this.vxEditString5.CSRRecordFilterField = "";
            this.vxEditString5.CSRRecordFilterField2 = "";
            this.vxEditString5.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditString5.CSRRecordFilterValue2 = "";
            this.vxEditString5.CSRRecordName = "";
            this.vxEditString5.CSRRecordType = null;
            this.vxEditString5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditString5.Location = new System.Drawing.Point(25, 49);
            this.vxEditString5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString5.Name = "vxEditString5";
            this.vxEditString5.Size = new System.Drawing.Size(424, 27);
            this.vxEditString5.TabIndex = 6;
            // 
            // vxEditString4
            // 
            this.vxEditString4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditString4.CanBeEmpty = false;
            this.vxEditString4.CSRCaption = "Фамилия";
            this.vxEditString4.CSRCaptionPoint = "1.1.1";
            this.vxEditString4.CSRRecordFieldName = "FamLat";
            this.vxEditString4.CSRRecordFilterByParent = false;
            this.vxEditString4.CSRRecordFilterByParent2 = false;
            this.vxEditString4.CSRRecordFilterField = "";
            this.vxEditString4.CSRRecordFilterField2 = "";
            this.vxEditString4.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditString4.CSRRecordFilterValue2 = "";
            this.vxEditString4.CSRRecordName = "";
            this.vxEditString4.CSRRecordType = null;
            this.vxEditString4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditString4.Location = new System.Drawing.Point(25, 22);
            this.vxEditString4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString4.Name = "vxEditString4";
            this.vxEditString4.Size = new System.Drawing.Size(424, 27);
            this.vxEditString4.TabIndex = 5;
            // 
            // VxEditFIORL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vxEditRecord2);
            this.Controls.Add(this.vxEditRecord1);
            this.CSRCaption = "Фамилия, имя, отчество физического лица";
            this.CSRRecordName = "IPFL";
            this.CSRRecordType = "CSRObjectIP";
            this.Name = "VxEditFIORL";
            this.Size = new System.Drawing.Size(464, 237);
            this.Controls.SetChildIndex(this.vxEditRecord1, 0);
            this.Controls.SetChildIndex(this.vxEditRecord2, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.vxEditRecord2.ResumeLayout(false);
            this.vxEditRecord2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VxEditRecord vxEditRecord1;
        private VxEditString vxEditString3;
        private VxEditString vxEditString2;
        private VxEditString vxEditString1;
        private VxEditRecord vxEditRecord2;
        private VxEditString vxEditString6;
        private VxEditString vxEditString5;
        private VxEditString vxEditString4;
    }
}
