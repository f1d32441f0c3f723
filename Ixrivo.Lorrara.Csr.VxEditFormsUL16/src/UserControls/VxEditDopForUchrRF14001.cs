/*
 * Builds a top-docked form: an IdStatus option list, a heading, and two sub-records (RULObj.RUL
 * and RULBef). Each sub-record holds an uppercase name of up to 255 characters and an OGRN/INN
 * pair limited to 13 and 10 characters.
 */
using Infragistics.Win;
using System.Drawing;
using System.Windows.Forms;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    /// <summary>
    /// Edits "Uchr" records filtered to IdVidObj 21, numbering each through "Num".
    /// </summary>
    public class VxEditDopForUchrRF14001 : VxEditControls16.VxEditRecord
    {
        private System.ComponentModel.IContainer components;

        private VxEditControls16.VxEditBase Base1;
        private VxEditControls16.VxEditCase Case1;
        /// <summary>
        /// Binds RULObj.RUL, and vxEditRecord2 binds RULBef, with the same pair of child editors.
        /// </summary>
        private VxEditControls16.VxEditRecord vxEditRecord1;
        private VxEditControls16.VxEditRecord vxEditRecord2;
        private VxEditControls16.VxEditText vxEditText1;
        private VxEditControls16.VxEditStringDouble vxEditStringDouble1;
        private VxEditControls16.VxEditText vxEditText2;
        private VxEditControls16.VxEditStringDouble vxEditStringDouble2;

        public VxEditDopForUchrRF14001()
        {
            // The caption and filter settings are applied here, so they must be set before the
            // control is used.
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes owned components only on an explicit Dispose call, not when called from a
            // finalizer.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Case1 stores IdStatus "3" for the second option and "2" for the third, so stored values
        /// don't follow the display numbering.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.Base1 = new VxEditControls16.VxEditBase();
            this.Case1 = new VxEditControls16.VxEditCase();
            this.vxEditRecord1 = new VxEditControls16.VxEditRecord();
            this.vxEditText1 = new VxEditControls16.VxEditText();
            this.vxEditStringDouble1 = new VxEditControls16.VxEditStringDouble();
            this.vxEditRecord2 = new VxEditControls16.VxEditRecord();
            this.vxEditText2 = new VxEditControls16.VxEditText();
            this.vxEditStringDouble2 = new VxEditControls16.VxEditStringDouble();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(7, -6);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(22, -18);
            this.lCaption.Size = new System.Drawing.Size(32, 16);
            this.lCaption.Text = "gtfdg";
            // 
            // lPoint
            // 
            this.lPoint.Location = new System.Drawing.Point(-11, -6);
            // 
            // Base1
            // 
            this.Base1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.Base1.CanBeEmpty = true;
            this.Base1.CSRCaption = "Сведения об органе государственной власти, органе местного самоуправления, юриди" +
    "ческом лице";
            this.Base1.CSRCaptionInvisible = false;
            this.Base1.CSRCaptionPoint = "";
            this.Base1.CSRReadOnly = false;
            this.Base1.CSRRecordFilterByParent = false;
            this.Base1.CSRRecordFilterByParent2 = false;
            this.Base1.CSRRecordFilterField = "";
            this.Base1.CSRRecordFilterField2 = "";
            this.Base1.CSRRecordFilterValue1 = 0;
            this.Base1.CSRRecordFilterValue2 = null;
            this.Base1.CSRRecordName = "";
            this.Base1.CSRRecordType = null;
            this.Base1.CSRScipGVxod = false;
            this.Base1.CSRSkipValidate = false;
            this.Base1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Base1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.Base1.Location = new System.Drawing.Point(1, 70);
            this.Base1.Margin = new System.Windows.Forms.Padding(4);
            this.Base1.Name = "Base1";
            this.Base1.Size = new System.Drawing.Size(898, 27);
            this.Base1.TabIndex = 78;
            this.Base1.TabStop = false;
            // 
            // Case1
            // 
            this.Case1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Case1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.Case1.CanBeEmpty = false;
            this.Case1.CheckedIndex = -1;
            this.Case1.CheckedNumHide = false;
            this.Case1.CSRCaption = "";
            this.Case1.CSRCaptionInvisible = false;
            this.Case1.CSRCaptionPoint = "";
            this.Case1.CSRReadOnly = false;
            this.Case1.CSRRecordFieldName = "IdStatus";
            this.Case1.CSRRecordFilterByParent = false;
            this.Case1.CSRRecordFilterByParent2 = false;
            this.Case1.CSRRecordFilterField = "";
            this.Case1.CSRRecordFilterField2 = "";
            this.Case1.CSRRecordFilterValue1 = 0;
            this.Case1.CSRRecordFilterValue2 = null;
            this.Case1.CSRRecordName = "";
            this.Case1.CSRRecordType = null;
            this.Case1.CSRScipGVxod = false;
            this.Case1.CSRSkipValidate = false;
            this.Case1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Case1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "1 – возложение полномочий";
            valueListItem2.DataValue = "3";
            valueListItem2.DisplayText = "2 – прекращение полномочий";
            valueListItem3.DataValue = "2";
            valueListItem3.DisplayText = "3 – изменение сведений о лице";
            this.Case1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.Case1.Location = new System.Drawing.Point(1, 1);
            this.Case1.Margin = new System.Windows.Forms.Padding(4);
            this.Case1.MaskDetermination = "";
            this.Case1.Name = "Case1";
            this.Case1.Size = new System.Drawing.Size(898, 69);
            this.Case1.TabIndex = 1;
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditText1);
            this.vxEditRecord1.Controls.Add(this.vxEditStringDouble1);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Возложение";
            this.vxEditRecord1.CSRCaptionInvisible = true;
            this.vxEditRecord1.CSRCaptionPoint = "";
            this.vxEditRecord1.CSRCaptionPointSkip = false;
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRReadOnly = false;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = 0;
            this.vxEditRecord1.CSRRecordFilterValue2 = null;
            this.vxEditRecord1.CSRRecordName = "RULObj.RUL";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord1.Location = new System.Drawing.Point(1, 97);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(898, 124);
            this.vxEditRecord1.TabIndex = 2;
            // 
            // vxEditText1
            // 
            this.vxEditText1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditText1.CanBeEmpty = true;
            this.vxEditText1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText1.CSRCaption = "Для органа государственной власти, органа местного самоуправления, не являющихс" +
    "я юридическими лицами,\r\nуказать полное наименование \r\n";
            this.vxEditText1.CSRCaptionInvisible = false;
            this.vxEditText1.CSRCaptionPoint = "";
            this.vxEditText1.CSRReadOnly = false;
            this.vxEditText1.CSRRecordFieldName = "NameP";
            this.vxEditText1.CSRRecordFilterByParent = false;
            this.vxEditText1.CSRRecordFilterByParent2 = false;
            this.vxEditText1.CSRRecordFilterField = "";
            this.vxEditText1.CSRRecordFilterField2 = "";
            this.vxEditText1.CSRRecordFilterValue1 = 0;
            this.vxEditText1.CSRRecordFilterValue2 = null;
            this.vxEditText1.CSRRecordName = "";
            this.vxEditText1.CSRRecordType = null;
            this.vxEditText1.CSRScipGVxod = false;
            this.vxEditText1.CSRSkipValidate = false;
            this.vxEditText1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditText1.Location = new System.Drawing.Point(1, 30);
            this.vxEditText1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText1.MaxLength = 255;
            this.vxEditText1.Name = "vxEditText1";
            this.vxEditText1.Size = new System.Drawing.Size(897, 91);
            this.vxEditText1.TabIndex = 4;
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
            this.vxEditStringDouble1.CSRCaptionPoint = "";
            this.vxEditStringDouble1.CSRReadOnly = false;
            this.vxEditStringDouble1.CSRRecordField2Name = "INN";
            this.vxEditStringDouble1.CSRRecordFieldName = "OGRN";
            this.vxEditStringDouble1.CSRRecordFilterByParent = false;
            this.vxEditStringDouble1.CSRRecordFilterByParent2 = false;
            this.vxEditStringDouble1.CSRRecordFilterField = "";
            this.vxEditStringDouble1.CSRRecordFilterField2 = "";
            this.vxEditStringDouble1.CSRRecordFilterValue1 = 0;
            this.vxEditStringDouble1.CSRRecordFilterValue2 = null;
            this.vxEditStringDouble1.CSRRecordName = "";
            this.vxEditStringDouble1.CSRRecordType = "";
            this.vxEditStringDouble1.CSRScipGVxod = false;
            this.vxEditStringDouble1.CSRSkipValidate = false;
            this.vxEditStringDouble1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringDouble1.FirstLen = 13;
            this.vxEditStringDouble1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringDouble1.Location = new System.Drawing.Point(1, 1);
            this.vxEditStringDouble1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringDouble1.Name = "vxEditStringDouble1";
            this.vxEditStringDouble1.SecondLen = 10;
            this.vxEditStringDouble1.Size = new System.Drawing.Size(897, 29);
            this.vxEditStringDouble1.TabIndex = 2;
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = false;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.vxEditText2);
            this.vxEditRecord2.Controls.Add(this.vxEditStringDouble2);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "Прекращение";
            this.vxEditRecord2.CSRCaptionInvisible = true;
            this.vxEditRecord2.CSRCaptionPoint = "";
            this.vxEditRecord2.CSRCaptionPointSkip = false;
            this.vxEditRecord2.CSRCaptionPointStart = 0;
            this.vxEditRecord2.CSRReadOnly = false;
            this.vxEditRecord2.CSRRecordFilterByParent = false;
            this.vxEditRecord2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2.CSRRecordFilterField = "";
            this.vxEditRecord2.CSRRecordFilterField2 = "";
            this.vxEditRecord2.CSRRecordFilterValue1 = 0;
            this.vxEditRecord2.CSRRecordFilterValue2 = null;
            this.vxEditRecord2.CSRRecordName = "RULBef";
            this.vxEditRecord2.CSRRecordType = "";
            this.vxEditRecord2.CSRScipGVxod = false;
            this.vxEditRecord2.CSRSkipValidate = false;
            this.vxEditRecord2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord2.Location = new System.Drawing.Point(1, 221);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(898, 124);
            this.vxEditRecord2.TabIndex = 5;
            // 
            // vxEditText2
            // 
            this.vxEditText2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditText2.CanBeEmpty = true;
            this.vxEditText2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText2.CSRCaption = "Для органа государственной власти, органа местного самоуправления, не являющихс" +
    "я юридическими лицами,\r\nуказать полное наименование \r\n";
            this.vxEditText2.CSRCaptionInvisible = false;
            this.vxEditText2.CSRCaptionPoint = "";
            this.vxEditText2.CSRReadOnly = false;
            this.vxEditText2.CSRRecordFieldName = "NameP";
            this.vxEditText2.CSRRecordFilterByParent = false;
            this.vxEditText2.CSRRecordFilterByParent2 = false;
            this.vxEditText2.CSRRecordFilterField = "";
            this.vxEditText2.CSRRecordFilterField2 = "";
            this.vxEditText2.CSRRecordFilterValue1 = 0;
            this.vxEditText2.CSRRecordFilterValue2 = null;
            this.vxEditText2.CSRRecordName = "";
            this.vxEditText2.CSRRecordType = null;
            this.vxEditText2.CSRScipGVxod = false;
            this.vxEditText2.CSRSkipValidate = false;
            this.vxEditText2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditText2.Location = new System.Drawing.Point(1, 30);
            this.vxEditText2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText2.MaxLength = 255;
            this.vxEditText2.Name = "vxEditText2";
            this.vxEditText2.Size = new System.Drawing.Size(897, 91);
            this.vxEditText2.TabIndex = 8;
            // 
            // vxEditStringDouble2
            // 
            this.vxEditStringDouble2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringDouble2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditStringDouble2.CanBeEmpty = true;
            this.vxEditStringDouble2.CanBeEmpty1 = false;
            this.vxEditStringDouble2.CanBeEmpty2 = false;
            this.vxEditStringDouble2.CSRCaption = "ОГРН";
            this.vxEditStringDouble2.CSRCaption2 = "ИНН";
            this.vxEditStringDouble2.CSRCaptionInvisible = false;
            this.vxEditStringDouble2.CSRCaptionPoint = "";
            this.vxEditStringDouble2.CSRReadOnly = false;
            this.vxEditStringDouble2.CSRRecordField2Name = "INN";
            this.vxEditStringDouble2.CSRRecordFieldName = "OGRN";
            this.vxEditStringDouble2.CSRRecordFilterByParent = false;
            this.vxEditStringDouble2.CSRRecordFilterByParent2 = false;
            this.vxEditStringDouble2.CSRRecordFilterField = "";
            this.vxEditStringDouble2.CSRRecordFilterField2 = "";
            this.vxEditStringDouble2.CSRRecordFilterValue1 = 0;
            this.vxEditStringDouble2.CSRRecordFilterValue2 = null;
            this.vxEditStringDouble2.CSRRecordName = "";
            this.vxEditStringDouble2.CSRRecordType = null;
            this.vxEditStringDouble2.CSRScipGVxod = false;
            this.vxEditStringDouble2.CSRSkipValidate = false;
            this.vxEditStringDouble2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringDouble2.FirstLen = 13;
            this.vxEditStringDouble2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringDouble2.Location = new System.Drawing.Point(1, 1);
            this.vxEditStringDouble2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringDouble2.Name = "vxEditStringDouble2";
            this.vxEditStringDouble2.SecondLen = 10;
            this.vxEditStringDouble2.Size = new System.Drawing.Size(897, 29);
            this.vxEditStringDouble2.TabIndex = 6;
            // 
            // VxEditDopForUchrRF14001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vxEditRecord2);
            this.Controls.Add(this.vxEditRecord1);
            this.Controls.Add(this.Base1);
            this.Controls.Add(this.Case1);
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "gtfdg";
            this.CSRCaptionInvisible = true;
            this.CSRCaptionPointSkip = true;
            this.CSRRecordFilterField = "IdVidObj";
            this.CSRRecordFilterValue1 = 21;
            this.CSRRecordName = "Uchr";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxEditDopForUchrRF14001";
            this.Size = new System.Drawing.Size(899, 348);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.Case1, 0);
            this.Controls.SetChildIndex(this.Base1, 0);
            this.Controls.SetChildIndex(this.vxEditRecord1, 0);
            this.Controls.SetChildIndex(this.vxEditRecord2, 0);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.vxEditRecord2.ResumeLayout(false);
            this.vxEditRecord2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
