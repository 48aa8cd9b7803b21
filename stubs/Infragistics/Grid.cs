// Stand-in for Infragistics.Win.UltraWinGrid (UltraGrid and its layout, band, column, row and cell model),
// built on a plain Windows Forms DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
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
    public enum PointOfReference { CellText }

    public class ColumnHeader
    {
        public string Caption { get; set; }
        public int VisiblePosition { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; }
    }

    public class UltraGridColumn
    {
        internal readonly bool Bound;
        internal readonly SortIndicator Sort;
        internal PropertyDescriptor Property;

        public UltraGridColumn(string key) { Key = key; Bound = true; }
        public UltraGridColumn(string key, int unboundIndex) { Key = key; }
        /// <summary>
        /// The valueList and sortIndex arguments are ignored in this stub, unlike Infragistics,
        /// where a value list gives the column's cells a list of choices and the sort index orders
        /// the column among several sorted columns.
        /// </summary>
        public UltraGridColumn(string key, int index, object valueList, int sortIndex, SortIndicator sortIndicator, bool hidden)
        {
            Key = key; Bound = index < 0; Sort = sortIndicator; Hidden = hidden;
        }
        public string Key { get; }
        public ColumnHeader Header { get; } = new ColumnHeader();
        public int Width { get; set; }
        public bool Hidden { get; set; }
        public string Format { get; set; }
        public ColumnStyle Style { get; set; }
        public Type DataType { get; set; }
        public object DefaultCellValue { get; set; }
        public Infragistics.Win.Appearance CellAppearance { get; set; }
        public Infragistics.Win.Appearance CellButtonAppearance { get; set; } = new Infragistics.Win.Appearance();
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }

        internal Type ValueType => DataType ?? (Property == null ? null : Nullable.GetUnderlyingType(Property.PropertyType) ?? Property.PropertyType);
        internal ColumnStyle StyleResolved => Style != ColumnStyle.Default ? Style : ValueType == typeof(bool) ? ColumnStyle.CheckBox : ColumnStyle.Default;
        internal bool IsButton => StyleResolved == ColumnStyle.Button || StyleResolved == ColumnStyle.EditButton;
    }

    public class ColumnsCollection : List<UltraGridColumn>
    {
        public void AddRange(object[] columns) { foreach (UltraGridColumn c in columns) Add(c); }
    }

    public class SummarySettings
    {
        internal readonly string SourceKey, PositionKey;

        /// <summary>
        /// The summary type, custom calculator and position are ignored in this stub, so every
        /// summary shown in the footer is a sum of its source column, unlike Infragistics, which
        /// computes the average, count, minimum, maximum, custom or formula result that SummaryType
        /// names.
        /// </summary>
        public SummarySettings(string key, SummaryType type, object customCalculator, string sourceColumnKey, int sourceColumnIndex, bool sourceColumnIsInBand, string bandKey, int bandIndex, SummaryPosition position, string positionColumnKey, int positionColumnIndex, bool positionColumnIsInBand)
        {
            SourceKey = sourceColumnKey; PositionKey = positionColumnKey ?? sourceColumnKey;
        }
        public SummarySettings(string key, SummaryType type, object customCalculator, string sourceColumnKey, PointOfReference sourceColumnIndex, bool sourceColumnIsInBand, string bandKey, int bandIndex, SummaryPosition position, string positionColumnKey, PointOfReference positionColumnIndex, bool positionColumnIsInBand)
            : this(key, type, customCalculator, sourceColumnKey, 0, sourceColumnIsInBand, bandKey, bandIndex, position, positionColumnKey, 0, positionColumnIsInBand) { }
        public Infragistics.Win.Appearance Appearance { get; set; }
        public string DisplayFormat { get; set; }
        public Infragistics.Win.Appearance GroupBySummaryValueAppearance { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; } = SummaryDisplayAreas.Default;
        // Only footer sums are drawn (no rows are ever grouped).
        internal bool InFooter => (SummaryDisplayArea & (SummaryDisplayAreas.Default | SummaryDisplayAreas.Bottom | SummaryDisplayAreas.BottomFixed | SummaryDisplayAreas.Top | SummaryDisplayAreas.TopFixed)) != 0;
    }

    public class SummarySettingsCollection : List<SummarySettings> { }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex) { }
        public ColumnsCollection Columns { get; } = new ColumnsCollection();
        public SummarySettingsCollection Summaries { get; } = new SummarySettingsCollection();
        public string SummaryFooterCaption { get; set; }
    }

    public class BandsSerializer
    {
        internal UltraGridBand Band;
        public void Add(UltraGridBand band) { Band = band; }
    }

    public class GroupByBox
    {
        public Infragistics.Win.Appearance Appearance { get; set; }
        public Infragistics.Win.Appearance BandLabelAppearance { get; set; }
        public Infragistics.Win.Appearance PromptAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool Hidden { get; set; }
    }

    public class UltraGridOverride
    {
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public Infragistics.Win.Appearance ActiveCellAppearance { get; set; }
        public Infragistics.Win.Appearance ActiveRowAppearance { get; set; }
        public Infragistics.Win.Appearance CardAreaAppearance { get; set; }
        public Infragistics.Win.Appearance CellAppearance { get; set; }
        public Infragistics.Win.Appearance GroupByRowAppearance { get; set; }
        public Infragistics.Win.Appearance HeaderAppearance { get; set; }
        public Infragistics.Win.Appearance RowAppearance { get; set; }
        public Infragistics.Win.Appearance TemplateAddRowAppearance { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public int CellPadding { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
    }

    public class UltraGridLayout
    {
        public Infragistics.Win.Appearance Appearance { get; set; }
        public BandsSerializer BandsSerializer { get; } = new BandsSerializer();
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public AutoFitStyle AutoFitStyle { get; set; }
    }

    public class UltraGridCell
    {
        private object value;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column, object value) { Row = row; Column = column; this.value = value; }

        // The raw value; a value set from code is converted to the column's DataType (CheckState -> bool).
        public object Value
        {
            get => value;
            set
            {
                Type t = Column.ValueType;
                this.value = value == null || value is DBNull || t == null || t.IsInstanceOfType(value) ? value : Convert.ChangeType(value, t);
                Row.Show();
            }
        }
        /// <summary>
        /// storeInUndo is ignored in this stub, unlike Infragistics, where it decides whether the
        /// change is kept in the grid's undo history.
        /// </summary>
        public void SetValue(object value, bool storeInUndo) { Value = value; }
        public ColumnStyle StyleResolved => Column.StyleResolved;
        public UltraGridColumn Column { get; }
        public UltraGridRow Row { get; }
        public Infragistics.Win.Appearance Appearance { get; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance ButtonAppearance { get; } = new Infragistics.Win.Appearance();
        public Activation Activation { get; set; }
    }

    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        private readonly List<UltraGridCell> cells = new List<UltraGridCell>();
        internal void Add(UltraGridCell cell) => cells.Add(cell);
        public UltraGridCell this[string key] => cells.Find(c => c.Column.Key == key) ?? throw new ArgumentException("Key not found: " + key, nameof(key));
        public bool Exists(string key) => cells.Exists(c => c.Column.Key == key);
        public IEnumerator<UltraGridCell> GetEnumerator() => cells.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraGridRow
    {
        internal readonly UltraGrid Grid;
        internal DataGridViewRow View;

        internal UltraGridRow(UltraGrid grid) { Grid = grid; }
        public CellsCollection Cells { get; } = new CellsCollection();
        public void Refresh() => Show();
        internal void Show() { if (View != null) Grid.ShowRow(this); }
    }

    public class RowsCollection : List<UltraGridRow>
    {
        public void ExpandAll(bool recursive) { } // rows are never grouped
    }

    public class SelectedRowsCollection : List<UltraGridRow> { }

    public class Selected
    {
        private readonly UltraGrid grid;
        internal Selected(UltraGrid grid) { this.grid = grid; }
        public SelectedRowsCollection Rows => grid.SelectedRows();
    }

    public class ClickCellEventArgs : EventArgs { public ClickCellEventArgs(UltraGridCell cell) { Cell = cell; } public UltraGridCell Cell { get; } }
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
    public class CellEventArgs : EventArgs { public CellEventArgs(UltraGridCell cell) { Cell = cell; } public UltraGridCell Cell { get; } }
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public class InitializeRowEventArgs : EventArgs { public InitializeRowEventArgs(UltraGridRow row) { Row = row; } public UltraGridRow Row { get; } }
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);

    // Binds a list (entities or anonymous types), merges the designer band's columns by key, keeps the unbound
    // columns' values in the cells, and shows everything in a read-only DataGridView with a footer of sums.
    public class UltraGrid : Control, ISupportInitialize
    {
        /// <summary>
        /// The view is always read-only in this stub, so the Override's AllowUpdate, AllowAddNew
        /// and AllowDelete settings have no effect, unlike Infragistics, where they let the user
        /// edit, add and delete rows.
        /// </summary>
        private readonly DataGridView view = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, MultiSelect = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false, BackgroundColor = SystemColors.Window
        };
        private readonly Panel footer = new Panel { Dock = DockStyle.Bottom, Height = 20, Visible = false };
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();
        private readonly RowsCollection rows = new RowsCollection();
        private object dataSource;
        private bool dirty;

        public UltraGrid()
        {
            Selected = new Selected(this);
            Controls.Add(view);
            Controls.Add(footer);
            footer.Paint += PaintFooter;
            view.ColumnWidthChanged += (s, e) => footer.Invalidate();
            view.Scroll += (s, e) => footer.Invalidate();
            view.SizeChanged += (s, e) => ExtendLastColumn();
            view.CellClick += CellClicked;
            view.HandleCreated += (s, e) => BeginInvoke((Action)view.ClearSelection); // nothing is selected until the user clicks
        }
        public void BeginInit() { }
        public void EndInit() { }
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public Selected Selected { get; }
        public RowsCollection Rows { get { if (dirty) DataBind(); return rows; } }
        public event ClickCellEventHandler ClickCell;
        public event CellEventHandler ClickCellButton;
        public event InitializeRowEventHandler InitializeRow;

        // Binding happens on DataBind; a DataSource left without one is bound when the rows are needed.
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                dirty = true;
                if (IsHandleCreated) BeginInvoke((Action)(() => { if (dirty) DataBind(); }));
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (dirty) DataBind();
        }

        public void DataBind()
        {
            dirty = false;
            var band = Band;
            var props = dataSource == null ? new PropertyDescriptorCollection(null) : ListBindingHelper.GetListItemProperties(dataSource);
            columns.Clear();
            foreach (var c in band?.Columns ?? new ColumnsCollection())
            {
                c.Property = c.Bound ? props.Find(c.Key, false) : null;
                if (!c.Bound || c.Property != null) columns.Add(c);
            }
            int position = columns.Count == 0 ? 0 : columns.Max(c => c.Header.VisiblePosition) + 1;
            foreach (PropertyDescriptor p in props)
                if (!columns.Exists(c => c.Bound && c.Key == p.Name) && (p.PropertyType == typeof(string) || !typeof(IEnumerable).IsAssignableFrom(p.PropertyType)))
                    columns.Add(new UltraGridColumn(p.Name) { Property = p, Header = { VisiblePosition = position++ } });

            foreach (var old in rows) old.View = null;
            rows.Clear();
            if (dataSource != null)
                foreach (var item in (IEnumerable)ListBindingHelper.GetList(dataSource))
                {
                    var row = new UltraGridRow(this);
                    foreach (var c in columns) row.Cells.Add(new UltraGridCell(row, c, c.Bound ? c.Property.GetValue(item) : c.DefaultCellValue));
                    rows.Add(row);
                }
            // Only the first bound column with an ascending or descending indicator sorts the
            // rows, and only once per bind, unlike Infragistics, which can sort by several columns
            // in turn and sorts again as values change.
            var sort = columns.FirstOrDefault(c => c.Bound && (c.Sort == SortIndicator.Ascending || c.Sort == SortIndicator.Descending));
            if (sort != null)
            {
                var sorted = sort.Sort == SortIndicator.Ascending ? rows.OrderBy(r => r.Cells[sort.Key].Value, Comparer<object>.Default).ToList()
                    : rows.OrderByDescending(r => r.Cells[sort.Key].Value, Comparer<object>.Default).ToList();
                rows.Clear();
                rows.AddRange(sorted);
            }
            foreach (var row in rows) InitializeRow?.Invoke(this, new InitializeRowEventArgs(row));
            Render();
        }

        private void Render()
        {
            var o = DisplayLayout.Override;
            view.SuspendLayout();
            view.Rows.Clear();
            view.Columns.Clear();
            view.RowHeadersVisible = o.RowSelectors == DefaultableBoolean.True;
            view.SelectionMode = o.CellClickAction == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
            view.AutoSizeColumnsMode = DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (var c in columns.OrderBy(c => c.Header.VisiblePosition))
            {
                DataGridViewColumn dc = c.StyleResolved == ColumnStyle.CheckBox ? new DataGridViewCheckBoxColumn()
                    : c.IsButton ? new DataGridViewButtonColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                dc.Name = c.Key;
                dc.HeaderText = c.Header.Caption ?? c.Key;
                dc.Visible = !c.Hidden;
                dc.Width = c.Width > 0 ? c.Width : 100;
                dc.FillWeight = dc.Width;
                // Headers never sort here, so HeaderClickAction is ignored, unlike Infragistics,
                // where SortSingle or SortMulti sorts the rows when the user clicks a header.
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                dc.DefaultCellStyle.Format = c.Format;
                dc.DefaultCellStyle.Alignment = CellAlign(c.CellAppearance);
                dc.HeaderCell.Style.Alignment = CellAlign(c.Header.Appearance ?? o.HeaderAppearance);
                dc.Tag = c;
                view.Columns.Add(dc);
            }
            ExtendLastColumn();
            if (rows.Count > 0) view.Rows.Add(rows.Count);
            for (int i = 0; i < rows.Count; i++)
            {
                rows[i].View = view.Rows[i];
                view.Rows[i].Tag = rows[i];
                ShowRow(rows[i]);
            }
            view.ResumeLayout();
            view.ClearSelection();
            footer.Visible = Band?.Summaries.Exists(s => s.InFooter) == true;
            footer.Invalidate();
        }

        // The last visible column takes the width the others leave.
        private void ExtendLastColumn()
        {
            if (DisplayLayout.AutoFitStyle != AutoFitStyle.ExtendLastColumn) return;
            var shown = view.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
            if (shown.Count == 0) return;
            var last = shown.Last();
            int rest = view.ClientSize.Width - shown.Take(shown.Count - 1).Sum(c => c.Width) - SystemInformation.VerticalScrollBarWidth - 4;
            last.Width = Math.Max(((UltraGridColumn)last.Tag).Width > 0 ? ((UltraGridColumn)last.Tag).Width : 100, rest);
        }

        private UltraGridBand Band => DisplayLayout.BandsSerializer.Band;

        private static DataGridViewContentAlignment CellAlign(Infragistics.Win.Appearance a)
        {
            switch (a?.HAlignName)
            {
                case "Center": return DataGridViewContentAlignment.MiddleCenter;
                case "Right": return DataGridViewContentAlignment.MiddleRight;
                default: return DataGridViewContentAlignment.MiddleLeft;
            }
        }

        // Puts a row's cell values and appearances on screen.
        internal void ShowRow(UltraGridRow row)
        {
            foreach (var cell in row.Cells)
            {
                var vc = row.View.Cells[cell.Column.Key];
                vc.Value = cell.Column.StyleResolved == ColumnStyle.CheckBox ? true.Equals(cell.Value) : cell.Value is DBNull ? null : cell.Value;
                if (!cell.Appearance.BackColor.IsEmpty) vc.Style.BackColor = cell.Appearance.BackColor;
                if (!cell.Appearance.ForeColor.IsEmpty) vc.Style.ForeColor = cell.Appearance.ForeColor;
                if (cell.Column.IsButton && (cell.Activation == Activation.Disabled || cell.Activation == Activation.NoEdit)) vc.Style.ForeColor = SystemColors.GrayText;
            }
            footer.Invalidate();
        }

        internal SelectedRowsCollection SelectedRows()
        {
            var selected = new SelectedRowsCollection();
            selected.AddRange(view.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => (UltraGridRow)r.Tag));
            return selected;
        }

        // ClickCell on every data cell; ClickCellButton too on a button cell that its Activation lets be pressed.
        // Both run after the DataGridView has finished with the click, so handlers may bind again.
        private void CellClicked(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var row = (UltraGridRow)view.Rows[e.RowIndex].Tag;
            var cell = row.Cells[view.Columns[e.ColumnIndex].Name];
            BeginInvoke((Action)(() =>
            {
                ClickCell?.Invoke(this, new ClickCellEventArgs(cell));
                if (cell.Column.IsButton && (cell.Activation == Activation.AllowEdit || cell.Activation == Activation.ActivateOnly))
                    ClickCellButton?.Invoke(this, new CellEventArgs(cell));
            }));
        }

        private void PaintFooter(object sender, PaintEventArgs e)
        {
            var band = Band;
            if (band == null) return;
            TextRenderer.DrawText(e.Graphics, band.SummaryFooterCaption ?? "", Font, new Point(4, 3), ForeColor);
            foreach (var s in band.Summaries.Where(s => s.InFooter))
            {
                decimal sum = rows.Where(r => r.Cells.Exists(s.SourceKey)).Select(r => r.Cells[s.SourceKey].Value)
                    .Where(v => v != null && !(v is DBNull)).Sum(v => Convert.ToDecimal(v));
                string text = string.Format(s.DisplayFormat ?? "{0}", sum);
                var dc = view.Columns[s.PositionKey];
                if (dc == null || !dc.Visible) continue;
                var r = view.GetColumnDisplayRectangle(dc.Index, false);
                if (r.Width > 0)
                    TextRenderer.DrawText(e.Graphics, text, Font, new Rectangle(r.X, 0, r.Width - 2, footer.Height), ForeColor,
                        TextFormatFlags.VerticalCenter | (CellAlign(s.Appearance) == DataGridViewContentAlignment.MiddleRight ? TextFormatFlags.Right : TextFormatFlags.Left));
            }
        }
    }
}
