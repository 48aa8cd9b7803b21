// Stand-in for the Infragistics WinForms controls, built on plain Windows Forms (placeholder surface, being filled in).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Shared { internal static class NamespaceAnchor { } } // only `using Infragistics.Shared;` (OrderReceiveEditorForm) – namespace must contain a type

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum UIElementBorderStyle { Default, None, Solid, Raised, Inset }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum GradientStyle { Default, None, Vertical, Horizontal }
    public enum GradientAlignment { Default, Element, Client, Form, Container }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HeaderStyle { Default, Standard, XPThemed, WindowsXPCommand, WindowsVista }
    public enum UIElementButtonStyle { Default, Button, Button3D, Flat, FlatBorderless, Borderless }

    public class FontData { public string BoldAsString { get; set; } public string Name { get; set; } public float SizeInPoints { get; set; } } // [C]
    public class Appearance                                                                  // [C] except cell BackColor/ForeColor & CellButtonAppearance.Image set from code
    {
        public Color BackColor { get; set; } public Color BackColor2 { get; set; } public Color ForeColor { get; set; } public Color BorderColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; } public GradientAlignment BackGradientAlignment { get; set; }
        public FontData FontData { get; } = new FontData();                                   // must be non-null
        public object Image { get; set; }                                                     // assigned System.Drawing.Bitmap from Properties.Resources
        public HAlign ImageHAlign { get; set; } public HAlign TextHAlign { get; set; }
        public string TextHAlignAsString { get; set; } public string TextVAlignAsString { get; set; } // "Left"/"Center"/"Right", "Middle"
        public TextTrimming TextTrimming { get; set; }
    }
    public class ValueListItem
    {
        public ValueListItem() { } public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; } public string DisplayText { get; set; } public CheckState CheckState { get; set; }
    }
    public class ValueListItemsCollection : List<ValueListItem> { }                            // AddRange(ValueListItem[])
    public class ValueList { public ValueList() { } public ValueList(int key) { } public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection(); }
}
namespace Infragistics.Win.AppStyling { public static class StyleManager { public static void Load(System.IO.Stream isl) { } } } // [C] no-op

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label { public Infragistics.Win.Appearance Appearance { get; set; } }
    public class UltraButton : Button { public Infragistics.Win.Appearance Appearance { get; set; } }
    public class UltraPanel : Panel { public Panel ClientArea { get; } = new Panel { Dock = DockStyle.Fill }; } // [B] children go to ClientArea.Controls
}

