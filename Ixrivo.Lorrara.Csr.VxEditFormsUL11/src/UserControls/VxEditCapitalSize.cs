/*
 * A composite edit control that adds two ten-digit integer masked edits, separated by a "/" label,
 * to the inherited masked text box, and binds them to the record fields named by
 * DescTableCapital.SummaChisl and DescTableCapital.SummaZnam. SetGVxod first runs the base
 * binding, then looks up both fields and loads their values into the edits while BlockOnChange
 * keeps the change handlers quiet. After that, each TextChanged handler writes its edit's text
 * back to its field, sets ParseError on a rejected value and raises OnValueChanged.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;

#endregion

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls
{
    public class VxEditCapitalSize : VxEditStringMask
    {
        /// <summary>
        /// Shown in ultraMaskedEdit1; stays null until SetGVxod finds the field.
        /// </summary>
        public CSRField Field2;
        /// <summary>
        /// Shown in ultraMaskedEdit2; stays null until SetGVxod finds the field.
        /// </summary>
        public CSRField Field3;
        private IContainer components;
        public UltraMaskedEdit ultraMaskedEdit1;
        public UltraMaskedEdit ultraMaskedEdit2;
        private Label label1;

        public VxEditCapitalSize()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Do any specific initialization like SetGVxod and e.t.c
        /// </summary>
        public override bool SetGVxod(CSRObjectGVxod gVxod, IVxInputService inputService, Record record)
        {
            // If the inherited binding fails, its false result is returned and neither extra field
            // is looked up.
            if (!base.SetGVxod(gVxod, inputService, record))
            {
                return false;
            }

            // Without an input service the extra edits and the slash are hidden, but both fields
            // are still looked up and loaded.
            if (inputService == null)
            {
                ultraMaskedEdit1.Hide();
                ultraMaskedEdit2.Hide();
                label1.Hide();
            }

            // A missing field fails the whole binding, and Error names it by caption point,
            // caption, record name and field name.
            Field2 = Record.FieldByName(DescTableCapital.SummaChisl.Name, false);
            if (Field2 == null)
            {
                Error = " Не определено поле " + CSRCaptionPoint + "." + CSRCaption + "-" + CSRRecordName + "." +
                        DescTableCapital.SummaChisl.Name;
                return false;
            }
            Field3 = Record.FieldByName(DescTableCapital.SummaZnam.Name, false);
            if (Field3 == null)
            {
                Error = " Не определено поле " + CSRCaptionPoint + "." + CSRCaption + "-" + CSRRecordName + "." +
                        DescTableCapital.SummaZnam.Name;
                return false;
            }

            // Suppresses both TextChanged handlers while the edits are filled, so loading neither
            // writes values back nor raises OnValueChanged.
            BlockOnChange = true;

            if (!Field2.IsEmpty())
            {
                // Text that the integer mask rejects may throw here; the block is cleared first,
                // then the failure becomes an Error message and a false result.
                try
                {
                    ultraMaskedEdit1.Text = Field2.AsString;
                    BlockOnChange = false;
                }
                catch (Exception)
                {
                    BlockOnChange = false;
                    Error = "Значение " + Field2.AsString + " не допустимо для поля " + record.ObjName + "." +
                            Field2.ObjName;
                    return false;
                }
            }
            else
            {
                ultraMaskedEdit1.Text = "";
            }
            if (!Field3.IsEmpty())
            {
                try
                {
                    ultraMaskedEdit2.Text = Field3.AsString;
                    BlockOnChange = false;
                }
                catch (Exception)
                {
                    BlockOnChange = false;
                    Error = "Значение " + Field3.AsString + " не допустимо для поля " + record.ObjName + "." +
                            Field3.ObjName;
                    return false;
                }
            }
            else
            {
                ultraMaskedEdit2.Text = "";
            }

            // Clears the block on paths that skip both try blocks, such as when both fields are
            // empty.
            BlockOnChange = false;
            return true;
        }

        private void ultraMaskedEdit1_TextChanged(object sender, EventArgs e)
        {
            // Reset on every change, even a blocked one, so the flag reflects only the latest
            // edit.
            ParseError = false;
            if (BlockOnChange)
                return;

            // Before a successful SetGVxod the field is null, and only the change event is raised.
            if (Field2 != null)
            {
                try
                {
                    Field2.AsString = ultraMaskedEdit1.Text;
                }
                catch (Exception)
                {
                    // A rejected value sets the flag instead of throwing, and OnValueChanged is
                    // still raised below.
                    ParseError = true;
                }
            }
            OnValueChanged(e);
        }

        /// <summary>
        /// Mirrors the first handler for ultraMaskedEdit2 and Field3.
        /// </summary>
        private void ultraMaskedEdit2_TextChanged(object sender, EventArgs e)
        {
            ParseError = false;
            if (BlockOnChange)
                return;

            if (Field3 != null)
            {
                try
                {
                    Field3.AsString = ultraMaskedEdit2.Text;
                }
                catch (Exception)
                {
                    ParseError = true;
                }
            }
            OnValueChanged(e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; the base class is
            // disposed in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraMaskedEdit2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBox
            // 
            this.textBox.InputMask = "nnn,nnn,nnn,nnn,nnn.nnnn";
            this.textBox.Size = new System.Drawing.Size( 220, 22 );
            // 
            // lCaption
            // 
            this.lCaption.Font = new System.Drawing.Font( "Arial Narrow", 9F, System.Drawing.FontStyle.Bold );
            this.lCaption.Size = new System.Drawing.Size( 47, 16 );
            // 
            // ultraMaskedEdit1
            // 
            this.ultraMaskedEdit1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultraMaskedEdit1.InputMask = "nnnnnnnnnn";
            this.ultraMaskedEdit1.Location = new System.Drawing.Point( 409, 3 );
            this.ultraMaskedEdit1.Name = "ultraMaskedEdit1";
            this.ultraMaskedEdit1.Size = new System.Drawing.Size( 70, 22 );
            this.ultraMaskedEdit1.TabIndex = 5;
            this.ultraMaskedEdit1.TextChanged += new System.EventHandler( this.ultraMaskedEdit1_TextChanged );
            // 
            // ultraMaskedEdit2
            // 
            this.ultraMaskedEdit2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultraMaskedEdit2.InputMask = "nnnnnnnnnn";
            this.ultraMaskedEdit2.Location = new System.Drawing.Point( 490, 3 );
            this.ultraMaskedEdit2.Name = "ultraMaskedEdit2";
            this.ultraMaskedEdit2.Size = new System.Drawing.Size( 70, 22 );
            this.ultraMaskedEdit2.TabIndex = 6;
            this.ultraMaskedEdit2.TextChanged += new System.EventHandler( this.ultraMaskedEdit2_TextChanged );
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 479, 6 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 12, 16 );
            this.label1.TabIndex = 7;
            this.label1.Text = "/";
            // 
            // VxEditCapitalSize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 8F, 16F );
            this.Controls.Add( this.ultraMaskedEdit2 );
            this.Controls.Add( this.ultraMaskedEdit1 );
            this.Controls.Add( this.label1 );
            this.InputMask = "nnn,nnn,nnn,nnn,nnn.nnnn";
            this.Mask = "nnn,nnn,nnn,nnn,nnn.nnnn";
            this.Name = "VxEditCapitalSize";
            this.Size = new System.Drawing.Size( 1810, 29 );
            this.Controls.SetChildIndex( this.label1, 0 );
            this.Controls.SetChildIndex( this.textBox, 0 );
            this.Controls.SetChildIndex( this.lPoint, 0 );
            this.Controls.SetChildIndex( this.lCaption, 0 );
            this.Controls.SetChildIndex( this.ultraMaskedEdit1, 0 );
            this.Controls.SetChildIndex( this.ultraMaskedEdit2, 0 );
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        #endregion
    }
}
