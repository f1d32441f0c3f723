// Stand-in for Infragistics WinForms (see Win.cs): a tab control built from a strip of buttons and
// one page control per tab; only the selected tab's page is shown.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class SelectedTabChangingEventArgs : CancelEventArgs
    {
        public SelectedTabChangingEventArgs(UltraTab tab) { Tab = tab; }
        /// <summary>The tab about to be selected.</summary>
        public UltraTab Tab { get; }
    }
    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab tab, UltraTab previous) { Tab = tab; PreviousSelectedTab = previous; }
        public UltraTab Tab { get; }
        public UltraTab PreviousSelectedTab { get; }
    }
    public delegate void SelectedTabChangingEventHandler(object sender, SelectedTabChangingEventArgs e);
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    /// <summary>Space between the control's edge and its pages.</summary>
    public class Margins
    {
        public int Left { get; set; } public int Top { get; set; } public int Right { get; set; } public int Bottom { get; set; }
        public bool ForceSerialization { get; set; }
    }

    /// <summary>The page holding the controls of one tab.</summary>
    public class UltraTabPageControl : Panel
    {
        public UltraTab Tab { get; internal set; }
    }

    /// <summary>The page for controls shared by all tabs (kept hidden: the forms put none there).</summary>
    public class UltraTabSharedControlsPage : Panel
    {
        /// <summary>
        /// Kept hidden, so any control placed here never shows, unlike the real shared controls
        /// page, whose controls appear on every tab.
        /// </summary>
        public UltraTabSharedControlsPage() { Visible = false; }
    }

    public class UltraTab
    {
        string text; bool visible = true, enabled = true; int fixedWidth; UltraTabPageControl page; Appearance appearance;
        public UltraTab() { }
        public UltraTab(string key) { Key = key; }
        internal UltraTabControl Owner { get; set; }
        public string Key { get; set; }
        public object Tag { get; set; }
        public string Text { get => text; set { text = value; Owner?.RefreshTabs(); } }
        public bool Visible { get => visible; set { visible = value; Owner?.RefreshTabs(); } }
        public bool Enabled { get => enabled; set { enabled = value; Owner?.RefreshTabs(); } }
        public int FixedWidth { get => fixedWidth; set { fixedWidth = value; Owner?.RefreshTabs(); } }
        public int Index => Owner == null ? -1 : Owner.Tabs.IndexOf(this);
        public bool Selected => Owner != null && Owner.SelectedTab == this;
        public Appearance Appearance
        {
            get { if (appearance == null) Appearance = new Appearance(); return appearance; }
            set { if (appearance != null) appearance.Changed -= Refresh; appearance = value; if (value != null) value.Changed += Refresh; Owner?.RefreshTabs(); }
        }
        public UltraTabPageControl TabPage
        {
            get => page;
            set { if (page != null && page.Tab == this) page.Tab = null; page = value; if (value != null) value.Tab = this; Owner?.RefreshTabs(); }
        }
        void Refresh(object s, EventArgs e) => Owner?.RefreshTabs();
    }

    public class UltraTabsCollection : Collection<UltraTab>
    {
        readonly UltraTabControl owner;
        internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; }
        public void AddRange(UltraTab[] tabs) { foreach (var t in tabs) Add(t); }
        /// <summary>Inserts a new tab at <paramref name="index"/> and returns it.</summary>
        public UltraTab Insert(int index) { var t = new UltraTab(); Insert(index, t); return t; }
        public UltraTab this[string key] { get { foreach (var t in this) if (t.Key == key) return t; return null; } }
        protected override void InsertItem(int index, UltraTab item) { item.Owner = owner; base.InsertItem(index, item); owner.RefreshTabs(); }
        protected override void SetItem(int index, UltraTab item) { this[index].Owner = null; item.Owner = owner; base.SetItem(index, item); owner.RefreshTabs(); }
        protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); owner.RefreshTabs(); }
        protected override void ClearItems() { foreach (var t in this) t.Owner = null; base.ClearItems(); owner.RefreshTabs(); }
    }

    /// <summary>A tab control: a row of tab buttons over the selected tab's page.</summary>
    public class UltraTabControl : Control, ISupportInitialize
    {
        readonly FlowLayoutPanel strip = new FlowLayoutPanel { WrapContents = true, AutoSize = true, Margin = Padding.Empty };
        UltraTab selected; int initializing;

        public UltraTabControl()
        {
            Tabs = new UltraTabsCollection(this);
            Controls.Add(strip);
        }
        public UltraTabsCollection Tabs { get; }
        public Margins TabPageMargins { get; } = new Margins();
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        /// <summary>
        /// Stored only: this stub builds no tab list button, so this appearance has no effect,
        /// unlike the real control, which applies it to its button that lists the tabs.
        /// </summary>
        public Appearance TabListButtonAppearance { get; set; }
        public event SelectedTabChangingEventHandler SelectedTabChanging;
        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public UltraTab SelectedTab
        {
            get => selected;
            set
            {
                if (value == selected || (value != null && (value.Owner != this || !value.Visible))) return;
                var changing = new SelectedTabChangingEventArgs(value);
                SelectedTabChanging?.Invoke(this, changing);
                if (changing.Cancel) { RefreshTabs(); return; }
                var previous = selected;
                selected = value;
                RefreshTabs();
                SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(value, previous));
            }
        }

        public void BeginInit() { initializing++; SuspendLayout(); }
        public void EndInit() { if (initializing > 0) initializing--; ResumeLayout(false); RefreshTabs(); }

        /// <summary>Rebuilds the tab buttons and shows only the selected tab's page.</summary>
        internal void RefreshTabs()
        {
            if (initializing > 0) return;
            if (selected != null && (selected.Owner != this || !selected.Visible)) selected = null;
            if (selected == null) foreach (var t in Tabs) if (t.Visible) { selected = t; break; }
            strip.SuspendLayout();
            foreach (Control b in strip.Controls) b.Dispose();
            strip.Controls.Clear();
            foreach (var t in Tabs)
            {
                if (!t.Visible) continue;
                var b = new Button { Text = t.Text, Tag = t, Enabled = t.Enabled, AutoSize = t.FixedWidth <= 0, FlatStyle = FlatStyle.Flat, Margin = new Padding(0, 0, 1, 0) };
                if (t.FixedWidth > 0) b.Width = t.FixedWidth;
                t.Appearance.ApplyTo(b, Font);
                b.BackColor = t == selected ? SystemColors.Window : SystemColors.Control;
                var tab = t;
                b.Click += (s, e) => SelectedTab = tab;
                strip.Controls.Add(b);
            }
            strip.ResumeLayout(true);
            foreach (Control c in Controls)
                if (c is UltraTabPageControl p) p.Visible = p.Tab != null && p.Tab == selected;
            PerformLayout();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is UltraTabPageControl p) { p.Dock = DockStyle.None; p.Visible = p.Tab != null && p.Tab == selected; }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            var r = ClientRectangle;
            strip.MaximumSize = new Size(Math.Max(r.Width, 1), 0);
            strip.SetBounds(0, 0, r.Width, strip.GetPreferredSize(new Size(r.Width, 0)).Height);
            var page = new Rectangle(TabPageMargins.Left, strip.Height + TabPageMargins.Top,
                Math.Max(0, r.Width - TabPageMargins.Left - TabPageMargins.Right), Math.Max(0, r.Height - strip.Height - TabPageMargins.Top - TabPageMargins.Bottom));
            foreach (Control c in Controls)
                if (c is UltraTabPageControl || c is UltraTabSharedControlsPage) c.Bounds = page;
            base.OnLayout(levent);
        }
    }
}
