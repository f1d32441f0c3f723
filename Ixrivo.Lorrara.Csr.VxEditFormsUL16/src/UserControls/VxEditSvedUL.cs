/*
 * Lays out a bordered panel of four top-docked editors bound to record Uchr.RUL: upper-cased full
 * name, 13-position OGRN mask, INN and a Russian address. The last SetChildIndex call leaves the
 * address at index 0; WinForms docks higher indexes first, so the name sits on top and the address
 * at the bottom.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    /// <summary>
    /// Panel for a legal entity's details: name (1.1), OGRN mask of 13 n (1.2), INN mask of 10 n
    /// (1.3) and Russian address (1.4), stacked top-docked.
    /// </summary>
    public class VxEditSvedUL : VxEditRecord
    {
        private System.ComponentModel.IContainer components;

        public VxEditSvedUL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base release
        /// its controls.
        /// </summary>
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
            this.vxEditAdrRus1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrRus();
            this.vxEditInnKpp1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditInnKpp();
            this.vxEditStringMask3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            this.vxEditString2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            base.SuspendLayout();
            this.lCaption.Location = new System.Drawing.Point(32, 4);
            this.lCaption.Size = new System.Drawing.Size(160, 16);
            this.lCaption.Text = "Сведения о юридическом лице";
            this.vxEditAdrRus1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditAdrRus1.BackColor = System.Drawing.Color.LightGray;
            this.vxEditAdrRus1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vxEditAdrRus1.BoldChild = false;
            this.vxEditAdrRus1.CanBeEmpty = false;
            this.vxEditAdrRus1.CausesValidation = false;
            this.vxEditAdrRus1.Colapsable = false;
            this.vxEditAdrRus1.Colapsed = false;
            this.vxEditAdrRus1.CSRAutoIncrementField = null;
            this.vxEditAdrRus1.CSRCaption = "Адрес в Российской Федерации";
            this.vxEditAdrRus1.CSRCaptionInvisible = false;
            this.vxEditAdrRus1.CSRCaptionPoint = "1.4";
            this.vxEditAdrRus1.CSRCaptionPointSkip = false;
            this.vxEditAdrRus1.CSRCaptionPointStart = 0;
            this.vxEditAdrRus1.CSRReadOnly = false;
            this.vxEditAdrRus1.CSRRecordFilterByParent = false;
            this.vxEditAdrRus1.CSRRecordFilterByParent2 = false;
            this.vxEditAdrRus1.CSRRecordFilterField = "";
            this.vxEditAdrRus1.CSRRecordFilterField2 = "";
            this.vxEditAdrRus1.CSRRecordFilterValue1 = 0;
            this.vxEditAdrRus1.CSRRecordFilterValue2 = "";
            this.vxEditAdrRus1.CSRRecordName = "Uchr.RUL";
            this.vxEditAdrRus1.CSRRecordType = "RecordULAdr";
            this.vxEditAdrRus1.CSRScipGVxod = false;
            this.vxEditAdrRus1.CSRSkipValidate = false;
            this.vxEditAdrRus1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditAdrRus1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditAdrRus1.InputService = null;
            this.vxEditAdrRus1.IsAdr14001 = false;
            this.vxEditAdrRus1.Location = new System.Drawing.Point(14, 150);
            this.vxEditAdrRus1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditAdrRus1.Name = "vxEditAdrRus1";
            this.vxEditAdrRus1.ShowSounAdr = false;
            this.vxEditAdrRus1.Size = new System.Drawing.Size(1510, 305);
            this.vxEditAdrRus1.TabIndex = 31;
            this.vxEditInnKpp1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditInnKpp1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditInnKpp1.CanBeEmpty = false;
            this.vxEditInnKpp1.CSRCaption = "ИНН";
            this.vxEditInnKpp1.CSRCaptionInvisible = false;
            this.vxEditInnKpp1.CSRCaptionPoint = "1.3";
            this.vxEditInnKpp1.CSRReadOnly = false;
            this.vxEditInnKpp1.CSRRecordFieldName = "INN";
            this.vxEditInnKpp1.CSRRecordFilterByParent = false;
            this.vxEditInnKpp1.CSRRecordFilterByParent2 = false;
            this.vxEditInnKpp1.CSRRecordFilterField = null;
            this.vxEditInnKpp1.CSRRecordFilterField2 = "";
            this.vxEditInnKpp1.CSRRecordFilterValue1 = 0;
            this.vxEditInnKpp1.CSRRecordFilterValue2 = "";
            this.vxEditInnKpp1.CSRRecordName = "Uchr.RUL";
            this.vxEditInnKpp1.CSRRecordType = null;
            this.vxEditInnKpp1.CSRScipGVxod = false;
            this.vxEditInnKpp1.CSRSkipValidate = false;
            this.vxEditInnKpp1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditInnKpp1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditInnKpp1.IncludeLiterals = true;
            this.vxEditInnKpp1.InputMask = "nnnnnnnnnn";
            this.vxEditInnKpp1.InputService = null;
            this.vxEditInnKpp1.Location = new System.Drawing.Point(14, 117);
            this.vxEditInnKpp1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditInnKpp1.Mask = "nnnnnnnnnn";
            this.vxEditInnKpp1.Name = "vxEditInnKpp1";
            this.vxEditInnKpp1.Size = new System.Drawing.Size(1510, 33);
            this.vxEditInnKpp1.TabIndex = 30;
            this.vxEditStringMask3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask3.BackColor = System.Drawing.Color.LightGray;
            this.vxEditStringMask3.CanBeEmpty = false;
            this.vxEditStringMask3.CSRCaption = "ОГРН\r\n\r\n";
            this.vxEditStringMask3.CSRCaptionInvisible = false;
            this.vxEditStringMask3.CSRCaptionPoint = "1.2";
            this.vxEditStringMask3.CSRReadOnly = false;
            this.vxEditStringMask3.CSRRecordFieldName = "OGRN";
            this.vxEditStringMask3.CSRRecordFilterByParent = false;
            this.vxEditStringMask3.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask3.CSRRecordFilterField = "";
            this.vxEditStringMask3.CSRRecordFilterField2 = "";
            this.vxEditStringMask3.CSRRecordFilterValue1 = 0;
            this.vxEditStringMask3.CSRRecordFilterValue2 = "";
            this.vxEditStringMask3.CSRRecordName = "Uchr.RUL";
            this.vxEditStringMask3.CSRRecordType = null;
            this.vxEditStringMask3.CSRScipGVxod = false;
            this.vxEditStringMask3.CSRSkipValidate = false;
            this.vxEditStringMask3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringMask3.IncludeLiterals = true;
            this.vxEditStringMask3.InputMask = "nnnnnnnnnnnnn";
            this.vxEditStringMask3.InputService = null;
            this.vxEditStringMask3.Location = new System.Drawing.Point(14, 70);
            this.vxEditStringMask3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask3.Mask = "nnnnnnnnnnnnn";
            this.vxEditStringMask3.Name = "vxEditStringMask3";
            this.vxEditStringMask3.Size = new System.Drawing.Size(1510, 47);
            this.vxEditStringMask3.TabIndex = 29;
            this.vxEditString2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditString2.BackColor = System.Drawing.Color.LightGray;
            this.vxEditString2.CanBeEmpty = false;
            this.vxEditString2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString2.CSRCaption = "Полное наименование\r\nНа русском языке";
            this.vxEditString2.CSRCaptionInvisible = false;
            this.vxEditString2.CSRCaptionPoint = "1.1";
            this.vxEditString2.CSRReadOnly = false;
            this.vxEditString2.CSRRecordFieldName = "NameRUL";
            this.vxEditString2.CSRRecordFilterByParent = false;
            this.vxEditString2.CSRRecordFilterByParent2 = false;
            this.vxEditString2.CSRRecordFilterField = null;
            this.vxEditString2.CSRRecordFilterField2 = "";
            this.vxEditString2.CSRRecordFilterValue1 = 0;
            this.vxEditString2.CSRRecordFilterValue2 = "";
            this.vxEditString2.CSRRecordName = "Uchr.RUL";
            this.vxEditString2.CSRRecordType = null;
            this.vxEditString2.CSRScipGVxod = false;
            this.vxEditString2.CSRSkipValidate = false;
            this.vxEditString2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString2.InputService = null;
            this.vxEditString2.Location = new System.Drawing.Point(14, 23);
            this.vxEditString2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString2.Name = "vxEditString2";
            this.vxEditString2.Size = new System.Drawing.Size(1510, 47);
            this.vxEditString2.TabIndex = 28;
            base.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            base.Controls.Add(this.vxEditAdrRus1);
            base.Controls.Add(this.vxEditInnKpp1);
            base.Controls.Add(this.vxEditStringMask3);
            base.Controls.Add(this.vxEditString2);
            this.CSRCaption = "Сведения о юридическом лице";
            base.Name = "VxEditSvedUL";
            base.Size = new System.Drawing.Size(1522, 456);
            base.Controls.SetChildIndex(this.checkBox1, 0);
            base.Controls.SetChildIndex(this.lPoint, 0);
            base.Controls.SetChildIndex(this.lCaption, 0);
            base.Controls.SetChildIndex(this.vxEditString2, 0);
            base.Controls.SetChildIndex(this.vxEditStringMask3, 0);
            base.Controls.SetChildIndex(this.vxEditInnKpp1, 0);
            base.Controls.SetChildIndex(this.vxEditAdrRus1, 0);
            base.ResumeLayout(false);
            base.PerformLayout();

        }

        #endregion
        VxEditAdrRus vxEditAdrRus1;
        VxEditInnKpp vxEditInnKpp1;
        /// <summary>
        /// Protected, unlike the other three editors, so subclasses can reach the OGRN field.
        /// </summary>
        protected VxEditStringMask vxEditStringMask3;
        VxEditString vxEditString2;
    }
}
