// Stand-in for Infragistics.Win.UltraWinToolbars (toolbars manager with ribbon, application menu and quick
// access toolbar), built on plain Windows Forms: a ToolStrip and a TabControl in the top dock area.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum RibbonToolSize { Default, ImageOnly, Normal, Large }
    public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars, TextOnlyAlways, TextOnlyInMenus, ImageAndText }
    public enum FileMenuStyle { Default, None, ApplicationMenu, ApplicationMenu2010 }
    public enum DockedPosition { Left, Right, Top, Bottom }

    public class AppearancesHolder { public Infragistics.Win.Appearance Appearance { get; set; } }

    public class SharedProps
    {
        public AppearancesHolder AppearancesSmall { get; } = new AppearancesHolder();
        public AppearancesHolder AppearancesLarge { get; } = new AppearancesHolder();
        public string Caption { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        internal Image Image => (AppearancesLarge.Appearance?.Image ?? AppearancesSmall.Appearance?.Image) as Image;
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
        public RibbonToolSize MinimumSizeOnRibbon { get; set; }
        public RibbonToolSize PreferredSizeOnRibbon { get; set; }
    }

    // A tool placed in the ribbon, menu or quick access toolbar is an instance of the root tool with the same key
    // in UltraToolbarsManager.Tools, and shares the root's caption.
    public abstract class ToolBase
    {
        internal ToolBase Root;
        protected ToolBase(string key) { Key = key; }
        public string Key { get; }
        public string CaptionResolved => (Root ?? this).SharedPropsInternal.Caption;
        public object Tag { get; set; }
        public SharedProps SharedPropsInternal { get; } = new SharedProps();
        public InstanceProps InstanceProps { get; } = new InstanceProps();
    }

    public class ButtonTool : ToolBase { public ButtonTool(string key) : base(key) { } }
    public class LabelTool : ToolBase { public LabelTool(string key) : base(key) { } }

    public class TextBoxTool : ToolBase
    {
        internal ToolStripLabel Box;
        private string text;
        public TextBoxTool(string key) : base(key) { }
        public string Text { get => text; set { text = value; if (Box != null) Box.Text = value; } }
    }

    public class ComboBoxTool : ToolBase
    {
        internal ToolStripComboBox Box;
        private Infragistics.Win.ValueList valueList;
        private int selectedIndex = -1;
        public ComboBoxTool(string key) : base(key) { }

        public Infragistics.Win.ValueList ValueList
        {
            get => valueList;
            set { valueList = value; selectedIndex = -1; if (value != null) value.ValueListItems.Changed += (s, e) => Fill(); Fill(); }
        }
        public int SelectedIndex
        {
            get => Box?.SelectedIndex ?? selectedIndex;
            set { selectedIndex = value; if (Box != null) Box.SelectedIndex = value; }
        }

        internal void Fill()
        {
            if (Box == null) return;
            Box.Items.Clear();
            if (valueList != null) Box.Items.AddRange(valueList.ValueListItems.ToArray<object>());
            if (selectedIndex < Box.Items.Count) Box.SelectedIndex = selectedIndex;
        }
    }

    public class ToolsCollection : List<ToolBase>
    {
        public ToolBase this[string key] => Find(t => t.Key == key);
    }

    public class RibbonGroup
    {
        public RibbonGroup(string key) { }
        public string Caption { get; set; }
        public ToolsCollection Tools { get; } = new ToolsCollection();
    }

    public class RibbonTab
    {
        public RibbonTab(string key) { }
        public string Caption { get; set; }
        public List<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class NavigationMenu { public ToolsCollection NonInheritedTools { get; } = new ToolsCollection(); }
    public class ApplicationMenu2010 { public NavigationMenu NavigationMenu { get; } = new NavigationMenu(); }
    public class QuickAccessToolbar { public ToolsCollection NonInheritedTools { get; } = new ToolsCollection(); }

    public class Ribbon
    {
        public ApplicationMenu2010 ApplicationMenu2010 { get; } = new ApplicationMenu2010();
        public string FileMenuButtonCaption { get; set; }
        public FileMenuStyle FileMenuStyle { get; set; }
        public List<RibbonTab> NonInheritedRibbonTabs { get; } = new List<RibbonTab>();
        public QuickAccessToolbar QuickAccessToolbar { get; } = new QuickAccessToolbar();
        public bool Visible { get; set; }
    }

    public class ToolClickEventArgs : EventArgs { public ToolClickEventArgs(ToolBase tool) { Tool = tool; } public ToolBase Tool { get; } }
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        internal readonly List<UltraToolbarsDockArea> DockAreas = new List<UltraToolbarsDockArea>();

        public UltraToolbarsManager() { }
        public UltraToolbarsManager(IContainer container) { container?.Add(this); }
        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public bool Office2007UICompatibility { get; set; }
        public Ribbon Ribbon { get; } = new Ribbon();
        public ToolsCollection Tools { get; } = new ToolsCollection();
        public event ToolClickEventHandler ToolClick;
        public void BeginInit() { }

        // Builds the ribbon into the top dock area: a strip with the application menu and the quick access
        // tools, and a tab per ribbon tab with a box of large buttons per group.
        public void EndInit()
        {
            // Ribbon.Visible is not read in this stub, so the strip and tabs are built even when
            // it is false, unlike Infragistics, which shows no ribbon then.
            var area = DockAreas.Find(a => a.DockedPosition == DockedPosition.Top);
            if (area == null)
            {
                area = new UltraToolbarsDockArea { DockedPosition = DockedPosition.Top };
                DockWithinContainer.Controls.Add(area);
            }
            area.Controls.Clear();

            var strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, Font = area.Font };
            var menu = new ToolStripDropDownButton(Ribbon.FileMenuButtonCaption ?? "File") { ShowDropDownArrow = true };
            foreach (var tool in Ribbon.ApplicationMenu2010.NavigationMenu.NonInheritedTools.Select(RootOf))
            {
                if (tool is LabelTool)
                {
                    if (menu.DropDownItems.Count > 0) menu.DropDownItems.Add(new ToolStripSeparator());
                    menu.DropDownItems.Add(new ToolStripLabel(tool.CaptionResolved) { Font = new Font(strip.Font, FontStyle.Bold) });
                }
                else
                    menu.DropDownItems.Add(new ToolStripMenuItem(tool.CaptionResolved, tool.SharedPropsInternal.Image, (s, e) => Click(tool)));
            }
            menu.DropDown.Font = area.Font;
            strip.Items.Add(menu);
            foreach (var instance in Ribbon.QuickAccessToolbar.NonInheritedTools)
            {
                var tool = RootOf(instance);
                strip.Items.Add(new ToolStripSeparator());
                // A text box tool becomes a read-only label in this stub, so the user cannot type
                // into it, unlike Infragistics, where the tool is an editable text box.
                if (tool is TextBoxTool text)
                    strip.Items.Add(text.Box = new ToolStripLabel(text.Text));
                else if (tool is ComboBoxTool combo)
                {
                    strip.Items.Add(combo.Box = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 });
                    combo.Fill();
                }
                else
                    strip.Items.Add(new ToolStripButton(tool.CaptionResolved, tool.SharedPropsInternal.Image, (s, e) => Click(tool)));
            }

            var tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (var ribbonTab in Ribbon.NonInheritedRibbonTabs)
            {
                var page = new TabPage(ribbonTab.Caption) { BackColor = area.BackColor };
                var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (var group in ribbonTab.Groups)
                {
                    var buttons = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill, Font = area.Font, ImageScalingSize = new Size(32, 32), BackColor = area.BackColor };
                    foreach (var instance in group.Tools)
                    {
                        var tool = RootOf(instance);
                        if (instance.InstanceProps.IsFirstInGroup && buttons.Items.Count > 0) buttons.Items.Add(new ToolStripSeparator());
                        // Every ribbon button is drawn with its image above its text, whatever its
                        // MinimumSizeOnRibbon, PreferredSizeOnRibbon or DisplayStyle. In
                        // Infragistics, these settings choose among large, normal and image-only
                        // tools.
                        buttons.Items.Add(new ToolStripButton(tool.CaptionResolved, tool.SharedPropsInternal.Image, (s, e) => Click(tool))
                        {
                            TextImageRelation = TextImageRelation.ImageAboveText, ImageScaling = ToolStripItemImageScaling.SizeToFit
                        });
                    }
                    var box = new GroupBox { Text = group.Caption, Width = buttons.PreferredSize.Width + 12, Height = 80 };
                    box.Controls.Add(buttons);
                    flow.Controls.Add(box);
                }
                page.Controls.Add(flow);
                tabs.TabPages.Add(page);
            }
            area.Controls.Add(tabs);
            area.Controls.Add(strip);
            area.Height = strip.PreferredSize.Height + (tabs.TabPages.Count > 0 ? 124 : 0);
        }

        private ToolBase RootOf(ToolBase instance)
        {
            var root = Tools[instance.Key];
            if (root != null && root != instance) instance.Root = root;
            return root ?? instance;
        }

        // Button tools raise ToolClick with the root tool; label, text box and combo tools raise none.
        private void Click(ToolBase tool) => ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
    }

    public class UltraToolbarsDockArea : Control
    {
        private DockedPosition position;
        private UltraToolbarsManager manager;

        public DockedPosition DockedPosition
        {
            get => position;
            set { position = value; Dock = value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right : value == DockedPosition.Top ? DockStyle.Top : DockStyle.Bottom; }
        }
        public int InitialResizeAreaExtent { get; set; }
        public UltraToolbarsManager ToolbarsManager
        {
            get => manager;
            set { manager?.DockAreas.Remove(this); manager = value; value?.DockAreas.Add(this); }
        }
    }
}
