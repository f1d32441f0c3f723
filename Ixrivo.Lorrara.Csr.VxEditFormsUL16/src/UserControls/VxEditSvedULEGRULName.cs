/*
 * A form section for editing one legal entity record with an OGRN field, an INN field and a
 * full-name field, plus a ">>" lookup button beside each identifier. Each button is enabled only
 * while its field is non-empty and validates as Ok. A click queries InputService with that field's
 * value and stores the matches in ListUL. It then copies the other identifier from the first match
 * into the other field and raises ULChanged. Any later user edit of either identifier empties
 * ListUL.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    public class VxEditSvedULEGRULName : VxEditRecord
    {
        public VxEditSvedULEGRULName()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When true, the OGRN field may not be left empty; the setter applies this through
        /// CanBeEmpty = !value.
        /// </summary>
        private bool _needOGRN = true;
        [ValidatorProperty]
        public bool NeedOGRN
        {
            set
            {
                eOgrn.CanBeEmpty = !value;
                _needOGRN = value;
                // Reassigning CSRCaptionPoint to itself reruns its setter after the change, and
                // OnResize(null) relays the control out; the other setters here repeat both steps.
                CSRCaptionPoint = CSRCaptionPoint;
                OnResize(null);
            }
            get
            {
                return _needOGRN;
            }
        }

        private bool _showName = true;

        [ValidatorProperty]
        public bool ShowName
        {
            set
            {
                eNamep.Visible = value;
                _showName = value;
                CSRCaptionPoint = CSRCaptionPoint;
                OnResize(null);
            }
            get
            {
                return _showName;
            }
        }

        private string _nameCaption = "Полное наименование на русском языке";

        public string NameCaption
        {
            set
            {
                eNamep.CSRCaption = value;
                _nameCaption = value;
                CSRCaptionPoint = CSRCaptionPoint;
                OnResize(null);
            }
            get
            {
                return _nameCaption;
            }
        }

        private bool _needINN = true;
        [ValidatorProperty]
        public bool NeedINN
        {
            set
            {
                eInn.CanBeEmpty = !value;
                _needINN = value;
                CSRCaptionPoint = CSRCaptionPoint;
                OnResize(null);
            }
            get
            {
                return _needINN;
            }
        }

        /// <summary>
        /// Holds the matches from the last lookup. It is null until the first click, and it is
        /// emptied rather than nulled when either identifier is edited by hand.
        /// </summary>
        public List<ULBasicData> ListUL;
        public event EventHandler ULChanged;
        public virtual void OnUlChanged(EventArgs e)
        {
            // While BlockOnChange is set, subscribers are not notified at all.
            if (BlockOnChange)
                return;
            if (ULChanged != null)
                ULChanged(this, e);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Only the first match is used; an empty result changes nothing and leaves the INN
            // field as it was.
            ListUL = InputService.GetULByOGRN(eOgrn.Field.ToString());
            if (ListUL.Count > 0)
            {
                // inClick is set so that, if assigning Text raises ValueChanged, eInn_ValueChanged
                // keeps ListUL intact for ULChanged subscribers.
                inClick = true;
                eInn.Text = ListUL[0].INN;
                OnUlChanged(new EventArgs());
                inClick = false;
            }
        }

        private bool inClick;
        private void eOgrn_ValueChanged(object sender, EventArgs e)
        {
            string error = "";
            // The validation message is discarded; only the Ok result matters for the button.
            button2.Enabled = !eOgrn.Field.IsEmpty() && eOgrn.Field.Validate(ref error) ==  Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes.Ok;
            if (!inClick  && ListUL != null)
                ListUL.Clear();
        }

        private void VxEditSvedULEGRUL_Resize(object sender, EventArgs e)
        {
            // The fields are docked and move on resize, so each button is re-aligned one pixel
            // below the top of its field.
            button2.Top = eOgrn.Top + 1;
            button1.Top = eInn.Top + 1;
        }

        public override bool UpdateControl()
        {
            if(GVxod != null)
            {
                // When GVxod.PrzPPDGR is true, both lookup buttons are hidden.
                button2.Visible = !GVxod.PrzPPDGR;
                button1.Visible = !GVxod.PrzPPDGR;
            }
            button2.Top = eOgrn.Top + 1;
            button1.Top = eInn.Top + 1;
            var result = base.UpdateControl();
            // Enabled states are recomputed only when GVxod and the child controls exist;
            // otherwise the buttons keep their previous state.
            if (GVxod == null || button2 == null || button1 == null || eInn == null)
                return result;
            string error = "";
            button2.Enabled = eOgrn.Field != null && !eOgrn.Field.IsEmpty() && eOgrn.Field.Validate(ref error) == Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes.Ok;
            button1.Enabled = eInn.Field != null && !eInn.Field.IsEmpty() && eInn.Field.Validate(ref error) == Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes.Ok;
            return result;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Mirrors button2_Click: looking up by INN fills the OGRN field from the first match.
            ListUL = InputService.GetULByINN(eInn.Field.ToString());
            if (ListUL.Count > 0)
            {
                inClick = true;
                eOgrn.Text = ListUL[0].OGRN;
                OnUlChanged(new EventArgs());
                inClick = false;
            }
        }

        private void eInn_ValueChanged(object sender, EventArgs e)
        {
            string error = "";
            button1.Enabled = !eInn.Field.IsEmpty() && eInn.Field.Validate(ref error) == Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes.Ok;
            if (!inClick && ListUL != null)
                ListUL.Clear();
        }

        private IContainer components;
        private VxEditText eNamep;
        private VxEditINN eInn;
        private VxEditGRN eOgrn;
        private Button button2;
        private Button button1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both identifier masks take only n positions, 13 for OGRN and 10 for INN, and both fields
        /// start out required.
        /// </summary>
        private void InitializeComponent()
        {
            eNamep = new VxEditText();
            button2 = new Button();
            button1 = new Button();
            eInn = new VxEditINN();
            eOgrn = new VxEditGRN();
            SuspendLayout();
            // 
            // lCaption
            // 
            lCaption.Font = new Font("Arial Narrow", 9.75f);
            lCaption.Location = new Point(32, 4);
            lCaption.Size = new Size(294, 16);
            lCaption.Text = "Сведения о юридическом лице, содержащиеся в ЕГРЮЛ";
            // 
            // lPoint
            // 
            lPoint.Text = "2";
            // 
            // eNamep
            // 
            eNamep.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            eNamep.BackColor = Color.FromArgb(230, 255, 230);
            eNamep.CanBeEmpty = true;
            eNamep.CharacterCasing = CharacterCasing.Upper;
            eNamep.CSRCaption = "Полное наименование на русском языке\r\n(в русской транскрипции для иностранного юридического лица) ";
            eNamep.CSRCaptionInvisible = false;
            eNamep.CSRCaptionPoint = "2.3";
            eNamep.CSRReadOnly = false;
            eNamep.CSRRecordFieldName = "NameP";
            eNamep.CSRRecordFilterByParent = false;
            eNamep.CSRRecordFilterByParent2 = false;
            eNamep.CSRRecordFilterField = "";
            eNamep.CSRRecordFilterField2 = "";
            eNamep.CSRRecordFilterValue1 = 0L;
            eNamep.CSRRecordFilterValue2 = null;
            eNamep.CSRRecordName = "";
            eNamep.CSRRecordType = null;
            eNamep.CSRScipGVxod = false;
            eNamep.CSRSkipValidate = false;
            eNamep.Dock = DockStyle.Top;
            eNamep.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
            eNamep.Location = new Point(14, 78);
            eNamep.Margin = new Padding(4);
            eNamep.MaxLength = 1000;
            eNamep.Name = "eNamep";
            eNamep.Size = new Size(1562, 101);
            eNamep.TabIndex = 46;
            // 
            // button2
            // 
            button2.Enabled = false;
            button2.FlatAppearance.BorderSize = 0;
            button2.FlatStyle = FlatStyle.System;
            button2.ImageAlign = ContentAlignment.MiddleLeft;
            button2.Location = new Point(380, 24);
            button2.Name = "button2";
            button2.Size = new Size(37, 24);
            button2.TabIndex = 47;
            button2.Text = ">>";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);
            // 
            // button1
            // 
            button1.Enabled = false;
            button1.FlatAppearance.BorderSize = 0;
            button1.FlatStyle = FlatStyle.System;
            button1.ImageAlign = ContentAlignment.MiddleLeft;
            button1.Location = new Point(380, 52);
            button1.Name = "button1";
            button1.Size = new Size(37, 24);
            button1.TabIndex = 48;
            button1.Text = ">>";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // eInn
            // 
            eInn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            eInn.BackColor = Color.FromArgb(230, 255, 230);
            eInn.CanBeEmpty = false;
            eInn.CSRCaption = "ИНН";
            eInn.CSRCaptionInvisible = false;
            eInn.CSRCaptionPoint = "2.2";
            eInn.CSRReadOnly = false;
            eInn.CSRRecordFieldName = "INN";
            eInn.CSRRecordFilterByParent = false;
            eInn.CSRRecordFilterByParent2 = false;
            eInn.CSRRecordFilterField = "";
            eInn.CSRRecordFilterField2 = "";
            eInn.CSRRecordFilterValue1 = 0L;
            eInn.CSRRecordFilterValue2 = null;
            eInn.CSRRecordName = "";
            eInn.CSRRecordType = null;
            eInn.CSRScipGVxod = false;
            eInn.CSRSkipValidate = false;
            eInn.Dock = DockStyle.Top;
            eInn.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
            eInn.IncludeLiterals = true;
            eInn.InputMask = "nnnnnnnnnn";
            eInn.Location = new Point(14, 50);
            eInn.Margin = new Padding(4);
            eInn.Mask = "nnnnnnnnnn";
            eInn.Name = "eInn";
            eInn.Size = new Size(1562, 28);
            eInn.TabIndex = 45;
            eInn.TextBoxLeft = 183;
            eInn.ValueChanged += new EventHandler(eInn_ValueChanged);
            // 
            // eOgrn
            // 
            eOgrn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            eOgrn.BackColor = Color.FromArgb(230, 255, 230);
            eOgrn.CanBeEmpty = false;
            eOgrn.CSRCaption = "ОГРН";
            eOgrn.CSRCaptionInvisible = false;
            eOgrn.CSRCaptionPoint = "2.1";
            eOgrn.CSRReadOnly = false;
            eOgrn.CSRRecordFieldName = "OGRN";
            eOgrn.CSRRecordFilterByParent = false;
            eOgrn.CSRRecordFilterByParent2 = false;
            eOgrn.CSRRecordFilterField = "";
            eOgrn.CSRRecordFilterField2 = "";
            eOgrn.CSRRecordFilterValue1 = 0L;
            eOgrn.CSRRecordFilterValue2 = null;
            eOgrn.CSRRecordName = "";
            eOgrn.CSRRecordType = null;
            eOgrn.CSRScipGVxod = false;
            eOgrn.CSRSkipValidate = false;
            eOgrn.Dock = DockStyle.Top;
            eOgrn.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
            eOgrn.IncludeLiterals = true;
            eOgrn.InputMask = "nnnnnnnnnnnnn";
            eOgrn.Location = new Point(14, 23);
            eOgrn.Margin = new Padding(4);
            eOgrn.Mask = "nnnnnnnnnnnnn";
            eOgrn.Name = "eOgrn";
            eOgrn.SelectGrnType = GRNType.NoSelect;
            eOgrn.Size = new Size(1562, 27);
            eOgrn.TabIndex = 44;
            eOgrn.TextBoxLeft = 183;
            eOgrn.ValueChanged += new EventHandler(eOgrn_ValueChanged);
            // 
            // VxEditSvedULEGRULName
            // 
            AutoScaleDimensions = new SizeF(8f, 16f);
            Controls.Add(button1);
            Controls.Add(button2);
            Controls.Add(eNamep);
            Controls.Add(eInn);
            Controls.Add(eOgrn);
            CSRCaption = "Сведения о юридическом лице, содержащиеся в ЕГРЮЛ";
            CSRCaptionPoint = "2";
            CSRRecordType = "CSRObjectUL";
            Name = "VxEditSvedULEGRULName";
            Size = new Size(1576, 182);
            Resize += new EventHandler(VxEditSvedULEGRUL_Resize);
            Controls.SetChildIndex(checkBox1, 0);
            Controls.SetChildIndex(lPoint, 0);
            Controls.SetChildIndex(lCaption, 0);
            Controls.SetChildIndex(eOgrn, 0);
            Controls.SetChildIndex(eInn, 0);
            Controls.SetChildIndex(eNamep, 0);
            Controls.SetChildIndex(button2, 0);
            Controls.SetChildIndex(button1, 0);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
