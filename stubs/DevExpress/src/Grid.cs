// Stands in for the commercial UI suite (DevExpress.XtraGrid, DevExpress.Data): a grid control wrapping a
// DataGridView in virtual mode; its view shows the rows of the data source (filtered and sorted here) and
// answers the row, column and selection calls in row handles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}
namespace DevExpress.Data.Filtering { public enum FindPanelParserKind { Default, And, Or, Exact, DX14 } }
namespace DevExpress.Data.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Mask { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Filtering
{
    public class FilterPopupExcelDataEventArgs : EventArgs
    {
        public FilterPopupExcelDataEventArgs(GridColumn column, object[] values, string[] displayTexts) { Column = column; Values = values; DisplayTexts = displayTexts; }
        public GridColumn Column { get; }
        public object[] Values { get; }
        public string[] DisplayTexts { get; }
    }
    public delegate void FilterPopupExcelDataEventHandler(object sender, FilterPopupExcelDataEventArgs e);
}

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    /// <summary>Hosts a DataGridView that its main view fills and paints.</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int NewItemRowHandle = -2147483647;
        public const int InvalidRowHandle = -2147483648;
        BaseView mainView; object dataSource; string dataMember = "";
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
            RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, ReadOnly = true, AutoGenerateColumns = false,
            BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.None
        };
        public GridControl()
        {
            Controls.Add(Grid);
            Grid.Click += (s, e) => OnClick(e);
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            Grid.MouseUp += (s, e) => OnMouseUp(e);
            Grid.MouseMove += (s, e) => OnMouseMove(e);
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Grid.KeyPress += (s, e) => OnKeyPress(e);
            Grid.Paint += (s, e) => OnPaint(e);
        }
        public BaseView MainView { get => mainView; set { mainView = value; value?.Attach(this); } }
        public BaseView DefaultView => mainView;
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<BaseView> Views => ViewCollection;
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public object DataSource { get => dataSource; set { dataSource = value; mainView?.SetDataSource(BindingContext, value, dataMember); } }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; if (dataSource != null) mainView?.SetDataSource(BindingContext, dataSource, dataMember); } }
        /// <summary>
        /// UseEmbeddedNavigator is only stored, so no record navigator ever appears, whereas
        /// DevExpress shows a navigator at the bottom of the grid when it is true.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public new BorderStyle BorderStyle { get => Grid.BorderStyle; set => Grid.BorderStyle = value; }
        public void ForceInitialize() { mainView?.Attach(this); }
        public void RefreshDataSource() => mainView?.RefreshData();
        /// <summary>
        /// BeginUpdate here only suspends the DataGridView's layout, so the grid still repaints.
        /// EndUpdate then reloads the main view's rows. DevExpress's BeginUpdate blocks the
        /// control's visual updates until EndUpdate.
        /// </summary>
        public void BeginUpdate() => Grid.SuspendLayout();
        public void EndUpdate() { Grid.ResumeLayout(); mainView?.RefreshData(); }
        public void BeginInit() { }
        public void EndInit() { mainView?.Attach(this); }
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) => base.AddRange(items);
    }
}

