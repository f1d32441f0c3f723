// Stand-in for Infragistics WinForms (see Win.cs): label, panel and button of Infragistics.Win.Misc.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    /// <summary>Base of the Misc controls that carry an <see cref="Infragistics.Win.Appearance"/>.</summary>
    public class ControlBase : Control, ISupportInitialize
    {
        readonly Appearance.Slot appearance;
        public ControlBase() { appearance = new Appearance.Slot(this); }
        public Appearance Appearance { get => appearance.Get(); set => appearance.Set(value); }
        public void BeginInit() => SuspendLayout();
        public void EndInit() => ResumeLayout(true);
    }

    /// <summary>A label; its appearance sets colours, font and alignment.</summary>
    public class UltraLabel : Label, ISupportInitialize
    {
        readonly Appearance.Slot appearance;
        public UltraLabel() { appearance = new Appearance.Slot(this); }
        public Appearance Appearance
        {
            get => appearance.Get();
            set { appearance.Set(value); if (value?.TextHAlign is HorizontalAlignment h) TextAlign = h == HorizontalAlignment.Center ? ContentAlignment.MiddleCenter : h == HorizontalAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft; }
        }
        public void BeginInit() => SuspendLayout();
        public void EndInit() => ResumeLayout(true);
    }

    /// <summary>A panel whose child controls live in <see cref="ClientArea"/>.</summary>
    public class UltraPanel : Panel, ISupportInitialize
    {
        readonly Appearance.Slot appearance;
        UIElementBorderStyle border;
        public UltraPanel()
        {
            appearance = new Appearance.Slot(this);
            ClientArea = new ClientPanel { Dock = DockStyle.Fill, Name = "ClientArea" };
            ClientArea.Paint += (s, e) => PaintClient?.Invoke(this, e);
            Controls.Add(ClientArea);
        }
        public Panel ClientArea { get; }
        /// <summary>Raised when the client area paints.</summary>
        public event PaintEventHandler PaintClient;
        public Appearance Appearance { get => appearance.Get(); set => appearance.Set(value); }
        public new UIElementBorderStyle BorderStyle { get => border; set { border = value; base.BorderStyle = Util.Border(value); } }
        /// <summary>Scrolling happens in the client area.</summary>
        public override bool AutoScroll { get => ClientArea.AutoScroll; set => ClientArea.AutoScroll = value; }
        public UltraWinScrollBar.ScrollBarLook ScrollBarLook { get; set; } = new UltraWinScrollBar.ScrollBarLook();
        public void BeginInit() => SuspendLayout();
        public void EndInit() => ResumeLayout(true);

        /// <summary>
        /// The client area. Mono's ScrollableControl measures its scroll range before it docks the children (Windows after),
        /// so a child grown or shown left the range as it was until the next layout: a scrolling one lays out once more.
        /// </summary>
        class ClientPanel : Panel
        {
            protected override void OnLayout(LayoutEventArgs levent) { base.OnLayout(levent); if (AutoScroll) base.OnLayout(levent); }
        }
    }

    /// <summary>A push button (a WinForms button filling the control) with an appearance.</summary>
    public class UltraButton : ControlBase, IButtonControl
    {
        readonly Button button = new Button { Dock = DockStyle.Fill, UseVisualStyleBackColor = true };
        public UltraButton()
        {
            button.Click += (s, e) => OnClick(e);
            Controls.Add(button);
        }
        public override string Text { get => button.Text; set { button.Text = value; base.Text = value; } }
        public AlphaBlendMode AlphaBlendMode { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public DialogResult DialogResult { get => button.DialogResult; set => button.DialogResult = value; }
        public void NotifyDefault(bool value) => button.NotifyDefault(value);
        public void PerformClick() => button.PerformClick();
        public ImageList ImageList { get => button.ImageList; set => button.ImageList = value; }
        public Color ImageTransparentColor { get; set; }
        public Appearance PressedAppearance { get; set; }
        public bool UseAppStyling { get; set; }
        public DefaultableBoolean UseFlatMode { get => button.FlatStyle == FlatStyle.Flat ? DefaultableBoolean.True : DefaultableBoolean.False; set => button.FlatStyle = value == DefaultableBoolean.True ? FlatStyle.Flat : FlatStyle.Standard; }
        public DefaultableBoolean UseHotTracking { get; set; }
        protected override void OnBackColorChanged(EventArgs e) { button.BackColor = BackColor; base.OnBackColorChanged(e); }
    }
}

namespace Infragistics.Win.UltraWinScrollBar
{
    public enum ScrollBarViewStyle { Default, Standard, Office2007 }

    /// <summary>Scroll bar look of a scrolling control (WinForms scroll bars keep the system look).</summary>
    public class ScrollBarLook
    {
        public ScrollBarViewStyle ViewStyle { get; set; }
    }
}
