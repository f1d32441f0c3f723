// Stand-in for Infragistics WinForms (see Win.cs): the editors of Infragistics.Win.UltraWinEditors,
// each a plain WinForms control underneath.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>Holds the delegate of the check editor's cancelable "before check state changed" event.</summary>
    public static class CheckEditor
    {
        public delegate void BeforeCheckStateChangedHandler(object sender, CancelEventArgs e);
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>A text box with an appearance.</summary>
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        readonly Appearance.Slot appearance;
        public UltraTextEditor() { appearance = new Appearance.Slot(this); }
        public Appearance Appearance { get => appearance.Get(); set => appearance.Set(value); }
        /// <summary>
        /// DisplayStyle and AlphaBlendMode are only stored and change nothing on screen in this
        /// stub, whereas the real editor draws itself in the chosen display style.
        /// </summary>
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public AlphaBlendMode AlphaBlendMode { get; set; }
        public void BeginInit() => SuspendLayout();
        public void EndInit() => ResumeLayout(true);
    }

    /// <summary>A check box whose user toggling can be cancelled by <see cref="BeforeCheckStateChanged"/>.</summary>
    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        readonly Appearance.Slot appearance;
        public UltraCheckEditor() { appearance = new Appearance.Slot(this); }
        public Appearance Appearance { get => appearance.Get(); set => appearance.Set(value); }
        public event CheckEditor.BeforeCheckStateChangedHandler BeforeCheckStateChanged;
        protected override void OnClick(EventArgs e)
        {
            var before = new CancelEventArgs();
            BeforeCheckStateChanged?.Invoke(this, before);
            if (!before.Cancel) base.OnClick(e);
        }
        public void BeginInit() => SuspendLayout();
        public void EndInit() => ResumeLayout(true);
    }

    /// <summary>A combo box over a <see cref="ValueListItemsCollection"/>: each item has a data value and a display text.</summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        readonly Appearance.Slot appearance;
        ValueListSortStyle sortStyle; AutoCompleteMode autoComplete;
        public UltraComboEditor()
        {
            appearance = new Appearance.Slot(this);
            Items = new ValueListItemsCollection();
            Items.Changed += (s, e) => SyncItems();
        }
        public Appearance Appearance { get => appearance.Get(); set => appearance.Set(value); }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public new ValueListItemsCollection Items { get; }
        public ValueListSortStyle SortStyle { get => sortStyle; set { sortStyle = value; SyncItems(); } }
        public new AutoCompleteMode AutoCompleteMode
        {
            get => autoComplete;
            set
            {
                autoComplete = value;
                // Only Suggest reaches the WinForms combo box, and every other mode turns
                // completion off here, while the real editor also completes by appending text for
                // its Append modes.
                base.AutoCompleteMode = value == AutoCompleteMode.Suggest ? System.Windows.Forms.AutoCompleteMode.Suggest : System.Windows.Forms.AutoCompleteMode.None;
                if (value == AutoCompleteMode.Suggest) AutoCompleteSource = AutoCompleteSource.ListItems;
            }
        }
        public new ValueListItem SelectedItem
        {
            get => base.SelectedItem as ValueListItem;
            set => SelectedIndex = value == null ? -1 : base.Items.IndexOf(value);
        }
        /// <summary>The data value of the selected item, or the typed text when no item is selected.</summary>
        public object Value
        {
            get => SelectedItem != null ? SelectedItem.DataValue : (string.IsNullOrEmpty(Text) ? null : Text);
            set
            {
                foreach (ValueListItem i in base.Items) if (Equals(i.DataValue, value)) { SelectedItem = i; return; }
                SelectedIndex = -1;
                Text = value?.ToString() ?? "";
            }
        }
        /// <summary>When true the user can neither type nor drop the list down; code can still select.</summary>
        public bool ReadOnly { get; set; }
        protected override void OnKeyPress(KeyPressEventArgs e) { if (ReadOnly) e.Handled = true; else base.OnKeyPress(e); }
        protected override void OnKeyDown(KeyEventArgs e) { if (ReadOnly) e.Handled = e.SuppressKeyPress = true; else base.OnKeyDown(e); }
        bool opening;
        /// <summary>True while the list is open, and while the user opens an empty one (then the control is painted
        /// dropped down, as the real control drops an empty list; WinForms' combo box does not open it).</summary>
        public new bool DroppedDown { get => opening || base.DroppedDown; set => base.DroppedDown = value; }
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (ReadOnly) BeginInvoke((Action)(() => DroppedDown = false));
            else if (base.Items.Count == 0)
                BeginInvoke(() =>
                {
                    opening = true;
                    try { using (var g = CreateGraphics()) OnPaint(new PaintEventArgs(g, ClientRectangle)); }
                    finally { opening = false; }
                });
        }
        /// <summary>True while the user works in the edit (it has the focus), false while code sets it.</summary>
        public bool IsInEditMode => ContainsFocus;
        public event EventHandler SelectionChanged;
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); SelectionChanged?.Invoke(this, e); }
        /// <summary>Empties the edit: no item selected, no text.</summary>
        public void Clear() { SelectedIndex = -1; Text = ""; }

        void SyncItems()
        {
            var sel = SelectedItem;
            var items = new System.Collections.Generic.List<ValueListItem>(Items);
            // Only Ascending sorts, by display text; Descending and the by-value styles keep the
            // order the items were added in, while the real editor sorts by them.
            if (sortStyle == ValueListSortStyle.Ascending)
                items.Sort((a, b) => string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture));
            BeginUpdate();
            base.Items.Clear();
            base.Items.AddRange(items.ToArray());
            EndUpdate();
            if (sel != null && base.Items.Contains(sel)) base.SelectedItem = sel;
        }
        public void BeginInit() => SuspendLayout();
        public void EndInit() => ResumeLayout(true);
    }

    /// <summary>A set of radio buttons, one per item, stacked in columns; one item at most is checked.</summary>
    public class UltraOptionSet : Control, ISupportInitialize
    {
        readonly Appearance.Slot appearance;
        UIElementBorderStyle border; int checkedIndex = -1, spacing, maxColumnWidth, minColumnWidth;
        public UltraOptionSet()
        {
            appearance = new Appearance.Slot(this);
            Items = new ValueListItemsCollection();
            Items.Changed += (s, e) => BuildButtons();
            SetStyle(ControlStyles.ResizeRedraw, true);
        }
        public Appearance Appearance { get => appearance.Get(); set => appearance.Set(value); }
        public Appearance ItemAppearance { get; set; }
        public ValueListItemsCollection Items { get; }
        public UIElementBorderStyle BorderStyle { get => border; set { border = value; Invalidate(); } }
        public int ItemSpacingVertical { get => spacing; set { spacing = value; PerformLayout(); } }
        public int MaxColumnWidth { get => maxColumnWidth; set { maxColumnWidth = value; PerformLayout(); } }
        public int MinColumnWidth { get => minColumnWidth; set { minColumnWidth = value; PerformLayout(); } }
        public event EventHandler ValueChanged;

        /// <summary>Index of the checked item; -1 when none.</summary>
        public int CheckedIndex
        {
            get => checkedIndex;
            set
            {
                if (value < -1 || value >= Items.Count) value = -1;
                if (value == checkedIndex) return;
                checkedIndex = value;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public ValueListItem CheckedItem { get => checkedIndex < 0 ? null : Items[checkedIndex]; set => CheckedIndex = value == null ? -1 : Items.IndexOf(value); }
        public object Value { get => CheckedItem?.DataValue; set => CheckedIndex = Items.IndexOfDataValue(value); }

        void BuildButtons()
        {
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();
            for (int i = 0; i < Items.Count; i++)
            {
                var rb = new RadioButton { Text = Items[i].ToString(), AutoSize = true, AutoCheck = false, TabStop = TabStop, Checked = i == checkedIndex };
                ItemAppearance?.ApplyTo(rb, Font);
                int index = i;
                rb.Click += (s, e) => { if (Enabled) CheckedIndex = index; };
                Controls.Add(rb);
            }
            if (checkedIndex >= Items.Count) CheckedIndex = -1;
            ResumeLayout(true);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            int x = 0, y = 0, colWidth = 0;
            foreach (Control c in Controls)
            {
                var size = c.GetPreferredSize(new Size(maxColumnWidth > 0 ? maxColumnWidth : int.MaxValue, 0));
                int w = Math.Max(minColumnWidth, maxColumnWidth > 0 ? Math.Min(size.Width, maxColumnWidth) : size.Width);
                if (y > 0 && y + size.Height > ClientSize.Height) { x += colWidth; y = 0; colWidth = 0; }
                c.SetBounds(x, y, w, size.Height);
                y += size.Height + spacing;
                colWidth = Math.Max(colWidth, w);
            }
            base.OnLayout(levent);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (border != UIElementBorderStyle.None && border != UIElementBorderStyle.Default)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
        public void BeginInit() => SuspendLayout();
        public void EndInit() => ResumeLayout(true);
    }
}