namespace DevExpress.XtraGrid.Registrator { internal static class NamespaceMarker { } }

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool AllowSort { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
    }

    /// <summary>A column of a view: field, caption, format, editor and sort.</summary>
    public class GridColumn : Component
    {
        bool visible; int visibleIndex = -1; ColumnSortOrder sortOrder; int width = 75;
        internal ColumnView View;
        public GridColumn() { }
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; }
        public string GetCaption() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public bool Visible { get => visible; set { visible = value; if (value && visibleIndex < 0) visibleIndex = View?.Columns.Count(c => c.Visible && c != this) ?? 0; if (!value) visibleIndex = -1; View?.Rebuild(); } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; View?.Rebuild(); } }
        public int Width { get => width; set { width = value; View?.Rebuild(); } }
        public int MinWidth { get; set; } = 20;
        /// <summary>
        /// MaxWidth is only stored and Rebuild never passes it to the DataGridView column, so a
        /// column can grow past it. In DevExpress, MaxWidth caps the column's width.
        /// </summary>
        public int MaxWidth { get; set; }
        public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public RepositoryItem ColumnEdit { get; set; }
        /// <summary>
        /// SortMode is only stored, and RefreshData always sorts by the field's raw value, whereas
        /// DevExpress sorts by display text when SortMode is DisplayText.
        /// </summary>
        public ColumnSortMode SortMode { get; set; }
        public ColumnSortOrder SortOrder { get => sortOrder; set { sortOrder = value; View?.RefreshData(); } }
        public int SortIndex { get; set; } = -1;
        public UnboundColumnType UnboundType { get; set; }
        /// <summary>The width that fits the caption and every cell's text.</summary>
        public int GetBestWidth()
        {
            var v = View; var f = Control.DefaultFont;
            int w = TextRenderer.MeasureText(GetCaption() ?? "", f).Width;
            if (v != null) for (int i = 0; i < v.RowCount; i++) w = Math.Max(w, TextRenderer.MeasureText(v.GetRowCellDisplayText(i, this) ?? "", f).Width);
            return w + 8;
        }
        public void BestFit() => Width = Math.Max(MinWidth, GetBestWidth());
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView v) { view = v; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Items.Add(Own(c)); view.Rebuild(); }
        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, Own(item)); view.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); view.Rebuild(); }
        protected override void ClearItems() { base.ClearItems(); view.Rebuild(); }
        GridColumn Own(GridColumn c) { c.View = view; return c; }
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);
        public GridColumn AddField(string fieldName) { var c = view.CreateColumn(); c.FieldName = fieldName; c.Name = "col" + fieldName; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView v) { view = v; }
        /// <summary>
        /// Each SortOrder assignment here already refreshes the view, and SortIndex is left as it
        /// was. The order of the infos therefore does not decide which column sorts first; with
        /// SortIndex left at -1, priority falls back to the order in Columns. In DevExpress the
        /// order of the SortInfo entries is the sort priority.
        /// </summary>
        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) { Items.Add(i); i.Column.SortOrder = i.SortOrder; } view.RefreshData(); }
        public void ClearAndAddRange(GridColumnSortInfo[] infos) { Items.Clear(); foreach (var c in view.Columns) c.SortOrder = ColumnSortOrder.None; AddRange(infos); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsBehavior { public bool Editable { get; set; } = true; public bool ReadOnly { get; set; } public bool AllowDeleteRows { get; set; } public bool AutoSelectAllInEditor { get; set; } = true; }
    public class ColumnViewOptionsSelection { public bool MultiSelect { get; set; } public bool EnableAppearanceFocusedRow { get; set; } = true; public bool EnableAppearanceFocusedCell { get; set; } = true; }
    public class ColumnViewOptionsFind { public FindPanelParserKind ParserKind { get; set; } public bool AlwaysVisible { get; set; } }
    public class OptionsLayoutGrid { public bool StoreDataSettings { get; set; } = true; public bool StoreAllOptions { get; set; } public bool StoreAppearance { get; set; } }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex) { Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText, object cell)
        { Cache = cache; Bounds = bounds; Appearance = appearance; RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; Cell = cell; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public object Cell { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(string errorText, int rowHandle) { ErrorText = errorText; RowHandle = rowHandle; }
        public string ErrorText { get; set; }
        public string WindowCaption { get; set; } = "Error";
        public int RowHandle { get; }
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
    }
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public class PrintInitializeEventArgs : EventArgs
    {
        public PrintInitializeEventArgs(PrintingSystemBase ps) { PrintingSystem = ps; }
        public PrintingSystemBase PrintingSystem { get; }
    }
    public delegate void PrintInitializeEventHandler(object sender, PrintInitializeEventArgs e);

    /// <summary>A view of a grid control: its data source and the rows shown.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        public BaseView() { }
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public string ViewCaption { get; set; }
        public object DataSource { get; protected set; }
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public virtual int RowCount => 0;
        public virtual object GetRow(int rowHandle) => null;
        public virtual void RefreshData() { }
        public event PrintInitializeEventHandler PrintInitialize;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        protected internal virtual void Attach(GridControl grid)
        {
            if (GridControl == grid && attached) return;
            GridControl = grid; attached = true;
            var g = grid.Grid;
            g.Click += (s, e) => Click?.Invoke(this, e);
            g.MouseDown += (s, e) => MouseDown?.Invoke(this, new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
            g.MouseUp += (s, e) => MouseUp?.Invoke(this, new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
            g.MouseMove += (s, e) => MouseMove?.Invoke(this, e);
            g.MouseDoubleClick += (s, e) => DoubleClick?.Invoke(this, new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
            g.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            g.KeyPress += (s, e) => KeyPress?.Invoke(this, e);
            if (grid.DataSource != null) SetDataSource(grid.BindingContext, grid.DataSource, grid.DataMember);
        }
        bool attached;
        protected internal virtual void SetDataSource(BindingContext aContext, object aDataSource, string aDataMember) { DataSource = aDataSource; RefreshData(); }
        /// <summary>
        /// Data errors appear as a modal message box owned by the grid control, or not at all when
        /// the view has no grid, whereas DevExpress shows them in a panel inside the grid.
        /// </summary>
        protected virtual void ShowDataControllerErrorPanel(string aError) { if (GridControl != null) MessageBox.Show(GridControl, aError); }
        internal void ReportError(string e) => ShowDataControllerErrorPanel(e);

        /// <summary>Prints the rows shown through a print preview.</summary>
        public void ShowPrintPreview()
        {
            var ps = new PrintingSystemBase();
            PrintInitialize?.Invoke(this, new PrintInitializeEventArgs(ps));
            ps.Lines = PrintLines();
            new XtraPrinting.Preview.PrintPreviewFormEx { PrintingSystem = ps }.Show(GridControl?.FindForm());
        }
        public void Print() { var ps = new PrintingSystemBase(); PrintInitialize?.Invoke(this, new PrintInitializeEventArgs(ps)); ps.Lines = PrintLines(); ps.Print(); }
        protected virtual List<string[]> PrintLines() => new List<string[]>();
        public virtual void SaveLayoutToXml(string xmlFile) { }
        public virtual void RestoreLayoutFromXml(string xmlFile) { }
        public void BeginInit() { }
        public void EndInit() { RefreshData(); }
    }

    /// <summary>A view with columns and row handles (indices of the rows shown).</summary>
    public class ColumnView : BaseView
    {
        protected readonly List<object> rows = new List<object>();
        protected IList list;
        int focused = GridControl.InvalidRowHandle; int update; string filter = ""; bool filterEnabled = true;
        internal bool Syncing;
        public ColumnView() { Columns = CreateColumns(); SortInfo = new GridColumnSortInfoCollection(this); }
        protected virtual GridColumnCollection CreateColumns() => new GridColumnCollection(this);
        protected internal virtual GridColumn CreateColumn() => new GridColumn();
        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        /// <summary>
        /// FocusedColumn is only stored here: it neither follows nor moves the DataGridView's
        /// current cell. In DevExpress, setting it moves cell focus and clicking a cell changes it.
        /// </summary>
        public GridColumn FocusedColumn { get; set; }
        /// <summary>
        /// Setting FindFilterText does not refilter; ApplyFindFilter or another refresh applies it.
        /// Matches then looks for the whole text as one case-insensitive substring of any visible
        /// column's raw value and never reads OptionsFind.ParserKind, which in DevExpress decides
        /// how the find text is parsed.
        /// </summary>
        public string FindFilterText { get; set; } = "";
        public string ActiveFilterString { get => filter; set { filter = value ?? ""; RefreshData(); } }
        public bool ActiveFilterEnabled { get => filterEnabled; set { filterEnabled = value; RefreshData(); } }
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event FilterPopupExcelDataEventHandler FilterPopupExcelData;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event EventHandler RowCountChanged;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler SelectionChanged;

        public override int RowCount => rows.Count;
        public int SelectedRowsCount => GetSelectedRows().Length;
        public bool IsValidRowHandle(int h) => h >= 0 && h < rows.Count;
        public bool IsNewItemRow(int h) => h == GridControl.NewItemRowHandle;
        public override object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? rows[rowHandle] : null;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public int GetDataSourceRowIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? (list?.IndexOf(rows[rowHandle]) ?? rowHandle) : rowHandle;
        public int GetRowHandle(int dataSourceIndex) => list != null && dataSourceIndex >= 0 && dataSourceIndex < list.Count ? rows.IndexOf(list[dataSourceIndex]) : GridControl.InvalidRowHandle;

        string dataMember;
        /// <summary>The rows of the data source: a list, a list source (table), a table of a data set, or any enumeration.</summary>
        IList CurrentList()
        {
            var ds = DataSource;
            if (ds is DataSet set) return !string.IsNullOrEmpty(dataMember) && set.Tables.Contains(dataMember) ? set.Tables[dataMember].DefaultView : set.Tables.Count > 0 ? set.Tables[0].DefaultView : null;
            if (ds is IListSource ls) return ls.GetList();
            if (ds is IList l) return l;
            return ds is IEnumerable e ? e.Cast<object>().ToList() : null;
        }
        internal static object FieldValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            if (row is DataRowView drv) return drv.Row.Table.Columns.Contains(field) ? drv[field] : null;
            if (row is DataRow dr) return dr.Table.Columns.Contains(field) ? dr[field] : null;
            return TypeDescriptor.GetProperties(row)[field]?.GetValue(row);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        public object GetRowCellValue(int rowHandle, string fieldName) => FieldValue(GetRow(rowHandle), fieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) => SetRowCellValue(rowHandle, column?.FieldName, value);
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetRow(rowHandle);
            if (row is DataRowView drv) drv[fieldName] = value ?? DBNull.Value;
            else if (row != null) { var p = TypeDescriptor.GetProperties(row)[fieldName]; p?.SetValue(row, value == null || p.PropertyType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType)); }
            RefreshRow(rowHandle);
        }
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            var v = GetRowCellValue(rowHandle, column);
            var s = v == null || v is DBNull ? "" : column.DisplayFormat.GetDisplayText(v);
            if (CustomColumnDisplayText != null) { var a = new CustomColumnDisplayTextEventArgs(column, v, s, GetDataSourceRowIndex(rowHandle)); CustomColumnDisplayText(this, a); s = a.DisplayText; }
            return s;
        }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { var c = Columns.ColumnByFieldName(fieldName); return c == null ? Convert.ToString(GetRowCellValue(rowHandle, fieldName)) : GetRowCellDisplayText(rowHandle, c); }

        protected internal override void SetDataSource(BindingContext aContext, object aDataSource, string aDataMember)
        {
            DataSource = aDataSource;
            dataMember = aDataMember;
            list = CurrentList();
            if (aDataSource is IBindingList bl) bl.ListChanged += (s, e) => { if (update == 0 && ReferenceEquals(DataSource, aDataSource)) RefreshData(); };
            if (Columns.Count == 0 && list != null) foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(list)) Columns.AddVisible(p.Name);
            RefreshData();
        }

        /// <summary>Rebuilds the rows shown: the data source's rows that pass the filter, sorted.</summary>
        public override void RefreshData()
        {
            if (update > 0) return;
            int old = rows.Count; object focusedRow = GetFocusedRow();
            rows.Clear();
            list = CurrentList();
            if (list != null)
            {
                IEnumerable<object> src = list.Cast<object>().Where(Matches);
                var sorts = Columns.Where(c => c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortIndex).ToList();
                IOrderedEnumerable<object> o = null;
                foreach (var c in sorts)
                {
                    Func<object, object> key = r => FieldValue(r, c.FieldName) is IComparable k && !(k is DBNull) ? k : null;
                    var cmp = Comparer<object>.Create((a, b) => a == null ? (b == null ? 0 : -1) : b == null ? 1 : a.GetType() == b.GetType() ? ((IComparable)a).CompareTo(b) : string.CompareOrdinal(a.ToString(), b.ToString()));
                    o = o == null ? (c.SortOrder == ColumnSortOrder.Ascending ? src.OrderBy(key, cmp) : src.OrderByDescending(key, cmp))
                                  : (c.SortOrder == ColumnSortOrder.Ascending ? o.ThenBy(key, cmp) : o.ThenByDescending(key, cmp));
                }
                rows.AddRange(o ?? src);
            }
            SyncGrid();
            var h = focusedRow != null ? rows.IndexOf(focusedRow) : -1;
            SetFocused(h >= 0 ? h : rows.Count > 0 ? Math.Min(Math.Max(focused, 0), rows.Count - 1) : GridControl.InvalidRowHandle);
            if (old != rows.Count) RowCountChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The filter understands "[Field] LIKE 'pattern'" and "[Field] = 'value'" terms joined by AND, and the find text.</summary>
        bool Matches(object row)
        {
            // Only terms of the form [Field] LIKE, = or <> 'text' are honoured. They compare the
            // field converted to text: LIKE ignores case, while = and <> are exact. Every term
            // found must pass, so OR acts as AND, and any other syntax (unquoted numbers,
            // functions, Not) is skipped and lets the row through. DevExpress parses
            // ActiveFilterString as its full criteria language.
            if (filterEnabled && !string.IsNullOrEmpty(filter))
                foreach (Match m in Regex.Matches(filter, @"\[(?<f>[^\]]+)\]\s*(?<op>LIKE|=|<>)\s*'(?<v>(?:[^']|'')*)'", RegexOptions.IgnoreCase))
                {
                    var v = Convert.ToString(FieldValue(row, m.Groups["f"].Value)) ?? ""; var p = m.Groups["v"].Value.Replace("''", "'"); var op = m.Groups["op"].Value.ToUpperInvariant();
                    bool ok = op == "LIKE" ? Regex.IsMatch(v, "^" + Regex.Escape(p).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline) : op == "=" ? v == p : v != p;
                    if (!ok) return false;
                }
            if (!string.IsNullOrEmpty(FindFilterText))
                return Columns.Where(c => c.Visible).Any(c => (Convert.ToString(FieldValue(row, c.FieldName)) ?? "").IndexOf(FindFilterText, StringComparison.CurrentCultureIgnoreCase) >= 0);
            return true;
        }

        public void ApplyFindFilter(string text) { FindFilterText = text ?? ""; RefreshData(); }
        public void ClearColumnsFilter() { filter = ""; RefreshData(); }

        internal virtual void SyncGrid()
        {
            var g = GridControl?.Grid; if (g == null) return;
            Syncing = true;
            try { g.RowCount = 0; g.RowCount = rows.Count; g.Invalidate(); } finally { Syncing = false; }
        }
        internal virtual void Rebuild() { }

        public int FocusedRowHandle { get => focused; set => SetFocused(value); }
        void SetFocused(int h)
        {
            var g = GridControl?.Grid;
            if (g != null && IsValidRowHandle(h) && g.ColumnCount > 0 && (g.CurrentCell == null || g.CurrentCell.RowIndex != h))
            {
                Syncing = true;
                try { var col = g.CurrentCell?.ColumnIndex ?? g.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible)?.Index ?? 0; g.CurrentCell = g.Rows[h].Cells[col]; } catch (InvalidOperationException) { } finally { Syncing = false; }
            }
            if (h == focused) return;
            var prev = focused; focused = h;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, h));
        }
        internal void GridCurrentChanged(int h) { if (!Syncing) SetFocused(h); }

        public int[] GetSelectedRows()
        {
            var g = GridControl?.Grid;
            if (g == null) return IsValidRowHandle(focused) ? new[] { focused } : new int[0];
            return g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }
        public void SelectRow(int rowHandle) { var g = GridControl?.Grid; if (g != null && IsValidRowHandle(rowHandle) && rowHandle < g.RowCount) g.Rows[rowHandle].Selected = true; }
        public void UnselectRow(int rowHandle) { var g = GridControl?.Grid; if (g != null && IsValidRowHandle(rowHandle) && rowHandle < g.RowCount) g.Rows[rowHandle].Selected = false; }
        public void ClearSelection() => GridControl?.Grid.ClearSelection();
        public void SelectAll() => GridControl?.Grid.SelectAll();
        public bool IsRowSelected(int rowHandle) => GetSelectedRows().Contains(rowHandle);
        public void BeginSelection() { }
        /// <summary>
        /// BeginSelection does nothing, and SelectionChanged is raised only here, never when clicks
        /// or SelectRow change the DataGridView's selection. In DevExpress the event follows
        /// selection changes, batched between BeginSelection and EndSelection.
        /// </summary>
        public void EndSelection() => SelectionChanged?.Invoke(this, EventArgs.Empty);
        public void BeginUpdate() => update++;
        public void EndUpdate() { if (update > 0) update--; RefreshData(); }
        public void BeginDataUpdate() => BeginUpdate();
        public void EndDataUpdate() => EndUpdate();
        public void BeginSort() => update++;
        public void EndSort() => EndUpdate();
        public void RefreshRow(int rowHandle) { var g = GridControl?.Grid; if (g != null && rowHandle >= 0 && rowHandle < g.RowCount) g.InvalidateRow(rowHandle); }
        public void InvalidateRow(int rowHandle) => RefreshRow(rowHandle);
        public void LayoutChanged() => Rebuild();
        public void DeleteRow(int rowHandle)
        {
            var r = GetRow(rowHandle);
            if (r is DataRowView drv) drv.Delete(); else if (r != null && list != null && !list.IsReadOnly && !list.IsFixedSize) list.Remove(r);
            RefreshData();
        }
        public void DeleteSelectedRows() { foreach (var r in GetSelectedRows().Select(GetRow).ToList()) { if (r is DataRowView d) d.Delete(); else list?.Remove(r); } RefreshData(); }
        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveLast() => FocusedRowHandle = rows.Count - 1;
        public void MoveNext() { if (focused + 1 < rows.Count) FocusedRowHandle = focused + 1; }
        public void MovePrev() { if (focused > 0) FocusedRowHandle = focused - 1; }
        /// <summary>
        /// PostEditor returns true even when the DataGridView's EndEdit fails, whereas DevExpress's
        /// PostEditor returns false when the editor's value could not be saved.
        /// </summary>
        public bool PostEditor() { GridControl?.Grid.EndEdit(); return true; }
        public void CloseEditor() => GridControl?.Grid.EndEdit();
        public bool UpdateCurrentRow() => ValidateFocused();
        public void CopyToClipboard()
        {
            var lines = GetSelectedRows().Select(h => string.Join("\t", Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Select(c => GetRowCellDisplayText(h, c))));
            var t = string.Join(Environment.NewLine, lines); if (t.Length > 0) Clipboard.SetText(t);
        }
        /// <summary>
        /// The column argument is not used: the text goes to the current row's ErrorText, and with
        /// row headers hidden the DataGridView shows no error icon for it. DevExpress marks the
        /// given column's cell with an error icon.
        /// </summary>
        public void SetColumnError(GridColumn column, string errorText) { var g = GridControl?.Grid; if (g != null && g.CurrentRow != null) g.CurrentRow.ErrorText = errorText ?? ""; }
        public void ClearColumnErrors() { var g = GridControl?.Grid; if (g?.CurrentRow != null) g.CurrentRow.ErrorText = ""; }
        public void BestFitColumns() { foreach (var c in Columns.Where(c => c.Visible)) c.Width = Math.Max(c.MinWidth, c.GetBestWidth()); }

        internal bool RaiseShowingEditor() { var a = new CancelEventArgs(); ShowingEditor?.Invoke(this, a); return !a.Cancel; }
        internal bool ValidateFocused()
        {
            if (ValidateRow == null) return true;
            var a = new ValidateRowEventArgs(focused, GetRow(focused)); ValidateRow(this, a);
            if (a.Valid) return true;
            var x = new InvalidRowExceptionEventArgs(a.ErrorText, focused); InvalidRowException?.Invoke(this, x);
            if (x.ExceptionMode == ExceptionMode.DisplayError) MessageBox.Show(GridControl, x.ErrorText, x.WindowCaption);
            return x.ExceptionMode == ExceptionMode.Ignore;
        }
        internal string[] RaiseFilterPopup(GridColumn c, object[] values, string[] texts) { FilterPopupExcelData?.Invoke(this, new FilterPopupExcelDataEventArgs(c, values, texts)); return texts; }

        protected override List<string[]> PrintLines()
        {
            var cols = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            var l = new List<string[]> { cols.Select(c => c.GetCaption()).ToArray() };
            for (int i = 0; i < rows.Count; i++) l.Add(cols.Select(c => GetRowCellDisplayText(i, c)).ToArray());
            return l;
        }

        /// <summary>Writes the columns' layout (visibility, order, width, sort) and the filter.</summary>
        public override void SaveLayoutToXml(string xmlFile)
        {
            // The XML format is this stub's own: a Layout root with Column elements keyed by Name
            // or FieldName, with no StoreAllOptions or StoreAppearance content. Layout files saved
            // by DevExpress use a different format, and RestoreLayoutFromXml throws when
            // VisibleIndex, Width or Sort is absent, because it casts or parses each attribute.
            new XElement("Layout", new XAttribute("Filter", OptionsLayout.StoreDataSettings ? filter : ""),
                Columns.Select(c => new XElement("Column", new XAttribute("Name", c.Name ?? c.FieldName), new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width),
                    new XAttribute("Sort", OptionsLayout.StoreDataSettings ? c.SortOrder : ColumnSortOrder.None)))).Save(xmlFile);
        }
        public override void RestoreLayoutFromXml(string xmlFile)
        {
            var x = XElement.Load(xmlFile);
            update++;
            foreach (var e in x.Elements("Column"))
            {
                var c = Columns.ColumnByName((string)e.Attribute("Name")) ?? Columns.ColumnByFieldName((string)e.Attribute("Name"));
                if (c == null) continue;
                c.VisibleIndex = (int)e.Attribute("VisibleIndex"); c.Width = (int)e.Attribute("Width");
                c.SortOrder = (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), (string)e.Attribute("Sort"));
            }
            filter = (string)x.Attribute("Filter") ?? "";
            update--;
            Rebuild(); RefreshData();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }
    public class GridOptionsView
    {
        public bool ShowColumnHeaders { get; set; } = true;
        /// <summary>
        /// Grouping and the group panel do not exist here. ShowGroupPanel, ShowIndicator,
        /// ShowFilterPanelMode, RowAutoHeight, ShowButtonMode and the even/odd row options are only
        /// stored, whereas DevExpress draws the group panel, row indicator and even/odd appearances
        /// as these options say.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowHorizontalLines { get; set; } = true;
        public bool ShowVerticalLines { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public Base.ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
    }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
    /// <summary>
    /// No context menus are built, so these flags change nothing, whereas DevExpress shows menus
    /// such as the column header menu when they are true.
    /// </summary>
    public class GridOptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; public bool EnableGroupPanelMenu { get; set; } = true; }

    public class RowClickEventArgs : DXMouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : DXMouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    /// <summary>A table view: one grid column per visible column, rows drawn by the DataGridView.</summary>
    public class GridView : ColumnView
    {
        readonly Dictionary<int, AppearanceObject> rowLooks = new Dictionary<int, AppearanceObject>();
        public GridView() { }
        public GridView(GridControl ownerGrid) { GridControl = ownerGrid; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public string NewItemRowText { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public int RowHeight { get; set; } = -1;
        public int FixedLineWidth { get; set; } = 1;
        public BorderStyles BorderStyle { get => GridControl?.Grid.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; set { if (GridControl != null) GridControl.Grid.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        public int TopRowIndex
        {
            get => GridControl?.Grid.FirstDisplayedScrollingRowIndex ?? 0;
            set { var g = GridControl?.Grid; if (g != null && value >= 0 && value < g.RowCount) g.FirstDisplayedScrollingRowIndex = value; }
        }
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowStyleEventHandler RowStyle;

        public GridViewInfo GetViewInfo() => new GridViewInfo(this);
        internal AppearanceObject RowLook(int h) => rowLooks.TryGetValue(h, out var a) ? a : (rowLooks[h] = new AppearanceObject());

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var g = GridControl?.Grid; var hi = new GridHitInfo { HitPoint = pt, RowHandle = GridControl.InvalidRowHandle };
            if (g == null) return hi;
            var t = g.HitTest(pt.X, pt.Y);
            hi.HitTest = t.Type == DataGridViewHitTestType.Cell ? GridHitTest.RowCell : t.Type == DataGridViewHitTestType.ColumnHeader ? GridHitTest.Column : t.Type == DataGridViewHitTestType.RowHeader ? GridHitTest.RowIndicator : GridHitTest.None;
            if (t.RowIndex >= 0) hi.RowHandle = t.RowIndex;
            if (t.ColumnIndex >= 0) hi.Column = g.Columns[t.ColumnIndex].Tag as GridColumn;
            return hi;
        }

        protected internal override void Attach(GridControl grid)
        {
            var first = GridControl != grid || grid.Grid.Tag != this;
            base.Attach(grid);
            if (!first) return;
            var g = grid.Grid; g.Tag = this;
            g.CellValueNeeded += (s, e) => { if (e.RowIndex < RowCount && g.Columns[e.ColumnIndex].Tag is GridColumn c) e.Value = c.ColumnEdit is RepositoryItemCheckEdit ? GetRowCellValue(e.RowIndex, c) : GetRowCellDisplayText(e.RowIndex, c); };
            g.CellValuePushed += (s, e) => { if (g.Columns[e.ColumnIndex].Tag is GridColumn c) SetRowCellValue(e.RowIndex, c, e.Value); };
            g.CurrentCellChanged += (s, e) => GridCurrentChanged(g.CurrentCell == null ? GridControl.InvalidRowHandle : g.CurrentCell.RowIndex >= RowCount ? GridControl.NewItemRowHandle : g.CurrentCell.RowIndex);
            g.CellBeginEdit += (s, e) => { if (!RaiseShowingEditor()) e.Cancel = true; };
            g.RowValidating += (s, e) => { if (!Syncing && e.RowIndex == FocusedRowHandle && !ValidateFocused()) e.Cancel = true; };
            g.NewRowNeeded += (s, e) => { if (list is IBindingList bl && bl.AllowNew) { bl.AddNew(); RefreshData(); } };
            g.CellFormatting += (s, e) =>
            {
                var a = new AppearanceObject(); a.Assign(Appearance.Row);
                if (rowLooks.TryGetValue(e.RowIndex, out var look)) a.Assign(look);
                RowStyle?.Invoke(this, new RowStyleEventArgs(e.RowIndex, a));
                if (!a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
                if (!a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
                if (a.Options.UseFont) e.CellStyle.Font = a.Font;
                // Only the row style's back colour, fore colour and font reach the cell. A
                // column's AppearanceCell fore colour then overrides the row style whatever
                // RowStyleEventArgs.HighPriority says, and the other AppearanceCell settings and
                // AppearanceHeader are never applied. In DevExpress a high-priority row style wins
                // over the column's cell appearance.
                if (g.Columns[e.ColumnIndex].Tag is GridColumn c && !c.AppearanceCell.ForeColor.IsEmpty) e.CellStyle.ForeColor = c.AppearanceCell.ForeColor;
            };
            g.CellPainting += OnCellPainting;
            g.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                var me = new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
                RowClick?.Invoke(this, new RowClickEventArgs(me, e.RowIndex));
                var c = e.ColumnIndex >= 0 ? g.Columns[e.ColumnIndex].Tag as GridColumn : null;
                RowCellClick?.Invoke(this, new RowCellClickEventArgs(me, e.RowIndex, c, GetRowCellValue(e.RowIndex, c)));
            };
            g.ColumnHeaderMouseClick += (s, e) =>
            {
                if (!(g.Columns[e.ColumnIndex].Tag is GridColumn c) || !c.OptionsColumn.AllowSort) return;
                var next = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
                foreach (var o in Columns) if (o != c) o.SortOrder = ColumnSortOrder.None;
                c.SortOrder = next;
            };
            g.ColumnWidthChanged += (s, e) => { if (!Syncing && e.Column.Tag is GridColumn c) c.Width = e.Column.Width; };
            Rebuild(); SyncGrid();
        }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(GridControl.Grid.Columns[e.ColumnIndex].Tag is GridColumn c) || e.RowIndex >= RowCount) return;
            var text = Convert.ToString(e.FormattedValue);
            var be = c.ColumnEdit as RepositoryItemButtonEdit;
            var cell = be != null ? new GridCellInfo(new ButtonEditViewInfo(be)) : new GridCellInfo(null);
            var app = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor };
            var a = new RowCellCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.CellBounds, app, e.RowIndex, c, GetRowCellValue(e.RowIndex, c), text, cell);
            // The handler gets a fresh appearance that nothing reads back. Changing e.Appearance
            // without drawing the cell alters nothing; only Handled or a new DisplayText takes
            // effect. In DevExpress, appearance changes made in this handler are used when the
            // grid then draws the cell.
            CustomDrawCell?.Invoke(this, a);
            if (a.Handled) { e.Handled = true; return; }
            if (be != null && be.TextEditStyle == TextEditStyles.HideTextEditor && be.Buttons.Count > 0)
            {
                // A button cell: the cell is painted as its first editor button.
                var b = be.Buttons[0]; var r = Rectangle.Inflate(e.CellBounds, -1, -1);
                e.PaintBackground(e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0);
                ButtonRenderer.DrawButton(e.Graphics, r, System.Windows.Forms.VisualStyles.PushButtonState.Normal);
                var img = b.ImageOptions.Image ?? b.Image; var tr = r;
                if (img != null) { e.Graphics.DrawImage(img, r.X + 4, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height); tr.X += img.Width + 8; tr.Width -= img.Width + 8; }
                TextRenderer.DrawText(e.Graphics, b.Caption ?? a.DisplayText, e.CellStyle.Font, tr, b.Appearance.ForeColor.IsEmpty ? e.CellStyle.ForeColor : b.Appearance.ForeColor, TextFormatFlags.VerticalCenter | (img != null ? TextFormatFlags.Left : TextFormatFlags.HorizontalCenter) | TextFormatFlags.WordBreak);
                e.Handled = true;
            }
            else if (a.DisplayText != text) { e.PaintBackground(e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0); TextRenderer.DrawText(e.Graphics, a.DisplayText, e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left); e.Handled = true; }
        }

        /// <summary>Makes the DataGridView's columns from the visible columns, in their order.</summary>
        internal override void Rebuild()
        {
            var g = GridControl?.Grid; if (g == null || g.Tag != this) return;
            Syncing = true;
            try
            {
                g.Columns.Clear();
                foreach (var c in Columns.Where(x => x.Visible).OrderBy(x => x.VisibleIndex))
                {
                    DataGridViewColumn col = c.ColumnEdit is RepositoryItemCheckEdit ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    col.HeaderText = c.GetCaption(); col.Tag = c; col.Name = c.Name ?? c.FieldName; col.Width = Math.Max(c.MinWidth, c.Width); col.MinimumWidth = Math.Max(2, c.MinWidth);
                    col.ReadOnly = c.OptionsColumn.ReadOnly || !c.OptionsColumn.AllowEdit; col.SortMode = DataGridViewColumnSortMode.Programmatic;
                    // Resizing follows FixedWidth only. OptionsColumn.AllowSize, AllowFocus and
                    // ShowCaption are never read, while DevExpress uses them to block resizing,
                    // keep focus out of the column and hide the header caption.
                    col.ToolTipText = c.ToolTip; col.Resizable = c.OptionsColumn.FixedWidth ? DataGridViewTriState.False : DataGridViewTriState.True;
                    if (c.SortOrder != ColumnSortOrder.None) col.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
                    g.Columns.Add(col);
                }
                g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                g.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
                g.MultiSelect = OptionsSelection.MultiSelect;
                g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                // The new-item row is the DataGridView's own row for new records, which always
                // sits below the data rows, so Top and Bottom look the same here. In DevExpress,
                // NewItemRowPosition.Top puts it above the first data row.
                g.AllowUserToAddRows = OptionsView.NewItemRowPosition != NewItemRowPosition.None && !g.ReadOnly;
                g.AllowUserToDeleteRows = OptionsBehavior.AllowDeleteRows;
                if (RowHeight > 0) g.RowTemplate.Height = RowHeight;
                g.CellBorderStyle = OptionsView.ShowHorizontalLines && OptionsView.ShowVerticalLines ? DataGridViewCellBorderStyle.Single : OptionsView.ShowHorizontalLines ? DataGridViewCellBorderStyle.SingleHorizontal : OptionsView.ShowVerticalLines ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
                if (!Appearance.Row.BackColor.IsEmpty) g.DefaultCellStyle.BackColor = Appearance.Row.BackColor;
            }
            finally { Syncing = false; }
            SyncGrid();
        }

        internal override void SyncGrid()
        {
            var g = GridControl?.Grid; if (g == null || g.Tag != this) return;
            Syncing = true;
            try { g.RowCount = g.AllowUserToAddRows ? 1 : 0; if (g.ColumnCount > 0) g.RowCount = RowCount + (g.AllowUserToAddRows ? 1 : 0); g.Invalidate(); } finally { Syncing = false; }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, Row, Column, ColumnButton, RowIndicator, EmptyRow }

    public class GridHitInfo
    {
        public Point HitPoint { get; set; }
        public GridHitTest HitTest { get; set; }
        public int RowHandle { get; set; }
        public GridColumn Column { get; set; }
        public bool InRow => HitTest == GridHitTest.RowCell || HitTest == GridHitTest.Row || HitTest == GridHitTest.RowIndicator;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InColumn => HitTest == GridHitTest.Column;
        public bool InColumnPanel => HitTest == GridHitTest.Column;
        public bool IsValid => HitTest != GridHitTest.None;
    }

    public class GridRowInfo { public AppearanceObject Appearance { get; internal set; } public int RowHandle { get; internal set; } }

    /// <summary>Per-row looks of a view; a row's appearance set here is used when the row is drawn.</summary>
    public class GridViewInfo
    {
        readonly GridView view;
        public GridViewInfo(GridView aView) { view = aView; }
        public GridRowInfo GetGridRowInfo(int rowHandle) => new GridRowInfo { RowHandle = rowHandle, Appearance = view.RowLook(rowHandle) };
    }

    public class GridCellInfo
    {
        public GridCellInfo(object viewInfo) { ViewInfo = viewInfo; }
        public object ViewInfo { get; }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class EditorButtonObjectInfoArgs { public EditorButtonObjectInfoArgs(EditorButton b) { Button = b; } public EditorButton Button { get; } }

    /// <summary>The buttons a button editor shows.</summary>
    public class ButtonEditViewInfo
    {
        public ButtonEditViewInfo(RepositoryItemButtonEdit item)
        {
            foreach (var b in item.Buttons) (b.IsLeft ? LeftButtons : RightButtons).Add(new EditorButtonObjectInfoArgs(b));
        }
        public List<EditorButtonObjectInfoArgs> RightButtons { get; } = new List<EditorButtonObjectInfoArgs>();
        public List<EditorButtonObjectInfoArgs> LeftButtons { get; } = new List<EditorButtonObjectInfoArgs>();
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn { public GridBand OwnerBand { get; internal set; } }

    public class BandedGridColumnCollection : GridColumnCollection
    {
        internal BandedGridColumnCollection(ColumnView v) : base(v) { }
        public new BandedGridColumn AddField(string fieldName) => (BandedGridColumn)base.AddField(fieldName);
        public new BandedGridColumn this[string fieldName] => (BandedGridColumn)base[fieldName];
    }

    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        readonly GridBand band;
        internal GridBandColumnCollection(GridBand b) { band = b; }
        protected override void InsertItem(int index, BandedGridColumn item) { item.OwnerBand = band; base.InsertItem(index, item); }
    }

    /// <summary>A band: a caption over a group of columns.</summary>
    public class GridBand
    {
        public GridBand() { Columns = new GridBandColumnCollection(this); }
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public int Width { get; set; }
        public GridBandColumnCollection Columns { get; }
        public GridBandCollection Children { get; } = new GridBandCollection();
    }

    public class GridBandCollection : List<GridBand>
    {
        public GridBand AddBand(string caption) { var b = new GridBand { Caption = caption }; Add(b); return b; }
        public new void AddRange(IEnumerable<GridBand> bands) => base.AddRange(bands);
    }

    /// <summary>A grid view whose columns are grouped in bands (the bands' captions prefix the column captions).</summary>
    public class BandedGridView : GridView
    {
        public BandedGridView() { }
        public BandedGridView(GridControl ownerGrid) : base(ownerGrid) { }
        protected override GridColumnCollection CreateColumns() => new BandedGridColumnCollection(this);
        protected internal override GridColumn CreateColumn() => new BandedGridColumn();
        public new BandedGridColumnCollection Columns => (BandedGridColumnCollection)base.Columns;
        /// <summary>
        /// Bands are only kept: Rebuild makes one header per visible column and draws no band
        /// headers or captions, whereas DevExpress's banded view draws each band's caption above
        /// its columns.
        /// </summary>
        public GridBandCollection Bands { get; } = new GridBandCollection();
    }
}
