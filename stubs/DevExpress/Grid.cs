// Stand-in for the DevExpress control suite: the data grid (GridControl, GridView, GridColumn),
// written from the program's callers on plain Windows Forms. GridControl hosts a DataGridView
// that its GridView fills from the DataSource: data rows get handles 0..n-1 in shown order, group
// rows -1, -2, ...; cell edits go back to the bound objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        internal readonly DataGridView Grid = new GridBox();
        internal readonly Panel Footer = new Panel();
        private object dataSource;
        private BaseView mainView;
        private int init;

        public GridControl()
        {
            Grid.Dock = DockStyle.Fill;
            Footer.Dock = DockStyle.Bottom;
            Footer.Height = 22;
            Footer.Visible = false;
            Controls.Add(Grid);
            Controls.Add(Footer);
        }

        public object DataSource { get => dataSource; set { dataSource = value; Reload(); } }
        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null) value.GridControl = this; Reload(); }
        }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ViewCollection ViewCollection { get; } = new ViewCollection();
        internal bool Initializing => init > 0;

        private void Reload()
        {
            if (init == 0) (mainView as GridView)?.Rebuild();
        }

        public void BeginInit() { init++; }
        public void EndInit() { if (--init == 0) Reload(); }
    }

    /// <summary>The hosted grid. Mono's moves the current cell on a right-click; the real grid keeps the focusedHandle row.</summary>
    internal sealed class GridBox : DataGridView
    {
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) base.OnMouseDown(e);
        }
    }

    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }
    }

    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>Colours rows for which the rule's expression ("[A] = [B]") holds.</summary>
    public class GridFormatRule
    {
        public string Name { get; set; }
        public bool ApplyToRow { get; set; }
        public FormatConditionRuleExpression Rule { get; set; }

        internal bool Matches(object row)
        {
            // Only expressions of the form [A] = [B] are understood here, and any other expression
            // matches no row; DevExpress evaluates its full criteria language. Two values also
            // match when their ToString texts agree, so 5 and "5" count as equal.
            var m = Regex.Match(Rule?.Expression ?? "", @"^\s*\[(\w+)\]\s*=\s*\[(\w+)\]\s*$");
            if (!m.Success) return false;
            object a = DataHelper.GetValue(row, m.Groups[1].Value), b = DataHelper.GetValue(row, m.Groups[2].Value);
            return Equals(a, b) || (a != null && b != null && a.ToString() == b.ToString());
        }

        internal Color BackColor
        {
            get
            {
                if (Rule == null) return Color.Empty;
                if (!Rule.Appearance.BackColor.IsEmpty) return Rule.Appearance.BackColor;
                // A predefined style is approximated from the first word of its name, read as a
                // colour and blended one part to three with white. For example, Red (255,0,0)
                // gives (255,191,191), and an unknown name gives LightYellow. DevExpress instead
                // applies its named preset appearances.
                var c = Color.FromName((Rule.PredefinedName ?? "").Split(' ')[0]);
                return c.IsKnownColor ? Color.FromArgb((c.R + 765) / 4, (c.G + 765) / 4, (c.B + 765) / 4) : Color.LightYellow;
            }
        }
    }

    public class GridFormatRuleCollection : Collection<GridFormatRule> { }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowCaption { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public DefaultBoolean Printable { get; set; }
    }

    public class GridColumn
    {
        private int visibleIndex = -1, hiddenIndex = -1, width = 75;
        private string caption = "";
        internal GridView View;

        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get => caption; set { caption = value; View?.LayoutChanged(); } }
        public string ToolTip { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public int Width { get => width; set { width = value; View?.LayoutChanged(); } }
        /// <summary>The column's index in its view's Columns.</summary>
        public int ColumnHandle => View?.Columns.IndexOf(this) ?? -1;

        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; View?.LayoutChanged(); } }
        public bool Visible
        {
            get => visibleIndex >= 0;
            set
            {
                if (value == Visible) return;
                if (value) visibleIndex = hiddenIndex >= 0 ? hiddenIndex : 1000;
                else { hiddenIndex = visibleIndex; visibleIndex = -1; }
                View?.LayoutChanged();
            }
        }

        internal string DisplayCaption =>
            !OptionsColumn.ShowCaption ? "" : string.IsNullOrEmpty(caption) ? DataHelper.SplitAtCaps(FieldName) : caption;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); view.LayoutChanged(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        public void AddRange(GridColumnSortInfo[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways }
    public enum ScrollVisibility { Auto, Always }

    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public abstract void BeginInit();
        public abstract void EndInit();
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, Row, RowCell }

    public class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    public enum DrawFocusRectStyle { None, RowFullFocus }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowFooter { get; set; }
        /// <summary>
        /// This flag is kept but never read, so no group panel is drawn; in DevExpress, true shows
        /// the panel where columns are dragged to group by them.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        public bool ReadOnly { get; set; }
    }

    public class GridOptionsSelection
    {
        public int CheckBoxSelectorColumnWidth { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    /// <summary>The editor in a grid cell, as ActiveEditor gives it (SelectAll selects its text).</summary>
    internal sealed class GridCellEditor : BaseEdit
    {
        internal Control Inner;
        internal override RepositoryItem CreateProperties() => new RepositoryItemTextEdit();
        /// <summary>
        /// EditValue is never filled from the cell, and only SelectAll reaches the hosted editing
        /// control. In DevExpress, the ActiveEditor's EditValue holds the cell's value.
        /// </summary>
        internal override void ShowValue() { }
        public override void SelectAll() => (Inner as TextBoxBase)?.SelectAll();
    }

    public class GridView : BaseView
    {
        private sealed class Group { public object Key; public readonly List<int> Rows = new List<int>(); }
        private sealed class LookupPair { public object Value { get; set; } public string Text { get; set; } }

        private object attached;
        private IList list;
        private BindingSource bs;
        private List<object> rows = new List<object>();
        private readonly List<Group> groups = new List<Group>();
        private readonly List<int> display = new List<int>();   // DataGridView row index -> row handle
        private int focusedHandle = GridControl.InvalidRowHandle;
        private int init, locked;
        private bool layoutDirty = true, filling;
        private DataGridView dgv;
        private GridCellEditor activeEditor;

        public GridView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        /// <summary>
        /// FocusRectStyle and HorzScrollVisibility are kept but never read, so unlike in DevExpress
        /// they change nothing here.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        private int groupCount;
        public int GroupCount { get => groupCount; set { groupCount = value; LayoutChanged(); } }

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event EventHandler ShownEditor;
        public event MouseEventHandler MouseUp;

        public override void BeginInit() { init++; }
        public override void EndInit() { if (--init == 0) Rebuild(); }
        public void BeginUpdate() { locked++; }
        public void EndUpdate() { if (locked > 0 && --locked == 0) Rebuild(); }
        public void RefreshData() => Rebuild();

        internal void LayoutChanged() { layoutDirty = true; Rebuild(); }

        #region Rows and handles

        public bool IsGroupRow(int rowHandle) => rowHandle < 0 && rowHandle != GridControl.InvalidRowHandle && -rowHandle - 1 < groups.Count;
        private bool IsDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count;
        public int GetChildRowCount(int rowHandle) => IsGroupRow(rowHandle) ? groups[-rowHandle - 1].Rows.Count : 0;
        public int GetChildRowHandle(int rowHandle, int childIndex) =>
            IsGroupRow(rowHandle) ? groups[-rowHandle - 1].Rows[childIndex] : GridControl.InvalidRowHandle;
        public object GetRow(int rowHandle) => IsDataRow(rowHandle) ? rows[rowHandle] : null;
        public object GetFocusedRow() => GetRow(focusedHandle);
        public object GetRowCellValue(int rowHandle, string fieldName) => IsDataRow(rowHandle) ? DataHelper.GetValue(rows[rowHandle], fieldName) : null;

        /// <summary>Writes the value to the row's object and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetRow(rowHandle);
            var prop = row == null ? null : TypeDescriptor.GetProperties(row)[fieldName];
            if (prop == null) return;
            prop.SetValue(row, DataHelper.ConvertTo(value, prop.PropertyType));
            ShowRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, Columns.ColumnByFieldName(fieldName)));
        }

        public int FocusedRowHandle { get => focusedHandle; set => Focus(value, true); }

        public BaseEdit ActiveEditor
        {
            get
            {
                var c = dgv?.EditingControl;
                if (c == null) return null;
                if (activeEditor == null) activeEditor = new GridCellEditor();
                activeEditor.Inner = c;
                return activeEditor;
            }
        }

        /// <summary>
        /// Only None, Column, Row and RowCell come back, and no column is reported. DevExpress also
        /// reports areas such as the row indicator or the group panel and gives the column that was
        /// hit.
        /// </summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo();
            if (dgv == null) return info;
            var ht = dgv.HitTest(pt.X, pt.Y);
            if (ht.Type == DataGridViewHitTestType.ColumnHeader)
                info.HitTest = GridHitTest.Column;
            else if (ht.RowIndex >= 0 && ht.RowIndex < display.Count)
            {
                info.RowHandle = display[ht.RowIndex];
                info.HitTest = info.RowHandle >= 0 && ht.Type == DataGridViewHitTestType.Cell ? GridHitTest.RowCell : GridHitTest.Row;
            }
            return info;
        }

        /// <summary>Stand-in test hook: focuses the row, then clicks the cell button of the column's ColumnEdit.</summary>
        public void PressButton(int rowHandle, GridColumn column)
        {
            Focus(rowHandle, rowHandle != focusedHandle);
            (column.ColumnEdit as RepositoryItemButtonEdit)?.RaiseButtonClick(this);
        }

        private void Focus(int handle, bool moveGrid)
        {
            if (!IsDataRow(handle) && !IsGroupRow(handle)) handle = GridControl.InvalidRowHandle;
            if (moveGrid) MoveGridTo(handle);
            if (handle == focusedHandle) return;
            focusedHandle = handle;
            if (bs != null && IsDataRow(handle) && !filling)
            {
                int pos = bs.IndexOf(rows[handle]);
                if (pos >= 0 && pos != bs.Position) { filling = true; try { bs.Position = pos; } finally { filling = false; } }
            }
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(handle));
        }

        private void MoveGridTo(int handle)
        {
            int index = display.IndexOf(handle);
            if (dgv == null || index < 0 || index >= dgv.Rows.Count) return;
            var col = dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
            if (col == null) return;
            bool f = filling;
            filling = true;
            try { dgv.CurrentCell = dgv.Rows[index].Cells[col.Index]; } finally { filling = f; }
        }

        #endregion

        #region Building

        /// <summary>
        /// There is at most one grouping level here, by the first SortInfo column, whatever
        /// GroupCount is. DevExpress groups by as many leading SortInfo columns as GroupCount says.
        /// </summary>
        private GridColumn GroupColumn => GroupCount > 0 && SortInfo.Count > 0 ? SortInfo[0].Column : null;

        internal void Rebuild()
        {
            var grid = GridControl;
            if (grid == null || init > 0 || locked > 0 || grid.Initializing) return;
            if (dgv == null) Hook(grid);
            if (!ReferenceEquals(attached, grid.DataSource)) Attach(grid.DataSource);
            filling = true;
            try
            {
                if (dgv.IsCurrentCellInEditMode) dgv.CancelEdit();
                if (layoutDirty) BuildColumns();
                BuildRows();
                RefreshLookups();
                foreach (DataGridViewColumn col in dgv.Columns) col.ReadOnly = !CanEdit((GridColumn)col.Tag);
                dgv.Rows.Clear();
                if (display.Count > 0 && dgv.Columns.Count > 0)
                {
                    dgv.Rows.Add(display.Count);
                    for (int i = 0; i < display.Count; i++) FillRow(i);
                }
                grid.Footer.Visible = OptionsView.ShowFooter;
                grid.Footer.Invalidate();
            }
            finally { filling = false; }
            int target = focusedHandle;
            if (GroupColumn == null && bs != null && bs.Position >= 0 && bs.Position < bs.Count) target = rows.IndexOf(bs[bs.Position]);
            if (!IsDataRow(target) && !IsGroupRow(target)) target = display.Count > 0 ? display[0] : GridControl.InvalidRowHandle;
            Focus(target, true);
        }

        private void Hook(GridControl grid)
        {
            dgv = grid.Grid;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dgv.AllowUserToOrderColumns = false;
            dgv.MultiSelect = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.RowHeadersWidth = 24;
            dgv.BackgroundColor = SystemColors.Window;
            dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.CurrentCellChanged += (s, e) =>
            {
                if (!filling && dgv.CurrentCell != null && dgv.CurrentCell.RowIndex < display.Count) Focus(display[dgv.CurrentCell.RowIndex], false);
            };
            dgv.CellFormatting += OnCellFormatting;
            dgv.CellBeginEdit += (s, e) => e.Cancel = !CanEdit(e.RowIndex, e.ColumnIndex);
            dgv.CellValueChanged += OnCellValueChanged;
            dgv.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (dgv.CurrentCell is DataGridViewCheckBoxCell || dgv.CurrentCell is DataGridViewComboBoxCell) dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            dgv.DataError += (s, e) => e.ThrowException = false;
            dgv.EditingControlShowing += (s, e) => ShownEditor?.Invoke(this, EventArgs.Empty);
            dgv.CellMouseClick += OnCellMouseClick;
            dgv.MouseUp += (s, e) => MouseUp?.Invoke(this, e);
            dgv.RowPostPaint += OnRowPostPaint;
            dgv.Scroll += (s, e) => grid.Footer.Invalidate();
            dgv.ColumnWidthChanged += (s, e) => grid.Footer.Invalidate();
            grid.Footer.Paint += OnFooterPaint;
        }

        private void Attach(object dataSource)
        {
            if (list is IBindingList old) old.ListChanged -= OnListChanged;
            if (bs != null) bs.PositionChanged -= OnPositionChanged;
            attached = dataSource;
            bs = dataSource as BindingSource;
            list = dataSource == null ? null : DataHelper.GetList(dataSource);
            if (list is IBindingList ibl) ibl.ListChanged += OnListChanged;
            if (bs != null) bs.PositionChanged += OnPositionChanged;
            layoutDirty = true;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < list.Count)
                ShowRow(rows.IndexOf(list[e.NewIndex]));
            else
            {
                if (e.ListChangedType == ListChangedType.Reset) layoutDirty = true;
                Rebuild();
            }
        }

        private void OnPositionChanged(object sender, EventArgs e)
        {
            if (filling || bs.Position < 0 || bs.Position >= bs.Count) return;
            int h = rows.IndexOf(bs[bs.Position]);
            if (h >= 0) Focus(h, true);
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (dgv != null && !dgv.InvokeRequired) ShowRow(rows.IndexOf(sender));
        }

        private PropertyDescriptorCollection ItemProperties =>
            list is ITypedList t ? t.GetItemProperties(null) : rows.Count > 0 ? TypeDescriptor.GetProperties(rows[0]) : PropertyDescriptorCollection.Empty;

        private void BuildColumns()
        {
            layoutDirty = false;
            dgv.Columns.Clear();
            var props = ItemProperties;
            var shown = Columns.Where(c => c.Visible && c != GroupColumn).OrderBy(c => c.VisibleIndex).ThenBy(c => c.ColumnHandle);
            foreach (var gc in shown)
            {
                var prop = props[gc.FieldName];
                var type = prop == null ? null : Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                DataGridViewColumn col;
                if (gc.ColumnEdit is RepositoryItemLookUpEdit)
                    col = new DataGridViewComboBoxColumn { ValueMember = "Value", DisplayMember = "Text", DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
                else if (gc.ColumnEdit is RepositoryItemButtonEdit) col = new DataGridViewButtonColumn();
                else if (type == typeof(bool)) col = new DataGridViewCheckBoxColumn();
                else col = new DataGridViewTextBoxColumn();
                col.Tag = gc;
                col.HeaderText = gc.DisplayCaption;
                // Clicking a header never sorts here, whereas DevExpress columns sort when their
                // header is clicked unless sorting is turned off.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                if (OptionsView.ColumnAutoWidth) { col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; col.FillWeight = Math.Max(1, gc.Width); }
                else col.Width = Math.Max(5, gc.Width);
                if (!string.IsNullOrEmpty(gc.ToolTip)) col.ToolTipText = gc.ToolTip;
                if (gc.DisplayFormat.FormatType == FormatType.Numeric) col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns.Add(col);
            }
            // The even-row colour is fixed and EnableAppearanceOddRow is never read. DevExpress
            // takes both colours from the view's EvenRow and OddRow appearances.
            if (OptionsView.EnableAppearanceEvenRow) dgv.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(240, 244, 250);
        }

        // The lookup columns' lists are read again each time, as their data sources fill later.
        private void RefreshLookups()
        {
            foreach (var col in dgv.Columns.OfType<DataGridViewComboBoxColumn>())
            {
                var lu = (RepositoryItemLookUpEdit)((GridColumn)col.Tag).ColumnEdit;
                col.DataSource = DataHelper.GetList(lu.DataSource).Cast<object>()
                    .Select(r => new LookupPair { Value = DataHelper.GetValue(r, lu.ValueMember), Text = Convert.ToString(DataHelper.GetValue(r, lu.DisplayMember)) }).ToList();
            }
        }

        private void BuildRows()
        {
            foreach (var r in rows.OfType<INotifyPropertyChanged>()) r.PropertyChanged -= OnItemPropertyChanged;
            rows = list == null ? new List<object>() : list.Cast<object>().ToList();
            // Only the first SortInfo entry sorts here; DevExpress applies the other entries as
            // further sort keys.
            var sort = SortInfo.Count > 0 ? SortInfo[0] : null;
            if (sort != null && sort.SortOrder != ColumnSortOrder.None)
            {
                Func<object, object> key = r => DataHelper.GetValue(r, sort.Column.FieldName);
                rows = (sort.SortOrder == ColumnSortOrder.Descending
                    ? rows.OrderByDescending(key, Comparer<object>.Default) : rows.OrderBy(key, Comparer<object>.Default)).ToList();
            }
            foreach (var r in rows.OfType<INotifyPropertyChanged>()) r.PropertyChanged += OnItemPropertyChanged;
            groups.Clear();
            display.Clear();
            var gcol = GroupColumn;
            for (int h = 0; h < rows.Count; h++)
            {
                if (gcol != null)
                {
                    var key = DataHelper.GetValue(rows[h], gcol.FieldName);
                    if (groups.Count == 0 || !Equals(groups[groups.Count - 1].Key, key))
                    {
                        groups.Add(new Group { Key = key });
                        display.Add(-groups.Count);
                    }
                    groups[groups.Count - 1].Rows.Add(h);
                }
                display.Add(h);
            }
        }

        private void FillRow(int index)
        {
            int handle = display[index];
            var row = dgv.Rows[index];
            if (handle < 0)
            {
                for (int c = 0; c < dgv.Columns.Count; c++)
                    if (!(row.Cells[c] is DataGridViewTextBoxCell)) row.Cells[c] = new DataGridViewTextBoxCell();
                row.ReadOnly = true;
                row.DefaultCellStyle.BackColor = SystemColors.ControlLight;
                return;
            }
            var item = rows[handle];
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                var gc = (GridColumn)col.Tag;
                var value = DataHelper.GetValue(item, gc.FieldName);
                if (col is DataGridViewButtonColumn)
                {
                    var b = (gc.ColumnEdit as RepositoryItemButtonEdit)?.Buttons.FirstOrDefault();
                    // Only the first button is shown, filling the whole cell, with the formatted
                    // value or else its caption or "...". A DevExpress button edit shows the value
                    // beside all its buttons.
                    value = value != null ? gc.DisplayFormat.Format(value) : string.IsNullOrEmpty(b?.Caption) ? "..." : b.Caption;
                }
                else if (col is DataGridViewCheckBoxColumn) value = value ?? false;
                row.Cells[col.Index].Value = value;
            }
            var rule = FormatRules.FirstOrDefault(r => r.ApplyToRow && r.Matches(item));
            row.DefaultCellStyle.BackColor = rule?.BackColor ?? Color.Empty;
        }

        /// <summary>Shows a data row's current values again (after its object changed).</summary>
        private void ShowRow(int handle)
        {
            int index = display.IndexOf(handle);
            if (dgv == null || handle < 0 || index < 0 || index >= dgv.Rows.Count) return;
            bool f = filling;
            filling = true;
            try { FillRow(index); } finally { filling = f; }
            GridControl.Footer.Invalidate();
        }

        #endregion

        #region Grid events

        private bool CanEdit(int rowIndex, int colIndex) =>
            rowIndex >= 0 && rowIndex < display.Count && display[rowIndex] >= 0 && colIndex >= 0 && CanEdit((GridColumn)dgv.Columns[colIndex].Tag);

        private bool CanEdit(GridColumn gc)
        {
            var prop = ItemProperties[gc.FieldName];
            return !OptionsBehavior.ReadOnly && gc.OptionsColumn.AllowEdit && !gc.OptionsColumn.ReadOnly && prop != null && !prop.IsReadOnly;
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= display.Count || e.ColumnIndex < 0) return;
            var gc = (GridColumn)dgv.Columns[e.ColumnIndex].Tag;
            if (dgv.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn cc && cc.DataSource is List<LookupPair> pairs && display[e.RowIndex] >= 0)
            {
                e.Value = pairs.FirstOrDefault(p => Equals(p.Value, e.Value))?.Text ?? e.Value;
                e.FormattingApplied = true;
            }
            else if (dgv.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn && display[e.RowIndex] >= 0 && gc.DisplayFormat.FormatType != FormatType.None)
            {
                e.Value = gc.DisplayFormat.Format(e.Value);
                e.FormattingApplied = true;
            }
        }

        private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (filling || e.RowIndex < 0 || e.RowIndex >= display.Count || e.ColumnIndex < 0) return;
            int handle = display[e.RowIndex];
            var item = GetRow(handle);
            var gc = (GridColumn)dgv.Columns[e.ColumnIndex].Tag;
            var prop = item == null ? null : TypeDescriptor.GetProperties(item)[gc.FieldName];
            if (prop == null) return;
            object value = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            // Mono's drop-down cell commits the text it shows; the lookup stores its ValueMember value.
            if (dgv.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn cc && cc.DataSource is List<LookupPair> pairs && !pairs.Any(p => Equals(p.Value, value)))
                value = pairs.FirstOrDefault(p => p.Text == Convert.ToString(value))?.Value ?? value;
            try { value = DataHelper.ConvertTo(value, prop.PropertyType); }
            catch (FormatException) { ShowRow(handle); return; }
            prop.SetValue(item, value);
            ShowRow(handle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(handle, gc));
        }

        private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= display.Count) return;
            int handle = display[e.RowIndex];
            var gc = e.ColumnIndex >= 0 ? (GridColumn)dgv.Columns[e.ColumnIndex].Tag : null;
            var me = new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
            if (gc != null) RowCellClick?.Invoke(this, new RowCellClickEventArgs(me, handle));
            RowClick?.Invoke(this, new RowClickEventArgs(me, handle));
            // As in the real grid, a click on an editable cell opens its editor (CellBeginEdit refuses the others).
            var cell = gc != null ? dgv[e.ColumnIndex, e.RowIndex] : null;
            if (e.Button == MouseButtons.Left && handle >= 0 && cell != null && cell == dgv.CurrentCell && cell.EditType != null && !dgv.IsCurrentCellInEditMode)
                dgv.BeginEdit(true);
            // Pressed once the grid is done with the click, as the button's handler may remove the row.
            if (e.Button == MouseButtons.Left && handle >= 0 && gc != null && dgv.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
                dgv.BeginInvoke(new Action(() => PressButton(handle, gc)));
        }

        // A group row shows "Caption: value (n items)" across the row.
        private void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (e.RowIndex >= display.Count || display[e.RowIndex] >= 0 || GroupColumn == null) return;
            var g = groups[-display[e.RowIndex] - 1];
            string text = GroupColumn.DisplayCaption + ": " + GroupColumn.DisplayFormat.Format(g.Key) + " (" + g.Rows.Count + " items)";
            var r = e.RowBounds;
            r.X += dgv.RowHeadersWidth + 4;
            r.Width = Math.Max(0, dgv.ClientSize.Width - r.X);
            using (var font = new Font(dgv.Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, text, font, r, dgv.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        // Footer: each column's Sum summaries, formatted, under the column.
        private void OnFooterPaint(object sender, PaintEventArgs e)
        {
            int x = dgv.RowHeadersVisible ? dgv.RowHeadersWidth : 0;
            x -= dgv.HorizontalScrollingOffset;
            foreach (var col in dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex))
            {
                var gc = (GridColumn)col.Tag;
                // Only Sum summaries are drawn here; DevExpress also computes Count, Min, Max,
                // Average and custom summaries.
                foreach (var s in gc.Summary.Where(s => s.SummaryType == SummaryItemType.Sum))
                {
                    decimal sum = rows.Select(r => DataHelper.GetValue(r, s.FieldName ?? gc.FieldName)).Where(v => v != null).Sum(v => Convert.ToDecimal(v));
                    string text = string.IsNullOrEmpty(s.DisplayFormat) ? sum.ToString() : string.Format(s.DisplayFormat, sum);
                    TextRenderer.DrawText(e.Graphics, text, dgv.Font, new Rectangle(x, 0, col.Width - 4, GridControl.Footer.Height),
                        dgv.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                }
                x += col.Width;
            }
        }

        #endregion
    }
}
