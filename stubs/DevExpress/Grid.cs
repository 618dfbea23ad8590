// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid): a GridControl that shows its
// MainView through a plain DataGridView, and a GridView that reads and writes the bound rows by
// row handle (the row's position in the bound DataView) and column field name.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        internal readonly DataGridView Grid = new DataGridView();
        object dataSource;
        BaseView mainView;

        public GridControl()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.RowHeadersWidth = 24;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.AutoGenerateColumns = false;
            Grid.BackgroundColor = SystemColors.Window;
            Controls.Add(Grid);
            ViewCollection = new ArrayList();
        }

        public ArrayList ViewCollection { get; private set; }

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) value.GridControl = this; }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; if (mainView != null) mainView.Bind(value); }
        }

        public ToolTipController ToolTipController { set { value.Attach(Grid); } }
        /// <summary>The grid has the keyboard focus when its rows do.</summary>
        public override bool Focused { get { return Grid.Focused; } }

        public void RefreshDataSource() { if (mainView != null) mainView.Bind(dataSource); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        internal Action changed;
        bool allowEdit = true, readOnly;
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; if (changed != null) changed(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; if (changed != null) changed(); } }
    }

    public class GridColumn
    {
        internal GridView View;
        string caption, fieldName = "";
        bool visible = true;
        int width = 75, visibleIndex = -1;
        public GridColumn()
        {
            OptionsColumn.changed = Changed;
            AppearanceCell.Changed += delegate { Changed(); };
        }
        void Changed() { if (View != null) View.LayoutChanged(); }
        public string Name { get; set; }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        /// <summary>
        /// With no caption set, the getter returns the bare field name, which the header then
        /// shows. DevExpress leaves Caption empty and shows a caption built from the field name.
        /// </summary>
        public string Caption { get { return caption ?? fieldName; } set { caption = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; if (value && visibleIndex < 0 && View != null) visibleIndex = View.Columns.Count; if (!value) visibleIndex = -1; Changed(); } }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; visible = value >= 0; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public override string ToString() { return Caption; }
    }

    public class GridColumnCollection : CollectionBase
    {
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }
        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
        /// <summary>The column bound to the field (names compared regardless of case, as the DataTable does), or null.</summary>
        public GridColumn this[string fieldName] { get { return List.Cast<GridColumn>().FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)); } }
        public GridColumn Add(GridColumn column) { List.Add(column); return column; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) List.Add(c); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }
        protected override void OnInsertComplete(int index, object value)
        {
            var c = (GridColumn)value;
            c.View = view;
            if (c.Visible && c.VisibleIndex < 0) c.VisibleIndex = index;
            view.LayoutChanged();
        }
        protected override void OnRemoveComplete(int index, object value) { view.LayoutChanged(); }
        protected override void OnClearComplete() { view.LayoutChanged(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public virtual GridControl GridControl { get; set; }
        internal abstract void Bind(object dataSource);
        public void BeginInit() { }
        public void EndInit() { }
    }

}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Only ColumnAutoWidth is read, choosing Fill or no auto-sizing. ShowGroupPanel defaults to
    /// false here, against true in DevExpress. Neither it nor even-row shading changes anything,
    /// since this grid has no group panel or alternate row colours.
    /// </summary>
    public class GridOptionsView { public bool ShowGroupPanel { get; set; } public bool ColumnAutoWidth { get; set; } = true; public bool EnableAppearanceEvenRow { get; set; } }
    /// <summary>
    /// Editable and ReadOnly only make the columns read-only, and only at the next layout (a bind
    /// or a column change). AllowIncrementalSearch, AllowAddRows and AllowDeleteRows are ignored,
    /// and users can never add or delete rows, because the GridControl constructor forbids it on
    /// the DataGridView.
    /// </summary>
    public class GridOptionsBehavior { public bool Editable { get; set; } = true; public bool ReadOnly { get; set; } public bool AllowIncrementalSearch { get; set; } public DefaultBoolean AllowAddRows { get; set; } public DefaultBoolean AllowDeleteRows { get; set; } }
    /// <summary>
    /// These flags, and the find and menu options below, are stored only. This grid offers no
    /// filtering, grouping, find panel, column menus or column dragging, whatever they are set to.
    /// </summary>
    public class GridOptionsCustomization { public bool AllowFilter { get; set; } = true; public bool AllowGroup { get; set; } = true; public bool AllowColumnMoving { get; set; } = true; }
    public class GridOptionsFind { public bool AlwaysVisible { get; set; } }
    public class GridOptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; public bool EnableGroupPanelMenu { get; set; } = true; }

    public class HeaderObjectInfoArgs
    {
        public ArrayList InnerElements { get; } = new ArrayList();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public class HeaderObjectPainter
    {
        readonly DataGridViewCellPaintingEventArgs args;
        internal HeaderObjectPainter(DataGridViewCellPaintingEventArgs args) { this.args = args; }
        /// <summary>
        /// Only the cell background is painted, whatever info holds. DevExpress's header painter
        /// also draws the caption and any inner elements, so a handler that relies on DrawObject
        /// gets a header without text here.
        /// </summary>
        public void DrawObject(HeaderObjectInfoArgs info) { args.PaintBackground(args.ClipBounds, false); }
    }
    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        internal ColumnHeaderCustomDrawEventArgs(GridColumn column, DataGridViewCellPaintingEventArgs args)
        {
            Column = column; Graphics = args.Graphics; Bounds = args.CellBounds; Painter = new HeaderObjectPainter(args);
        }
        public GridColumn Column { get; private set; }
        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public HeaderObjectInfoArgs Info { get; } = new HeaderObjectInfoArgs();
        public HeaderObjectPainter Painter { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    /// <summary>The rows of the bound table, by row handle, shown in the grid control's DataGridView.</summary>
    public class GridView : BaseView
    {
        public const int InvalidRowHandle = int.MinValue;
        GridControl gridControl;
        DataView data;
        int focusedRowHandle = InvalidRowHandle;
        bool autoColumns, building;

        public GridView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; private set; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;

        public override GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value || value == null) return;
                gridControl = value;
                var g = value.Grid;
                g.CurrentCellChanged += (s, e) => { if (!building && g.CurrentCell != null) SetFocused(g.CurrentCell.RowIndex); };
                g.DoubleClick += (s, e) => { if (DoubleClick != null) DoubleClick(this, e); };
                g.MouseDown += (s, e) => { if (MouseDown != null) MouseDown(this, e); };
                // A checkbox click is committed at once, so CellValueChanged fires on the click.
                // In DevExpress the value reaches the row, and the event fires, when the cell
                // editor posts it.
                g.CurrentCellDirtyStateChanged += (s, e) => { if (g.IsCurrentCellDirty && g.CurrentCell is DataGridViewCheckBoxCell) g.CommitEdit(DataGridViewDataErrorContexts.Commit); };
                g.CellValueChanged += (s, e) =>
                {
                    if (building || e.RowIndex < 0) return;
                    var col = Columns[g.Columns[e.ColumnIndex].DataPropertyName];
                    if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(e.RowIndex, col, GetRowCellValue(e.RowIndex, col)));
                };
                g.CellPainting += (s, e) =>
                {
                    if (e.RowIndex != -1 || e.ColumnIndex < 0 || CustomDrawColumnHeader == null) return;
                    var args = new ColumnHeaderCustomDrawEventArgs(Columns[g.Columns[e.ColumnIndex].DataPropertyName], e);
                    CustomDrawColumnHeader(this, args);
                    e.Handled = args.Handled;
                };
                // Values the column cannot take are dropped without a message, while DevExpress by
                // default tells the user the value is invalid.
                g.DataError += (s, e) => { e.ThrowException = false; };
            }
        }

        internal override void Bind(object dataSource)
        {
            var table = dataSource as DataTable;
            if (table == null && dataSource is DataView) table = ((DataView)dataSource).Table;
            if (table == null && dataSource is DataSet && ((DataSet)dataSource).Tables.Count > 0) table = ((DataSet)dataSource).Tables[0];
            data = dataSource is DataView ? (DataView)dataSource : table == null ? null : table.DefaultView;
            if (table != null && (Columns.Count == 0 || (autoColumns && !Columns.Cast<GridColumn>().All(c => table.Columns.Contains(c.FieldName)))))
            {
                building = true;
                Columns.Clear();
                foreach (DataColumn dc in table.Columns) Columns.Add(new GridColumn { FieldName = dc.ColumnName });
                autoColumns = true;
                building = false;
            }
            LayoutChanged();
            int old = focusedRowHandle;
            focusedRowHandle = RowCount > 0 ? 0 : InvalidRowHandle;
            if (RowCount > 0) RaiseFocused(old);
        }

        internal void LayoutChanged()
        {
            if (gridControl == null || building) return;
            var g = gridControl.Grid;
            building = true;
            try
            {
                g.DataSource = null;
                g.Columns.Clear();
                var table = data == null ? null : data.Table;
                foreach (var c in Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                {
                    bool isBool = table != null && table.Columns.Contains(c.FieldName) && table.Columns[c.FieldName].DataType == typeof(bool);
                    DataGridViewColumn dc = isBool ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    dc.DataPropertyName = c.FieldName;
                    dc.HeaderText = c.Caption;
                    dc.Width = Math.Max(c.Width, 20);
                    dc.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly;
                    // Only the cell's horizontal alignment carries over. Other AppearanceCell
                    // settings and AppearanceHeader take no effect here, though DevExpress applies
                    // them.
                    dc.DefaultCellStyle.Alignment = c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
                        : c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
                    g.Columns.Add(dc);
                }
                g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                g.ReadOnly = false;
                g.DataSource = data;
                if (focusedRowHandle >= 0 && focusedRowHandle < g.Rows.Count && g.Columns.Count > 0)
                    g.CurrentCell = g.Rows[focusedRowHandle].Cells[Math.Max(0, g.FirstDisplayedScrollingColumnIndex)];
            }
            finally { building = false; }
        }

        public int RowCount { get { return data == null ? 0 : data.Count; } }
        /// <summary>
        /// Without grouping every row is a data row, so this equals RowCount. In DevExpress,
        /// RowCount also counts group rows.
        /// </summary>
        public int DataRowCount { get { return RowCount; } }

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                var g = gridControl == null ? null : gridControl.Grid;
                if (g != null && value >= 0 && value < g.Rows.Count && g.Columns.Count > 0)
                {
                    building = true;
                    try { g.CurrentCell = g.Rows[value].Cells[0]; } finally { building = false; }
                }
                SetFocused(value);
            }
        }

        void SetFocused(int handle)
        {
            if (handle == focusedRowHandle) return;
            int old = focusedRowHandle;
            focusedRowHandle = handle;
            RaiseFocused(old);
        }
        void RaiseFocused(int old)
        {
            if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(old, focusedRowHandle));
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetDataRow(rowHandle);
            return row == null || !row.Table.Columns.Contains(fieldName) ? null : row[fieldName];
        }
        public DataRow GetDataRow(int rowHandle) { return data == null || rowHandle < 0 || rowHandle >= data.Count ? null : data[rowHandle].Row; }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(focusedRowHandle, fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(focusedRowHandle, column); }

        /// <summary>Writes the value into the bound row and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            if (data == null || rowHandle < 0 || rowHandle >= data.Count) return;
            data[rowHandle][fieldName] = value ?? DBNull.Value;
            data[rowHandle].EndEdit();
            if (gridControl != null) gridControl.Grid.InvalidateRow(rowHandle);
            if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(rowHandle, Columns[fieldName], GetRowCellValue(rowHandle, fieldName)));
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { SetRowCellValue(rowHandle, column.FieldName, value); }

        public void BestFitColumns()
        {
            if (gridControl == null) return;
            var g = gridControl.Grid;
            building = true;
            try
            {
                g.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                foreach (DataGridViewColumn dc in g.Columns) { var c = Columns[dc.DataPropertyName]; if (c != null) c.Width = dc.Width; }
            }
            finally { building = false; }
        }

        /// <summary>What lies under a point of the grid control: a column header or a cell.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo();
            if (gridControl == null) return info;
            var g = gridControl.Grid;
            var hit = g.HitTest(pt.X, pt.Y);
            if (hit.ColumnIndex >= 0) info.Column = Columns[g.Columns[hit.ColumnIndex].DataPropertyName];
            if (hit.Type == DataGridViewHitTestType.ColumnHeader) info.InColumn = true;
            if (hit.Type == DataGridViewHitTestType.Cell) { info.InRow = info.InRowCell = true; info.RowHandle = hit.RowIndex; }
            return info;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public GridColumn Column { get; internal set; }
        public int RowHandle { get; internal set; } = GridView.InvalidRowHandle;
        public bool InColumn { get; internal set; }
        public bool InRow { get; internal set; }
        public bool InRowCell { get; internal set; }
    }
}
