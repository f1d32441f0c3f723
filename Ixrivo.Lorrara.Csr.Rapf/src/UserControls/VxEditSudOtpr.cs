/*
 * Edits the GOtpr record of RafpObjectFP, which describes the sending authority: its kind, name,
 * INN and KPP. InitializeComponent builds the four fields and binds each one to a record field by
 * name. The kind combo is set not to load its directory by itself, so UpdateControl fills it from
 * CSRDict.SZOFP before the base refresh runs.
 */
using System;
using System.Windows.Forms;

using Ixrivo.Lorrara.Csr.CommunicationContract;

using Ixrivo.Lorrara.Csr.CsrObjects;

using Ixrivo.Lorrara.Csr.VxEditControls;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;

using Ixrivo.Lorrara.Csr.VxEditFormsUL11;

namespace Ixrivo.Lorrara.Csr.Rapf.UserControls
{
    /// <summary>
    /// Form section for the court or other competent authority sending the case.
    /// </summary>
    public class VxEditSudOtpr : VxEditRecord
    {
        public VxEditSudOtpr()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run after GVxod is set, or the kind combo stays empty; the list is rebuilt first so
        /// the combo's own refresh can find the saved code among the items.
        /// </summary>
        public override bool UpdateControl()
        {
            // With a null GVxod the list is left untouched, but the base call still runs.
            if (GVxod != null)
            {
                // The list is rebuilt on every call, so it is cleared first to avoid duplicate
                // entries; BeginUpdate/EndUpdate keep the combo from redrawing for each added
                // item.
                vxEditVidOtpr.comboBox.BeginUpdate();

                vxEditVidOtpr.comboBox.Items.Clear();

                // Only codes 103 and 104 whose end date is still after the current moment are
                // offered; an expired code drops out of the list even if a saved record already
                // refers to it.
                foreach (RecordSZOFP record1 in CSRDict.SZOFP.FindAll(s =>
                    s.DtEnd.AsDate > DateTime.Now && (s.Kod.Value == "103" || s.Kod.Value == "104")))
                {
                    vxEditVidOtpr.AddRecord(record1);
                }

                vxEditVidOtpr.comboBox.EndUpdate();
                // the rebuilt list shows the field's value again
                vxEditVidOtpr.UpdateControl();
            }
            // The base refresh result is returned whether or not the list was rebuilt.
            return base.UpdateControl();
        }

