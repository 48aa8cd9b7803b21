// Stand-in for Infragistics.Win, .Shared, .AppStyling, .Misc, .UltraWinMaskedEdit, .UltraWinStatusBar,
// .UltraWinProgressBar and .UltraActivityIndicator (appearances, value lists, labels, buttons, panels,
// masked edit, status bar, activity indicator), built on plain Windows Forms.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Shared { internal static class NamespaceAnchor { } } // the sources only import this namespace

namespace Infragistics.Win
{
    /// <summary>
    /// Only the enum names are kept here; none of these settings changes how the Windows Forms
    /// controls below look, whereas Infragistics applies them when it draws.
    /// </summary>
    public enum DefaultableBoolean { Default, True, False }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum UIElementBorderStyle { Default, None, Solid, Raised, Inset }
    public enum HAlign { Default, Left, Center, Right }
    public enum GradientStyle { Default, None, Vertical, Horizontal }
    public enum GradientAlignment { Default, Element, Client, Form, Container }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HeaderStyle { Default, Standard, XPThemed, WindowsXPCommand, WindowsVista }
    public enum UIElementButtonStyle { Default, Button, Button3D, Flat, FlatBorderless, Borderless }

    public class FontData
    {
        public string BoldAsString { get; set; }
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
    }

    /// <summary>
    /// Of these settings, the control classes below apply only the back and fore colours, the font,
    /// horizontal text alignment and a button image; gradients, BackColor2, border colour, vertical
    /// alignment and trimming are stored but never drawn, while the Infragistics appearance renders
    /// all of them.
    /// </summary>
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public FontData FontData { get; } = new FontData();
        public object Image { get; set; }
        public HAlign ImageHAlign { get; set; }
        public HAlign TextHAlign { get; set; }
        public string TextHAlignAsString { get; set; }
        public string TextVAlignAsString { get; set; }
        public TextTrimming TextTrimming { get; set; }

        // Horizontal text alignment: "Left" / "Center" / "Right", or null when not set.
        internal string HAlignName => TextHAlignAsString ?? (TextHAlign == HAlign.Default ? null : TextHAlign.ToString());

        internal static ContentAlignment Align(Appearance a, ContentAlignment dflt)
        {
            switch (a?.HAlignName)
            {
                case "Left": return ContentAlignment.MiddleLeft;
                case "Center": return ContentAlignment.MiddleCenter;
                case "Right": return ContentAlignment.MiddleRight;
                default: return dflt;
            }
        }

