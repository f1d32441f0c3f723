/*
 * Collects two required contact fields, both upper-cased: a phone bound to Telefon, up to 20
 * characters, and an e-mail bound to EMail, up to 45. The label text and CSRCaption are set to the
 * same string.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    /// <summary>
    /// Phone sits above e-mail because vxEditStringMail gets child index 0 and docks last. Both
    /// bind to ContactObj.Contact of CSRObjectUL.
    /// </summary>
    public class VxEditSvyaz : VxEditRecord
    {
        /// <summary>
        /// Not assigned in this class, so the null check in Dispose leaves it alone.
        /// </summary>
        private IContainer components;
        private VxEditString vxEditStringMail;
        private VxEditString vxEditStringPhone;

        public VxEditSvyaz()
        {
            InitializeComponent();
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
            this.vxEditStringMail = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditStringPhone = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.SuspendLayout();
            // 
            // lCaption
            // 
            this.lCaption.Size = new System.Drawing.Size(240, 16);
            this.lCaption.Text = "ведения для связи с заинтересованным лицом";
            // 
            // vxEditStringMail
            // 
            this.vxEditStringMail.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMail.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditStringMail.CanBeEmpty = false;
            this.vxEditStringMail.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditStringMail.CSRCaption = "Адрес электронной почты";
            this.vxEditStringMail.CSRCaptionInvisible = false;
            this.vxEditStringMail.CSRCaptionPoint = "";
            this.vxEditStringMail.CSRReadOnly = false;
            this.vxEditStringMail.CSRRecordFieldName = "EMail";
            this.vxEditStringMail.CSRRecordFilterByParent = false;
            this.vxEditStringMail.CSRRecordFilterByParent2 = false;
            this.vxEditStringMail.CSRRecordFilterField = "";
            this.vxEditStringMail.CSRRecordFilterField2 = "";
            this.vxEditStringMail.CSRRecordFilterValue1 = 0;
            this.vxEditStringMail.CSRRecordFilterValue2 = null;
            this.vxEditStringMail.CSRRecordName = "";
            this.vxEditStringMail.CSRRecordType = "";
            this.vxEditStringMail.CSRScipGVxod = false;
            this.vxEditStringMail.CSRSkipValidate = false;
            this.vxEditStringMail.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringMail.Location = new System.Drawing.Point(14, 66);
            this.vxEditStringMail.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMail.MaxLen = 45;
            this.vxEditStringMail.Name = "vxEditStringMail";
            this.vxEditStringMail.Size = new System.Drawing.Size(1212, 45);
            this.vxEditStringMail.TabIndex = 5;
            // 
            // vxEditStringPhone
            // 
            this.vxEditStringPhone.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringPhone.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditStringPhone.CanBeEmpty = false;
            this.vxEditStringPhone.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditStringPhone.CSRCaption = "Номер контактного телефона";
            this.vxEditStringPhone.CSRCaptionInvisible = false;
            this.vxEditStringPhone.CSRCaptionPoint = "";
            this.vxEditStringPhone.CSRReadOnly = false;
            this.vxEditStringPhone.CSRRecordFieldName = "Telefon";
            this.vxEditStringPhone.CSRRecordFilterByParent = false;
            this.vxEditStringPhone.CSRRecordFilterByParent2 = false;
            this.vxEditStringPhone.CSRRecordFilterField = "";
            this.vxEditStringPhone.CSRRecordFilterField2 = "";
            this.vxEditStringPhone.CSRRecordFilterValue1 = 0;
            this.vxEditStringPhone.CSRRecordFilterValue2 = null;
            this.vxEditStringPhone.CSRRecordName = "";
            this.vxEditStringPhone.CSRRecordType = "";
            this.vxEditStringPhone.CSRScipGVxod = false;
            this.vxEditStringPhone.CSRSkipValidate = false;
            this.vxEditStringPhone.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringPhone.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringPhone.Location = new System.Drawing.Point(14, 23);
            this.vxEditStringPhone.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringPhone.MaxLen = 20;
            this.vxEditStringPhone.Name = "vxEditStringPhone";
            this.vxEditStringPhone.Size = new System.Drawing.Size(1212, 43);
            this.vxEditStringPhone.TabIndex = 9;
            // 
            // VxEditSvyaz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vxEditStringMail);
            this.Controls.Add(this.vxEditStringPhone);
            this.CSRCaption = "ведения для связи с заинтересованным лицом";
            this.CSRCaptionPointSkip = true;
            this.CSRRecordName = "ContactObj.Contact";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxEditSvyaz";
            this.Size = new System.Drawing.Size(1226, 114);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.vxEditStringPhone, 0);
            this.Controls.SetChildIndex(this.vxEditStringMail, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