namespace Infragistics.Win.UltraWinEditors
{
    using Infragistics.Win;
    public abstract class EditorButtonBase { public Infragistics.Win.Appearance Appearance { get; set; } public UIElementButtonStyle ButtonStyle { get; set; } public int Width { get; set; } }
    public class EditorButton : EditorButtonBase { }
    public class SpinEditorButton : EditorButtonBase { }
    public class EditorButtonsCollection : List<EditorButtonBase> { }
    public class EditorButtonEventArgs : EventArgs { }
    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    public class UltraTextEditor : Control, ISupportInitialize
    {   public void BeginInit() { } public void EndInit() { }
        public bool ReadOnly { get; set; } public object Value { get; set; }
        public EditorButtonsCollection ButtonsRight { get; } = new EditorButtonsCollection();
        public event EditorButtonEventHandler EditorButtonClick; }
    public class UltraComboEditor : Control, ISupportInitialize
    {   public void BeginInit() { } public void EndInit() { }
        public object DataSource { get; set; } public string DisplayMember { get; set; } public string ValueMember { get; set; } public void DataBind() { }
        public DropDownStyle DropDownStyle { get; set; } public int SelectedIndex { get; set; } public object Value { get; set; }
        public event EventHandler ValueChanged; }
    public class UltraCheckEditor : CheckBox, ISupportInitialize                                 // CheckState/Checked/CheckStateChanged/CheckedChanged inherited
    {   public void BeginInit() { } public void EndInit() { } public new Infragistics.Win.Appearance Appearance { get; set; } }
    public class UltraOptionSet : Control, ISupportInitialize
    {   public void BeginInit() { } public void EndInit() { }
        public UIElementBorderStyle BorderStyle { get; set; } public int CheckedIndex { get; set; }
        public int ItemSpacingHorizontal { get; set; } public int ItemSpacingVertical { get; set; }
        public ValueListItemsCollection Items { get; } = new ValueListItemsCollection();
        public object Value { get; set; } public event EventHandler ValueChanged; }
}
namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum EditAsType { UseSpecifiedMask, Date, DateTime, Time, Double, Integer, Currency, String }
    public class UltraMaskedEdit : TextBox { public EditAsType EditAs { get; set; } public string InputMask { get; set; } }   // ReadOnly inherited
}
namespace Infragistics.Win.UltraWinSchedule.CalendarCombo { public class DateButton { } }
namespace Infragistics.Win.UltraWinSchedule
{
    public class DateButtonsCollection : List<CalendarCombo.DateButton> { }
    public class UltraCalendarCombo : Control, ISupportInitialize
    {   public void BeginInit() { } public void EndInit() { }
        public DateButtonsCollection DateButtons { get; } = new DateButtonsCollection();
        public string Format { get; set; } public int NonAutoSizeHeight { get; set; }
        public object Value { get; set; } }                                                       // Text (inherited) read 36x
}
namespace Infragistics.Win.UltraActivityIndicator { public class UltraActivityIndicator : Control { public bool AnimationEnabled { get; set; } } }
namespace Infragistics.Win.UltraWinProgressBar { public enum ProgressBarStyle { Default, Continuous, Segmented, Marquee } }
namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Default, Fixed, Automatic, Adjusted, Spring }
    public enum PanelStyle { Default, Text, AutoStatusText, Button, StateButton, Date, Time, Progress, ProgressBar, ControlContainer }
    public class ProgressBarInfo { public Infragistics.Win.UltraWinProgressBar.ProgressBarStyle Style { get; set; } public int Value { get; set; } public int Maximum { get; set; } }
    public class UltraStatusPanel
    {   public string Key { get; set; } public Infragistics.Win.Appearance Appearance { get; set; } public ProgressBarInfo ProgressBarInfo { get; } = new ProgressBarInfo();
        public PanelSizingMode SizingMode { get; set; } public PanelStyle Style { get; set; } public string Text { get; set; } public bool Visible { get; set; } = true; }
    public class StatusPanelsCollection : List<UltraStatusPanel> { public UltraStatusPanel this[string key] => Find(p => p.Key == key); }
    public class UltraStatusBar : Control, ISupportInitialize
    {   public void BeginInit() { } public void EndInit() { }
        public StatusPanelsCollection Panels { get; } = new StatusPanelsCollection(); public Infragistics.Win.DefaultableBoolean SizeGripVisible { get; set; } }
}
namespace Infragistics.Win.UltraWinToolbars
{
    public enum RibbonToolSize { Default, ImageOnly, Normal, Large }
    public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars, TextOnlyAlways, TextOnlyInMenus, ImageAndText }
    public enum FileMenuStyle { Default, None, ApplicationMenu, ApplicationMenu2010 }
    public enum DockedPosition { Left, Right, Top, Bottom }
    public class AppearancesHolder { public Infragistics.Win.Appearance Appearance { get; set; } }
    public class SharedProps { public AppearancesHolder AppearancesSmall { get; } = new AppearancesHolder(); public AppearancesHolder AppearancesLarge { get; } = new AppearancesHolder(); public string Caption { get; set; } public ToolDisplayStyle DisplayStyle { get; set; } }
    public class InstanceProps { public bool IsFirstInGroup { get; set; } public RibbonToolSize MinimumSizeOnRibbon { get; set; } public RibbonToolSize PreferredSizeOnRibbon { get; set; } }
    public abstract class ToolBase
    {   protected ToolBase(string key) { Key = key; }
        public string Key { get; }
        public string CaptionResolved => SharedPropsInternal.Caption;                                // [B] caption of the ROOT tool with this key
        public object Tag { get; set; }                                                               // [B] root tool "lblLoggedInUser".Tag = boxed long
        public SharedProps SharedPropsInternal { get; } = new SharedProps(); public InstanceProps InstanceProps { get; } = new InstanceProps(); }
    public class ButtonTool : ToolBase { public ButtonTool(string key) : base(key) { } }
    public class LabelTool : ToolBase { public LabelTool(string key) : base(key) { } }
    public class TextBoxTool : ToolBase { public TextBoxTool(string key) : base(key) { } }
    public class ComboBoxTool : ToolBase { public ComboBoxTool(string key) : base(key) { } public Infragistics.Win.ValueList ValueList { get; set; } public int SelectedIndex { get; set; } }
    public class ToolsCollection : List<ToolBase> { public ToolBase this[string key] => Find(t => t.Key == key); }
    public class RibbonGroup { public RibbonGroup(string key) { } public string Caption { get; set; } public ToolsCollection Tools { get; } = new ToolsCollection(); }
    public class RibbonTab { public RibbonTab(string key) { } public string Caption { get; set; } public List<RibbonGroup> Groups { get; } = new List<RibbonGroup>(); }
    public class NavigationMenu { public ToolsCollection NonInheritedTools { get; } = new ToolsCollection(); }
    public class ApplicationMenu2010 { public NavigationMenu NavigationMenu { get; } = new NavigationMenu(); }
    public class QuickAccessToolbar { public ToolsCollection NonInheritedTools { get; } = new ToolsCollection(); }
    public class Ribbon
    {   public ApplicationMenu2010 ApplicationMenu2010 { get; } = new ApplicationMenu2010(); public string FileMenuButtonCaption { get; set; } public FileMenuStyle FileMenuStyle { get; set; }
        public List<RibbonTab> NonInheritedRibbonTabs { get; } = new List<RibbonTab>(); public QuickAccessToolbar QuickAccessToolbar { get; } = new QuickAccessToolbar(); public bool Visible { get; set; } }
    public class ToolClickEventArgs : EventArgs { public ToolClickEventArgs(ToolBase t) { Tool = t; } public ToolBase Tool { get; } }
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
    public class UltraToolbarsManager : Component, ISupportInitialize
    {   public UltraToolbarsManager() { } public UltraToolbarsManager(IContainer container) { container?.Add(this); }
        public void BeginInit() { } public void EndInit() { }
        public int DesignerFlags { get; set; } public Control DockWithinContainer { get; set; } public Type DockWithinContainerBaseType { get; set; } public bool Office2007UICompatibility { get; set; }
        public Ribbon Ribbon { get; } = new Ribbon(); public ToolsCollection Tools { get; } = new ToolsCollection();
        public event ToolClickEventHandler ToolClick; }
    public class UltraToolbarsDockArea : Control { public DockedPosition DockedPosition { get; set; } public int InitialResizeAreaExtent { get; set; } public UltraToolbarsManager ToolbarsManager { get; set; } }
}
namespace Infragistics.Win.UltraWinGrid
{
    using Infragistics.Win;
    public enum ViewStyleBand { Basic, Horizontal, OutlookGroupBy }
    public enum AllowAddNew { Default, Yes, No }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
    public enum ColumnStyle { Default, Edit, EditButton, CheckBox, TriStateCheckBox, DropDown, DropDownList, Button, Date, DateTime }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum SummaryType { Average, Count, Custom, Formula, Maximum, Minimum, Sum }
    public enum SummaryPosition { Left, Center, Right, UseSummaryPositionColumn }
    [Flags] public enum SummaryDisplayAreas { None = 0, Top = 1, TopFixed = 2, Bottom = 4, BottomFixed = 8, InGroupByRows = 16, GroupByRowsFooter = 32, Default = 256 }
    public enum SortIndicator { Default, None, Ascending, Descending, Disabled }
    public enum AllowRowSummaries { Default, True, False }
    public enum ButtonDisplayStyle { Default, OnMouseEnter, Always, OnCellActivate, OnRowActivate }
    public enum ScrollStyle { Default, Deferred, Immediate }
    public enum ScrollBounds { Default, ScrollToLastItem, ScrollToFill }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum PointOfReference { CellText }     // appears where SummarySettings expects an int (OrderBillingEditorForm.cs:276) -> needs overload

