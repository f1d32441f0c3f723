using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    /// <summary>
    /// Base of the controls that edit one field (CSRRecordFieldName) of the bound record; the
    /// validator binds Field, UpdateControl shows it.
    /// </summary>
    public class VxEditField : VxEditBase
    {
        private string _csrRecordFieldName;
        private Control _box;
        private int _boxWidth, _fitted;

        [Description("Имя поля с которым будет работать контрол")]
        [TypeConverter(typeof(CSRFieldTypeConverter))]
        [ValidatorProperty]
        public string CSRRecordFieldName
        {
            get { return _csrRecordFieldName; }
            set { _csrRecordFieldName = value; SetParentGvxodInDesign(); }
        }

        /// <summary>The last typed value could not be stored in the field.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ParseError { get; protected set; }

        public override void Clear()
        {
            if (Field != null) Field.Clear();
            UpdateControl();
        }

        /// <summary>Writes typed text into Field (a rejected value sets ParseError) and reports the change.</summary>
        protected void StoreText(string text, EventArgs e)
        {
            ParseError = false;
            if (BlockOnChange) return;
            if (Field != null)
                try { Field.AsString = text; }
                catch (Exception) { ParseError = true; }
            OnValueChanged(e);
        }

        /// <summary>Shows Field's text through show, without writing it back.</summary>
        protected bool ShowField(Action<string> show)
        {
            if (!base.UpdateControl()) return false;
            bool block = BlockOnChange;
            BlockOnChange = true;
            try { show(Field == null ? "" : Field.AsString); }
            finally { BlockOnChange = block; }
            return true;
        }

        protected static T Place<T>(VxEditField owner, T box, int width) where T : Control
        {
            box.Name = "textBox";
            box.Location = new Point(183, 3);
            box.Size = new Size(width, 22);
            box.TabIndex = 1;
            owner.Controls.Add(box);
            owner.Controls.SetChildIndex(box, 0);
            owner._box = box;
            owner._boxWidth = owner._fitted = width;
            return box;
        }

        /// <summary>
        /// Each layout gives the box Place put in its width from the field's own: the width Place gave it, narrowed to the
        /// field's width less 2 px (as VxEditBase_Resize leaves) when the field is narrower, whatever distance to the right
        /// edge its anchor kept. A box a derived control sizes itself (its designer) is left to that control.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            int fit = _box == null ? 0 : Math.Max(0, Math.Min(_boxWidth, Width - _box.Left - 2));
            if (_box != null && _box.Width != _fitted && _box.Width != fit) _box = null; // sized by a derived control: left to it
            base.OnLayout(e);
            if (_box != null) _box.Width = _fitted = fit;
        }
    }

    /// <summary>One-line text field.</summary>
    public class VxEditString : VxEditField
    {
        public UltraTextEditor textBox;

        public VxEditString()
        {
            textBox = Place(this, new UltraTextEditor(), 300);
            textBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBox.TextChanged += (s, e) => StoreText(textBox.Text, e);
        }

        [ValidatorProperty]
        public int MaxLen { get { return textBox.MaxLength; } set { if (value > 0) textBox.MaxLength = value; } }

        public CharacterCasing CharacterCasing { get { return textBox.CharacterCasing; } set { textBox.CharacterCasing = value; } }

        public override bool CSRReadOnly { get { return textBox.ReadOnly; } set { textBox.ReadOnly = value; } }

        public override string Text { get { return textBox.Text; } set { textBox.Text = value; } }

        public override bool UpdateControl() { return ShowField(t => textBox.Text = t); }
    }

    /// <summary>Multi-line text field.</summary>
    public class VxEditText : VxEditField
    {
        public UltraTextEditor textBox;

        public VxEditText()
        {
            textBox = Place(this, new UltraTextEditor { Multiline = true, ScrollBars = ScrollBars.Vertical }, 300);
            textBox.Height = 60;
            textBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBox.TextChanged += (s, e) => StoreText(textBox.Text, e);
        }

        public int MaxLength { get { return textBox.MaxLength; } set { if (value > 0) textBox.MaxLength = value; } }

        public CharacterCasing CharacterCasing { get { return textBox.CharacterCasing; } set { textBox.CharacterCasing = value; } }

        public override bool CSRReadOnly { get { return textBox.ReadOnly; } set { textBox.ReadOnly = value; } }

        public override string Text { get { return textBox.Text; } set { textBox.Text = value; } }

        /// <summary>Puts a value in as if typed: it goes to the field and raises ValueChanged.</summary>
        public void SetValue(string value) { textBox.Text = value; }

        public override bool UpdateControl() { return ShowField(t => textBox.Text = t); }
    }

    /// <summary>Date field, dd.mm.yyyy.</summary>
    public class VxEditDate : VxEditField
    {
        public UltraMaskedEdit textBox;

        public VxEditDate()
        {
            textBox = Place(this, new UltraMaskedEdit { InputMask = "99\\.99\\.9999", EditAs = EditAsType.DateTime }, 90);
            textBox.TextChanged += (s, e) => StoreText(textBox.Text, e);
        }

        public override bool CSRReadOnly { get { return textBox.ReadOnly; } set { textBox.ReadOnly = value; } }

        public override string Text { get { return textBox.Text; } set { textBox.Text = value; } }

        public override bool UpdateControl() { return ShowField(t => textBox.Text = t.Length > 10 ? t.Substring(0, 10) : t); }
    }

    /// <summary>
    /// Dictionary field: a drop-down of the dictionary's records (Field.Description.Spr, unless
    /// CSRDictNoAutoLoad, when the owner adds them with AddRecord); the chosen record's key goes
    /// into Field.
    /// </summary>
    public class VxEditStringSpr : VxEditField
    {
        public UltraComboEditor comboBox;
        private bool _inUpdate;

        public event EventHandler BeforeSelectionChanged;

        public VxEditStringSpr()
        {
            comboBox = Place(this, new UltraComboEditor { DropDownStyle = ComboBoxStyle.DropDownList }, 300);
            comboBox.Name = "comboBox"; comboBox.Height = 24;
            comboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            comboBox.SelectionChanged += comboBox_SelectionChanged;
            comboBox.DropDown += (s, e) => BeforeSelectionChanged?.Invoke(this, e);
        }

        [ValidatorProperty]
        [Description("Поле кода справочника")]
        public string CSRDictKodeField { get; set; }

        [Description("Поле наименования справочника (пусто - поле значения)")]
        public string CSRDictNameField { get; set; }

        [ValidatorProperty]
        [Description("Не загружать справочник автоматически")]
        public bool CSRDictNoAutoLoad { get; set; }

        public override bool CSRReadOnly { get { return comboBox.ReadOnly; } set { comboBox.ReadOnly = value; } }

        public void AddRecord(CSRDictRecordSpr record)
        {
            CSRField name = string.IsNullOrEmpty(CSRDictNameField) ? null : record.FieldByName(CSRDictNameField, false);
            comboBox.Items.Add(record, (name ?? record.ValueField ?? record.KeyField).AsString);
        }

        public CSRDictRecordSpr SelectedRecord()
        {
            return comboBox.SelectedItem == null ? null : comboBox.SelectedItem.DataValue as CSRDictRecordSpr;
        }

        /// <summary>Index of the item whose key (or code, with CSRDictKodeField) is key; -1 if none.</summary>
        public int ItemIndexByKey(string key)
        {
            for (int i = 0; i < comboBox.Items.Count; i++)
            {
                var r = comboBox.Items[i].DataValue as CSRDictRecordSpr;
                if (r == null) continue;
                if (r.KeyField != null && r.KeyField.AsString == key) return i;
                CSRField kode = string.IsNullOrEmpty(CSRDictKodeField) ? null : r.FieldByName(CSRDictKodeField, false);
                if (kode != null && kode.AsString == key) return i;
            }
            return -1;
        }

        private void LoadDict()
        {
            ICSRDict spr = Field == null ? null : Field.Description.Spr;
            if (CSRDictNoAutoLoad || spr == null || comboBox.Items.Count > 0) return;
            if (!spr.IsLoadedAll && spr.Loader != null) spr.Loader.LoadAll(false);
            comboBox.BeginUpdate();
            for (int i = 0; i < spr.RecordCount(); i++)
                if (spr.GetRecord(i) is CSRDictRecordSpr r) AddRecord(r);
            comboBox.EndUpdate();
        }

        public override bool UpdateControl()
        {
            if (!base.UpdateControl()) return false;
            _inUpdate = true;
            try
            {
                LoadDict();
                int i = -1;
                if (Field != null && !Field.IsEmpty())
                {
                    i = ItemIndexByKey(Field.AsString);
                    CSRDictRecordSpr r;
                    if (i < 0 && Field.Description.Spr != null && (r = Field.Description.Spr.GetRecordByKey(Field.ObjValue)) != null)
                    {
                        AddRecord(r);
                        i = comboBox.Items.Count - 1;
                    }
                }
                comboBox.SelectedIndex = i;
            }
            finally { _inUpdate = false; }
            return true;
        }

        private void comboBox_SelectionChanged(object sender, EventArgs e)
        {
            if (_inUpdate) return;
            ParseError = false;
            if (BlockOnChange) return;
            if (Field != null)
            {
                CSRDictRecordSpr r = SelectedRecord();
                try
                {
                    if (r == null) Field.Clear();
                    else Field.AsString = r.KeyField.AsString;
                }
                catch (Exception) { ParseError = true; }
            }
            OnValueChanged(e);
        }
    }

    /// <summary>Sex choice (1 - male, 2 - female).</summary>
    public class VxEditSex16 : VxEditCase
    {
        public VxEditSex16()
        {
            Items.Add("1", "1 – мужской");
            Items.Add("2", "2 – женский");
        }
    }

    /// <summary>Masked field of the issue kind; TextBoxLeft places the input box.</summary>
    public class VxEditVidIssue : VxEditStringMask
    {
    }

    /// <summary>Design-time editor of VxEditCase.Items (the default collection editing).</summary>
    public class ItemsUITypeEditor : UITypeEditor
    {
    }
}