        // Colours and font of an appearance onto a control (called once the control has its parent's font).
        internal static void Apply(Appearance a, Control c)
        {
            if (a == null) return;
            if (!a.BackColor.IsEmpty) c.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
            bool bold = string.Equals(a.FontData.BoldAsString, "True", StringComparison.OrdinalIgnoreCase);
            if (bold || a.FontData.Name != null || a.FontData.SizeInPoints > 0)
                c.Font = new Font(a.FontData.Name ?? c.Font.FontFamily.Name, a.FontData.SizeInPoints > 0 ? a.FontData.SizeInPoints : c.Font.SizeInPoints,
                    bold ? c.Font.Style | FontStyle.Bold : c.Font.Style);
        }
    }

    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public CheckState CheckState { get; set; }
        public override string ToString() => DisplayText ?? Convert.ToString(DataValue);
    }

    public class ValueListItemsCollection : Collection<ValueListItem>
    {
        internal event EventHandler Changed;
        public void AddRange(ValueListItem[] items) { foreach (var i in items) Items.Add(i); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void InsertItem(int index, ValueListItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ValueList
    {
        public ValueList() { }
        /// <summary>
        /// The key argument is ignored in this stub.
        /// </summary>
        public ValueList(int key) { }
        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();
    }

    internal static class Loose
    {
        // Equal, or the same number whatever the boxed type ((int)0 matches (long)0 and "0").
        internal static bool Same(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a is Enum || b is Enum) return false;
            return decimal.TryParse(Convert.ToString(a, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal x)
                && decimal.TryParse(Convert.ToString(b, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal y)
                && x == y;
        }
    }
}

namespace Infragistics.Win.AppStyling
{
    // Style libraries only change looks; the plain Windows Forms look is kept.
    public static class StyleManager { public static void Load(System.IO.Stream isl) { } }
}

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
        private Infragistics.Win.Appearance appearance;
        public Infragistics.Win.Appearance Appearance { get => appearance; set { appearance = value; if (IsHandleCreated) ApplyAppearance(); } }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ApplyAppearance(); }
        private void ApplyAppearance()
        {
            Infragistics.Win.Appearance.Apply(appearance, this);
            TextAlign = Infragistics.Win.Appearance.Align(appearance, TextAlign);
        }
    }

    public class UltraButton : Button
    {
        private Infragistics.Win.Appearance appearance;
        public Infragistics.Win.Appearance Appearance { get => appearance; set { appearance = value; if (IsHandleCreated) ApplyAppearance(); } }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ApplyAppearance(); }
        private void ApplyAppearance()
        {
            Infragistics.Win.Appearance.Apply(appearance, this);
            if (appearance?.Image is Image img)
            {
                Image = img;
                ImageAlign = ContentAlignment.MiddleLeft;
                TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }
    }

    // The designer puts the children into ClientArea.
    public class UltraPanel : Panel
    {
        public UltraPanel() { Controls.Add(ClientArea); }
        public Panel ClientArea { get; } = new Panel { Dock = DockStyle.Fill };
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum EditAsType { UseSpecifiedMask, Date, DateTime, Time, Double, Integer, Currency, String }

    public class UltraMaskedEdit : TextBox
    {
        public EditAsType EditAs { get; set; }
        public string InputMask { get; set; }

        // A date mask shows only dates: other text leaves the box blank.
        public override string Text
        {
            get => base.Text;
            set => base.Text = (EditAs == EditAsType.Date || EditAs == EditAsType.DateTime) && !string.IsNullOrEmpty(value) && !DateTime.TryParseExact(value,
                new[] { "dd/MM/yyyy", "dd/MM/yyyy HH:mm", "dd/MM/yyyy HH:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out _) ? "" : value;
        }
    }
}

namespace Infragistics.Win.UltraActivityIndicator
{
    public class UltraActivityIndicator : Control
    {
        private readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Fill, Style = ProgressBarStyle.Marquee };
        public UltraActivityIndicator() { Controls.Add(bar); }
        public bool AnimationEnabled { get => bar.Style == ProgressBarStyle.Marquee; set => bar.Style = value ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks; }
    }
}

namespace Infragistics.Win.UltraWinProgressBar { public enum ProgressBarStyle { Default, Continuous, Segmented, Marquee } }

namespace Infragistics.Win.UltraWinStatusBar
{
    using System.Collections.Generic;
    using System.ComponentModel;

    public enum PanelSizingMode { Default, Fixed, Automatic, Adjusted, Spring }
    public enum PanelStyle { Default, Text, AutoStatusText, Button, StateButton, Date, Time, Progress, ProgressBar, ControlContainer }

    /// <summary>
    /// Style is only stored: OnPaint always fills a solid bar whatever style is set, unlike the
    /// Infragistics progress panel, which can draw segmented and marquee styles.
    /// </summary>
    public class ProgressBarInfo
    {
        internal UltraStatusPanel Panel;
        private int value, maximum = 100;
        public Infragistics.Win.UltraWinProgressBar.ProgressBarStyle Style { get; set; }
        public int Value { get => value; set { this.value = value; Panel.Changed(); } }
        public int Maximum { get => maximum; set { maximum = value; Panel.Changed(); } }
    }

    public class UltraStatusPanel
    {
        internal UltraStatusBar Bar;
        private string text;
        private bool visible = true;
        public UltraStatusPanel() { ProgressBarInfo = new ProgressBarInfo { Panel = this }; }
        public string Key { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
        public ProgressBarInfo ProgressBarInfo { get; }
        /// <summary>
        /// SizingMode is never read: OnPaint gives a progress panel 150 pixels and a text panel its
        /// measured text width plus 8 (at least 20), so Spring or Fixed sizing has no effect here,
        /// unlike the Infragistics status bar, which sizes panels by this mode.
        /// </summary>
        public PanelSizingMode SizingMode { get; set; }
        public PanelStyle Style { get; set; }
        public string Text { get => text; set { text = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        internal void Changed() => Bar?.Invalidate();
    }

    public class StatusPanelsCollection : List<UltraStatusPanel>
    {
        internal UltraStatusBar Bar;
        public UltraStatusPanel this[string key] => Find(p => p.Key == key);
        public new void AddRange(IEnumerable<UltraStatusPanel> panels) { foreach (var p in panels) { p.Bar = Bar; Add(p); } Bar.Invalidate(); }
    }

    // Draws its panels left to right: a progress panel as a bar, the others as text.
    public class UltraStatusBar : Control, ISupportInitialize
    {
        public UltraStatusBar()
        {
            Panels = new StatusPanelsCollection { Bar = this };
            Dock = DockStyle.Bottom;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }
        public void BeginInit() { }
        public void EndInit() { }
        public StatusPanelsCollection Panels { get; }
        /// <summary>
        /// SizeGripVisible is only stored; this stub never draws a size grip, while the
        /// Infragistics status bar can show one in its corner.
        /// </summary>
        public Infragistics.Win.DefaultableBoolean SizeGripVisible { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = 2;
            foreach (var p in Panels)
            {
                if (!p.Visible) continue;
                bool bar = p.Style == PanelStyle.ProgressBar || p.Style == PanelStyle.Progress;
                int w = bar ? 150 : Math.Max(20, TextRenderer.MeasureText(p.Text ?? "", Font, Size.Empty, TextFormatFlags.NoPrefix).Width + 8);
                var r = new Rectangle(x, 2, w, Height - 5);
                if (bar)
                {
                    int max = Math.Max(1, p.ProgressBarInfo.Maximum);
                    e.Graphics.FillRectangle(SystemBrushes.Highlight, r.X, r.Y, r.Width * Math.Min(max, Math.Max(0, p.ProgressBarInfo.Value)) / max, r.Height);
                }
                else
                    TextRenderer.DrawText(e.Graphics, p.Text ?? "", Font, r, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPrefix);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
                x += w + 4;
            }
        }
    }
}