    public class ColumnHeader { public string Caption { get; set; } public int VisiblePosition { get; set; } public Infragistics.Win.Appearance Appearance { get; set; } }
    public class UltraGridColumn
    {   public UltraGridColumn(string key) { Key = key; }                                             // bound column
        public UltraGridColumn(string key, int unboundIndex) { Key = key; }                           // UNBOUND column ("Check","Action","Delete","BookOrCancel")
        public UltraGridColumn(string key, int unboundIndex, object valueList, int sortIndex, SortIndicator sortIndicator, bool hidden) { Key = key; } // -1 = bound
        public string Key { get; }
        public ColumnHeader Header { get; } = new ColumnHeader();
        public int Width { get; set; } public bool Hidden { get; set; } public string Format { get; set; } public ColumnStyle Style { get; set; } public Type DataType { get; set; } public object DefaultCellValue { get; set; }
        public Infragistics.Win.Appearance CellAppearance { get; set; }
        public Infragistics.Win.Appearance CellButtonAppearance { get; set; } = new Infragistics.Win.Appearance(); // code does Column.CellButtonAppearance.Image = ... (non-null!)
        public DefaultableBoolean AllowRowFiltering { get; set; } public AllowRowSummaries AllowRowSummaries { get; set; } public ButtonDisplayStyle ButtonDisplayStyle { get; set; } }
    public class ColumnsCollection : List<UltraGridColumn> { public UltraGridColumn this[string key] => Find(c => c.Key == key); public void AddRange(object[] columns) { foreach (UltraGridColumn c in columns) Add(c); } }
    public class SummarySettings
    {   public SummarySettings(string key, SummaryType type, object customCalculator, string sourceColumnKey, int sourceColumnIndex, bool sourceColumnIsInBand, string bandKey, int bandIndex, SummaryPosition position, string positionColumnKey, int positionColumnIndex, bool positionColumnIsInBand) { }
        public SummarySettings(string key, SummaryType type, object customCalculator, string sourceColumnKey, PointOfReference sourceColumnIndex, bool sourceColumnIsInBand, string bandKey, int bandIndex, SummaryPosition position, string positionColumnKey, PointOfReference positionColumnIndex, bool positionColumnIsInBand) { }
        public Infragistics.Win.Appearance Appearance { get; set; } public string DisplayFormat { get; set; } public Infragistics.Win.Appearance GroupBySummaryValueAppearance { get; set; } public SummaryDisplayAreas SummaryDisplayArea { get; set; } }
    public class SummarySettingsCollection : List<SummarySettings> { }
    public class UltraGridBand { public UltraGridBand(string key, int parentIndex) { } public ColumnsCollection Columns { get; } = new ColumnsCollection(); public SummarySettingsCollection Summaries { get; } = new SummarySettingsCollection(); public string SummaryFooterCaption { get; set; } }
    public class BandsSerializer { public void Add(UltraGridBand band) { } }
    public class GroupByBox { public Infragistics.Win.Appearance Appearance { get; set; } public Infragistics.Win.Appearance BandLabelAppearance { get; set; } public Infragistics.Win.Appearance PromptAppearance { get; set; } public UIElementBorderStyle BorderStyle { get; set; } public bool Hidden { get; set; } }
    public class UltraGridOverride
    {   public AllowAddNew AllowAddNew { get; set; } public DefaultableBoolean AllowDelete { get; set; } public DefaultableBoolean AllowUpdate { get; set; } public CellClickAction CellClickAction { get; set; } public DefaultableBoolean RowSelectors { get; set; }
        public Infragistics.Win.Appearance ActiveCellAppearance { get; set; } public Infragistics.Win.Appearance ActiveRowAppearance { get; set; } public Infragistics.Win.Appearance CardAreaAppearance { get; set; } public Infragistics.Win.Appearance CellAppearance { get; set; }
        public Infragistics.Win.Appearance GroupByRowAppearance { get; set; } public Infragistics.Win.Appearance HeaderAppearance { get; set; } public Infragistics.Win.Appearance RowAppearance { get; set; } public Infragistics.Win.Appearance TemplateAddRowAppearance { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; } public UIElementBorderStyle BorderStyleRow { get; set; } public int CellPadding { get; set; } public HeaderClickAction HeaderClickAction { get; set; } public HeaderStyle HeaderStyle { get; set; } }
    public class UltraGridLayout
    {   public Infragistics.Win.Appearance Appearance { get; set; } public BandsSerializer BandsSerializer { get; } = new BandsSerializer(); public UIElementBorderStyle BorderStyle { get; set; } public DefaultableBoolean CaptionVisible { get; set; }
        public GroupByBox GroupByBox { get; } = new GroupByBox(); public int MaxColScrollRegions { get; set; } public int MaxRowScrollRegions { get; set; } public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ScrollBounds ScrollBounds { get; set; } public ScrollStyle ScrollStyle { get; set; } public ViewStyleBand ViewStyleBand { get; set; } public AutoFitStyle AutoFitStyle { get; set; } }
    public class UltraGridCell
    {   public object Value { get; set; } public void SetValue(object value, bool storeInUndo) { Value = value; }
        public ColumnStyle StyleResolved { get; } public UltraGridColumn Column { get; } public UltraGridRow Row { get; }
        public Infragistics.Win.Appearance Appearance { get; } = new Infragistics.Win.Appearance(); public Activation Activation { get; set; } }
    public class CellsCollection : IEnumerable<UltraGridCell>
    {   public UltraGridCell this[string key] => throw new NotImplementedException(); public bool Exists(string key) => false;
        public IEnumerator<UltraGridCell> GetEnumerator() => throw new NotImplementedException(); IEnumerator IEnumerable.GetEnumerator() => GetEnumerator(); }
    public class UltraGridRow { public CellsCollection Cells { get; } = new CellsCollection(); public void Refresh() { } }
    public class RowsCollection : List<UltraGridRow> { public void ExpandAll(bool recursive) { } }          // must be IEnumerable<UltraGridRow> (foreach var / LINQ Where)
    public class SelectedRowsCollection : List<UltraGridRow> { }
    public class Selected { public SelectedRowsCollection Rows { get; } = new SelectedRowsCollection(); }
    public class ClickCellEventArgs : EventArgs { public UltraGridCell Cell { get; } }
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
    public class CellEventArgs : EventArgs { public UltraGridCell Cell { get; } }
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public class InitializeRowEventArgs : EventArgs { public UltraGridRow Row { get; } }
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public class UltraGrid : Control, ISupportInitialize
    {   public void BeginInit() { } public void EndInit() { }
        public object DataSource { get; set; } public void DataBind() { }
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public RowsCollection Rows { get; } = new RowsCollection();
        public Selected Selected { get; } = new Selected();
        public event ClickCellEventHandler ClickCell; public event CellEventHandler ClickCellButton; public event InitializeRowEventHandler InitializeRow; }
}
