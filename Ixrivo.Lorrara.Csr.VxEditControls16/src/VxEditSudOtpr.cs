/*
 * Shows a section bound to the record "GOtpr", with child editors for the body's kind, its name, a
 * position and a full name. UpdateControl rebuilds the kind list from CSRDict links, filtered by
 * GVxod's registration kind and today's date, then hands over to the base control.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Infragistics.Win;

namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    public class VxEditSudOtpr : VxEditControls16.VxEditRecord
    {
        private System.ComponentModel.IContainer components;
        private VxEditStringSpr vxEditVidOtpr;
        private VxEditFIO vxEditFIO1;
        private VxEditString vxEditString1;
        private VxEditString vxEditString2;

        public VxEditSudOtpr()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the body-type list for the current registration kind. When GVxod is null, the
        /// previous items stay.
        /// </summary>
        public override bool UpdateControl()
        {
            if (GVxod != null)
            {
                // BeginUpdate and EndUpdate stay paired so the combo redraws once after the
                // rebuild, not once per added item.
                vxEditVidOtpr.comboBox.BeginUpdate();
                // Cleared first so that repeated calls do not stack duplicate entries.
                vxEditVidOtpr.comboBox.Items.Clear();
                // Keeps only links whose end date is still in the future and whose kind matches
                // GVxod.
                foreach (RecordSv_VidReg_VidOtpr s in CSRDict.Sv_VidReg_VidOtpr.FindAll(s => s.DtEnd.AsDate > DateTime.Now && s.IdVidReg.Value == GVxod.IdVidReg.Value))
                {
                    // A link whose IdVidOtpr has no entry in SpVidOtpr is skipped by the null
                    // check below.
                    RecordSpVidOtpr vidOtpr = CSRDict.SpVidOtpr.FirstOrDefault(r => r.IdVidOtpr.Value == s.IdVidOtpr.Value);
                    if(vidOtpr != null) vxEditVidOtpr.AddRecord(vidOtpr);
                }
                vxEditVidOtpr.comboBox.EndUpdate();
            }
            // The base update runs whether or not the list was rebuilt, and its result is
            // returned.
            return base.UpdateControl();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.vxEditVidOtpr = new VxEditStringSpr();
            this.vxEditFIO1 = new VxEditFIO();
            this.vxEditString1 = new VxEditString();
            this.vxEditString2 = new VxEditString();
            this.SuspendLayout();
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(32, 4);
            this.lCaption.Size = new System.Drawing.Size(161, 16);
            this.lCaption.Text = "Сведения о судебном решении ";
            // 
            // vxEditVidOtpr
            // 
            this.vxEditVidOtpr.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditVidOtpr.BackColor = System.Drawing.Color.FromArgb(235, 243, 253);
            this.vxEditVidOtpr.CanBeEmpty = false;
            this.vxEditVidOtpr.CSRCaption = "Вид органа";
            this.vxEditVidOtpr.CSRCaptionInvisible = false;
            this.vxEditVidOtpr.CSRCaptionPoint = "1.4";
            this.vxEditVidOtpr.CSRDictKodeField = null;
            this.vxEditVidOtpr.CSRDictNameField = "";
            this.vxEditVidOtpr.CSRDictNoAutoLoad = false;
            this.vxEditVidOtpr.CSRRecordFieldName = "IdVidOtpr";
            this.vxEditVidOtpr.CSRRecordFilterByParent = false;
            this.vxEditVidOtpr.CSRRecordFilterByParent2 = false;
            this.vxEditVidOtpr.CSRRecordFilterField = "";
            this.vxEditVidOtpr.CSRRecordFilterField2 = "";
            this.vxEditVidOtpr.CSRRecordFilterValue1 = 0L;
            this.vxEditVidOtpr.CSRRecordFilterValue2 = "";
            this.vxEditVidOtpr.CSRRecordName = "";
            this.vxEditVidOtpr.CSRRecordType = null;
            this.vxEditVidOtpr.CSRSkipValidate = false;
            this.vxEditVidOtpr.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditVidOtpr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditVidOtpr.Location = new System.Drawing.Point(14, 23);
            this.vxEditVidOtpr.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditVidOtpr.Name = "vxEditVidOtpr";
            this.vxEditVidOtpr.Size = new System.Drawing.Size(1115, 27);
            this.vxEditVidOtpr.TabIndex = 5;
            // 
            // vxEditFIO1
            // 
            this.vxEditFIO1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFIO1.BackColor = System.Drawing.Color.FromArgb(235, 243, 253);
            this.vxEditFIO1.BoldChild = false;
            this.vxEditFIO1.CanBeEmpty = true;
            this.vxEditFIO1.Colapsable = false;
            this.vxEditFIO1.Colapsed = false;
            this.vxEditFIO1.CSRAutoIncrementField = null;
            this.vxEditFIO1.CSRCaption = "Фамилия, Имя, Отчество  лица принявшего решение";
            this.vxEditFIO1.CSRCaptionInvisible = false;
            this.vxEditFIO1.CSRCaptionPoint = "1.1";
            this.vxEditFIO1.CSRCaptionPointStart = 0;
            this.vxEditFIO1.CSRRecordFilterByParent = false;
            this.vxEditFIO1.CSRRecordFilterByParent2 = false;
            this.vxEditFIO1.CSRRecordFilterField = "";
            this.vxEditFIO1.CSRRecordFilterField2 = "";
            this.vxEditFIO1.CSRRecordFilterValue1 = 0L;
            this.vxEditFIO1.CSRRecordFilterValue2 = "";
            this.vxEditFIO1.CSRRecordName = "FLObj.FL";
            this.vxEditFIO1.CSRRecordType = "";
            this.vxEditFIO1.CSRSkipValidate = false;
            this.vxEditFIO1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFIO1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditFIO1.Location = new System.Drawing.Point(14, 104);
            this.vxEditFIO1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFIO1.Name = "vxEditFIO1";
            this.vxEditFIO1.Size = new System.Drawing.Size(1115, 121);
            this.vxEditFIO1.TabIndex = 7;
            // 
            // vxEditString1
            // 
            this.vxEditString1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString1.BackColor = System.Drawing.Color.FromArgb(235, 243, 253);
            this.vxEditString1.CanBeEmpty = false;
            this.vxEditString1.CSRCaption = "Наименование органа";
            this.vxEditString1.CSRCaptionInvisible = false;
            this.vxEditString1.CSRCaptionPoint = "1.3";
            this.vxEditString1.CSRRecordFieldName = "NameP";
            this.vxEditString1.CSRRecordFilterByParent = false;
            this.vxEditString1.CSRRecordFilterByParent2 = false;
            this.vxEditString1.CSRRecordFilterField = "";
            this.vxEditString1.CSRRecordFilterField2 = "";
            this.vxEditString1.CSRRecordFilterValue1 = 0L;
            this.vxEditString1.CSRRecordFilterValue2 = "";
            this.vxEditString1.CSRRecordName = "";
            this.vxEditString1.CSRRecordType = null;
            this.vxEditString1.CSRSkipValidate = false;
            this.vxEditString1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString1.Location = new System.Drawing.Point(14, 50);
            this.vxEditString1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString1.Name = "vxEditString1";
            this.vxEditString1.Size = new System.Drawing.Size(1115, 27);
            this.vxEditString1.TabIndex = 8;
            // 
            // vxEditString2
            // 
            this.vxEditString2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString2.BackColor = System.Drawing.Color.FromArgb(235, 243, 253);
            this.vxEditString2.CanBeEmpty = true;
            this.vxEditString2.CSRCaption = "Должность";
            this.vxEditString2.CSRCaptionInvisible = false;
            this.vxEditString2.CSRCaptionPoint = "1.2";
            this.vxEditString2.CSRRecordFieldName = "Dolgn";
            this.vxEditString2.CSRRecordFilterByParent = false;
            this.vxEditString2.CSRRecordFilterByParent2 = false;
            this.vxEditString2.CSRRecordFilterField = "";
            this.vxEditString2.CSRRecordFilterField2 = "";
            this.vxEditString2.CSRRecordFilterValue1 = 0L;
            this.vxEditString2.CSRRecordFilterValue2 = "";
            this.vxEditString2.CSRRecordName = "";
            this.vxEditString2.CSRRecordType = null;
            this.vxEditString2.CSRSkipValidate = false;
            this.vxEditString2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString2.Location = new System.Drawing.Point(14, 77);
            this.vxEditString2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString2.Name = "vxEditString2";
            this.vxEditString2.Size = new System.Drawing.Size(1115, 27);
            this.vxEditString2.TabIndex = 9;
            // 
            // VxEditSudOtpr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.vxEditFIO1);
            this.Controls.Add(this.vxEditString2);
            this.Controls.Add(this.vxEditString1);
            this.Controls.Add(this.vxEditVidOtpr);
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Сведения о судебном решении ";
            this.CSRRecordName = "GOtpr";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxEditSudOtpr";
            this.Size = new System.Drawing.Size(1129, 228);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.vxEditVidOtpr, 0);
            this.Controls.SetChildIndex(this.vxEditString1, 0);
            this.Controls.SetChildIndex(this.vxEditString2, 0);
            this.Controls.SetChildIndex(this.vxEditFIO1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
