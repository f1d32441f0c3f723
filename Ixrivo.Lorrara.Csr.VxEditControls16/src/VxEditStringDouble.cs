/*
 * Edits two fields of one record side by side, each in its own upper-case text box with a caption
 * between them. The first field comes from the base binding; the second is looked up by
 * CSRRecordField2Name in SetGVxod. Typing writes each box's text into its field through AsString,
 * and UpdateControl pushes field values back into the boxes. Per-box parse flags feed one shared
 * ParseError, and Validate merges the base result with the second field's own validation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    public class VxEditStringDouble : VxEditField
    {
        /// <summary>
        /// Name that SetGVxod looks up in the bound record to obtain Field2.
        /// </summary>
        string _csrRecordField2Name;

        /// <summary>
        /// Maximum input lengths for the two boxes; zero leaves that box's MaxLength as it was.
        /// </summary>
        int _firstLen;
        int _secondLen;

        /// <summary>
        /// Parse result of the last text written from each box, kept apart so that ParseError
        /// reflects both boxes.
        /// </summary>
        bool _parseError1;
        bool _parseError2;
        bool inUpdate;

        private IContainer components;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor textBox;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor textBox2;
        private System.Windows.Forms.Label lCaption2;

        public VxEditStringDouble()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads report the first box only, while writes lock or unlock both boxes together.
        /// </summary>
        public override bool CSRReadOnly
        {
            get
            {
                return textBox.ReadOnly;
            }

            set
            {
                textBox.ReadOnly = value;
                textBox2.ReadOnly = value;
            }
        }

        [Description("Имя поля с которым будет работать контрол (либо запись.имя)")]
        [TypeConverter(typeof(CSRFieldTypeConverter))]
        [ValidatorProperty]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string CSRRecordField2Name
        {
            get { return _csrRecordField2Name; }
            set
            {
                _csrRecordField2Name = value;
                SetParentGvxodInDesign();
            }
        }

        [ValidatorProperty]
        public int FirstLen
        {
            get
            {
                return _firstLen;
            }
            set
            {
                if (value != 0)
                    textBox.MaxLength = value;

                _firstLen = value;

            }
        }

        [ValidatorProperty]
        public int SecondLen
        {
            get
            {
                return _secondLen;
            }
            set
            {
                if (value != 0)
                    textBox2.MaxLength = value;

                _secondLen = value;

                // Allows about 11 pixels per character, capped so the box stops 4 pixels short of
                // the right edge: SecondLen 20 at Left 402 in a 956-wide control gives Min(220,
                // 550) = 220.
                if (value > 0 && value > 0)
                    textBox2.Width = Math.Min(value * 11, ClientRectangle.Width - 4 - textBox2.Left);
            }
        }

        [ValidatorProperty]
        public bool CanBeEmpty1 { get; set; }

        [ValidatorProperty]
        public bool CanBeEmpty2 { get; set; }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // textBox2 stays null until this class's InitializeComponent has run, so any resize
            // before then is skipped.
            if (textBox2 != null)
            {
                // Dropping the designer's right anchor stops the box from stretching with the
                // control, so the SecondLen-based width below stays in effect; with SecondLen 0
                // the width is left unchanged.
                textBox2.Anchor = AnchorStyles.Left;

                if (SecondLen > 0 && SecondLen > 0)
                    textBox2.Width = Math.Min(SecondLen * 11, ClientRectangle.Width - 4 - textBox2.Left);
            }
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            // Each box keeps its own parse flag, and ParseError is set when either box failed.
            _parseError1 = false;

            // Without a bound field the text is not stored and only Error is set; the parse flag
            // stays false.
            if (Field != null)
            {
                try
                {
                    Field.AsString = textBox.Text;
                }
                catch (Exception)
                {
                    _parseError1 = true;
                }
            }
            else
                Error = "Не присвоено поле ";

            // Combining the flags means a valid edit in the first box does not hide a failure
            // still pending in the second.
            ParseError = _parseError1 || _parseError2;

            OnValueChanged(e);
        }

        public override ValidateRes Validate(out string mes)
        {
            ValidateRes res = base.Validate(out mes);

            if (res == ValidateRes.Error)
            {
                SetErrState(true);
                return res;
            }

            // When both fields are empty, or either one is unbound, the second field is not
            // checked and the base result stands.
            if (IsEmpty())
                return res;

            string locMes = "";

            // Any non-Ok result from Field2 replaces the base result, so a Field2 Warning
            // overrides a base Ok. A base Warning survives when Field2 is Ok.
            ValidateRes locRes = Field2.Validate(ref locMes);

            if (locRes != ValidateRes.Ok)
            {
                mes = "Поле " + CSRControlName + " " + mes + " " + locMes;
                res = locRes;
            }

            // The error state is shown for Warning as well as Error.
            SetErrState((res != ValidateRes.Ok));

            return res;
        }

        public override void Clear()
        {
            if (Field2 != null)
                Field2.Clear();

            base.Clear();
        }

        private void ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            _parseError2 = false;

            if (Field2 != null)
            {
                try
                {
                    Field2.AsString = textBox2.Text;
                }
                catch (Exception)
                {
                    _parseError2 = true;
                }


            }
            else
                Error = "Не присвоено поле ";

            ParseError = _parseError1 || _parseError2;

            OnValueChanged(e);

        }

        /// <summary>
        /// Unbound fields count as empty; otherwise the control is non-empty as soon as either
        /// field holds a value.
        /// </summary>
        public override bool IsEmpty()
        {
            if (Field == null || Field2 == null)
                return true;

            return Field.IsEmpty() && Field2.IsEmpty();
        }

        public override VxEditBase DeepCopy()
        {
            VxEditStringDouble vxEdit = base.DeepCopy() as VxEditStringDouble;

            vxEdit.CSRCaption2 = CSRCaption2;

            return vxEdit;
        }

        [ValidatorProperty]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral", typeof(System.Drawing.Design.UITypeEditor))]
        public string CSRCaption2
        {
            get { return lCaption2.Text; }
            set { lCaption2.Text = value; }
        }

        public override bool UpdateControl()
        {
            if (!base.UpdateControl())
                return false;

            if (Field2 != null && Field != null)
            {
                try
                {
                    // Assigning Text raises the TextChanged handlers, which write the shown text
                    // back into the fields through AsString.
                    this.inUpdate = true;

                    // Integer fields holding zero show an empty box rather than "0"; other field
                    // types show AsString unchanged.
                    if (Field is LongField || Field is IntField)
                    {
                        if (Field.ToString() == "0")
                            textBox.Text = "";
                        else
                            textBox.Text = Field.AsString;
                    }
                    else
                        textBox.Text = Field.AsString;

                    if (Field2 is LongField || Field2 is IntField)
                    {
                        if (Field2.ToString() == "0")
                            textBox2.Text = "";
                        else
                            textBox2.Text = Field2.AsString;
                    }
                    else
                        textBox2.Text = Field2.AsString;

                    this.inUpdate = false;
                    return true;

                }
                catch (Exception)
                {
                    this.inUpdate = false;
                    // The message names Field2 and the second caption whichever assignment failed.
                    Error = "Значение " + Field2.AsString + " не допустимо для поля " + CSRCaption2;
                    return false;
                }
            }
            else
                return false;
        }

        public override bool SetGVxod(CSRObjectGVxod gVxod, IVxInputService inputService, Record record)
        {
            // Suppresses refreshing during the base binding, because Field2 is not resolved yet.
            // The flag is cleared only after Field2 is found, and then the control is refreshed
            // once.
            ScipUpdateControl = true;

            if (!base.SetGVxod(gVxod, inputService, record))
                return false;

            Field2 = Record.FieldByName(CSRRecordField2Name, false);

            if (Field2 == null)
            {
                Error = " Не определено поле " + CSRCaptionPoint + "." + CSRCaption2 + "-" + CSRRecordName + "." + CSRRecordField2Name;
                return false;
            }

            ScipUpdateControl = false;

            return UpdateControl();
        }

        protected override Validator DefaultDisignValidator()
        {
            return new DoubleFieldValidator(this, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// textBox2 is created with a right anchor and a width of 552 pixels; at runtime OnResize
        /// replaces these with a left anchor and a SecondLen-based width.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.textBox2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lCaption2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.textBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // lCaption
            // 
            this.lCaption.Font = new System.Drawing.Font("Arial Narrow", 9.75F);
            this.lCaption.Location = new System.Drawing.Point(17, 6);
            // 
            // lPoint
            // 
            this.lPoint.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Bold);
            this.lPoint.Size = new System.Drawing.Size(13, 16);
            // 
            // textBox
            // 
            this.textBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.textBox.Location = new System.Drawing.Point(166, 2);
            this.textBox.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(129, 24);
            this.textBox.TabIndex = 5;
            this.textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.textBox2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.textBox2.Location = new System.Drawing.Point(402, 2);
            this.textBox2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(552, 24);
            this.textBox2.TabIndex = 6;
            this.textBox2.TextChanged += new System.EventHandler(this.ultraTextEditor1_TextChanged);
            // 
            // lCaption2
            // 
            this.lCaption2.Font = new System.Drawing.Font("Arial Narrow", 9.75F);
            this.lCaption2.Location = new System.Drawing.Point(301, 7);
            this.lCaption2.Name = "lCaption2";
            this.lCaption2.Size = new System.Drawing.Size(73, 15);
            this.lCaption2.TabIndex = 7;
            this.lCaption2.Text = "lCaption2";
            this.lCaption2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // VxEditStringDouble
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.lCaption2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox);
            this.Name = "VxEditStringDouble";
            this.Size = new System.Drawing.Size(956, 29);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.textBox, 0);
            this.Controls.SetChildIndex(this.textBox2, 0);
            this.Controls.SetChildIndex(this.lCaption2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
