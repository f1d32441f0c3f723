/*
 * Pairs a masked code entry box with the inherited dictionary combo box and keeps the two in step.
 * Typing a full-length code selects the combo item with that code, first fetching the record from
 * the field's dictionary and adding it if it is not yet listed. Picking a combo item writes that
 * record's code into the box. The inchange flag keeps the text handler from reacting to text
 * written by the selection handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
	public class VxEditStringSprKode : VxEditStringSpr
    {
        /// <summary>
        /// True only while comboBox_SelectionChanged writes the box text, so textBox_TextChanged
        /// returns at once instead of reselecting.
        /// </summary>
        private bool inchange;
		private System.ComponentModel.IContainer components;
        private Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public UltraMaskedEdit textBox;

        public VxEditStringSprKode()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// The getter reads only textBox, while the setter locks or unlocks both editors.
        /// </summary>
        public override bool CSRReadOnly
        {
            get { return textBox.ReadOnly; }
            set { textBox.ReadOnly = value;
                  comboBox.ReadOnly = value;
                }
        }

        [Editor(typeof(MaskUITypeEditor),typeof(System.Drawing.Design.UITypeEditor)),
          RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(Infragistics.Win.MaskTypeConverter))]
        public string Mask
        {
            get { return textBox.InputMask; }
            set
            {
                textBox.InputMask = value;
                // An empty mask gives a 100-pixel box; otherwise 11 pixels per mask character,
                // e.g. "nnnn" gives 44, and the combo then starts 4 pixels right of the box and
                // fills the width left over, less a 6-pixel margin.
                if (value == "") { textBox.Width = 100; }
                else { textBox.Width = value.Length * 11; }
                comboBox.Width = Width - 2 - 4 - textBox.Width - textBox.Left;
                comboBox.Left = textBox.Width + 4 + textBox.Left;
            }
        }
        public string InputMask
        {
            get { return Mask;}
            set { Mask = value;}
        }
		private void textBox_Enter(object sender, System.EventArgs e)
		{
            textBox.InsertMode = false;
		}

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            if (inchange) return;
            bool found = false;
            StartLog();
            // The prompt character is a space, so a box with nothing typed trims to empty; that
            // case clears the selection and returns before the closing LogTime.
            string value = textBox.Text.TrimStart(' ', '_');
            if (value == "") { comboBox.SelectedIndex = -1; return; }
            // Matching starts only when the text is as long as the mask, and it compares the
            // untrimmed text with each item's code field; the loop does not stop at a hit, so with
            // duplicate codes the last match stays selected.
            if (textBox.Text.Length == InputMask.Length)
            {
                for (int i = 0; i < comboBox.Items.Count; i++)
                {
                    string v = (comboBox.Items[i].DataValue as CSRDictRecordSpr).FieldByName(CSRDictKodeField,true).AsString;
                    if (v == textBox.Text)
                    {
                        if (comboBox.SelectedIndex != i) comboBox.SelectedIndex = i;
                        found = true;
                    }
                }
                if (!found && (Field != null))
                {
                    // The dictionary is queried only when the trimmed value still fills the mask,
                    // i.e. the code has no leading blanks.
                    if (value.Length == textBox.InputMask.Length)
                    {
                        ICSRDict s = Field.Description.Spr;
                        if (s != null)
                        {
                            StartLog();
                            CSRDictRecordSpr rec = s.GetRecordByKey(value);
                            LogTime("spr.GetRecordByKey(" + textBox.Text + ")");
                            if (rec != null)
                            {
                                AddRecord(rec);
                                // The fetched record is added first, so ItemIndexByKey can then
                                // find it among the combo items.
                                comboBox.SelectedIndex = ItemIndexByKey(textBox.Text);
                                found = true;
                            }
                        }
                    }
                }
                if (!found) comboBox.SelectedIndex = -1;
            }
            LogTime("sprkode textBox_TextChanged");
        }

		public override VxEditBase DeepCopy()
		{
			// The base copy is cast to this type, and then the code and name field names and the
			// mask are copied onto it.
			VxEditStringSprKode result = base.DeepCopy() as VxEditStringSprKode;
			result.CSRDictKodeField = CSRDictKodeField;
			result.CSRDictNameField = CSRDictNameField;
			result.Mask = Mask;
			result.InputMask = InputMask;
			return result;
		}

		private void comboBox_SelectionChanged(object sender, EventArgs e)
        {
            inchange = true;
            try
            {
                // With no selection the box is set to an empty string.
                string s = (comboBox.SelectedItem != null) ? (comboBox.SelectedItem.DataValue as CSRDictRecordSpr).FieldByName(CSRDictKodeField, true).AsString : "";
                if (s != textBox.Text ) textBox.Text = s;
            }
            catch (Exception) { inchange = false; throw; }
            inchange = false;

 
        }
        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.textBox = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.panel1 = new Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox
            // 
            this.comboBox.Location = new System.Drawing.Point(222, 3);
            this.comboBox.Size = new System.Drawing.Size(1632, 24);
            this.comboBox.TabStop = false;
            this.comboBox.SelectionChanged += new System.EventHandler(this.comboBox_SelectionChanged);
            //
            // lCaption
            // 
            lCaption.Font = new System.Drawing.Font("Arial Narrow", 9.0F, System.Drawing.FontStyle.Bold);
            lCaption.Location = new System.Drawing.Point(17, 7);
            lCaption.Size = new System.Drawing.Size(47, 16);
            // 
            // lPoint
            // 
            lPoint.Location = new System.Drawing.Point(1, 7);
            // 
            // textBox
            // 
            appearance10.FontData.Name = "Microsoft Sans Serif";
            this.textBox.Appearance = appearance10;
            this.textBox.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.textBox.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.textBox.InputMask = "nn";
            this.textBox.Location = new System.Drawing.Point(183, 4);
            this.textBox.Name = "textBox";
            this.textBox.PromptChar = ' ';
            this.textBox.Size = new System.Drawing.Size(31, 22);
            this.textBox.TabIndex = 3;
            this.textBox.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextSection;
            this.textBox.TextChanged += new EventHandler(this.textBox_TextChanged);
            this.textBox.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(150, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(33, 27);
            this.panel1.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.label2.Location = new System.Drawing.Point(0, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 14);
            this.label2.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "(код)";
            //
            // VxEditStringSprKode
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.panel1);
            this.Controls.Add(textBox);
            this.Name = "VxEditStringSprKode";
            this.Size = new System.Drawing.Size(1856, 31);
            this.Controls.SetChildIndex(this.textBox, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(lPoint, 0);
            this.Controls.SetChildIndex(lCaption, 0);
            this.Controls.SetChildIndex(this.comboBox, 0);
            ((System.ComponentModel.ISupportInitialize)(this.comboBox)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
