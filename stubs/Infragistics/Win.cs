// Stand-in for the Infragistics WinForms library (not served by any registry): a small working
// replacement on top of System.Windows.Forms with only the types and members the edit controls and
// forms use. Written from those callers; appearance settings apply their plainest WinForms effect.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementBorderStyle { Default, None, Solid, Dotted, Dashed, Inset, InsetSoft, Etched, Rounded1, RoundedSoft }
    public enum EmbeddableElementDisplayStyle { Default, Standard, Office2003, VisualStudio2005, Office2007, OfficeCompatible }
    public enum UIElementButtonStyle { Default, VisualStudio2005Button }
    public enum AlphaBlendMode { Default, Disabled, Standard }
    public enum Alpha { Default, Opaque }
    public enum ValueListSortStyle { None, Ascending }
    public enum AutoCompleteMode { None, Suggest }

    internal static class Util
    {
        public static BorderStyle Border(UIElementBorderStyle s) =>
            s == UIElementBorderStyle.None ? BorderStyle.None :
            s == UIElementBorderStyle.Inset || s == UIElementBorderStyle.InsetSoft ? BorderStyle.Fixed3D : BorderStyle.FixedSingle;
    }

    /// <summary>Font settings of an <see cref="Appearance"/>.</summary>
    public class FontData
    {
        internal event EventHandler Changed;
        DefaultableBoolean bold; string name; float size;
        public DefaultableBoolean Bold { get => bold; set { bold = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string BoldAsString { get => bold.ToString(); set => Bold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value, true); }
        public string Name { get => name; set { name = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public float SizeInPoints { get => size; set { size = value; Changed?.Invoke(this, EventArgs.Empty); } }

        /// <summary>The font <paramref name="baseFont"/> changed by the settings made here.</summary>
        public Font Apply(Font baseFont)
        {
            if (baseFont == null || (bold == DefaultableBoolean.Default && name == null && size <= 0)) return baseFont;
            var style = bold == DefaultableBoolean.True ? baseFont.Style | FontStyle.Bold
                : bold == DefaultableBoolean.False ? baseFont.Style & ~FontStyle.Bold : baseFont.Style;
            return new Font(name ?? baseFont.FontFamily.Name, size > 0 ? size : baseFont.SizeInPoints, style);
        }
    }

    /// <summary>Colours, font and image of a control or item; owners re-apply it when it changes.</summary>
    public class Appearance
    {
        public Appearance() { FontData.Changed += (s, e) => OnChanged(); }
        public Appearance(string key) : this() { Key = key; }
        internal event EventHandler Changed;
        Color backColor = Color.Empty, foreColor = Color.Empty; object image; HorizontalAlignment? hAlign;
        public string Key { get; set; }
        public FontData FontData { get; } = new FontData();
        public Color BackColor { get => backColor; set { backColor = value; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; OnChanged(); } }
        public Color BackColorDisabled { get; set; } = Color.Empty;
        public Color ForeColorDisabled { get; set; } = Color.Empty;
        public Alpha BackColorAlpha { get; set; }
        /// <summary>An <see cref="System.Drawing.Image"/> or an image key (e.g. a file name).</summary>
        public object Image { get => image; set { image = value; OnChanged(); } }
        public string TextHAlignAsString
        {
            get => hAlign?.ToString() ?? "Default";
            set { hAlign = value == "Default" ? null : (HorizontalAlignment)Enum.Parse(typeof(HorizontalAlignment), value, true); OnChanged(); }
        }
        internal HorizontalAlignment? TextHAlign => hAlign;
        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        /// <summary>Sets the control's colours and font from this appearance.</summary>
        internal void ApplyTo(Control c, Font baseFont)
        {
            if (backColor != Color.Empty && backColor != Color.Transparent) c.BackColor = backColor;
            if (foreColor != Color.Empty) c.ForeColor = foreColor;
            c.Font = FontData.Apply(baseFont);
            if (image is Image img && c is ButtonBase b) b.Image = img;
        }

        /// <summary>Holds an appearance and re-applies it to its control whenever either changes.</summary>
        internal sealed class Slot
        {
            readonly Control owner; Appearance value;
            public Slot(Control owner) { this.owner = owner; }
            public Appearance Get() { if (value == null) Set(new Appearance()); return value; }
            public void Set(Appearance a)
            {
                if (value != null) value.Changed -= Reapply;
                value = a ?? new Appearance();
                value.Changed += Reapply;
                Reapply(null, EventArgs.Empty);
            }
            bool back, fore;
            void Reapply(object s, EventArgs e)
            {
                var a = value;
                // A colour set here is undone (back to the inherited one) when the appearance clears it.
                if (!a.backColor.IsEmpty && a.backColor != Color.Transparent) { owner.BackColor = a.backColor; back = true; }
                else if (back) { owner.BackColor = Color.Empty; back = false; }
                if (!a.foreColor.IsEmpty) { owner.ForeColor = a.foreColor; fore = true; }
                else if (fore) { owner.ForeColor = Color.Empty; fore = false; }
                var f = a.FontData.Apply(owner.Font);
                if (!f.Equals(owner.Font)) owner.Font = f;
                if (a.image is Image img && owner is ButtonBase b) b.Image = img;
            }
        }
    }

    /// <summary>An item of a value list: a data value with the text shown for it.</summary>
    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue) : this(dataValue, dataValue?.ToString()) { }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public object Tag { get; set; }
        public Appearance Appearance { get; set; }
        public override string ToString() => DisplayText ?? DataValue?.ToString() ?? "";
    }

    /// <summary>The items of a combo or option set; tells its owner about every change.</summary>
    public class ValueListItemsCollection : Collection<ValueListItem>
    {
        internal event EventHandler Changed;
        public ValueListItem Add(object dataValue, string displayText) { var i = new ValueListItem(dataValue, displayText); base.Add(i); return i; }
        public ValueListItem Add(object dataValue) { var i = dataValue as ValueListItem ?? new ValueListItem(dataValue); base.Add(i); return i; }
        public void AddRange(ValueListItem[] items) { foreach (var i in items) Items.Add(i); Changed?.Invoke(this, EventArgs.Empty); }
        public int IndexOfDataValue(object v) { for (int i = 0; i < Count; i++) if (Equals(this[i].DataValue, v)) return i; return -1; }
        protected override void InsertItem(int index, ValueListItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, ValueListItem item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Design-time converter named by mask properties: masks are plain strings.</summary>
    public class MaskTypeConverter : StringConverter { }
}
