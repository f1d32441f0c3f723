/*
 * Builds a record-editing control, derived from VxEditRecord, that holds one top-docked paired
 * editor bound to the OGRN and INN fields of the record RULObj.RUL of type CSRObjectUL. It exposes
 * a ULChanged event that callers raise through OnUlChanged unless BlockOnChange is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    /// <summary>
    /// Юридлиц.Государственная регистрация Юр.лица, РУЛа.
    /// </summary>
    // 1.1.7 Государственная регистрация Юр.лица
    // 1.2.4 Государственная регистрация РУЛа
    public class VxEditSvedULEGRUL : VxEditRecord
    {
        public List<ULBasicData> ListUL;

        private System.ComponentModel.IContainer components;

        public event EventHandler ULChanged;

        public virtual void OnUlChanged(EventArgs e)
        {
            // While BlockOnChange is set, ULChanged is skipped entirely and not queued for later.
            if (BlockOnChange)
                return;

            // With no subscribers, this does nothing.
            ULChanged?.Invoke(this, e);
        }


        public VxEditSvedULEGRUL()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer creates it, and it is released only on
            // explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex(…, 0) moves its control to the front, so the last call wins:
        /// vxEditStringDouble1 ends at index 0, ahead of lPoint, checkBox1 and lCaption, which are
        /// inherited from VxEditRecord.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditStringDouble1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringDouble();
            this.SuspendLayout();
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(32, 4);
            // 
            // vxEditStringDouble1
            // 
            this.vxEditStringDouble1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringDouble1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditStringDouble1.CanBeEmpty = true;
            this.vxEditStringDouble1.CanBeEmpty1 = false;
            this.vxEditStringDouble1.CanBeEmpty2 = false;
            this.vxEditStringDouble1.CSRCaption = "ОГРН";
            this.vxEditStringDouble1.CSRCaption2 = "ИНН";
            this.vxEditStringDouble1.CSRCaptionInvisible = false;
            this.vxEditStringDouble1.CSRCaptionPoint = "1.1";
            this.vxEditStringDouble1.CSRReadOnly = false;
            this.vxEditStringDouble1.CSRRecordFieldName = "OGRN";
            this.vxEditStringDouble1.CSRRecordField2Name = "INN";
            this.vxEditStringDouble1.CSRRecordFilterByParent = false;
            this.vxEditStringDouble1.CSRRecordFilterByParent2 = false;
            this.vxEditStringDouble1.CSRRecordFilterField = "";
            this.vxEditStringDouble1.CSRRecordFilterField2 = "";
            this.vxEditStringDouble1.CSRRecordFilterValue1 = 0L;
            this.vxEditStringDouble1.CSRRecordFilterValue2 = null;
            this.vxEditStringDouble1.CSRRecordName = "";
            this.vxEditStringDouble1.CSRRecordType = null;
            this.vxEditStringDouble1.CSRScipGVxod = false;
            this.vxEditStringDouble1.CSRSkipValidate = false;
            this.vxEditStringDouble1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringDouble1.FirstLen = 13;
            this.vxEditStringDouble1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringDouble1.Location = new System.Drawing.Point(14, 23);
            this.vxEditStringDouble1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringDouble1.Name = "vxEditStringDouble1";
            this.vxEditStringDouble1.SecondLen = 10;
            this.vxEditStringDouble1.Size = new System.Drawing.Size(1562, 29);
            this.vxEditStringDouble1.TabIndex = 5;
            // 
            // VxEditSvedULEGRUL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.vxEditStringDouble1);
            this.CSRRecordName = "RULObj.RUL";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxEditSvedULEGRUL";
            this.Size = new System.Drawing.Size(1576, 55);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.vxEditStringDouble1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private VxEditStringDouble vxEditStringDouble1;
    }
}
