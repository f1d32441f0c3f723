/*
 * A user control for editing an address outside the country. It holds two child fields docked to
 * the top: a three-character coded country field bound to IdOKSM, and an upper-case text field
 * bound to InAdr, both on record AdrObj. The caption properties pass their text on to these child
 * fields. Validation of the country field rejects the code "643" when the block is not collapsed
 * and the address text is not blank.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    /// <summary>
    /// Binds to field InAdr and code IdOKSM of record AdrObj.
    /// </summary>
    public class VxEditAdrForeign : VxEditRecord
    {
        private System.ComponentModel.IContainer components;
        private VxEditString vxEditString1;
        private VxEditStringSprKode vxEditStringSprKode1;

        public VxEditAdrForeign()
        {
            // Creates both child fields and subscribes the country validator, so the caption
            // setters have fields to write to.
            InitializeComponent();
        }

        //Ввод фактического адреса за пределами РФ
        //!!только текст, без разметки

        private string _adrCaption = "Адрес места жительства";
        public string AdrCaption
        {
            get { return _adrCaption; }
            // Pushes the caption to the address field as well as storing it, so the label shown
            // and the value read stay the same.
            set
            {
                vxEditString1.CSRCaption = value;
                _adrCaption = value;
            }
        }

        private string _countryCaption = "Страна места жит.";
        /// <summary>
        /// The getter returns the stored copy, not the child field's current caption.
        /// </summary>
        public string CountryCaption
        {
            get { return _countryCaption; }
            set
            {
                vxEditStringSprKode1.CSRCaption = value;
                _countryCaption = value;
            }
        }

        /// <summary>
        /// Attached to the country field's ValidateCSR in InitializeComponent, so it runs when the
        /// code is validated.
        /// </summary>
        private ValidateRes vxEditStringSprKode1_ValidateCSR(object sender, out string mes, out bool stopValidate)
        {
            mes = "";
            stopValidate = false;
            // Rejects only when the block is expanded, the country code is exactly "643" and the
            // address has non-blank text; a collapsed block or an empty address passes.
            if (!Colapsed && vxEditStringSprKode1.textBox.Text == "643" && vxEditString1.textBox.Text.Trim() != "")
            {
                mes=@" Данные о российском адресе недопустимо вводить через блок адреса за пределами РФ";
                return ValidateRes.Error;
            }

            return ValidateRes.Ok;
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base class
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The ValidateCSR subscription near the end is the only link to the country check, so
        /// removing it turns that check off.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditString1 = new VxEditString();
            this.vxEditStringSprKode1 = new VxEditStringSprKode();
            this.SuspendLayout();
            // 
            // lCaption
            // 
            this.lCaption.Location = new Point(32, 4);
            this.lCaption.Size = new Size(251, 16);
            this.lCaption.Text = "За пределами территории Российской Федерации";
            // 
            // lPoint
            // 
            this.lPoint.Text = "0";
            // 
            // vxEditString1
            // 
            this.vxEditString1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditString1.BackColor = Color.FromArgb(235, 243, 253);
            this.vxEditString1.CanBeEmpty = false;
            this.vxEditString1.CharacterCasing = CharacterCasing.Upper;
            this.vxEditString1.CSRCaption = "Адрес места жительства";
            this.vxEditString1.CSRCaptionInvisible = false;
            this.vxEditString1.CSRCaptionPoint = "0.2";
            this.vxEditString1.CSRReadOnly = false;
            this.vxEditString1.CSRRecordFieldName = "InAdr";
            this.vxEditString1.CSRRecordFilterByParent = false;
            this.vxEditString1.CSRRecordFilterByParent2 = false;
            this.vxEditString1.CSRRecordFilterField = null;
            this.vxEditString1.CSRRecordFilterField2 = "";
            this.vxEditString1.CSRRecordFilterValue1 = 0L;
            this.vxEditString1.CSRRecordFilterValue2 = "";
            this.vxEditString1.CSRRecordName = "";
            this.vxEditString1.CSRRecordType = "";
            this.vxEditString1.CSRScipGVxod = false;
            this.vxEditString1.CSRSkipValidate = false;
            this.vxEditString1.Dock = DockStyle.Top;
            this.vxEditString1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditString1.Location = new Point(14, 54);
            this.vxEditString1.Margin = new Padding(4);
            this.vxEditString1.Name = "vxEditString1";
            this.vxEditString1.Size = new Size(1501, 27);
            this.vxEditString1.TabIndex = 6;
            // 
            // vxEditStringSprKode1
            // 
            this.vxEditStringSprKode1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditStringSprKode1.BackColor = Color.FromArgb(235, 243, 253);
            this.vxEditStringSprKode1.CanBeEmpty = false;
            this.vxEditStringSprKode1.CSRCaption = "Страна места жит.";
            this.vxEditStringSprKode1.CSRCaptionInvisible = false;
            this.vxEditStringSprKode1.CSRCaptionPoint = "0.1";
            this.vxEditStringSprKode1.CSRDictKodeField = "Kod";
            this.vxEditStringSprKode1.CSRDictNameField = "Name";
            this.vxEditStringSprKode1.CSRDictNoAutoLoad = false;
            this.vxEditStringSprKode1.CSRReadOnly = false;
            this.vxEditStringSprKode1.CSRRecordFieldName = "IdOKSM";
            this.vxEditStringSprKode1.CSRRecordFilterByParent = false;
            this.vxEditStringSprKode1.CSRRecordFilterByParent2 = false;
            this.vxEditStringSprKode1.CSRRecordFilterField = null;
            this.vxEditStringSprKode1.CSRRecordFilterField2 = "";
            this.vxEditStringSprKode1.CSRRecordFilterValue1 = 0L;
            this.vxEditStringSprKode1.CSRRecordFilterValue2 = "";
            this.vxEditStringSprKode1.CSRRecordName = "";
            this.vxEditStringSprKode1.CSRRecordType = "";
            this.vxEditStringSprKode1.CSRScipGVxod = false;
            this.vxEditStringSprKode1.CSRSkipValidate = false;
            this.vxEditStringSprKode1.Dock = DockStyle.Top;
            this.vxEditStringSprKode1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditStringSprKode1.InputMask = "nnn";
            this.vxEditStringSprKode1.Location = new Point(14, 23);
            this.vxEditStringSprKode1.Margin = new Padding(4);
            this.vxEditStringSprKode1.Mask = "nnn";
            this.vxEditStringSprKode1.Name = "vxEditStringSprKode1";
            this.vxEditStringSprKode1.Size = new Size(1501, 31);
            this.vxEditStringSprKode1.TabIndex = 5;
            this.vxEditStringSprKode1.ValidateCSR += new VxEditBaseControl.EventValidateCSR(this.vxEditStringSprKode1_ValidateCSR);
            // 
            // VxEditAdrForeign
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.Controls.Add(this.vxEditString1);
            this.Controls.Add(this.vxEditStringSprKode1);
            this.CSRCaption = "За пределами территории Российской Федерации";
            this.CSRCaptionPoint = "0";
            this.CSRRecordName = "AdrObj";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxEditAdrForeign";
            this.Size = new Size(1515, 84);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.vxEditStringSprKode1, 0);
            this.Controls.SetChildIndex(this.vxEditString1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