        /// <summary> 
        /// Требуемая переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not on the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditVidOtpr = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringSpr();
            this.vxEditString1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
            this.eKPP = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask();
            this.eINN = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask();
            this.SuspendLayout();
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(32, 4);
            this.lCaption.Size = new System.Drawing.Size(270, 16);
            this.lCaption.Text = "Сведения о судебном или ином компетентном органе";
            // 
            // vxEditVidOtpr
            // 
            this.vxEditVidOtpr.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditVidOtpr.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditVidOtpr.CanBeEmpty = false;
            this.vxEditVidOtpr.CSRCaption = "Вид органа";
            this.vxEditVidOtpr.CSRCaptionInvisible = false;
            this.vxEditVidOtpr.CSRCaptionPoint = "1.4";
            this.vxEditVidOtpr.CSRDictKodeField = null;
            this.vxEditVidOtpr.CSRDictNameField = "";
            this.vxEditVidOtpr.CSRDictNoAutoLoad = true;
            this.vxEditVidOtpr.CSRReadOnly = false;
            this.vxEditVidOtpr.CSRRecordFieldName = "IdVidOtpr";
            this.vxEditVidOtpr.CSRRecordFilterByParent = false;
            this.vxEditVidOtpr.CSRRecordFilterByParent2 = false;
            this.vxEditVidOtpr.CSRRecordFilterField = "";
            this.vxEditVidOtpr.CSRRecordFilterField2 = "";
            this.vxEditVidOtpr.CSRRecordFilterValue1 = 0;
            this.vxEditVidOtpr.CSRRecordFilterValue2 = "";
            this.vxEditVidOtpr.CSRRecordName = "";
            this.vxEditVidOtpr.CSRRecordType = null;
            this.vxEditVidOtpr.CSRScipGVxod = false;
            this.vxEditVidOtpr.CSRSkipValidate = false;
            this.vxEditVidOtpr.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditVidOtpr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditVidOtpr.Location = new System.Drawing.Point(14, 23);
            this.vxEditVidOtpr.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditVidOtpr.Name = "vxEditVidOtpr";
            this.vxEditVidOtpr.Size = new System.Drawing.Size(1198, 27);
            this.vxEditVidOtpr.TabIndex = 6;
            // 
            // vxEditString1
            // 
            this.vxEditString1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString1.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditString1.CanBeEmpty = false;
            this.vxEditString1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString1.CSRCaption = "Наименование органа";
            this.vxEditString1.CSRCaptionInvisible = false;
            this.vxEditString1.CSRCaptionPoint = "1.3";
            this.vxEditString1.CSRReadOnly = false;
            this.vxEditString1.CSRRecordFieldName = "NameP";
            this.vxEditString1.CSRRecordFilterByParent = false;
            this.vxEditString1.CSRRecordFilterByParent2 = false;
            this.vxEditString1.CSRRecordFilterField = "";
            this.vxEditString1.CSRRecordFilterField2 = "";
            this.vxEditString1.CSRRecordFilterValue1 = 0;
            this.vxEditString1.CSRRecordFilterValue2 = "";
            this.vxEditString1.CSRRecordName = "";
            this.vxEditString1.CSRRecordType = null;
            this.vxEditString1.CSRScipGVxod = false;
            this.vxEditString1.CSRSkipValidate = false;
            this.vxEditString1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString1.Location = new System.Drawing.Point(14, 50);
            this.vxEditString1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString1.Name = "vxEditString1";
            this.vxEditString1.Size = new System.Drawing.Size(1198, 27);
            this.vxEditString1.TabIndex = 9;
            // 
            // eKPP
            // 
            this.eKPP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.eKPP.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.eKPP.CanBeEmpty = true;
            this.eKPP.CSRCaption = "КПП";
            this.eKPP.CSRCaptionInvisible = false;
            this.eKPP.CSRCaptionPoint = "1.1";
            this.eKPP.CSRReadOnly = false;
            this.eKPP.CSRRecordFieldName = "KPP";
            this.eKPP.CSRRecordFilterByParent = false;
            this.eKPP.CSRRecordFilterByParent2 = false;
            this.eKPP.CSRRecordFilterField = null;
            this.eKPP.CSRRecordFilterField2 = "";
            this.eKPP.CSRRecordFilterValue1 = 0;
            this.eKPP.CSRRecordFilterValue2 = "";
            this.eKPP.CSRRecordName = "";
            this.eKPP.CSRRecordType = null;
            this.eKPP.CSRScipGVxod = false;
            this.eKPP.CSRSkipValidate = false;
            this.eKPP.Dock = System.Windows.Forms.DockStyle.Top;
            this.eKPP.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.eKPP.IncludeLiterals = true;
            this.eKPP.InputMask = "nnnnnnnnn";
            this.eKPP.Location = new System.Drawing.Point(14, 106);
            this.eKPP.Margin = new System.Windows.Forms.Padding(4);
            this.eKPP.Mask = "nnnnnnnnn";
            this.eKPP.Name = "eKPP";
            this.eKPP.Size = new System.Drawing.Size(1198, 29);
            this.eKPP.TabIndex = 61;
            // 
            // eINN
            // 
            this.eINN.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.eINN.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.eINN.CanBeEmpty = true;
            this.eINN.CSRCaption = "ИНН";
            this.eINN.CSRCaptionInvisible = false;
            this.eINN.CSRCaptionPoint = "1.2";
            this.eINN.CSRReadOnly = false;
            this.eINN.CSRRecordFieldName = "INN";
            this.eINN.CSRRecordFilterByParent = false;
            this.eINN.CSRRecordFilterByParent2 = false;
            this.eINN.CSRRecordFilterField = null;
            this.eINN.CSRRecordFilterField2 = "";
            this.eINN.CSRRecordFilterValue1 = 0;
            this.eINN.CSRRecordFilterValue2 = "";
            this.eINN.CSRRecordName = "";
            this.eINN.CSRRecordType = null;
            this.eINN.CSRScipGVxod = false;
            this.eINN.CSRSkipValidate = false;
            this.eINN.Dock = System.Windows.Forms.DockStyle.Top;
            this.eINN.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.eINN.IncludeLiterals = true;
            this.eINN.InputMask = "nnnnnnnnnn";
            this.eINN.Location = new System.Drawing.Point(14, 77);
            this.eINN.Margin = new System.Windows.Forms.Padding(4);
            this.eINN.Mask = "nnnnnnnnnn";
            this.eINN.Name = "eINN";
            this.eINN.Size = new System.Drawing.Size(1198, 29);
            this.eINN.TabIndex = 60;
            // 
            // VxEditSudOtpr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.eKPP);
            this.Controls.Add(this.eINN);
            this.Controls.Add(this.vxEditString1);
            this.Controls.Add(this.vxEditVidOtpr);
            this.CSRCaption = "Сведения о судебном или ином компетентном органе";
            this.CSRRecordName = "GOtpr";
            this.CSRRecordType = "RafpObjectFP";
            this.Name = "VxEditSudOtpr";
            this.Size = new System.Drawing.Size(1212, 138);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.vxEditVidOtpr, 0);
            this.Controls.SetChildIndex(this.vxEditString1, 0);
            this.Controls.SetChildIndex(this.eINN, 0);
            this.Controls.SetChildIndex(this.eKPP, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Bound to IdVidOtpr and required (CanBeEmpty false); its items come only from
        /// UpdateControl.
        /// </summary>
        private VxEditStringSpr vxEditVidOtpr;
        private VxEditString vxEditString1;
        /// <summary>
        /// KPP is masked to 9 characters and INN to 10; both may be left empty.
        /// </summary>
        private VxEditStringMask eKPP;
        private VxEditStringMask eINN;
    }
}
