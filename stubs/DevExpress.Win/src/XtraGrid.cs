// Stand-in for DevExpress WinForms (DevExpress.XtraGrid: grid control, views, columns), written for
// this project: the grid shows the rows of its data source (a list, IListSource or IBindingList) in
// a plain DataGridView; the view reads and writes cell values by field name (dotted paths follow
// references), raises ShowingEditor before a user edit and CellValueChanged after it, and deletes
// rows from the data source; keys pressed in the table are the grid control's key presses.
using DevExpress.Utils;
using DevExpress.Data;
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        private readonly DataGridView table = new DataGridView();
        private readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
        private readonly ViewCollection viewCollection = new ViewCollection();
        private readonly ControlNavigator embeddedNavigator = new ControlNavigator();
        private object dataSource;
        private BaseView mainView;

        public GridControl()
        {
            table.Dock = DockStyle.Fill;
            table.AllowUserToAddRows = false;
            table.AllowUserToDeleteRows = false;
            table.RowHeadersVisible = false;
            table.SelectionMode = DataGridViewSelectionMode.CellSelect;
            Controls.Add(table);
            table.KeyDown += (sender, e) => OnKeyDown(e);
        }

        /// <summary>The table that shows the rows (used by the views).</summary>
        internal DataGridView Table { get { return table; } }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                IBindingList old = dataSource as IBindingList;
                if (old != null) old.ListChanged -= DataSourceListChanged;
                dataSource = value;
                IBindingList list = dataSource as IBindingList;
                if (list != null) list.ListChanged += DataSourceListChanged;
                if (mainView != null) mainView.RefreshData();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (mainView != null) mainView.GridControl = this; }
        }

        public RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }
        public ViewCollection ViewCollection { get { return viewCollection; } }
        public bool UseEmbeddedNavigator { get; set; }
        public ControlNavigator EmbeddedNavigator { get { return embeddedNavigator; } }

        /// <summary>The rows of the data source.</summary>
        internal IList List
        {
            get
            {
                IListSource source = dataSource as IListSource;
                return source != null ? source.GetList() : dataSource as IList;
            }
        }

        private void DataSourceListChanged(object sender, ListChangedEventArgs e)
        {
            if (mainView != null) mainView.RefreshData();
        }

        public void BeginInit() { }

        public void EndInit() { if (mainView != null) mainView.RefreshData(); }

        public DevExpress.Utils.DefaultBoolean AllowRestoreSelectionAndFocusedRow { get; set; }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (RepositoryItem item in items) Add(item); }
    }

    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (BaseView view in views) Add(view); }
    }

    /// <summary>The navigator under the grid (kept for its event; its buttons are not shown).</summary>
    public class ControlNavigator
    {
        public event NavigatorButtonClickEventHandler ButtonClick;
    }
}

namespace DevExpress.XtraEditors
{
    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        public string Name { get; set; }
        public string FieldName { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public GridSummaryItem SummaryItem { get; } = new GridSummaryItem();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
    }

    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        public GridSummaryItem Add(SummaryItemType type, string fieldName) { return Add(type, fieldName, null); }

        public GridSummaryItem Add(SummaryItemType type, string fieldName, string displayFormat)
        {
            GridSummaryItem item = new GridSummaryItem { SummaryType = type, FieldName = fieldName, DisplayFormat = displayFormat };
            Add(item);
            return item;
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        public void AddRange(GridColumn[] columns) { foreach (GridColumn column in columns) Add(column); }

        /// <summary>The column of the field, null when there is none.</summary>
        public GridColumn this[string fieldName]
        {
            get { foreach (GridColumn column in this) if (column.FieldName == fieldName) return column; return null; }
        }

        public GridColumn ColumnByName(string columnName)
        {
            foreach (GridColumn column in this) if (column.Name == columnName) return column;
            return null;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Auto, Always, Never }

    public class ColumnViewOptionsBehavior
    {
        public ColumnViewOptionsBehavior() { Editable = true; AutoPopulateColumns = true; }
        public bool AutoPopulateColumns { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool Editable { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; Valid = true; }
        public int RowHandle { get; private set; }
        public object Row { get; private set; }
        public bool Valid { get; set; }
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }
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
        public GridControl GridControl { get; set; }
        public abstract void RefreshData();
        public event EventHandler DoubleClick;
        protected void OnDoubleClick() { EventHandler handler = DoubleClick; if (handler != null) handler(this, EventArgs.Empty); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A view of rows and columns. Row handles are the indexes of the rows in the data source.
    /// </summary>
    public class ColumnView : BaseView
    {
        private readonly GridColumnCollection columns = new GridColumnCollection();
        private readonly ColumnViewOptionsBehavior optionsBehavior = new ColumnViewOptionsBehavior();
        private GridControl shownIn;
        private int focusedRowHandle = int.MinValue; // no row focused until the first rows load
        private bool filling;

        public event ValidateRowEventHandler ValidateRow;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler RowCountChanged;
        public event CancelEventHandler ShowingEditor;
        public event CellValueChangedEventHandler CellValueChanged;

        public GridColumnCollection Columns { get { return columns; } }
        public ColumnViewOptionsBehavior OptionsBehavior { get { return optionsBehavior; } }
        public GridColumn FocusedColumn { get; set; }

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                if (focusedRowHandle == value) return;
                int previous = focusedRowHandle;
                focusedRowHandle = value;
                FocusedRowChangedEventHandler handler = FocusedRowChanged;
                if (handler != null) handler(this, new FocusedRowChangedEventArgs(previous, value));
            }
        }

        public int DataRowCount { get { IList list = List; return list == null ? 0 : list.Count; } }
        public int RowCount { get { return DataRowCount; } }

        private IList List { get { return GridControl == null ? null : GridControl.List; } }

        public object GetRow(int rowHandle)
        {
            IList list = List;
            return list == null || rowHandle < 0 || rowHandle >= list.Count ? null : list[rowHandle];
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object value = GetRow(rowHandle);
            foreach (string part in fieldName.Split('.'))
            {
                if (value == null) return null;
                PropertyDescriptor property = TypeDescriptor.GetProperties(value).Find(part, true);
                if (property == null) return null;
                value = property.GetValue(value);
            }
            return value;
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null) return;
            int dot = fieldName.LastIndexOf('.');
            if (dot > 0) row = GetRowCellValue(rowHandle, fieldName.Substring(0, dot));
            if (row == null) return;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(fieldName.Substring(dot + 1), true);
            if (property == null) return;
            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (value != null && !type.IsInstanceOfType(value)) value = Convert.ChangeType(value, type);
            property.SetValue(row, value);
            ShowRow(rowHandle);
        }

        public void DeleteRow(int rowHandle)
        {
            IList list = List;
            if (list == null || rowHandle < 0 || rowHandle >= list.Count) return;
            list.RemoveAt(rowHandle);
            RefreshData();
        }

        /// <summary>A visible column for each field of the data source's rows.</summary>
        private void PopulateColumns()
        {
            IList list = List;
            ITypedList typed = GridControl.DataSource as ITypedList ?? list as ITypedList;
            PropertyDescriptorCollection fields = typed != null ? typed.GetItemProperties(null)
                : list != null && list.Count > 0 ? TypeDescriptor.GetProperties(list[0]) : null;
            if (fields == null) return;
            foreach (PropertyDescriptor field in fields)
                columns.Add(new GridColumn { Name = "col" + field.Name, FieldName = field.Name, Caption = field.Name, Visible = true });
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return GetRowCellValue(rowHandle, column.FieldName); }

        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column.FieldName); }

        /// <summary>Writes the columns (field, caption, visibility, width, sort order) as XML.</summary>
        public void SaveLayoutToStream(System.IO.Stream stream)
        {
            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream);
            writer.WriteStartElement("GridView");
            foreach (GridColumn c in columns)
            {
                writer.WriteStartElement("Column");
                writer.WriteAttributeString("FieldName", c.FieldName ?? "");
                writer.WriteAttributeString("Caption", c.Caption ?? "");
                writer.WriteAttributeString("Visible", c.Visible.ToString());
                writer.WriteAttributeString("Width", c.Width.ToString());
                writer.WriteAttributeString("SortOrder", c.SortOrder.ToString());
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            writer.Flush();
        }

        /// <summary>Reads back what SaveLayoutToStream wrote into the columns of the same fields.</summary>
        public void RestoreLayoutFromStream(System.IO.Stream stream)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.XmlResolver = null;
            doc.Load(stream);
            foreach (System.Xml.XmlNode node in doc.DocumentElement.ChildNodes)
            {
                System.Xml.XmlElement e = node as System.Xml.XmlElement;
                if (e == null) continue;
                string field = e.GetAttribute("FieldName");
                GridColumn c = columns[field];
                if (c == null) columns.Add(c = new GridColumn { Name = "col" + field, FieldName = field });
                c.Caption = e.GetAttribute("Caption");
                c.Visible = bool.Parse(e.GetAttribute("Visible"));
                c.Width = int.Parse(e.GetAttribute("Width"));
                c.SortOrder = (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), e.GetAttribute("SortOrder"));
            }
            RefreshData();
        }

        /// <summary>Fills the grid's table with the visible columns and the rows of the data source.</summary>
        public override void RefreshData()
        {
            if (GridControl == null) return;
            DataGridView table = GridControl.Table;
            if (shownIn != GridControl)
            {
                shownIn = GridControl;
                table.CellBeginEdit += TableCellBeginEdit;
                table.CellValueChanged += TableCellValueChanged;
                table.CurrentCellChanged += TableCurrentCellChanged;
                table.CellDoubleClick += (sender, e) => OnDoubleClick();
                table.CurrentCellDirtyStateChanged += (sender, e) => { if (table.IsCurrentCellDirty && table.CurrentCell is DataGridViewCheckBoxCell) table.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            }
            filling = true;
            try
            {
                int oldCount = table.Rows.Count;
                table.Rows.Clear();
                table.Columns.Clear();
                if (columns.Count == 0 && optionsBehavior.AutoPopulateColumns) PopulateColumns();
                foreach (GridColumn column in columns)
                {
                    if (!column.Visible) continue;
                    DataGridViewColumn shown = column.ColumnEdit is RepositoryItemCheckEdit ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    shown.Name = column.Name;
                    shown.HeaderText = column.Caption ?? column.FieldName;
                    shown.Tag = column;
                    table.Columns.Add(shown);
                }
                for (int i = 0; i < DataRowCount; i++)
                {
                    table.Rows.Add();
                    ShowRow(i);
                }
                if (focusedRowHandle >= DataRowCount) FocusedRowHandle = DataRowCount - 1;
                if (FocusedRowHandle < 0 && DataRowCount > 0) FocusedRowHandle = 0;
                if (oldCount != table.Rows.Count)
                {
                    EventHandler handler = RowCountChanged;
                    if (handler != null) handler(this, EventArgs.Empty);
                }
            }
            finally
            {
                filling = false;
            }
        }

        private void ShowRow(int rowHandle)
        {
            if (GridControl == null || shownIn != GridControl) return;
            DataGridView table = GridControl.Table;
            if (rowHandle >= table.Rows.Count) return;
            bool wasFilling = filling;
            filling = true;
            foreach (DataGridViewColumn shown in table.Columns)
            {
                GridColumn column = (GridColumn)shown.Tag;
                object value = GetRowCellValue(rowHandle, column.FieldName);
                RepositoryItemTextEdit text = column.ColumnEdit as RepositoryItemTextEdit;
                if (text != null && text.PasswordChar != '\0' && value != null) value = new string(text.PasswordChar, value.ToString().Length);
                table.Rows[rowHandle].Cells[shown.Index].Value = value;
            }
            filling = wasFilling;
        }

        private void TableCurrentCellChanged(object sender, EventArgs e)
        {
            DataGridViewCell cell = GridControl.Table.CurrentCell;
            if (filling || cell == null) return;
            FocusedColumn = (GridColumn)GridControl.Table.Columns[cell.ColumnIndex].Tag;
            FocusedRowHandle = cell.RowIndex;
        }

        private void TableCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            FocusedColumn = (GridColumn)GridControl.Table.Columns[e.ColumnIndex].Tag;
            FocusedRowHandle = e.RowIndex;
            e.Cancel = !ShowEditor();
        }

        /// <summary>Asks ShowingEditor whether the focused cell may be edited.</summary>
        public bool ShowEditor()
        {
            if (!optionsBehavior.Editable || optionsBehavior.ReadOnly) return false;
            CancelEventArgs args = new CancelEventArgs();
            CancelEventHandler handler = ShowingEditor;
            if (handler != null) handler(this, args);
            return !args.Cancel && optionsBehavior.Editable && !optionsBehavior.ReadOnly;
        }

        private void TableCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (filling || e.RowIndex < 0) return;
            GridColumn column = (GridColumn)GridControl.Table.Columns[e.ColumnIndex].Tag;
            SetEditedValue(e.RowIndex, column, GridControl.Table.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
        }

        /// <summary>Stores a value the user typed in a cell, then raises CellValueChanged and ValidateRow.</summary>
        public void SetEditedValue(int rowHandle, GridColumn column, object value)
        {
            SetRowCellValue(rowHandle, column.FieldName, value);
            CellValueChangedEventHandler changed = CellValueChanged;
            if (changed != null) changed(this, new CellValueChangedEventArgs(rowHandle, column, value));
            ValidateRowEventHandler validate = ValidateRow;
            if (validate != null) validate(this, new ValidateRowEventArgs(rowHandle, GetRow(rowHandle)));
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowFooter { get; set; }
        public DevExpress.XtraGrid.Views.Base.ScrollVisibility VerticalScrollVisibility { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; }
    }

    public class GridOptionsPrint
    {
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
    }

    /// <summary>The indicator cell of a row, with the text to draw in it.</summary>
    public class IndicatorObjectInfoArgs { public string DisplayText { get; set; } }

    /// <summary>Draws an indicator cell; the stand-in draws no indicators.</summary>
    public class IndicatorPainter { public void DrawObject(IndicatorObjectInfoArgs info) { } }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
        public IndicatorPainter Painter { get; } = new IndicatorPainter();
        public bool Handled { get; set; }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class GridView : ColumnView
    {
        private readonly GridOptionsView optionsView = new GridOptionsView();

        public event InitNewRowEventHandler InitNewRow;

        public GridOptionsView OptionsView { get { return optionsView; } }
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public int GroupRowHeight { get; set; }
        public int RowHeightAutoAdjustDelay { get; set; }
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event EventHandler Layout;
        // Rows are not grouped here: the group row events are never raised.
        public event RowAllowEventHandler GroupRowExpanding;
        public event RowAllowEventHandler GroupRowCollapsing;

        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }

        /// <summary>The handle DevExpress gives the auto filter row.</summary>
        public bool IsFilterRow(int rowHandle) { return rowHandle == -2147483646; }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return Convert.ToString(GetRowCellValue(rowHandle, column.FieldName));
        }

        public bool IsLastRow { get { return FocusedRowHandle == RowCount - 1; } }
        // Repainting is not suspended here.
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveNext() { if (FocusedRowHandle < RowCount - 1) FocusedRowHandle++; }

        private GridControl mouseFrom;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseMove;
        // Rows are clicked through MouseDown here: RowClick is never raised.
        public event RowClickEventHandler RowClick;

        /// <summary>The row and column at a point of the grid.</summary>
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(int x, int y)
        {
            DataGridView.HitTestInfo hit = GridControl.Table.HitTest(x, y);
            return new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo
            {
                RowHandle = hit.RowIndex,
                InRow = hit.RowIndex >= 0,
                InRowCell = hit.Type == DataGridViewHitTestType.Cell,
                Column = hit.ColumnIndex >= 0 ? GridControl.Table.Columns[hit.ColumnIndex].Tag as GridColumn : null,
                HitPoint = new System.Drawing.Point(x, y),
            };
        }

        /// <summary>The grid has no edit form: nothing to close.</summary>
        public void CloseEditForm() { }

        /// <summary>Fills the table; presses and moves on it are the view's (a press focuses the row under it first).</summary>
        public override void RefreshData()
        {
            base.RefreshData();
            if (GridControl == null || mouseFrom == GridControl) return;
            mouseFrom = GridControl;
            GridControl.Table.MouseDown += (sender, e) =>
            {
                int row = GridControl.Table.HitTest(e.X, e.Y).RowIndex;
                if (row >= 0) FocusedRowHandle = row;
                MouseEventHandler handler = MouseDown;
                if (handler != null) handler(this, e);
            };
            GridControl.Table.MouseMove += (sender, e) => { MouseEventHandler handler = MouseMove; if (handler != null) handler(this, e); };
        }
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    /// <summary>A grid with a second copy of its view; the stand-in shows the one grid.</summary>
    public class GridSplitContainer : Panel
    {
        public GridControl Grid { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int rowHandle) { RowHandle = rowHandle; Allow = true; }
        public int RowHandle { get; private set; }
        public bool Allow { get; set; }
    }

    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);

    public class CustomColumnSortEventArgs : EventArgs
    {
        public GridColumn Column { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }

    public class CustomColumnDataEventArgs : EventArgs
    {
        public GridColumn Column { get; set; }
        public int ListSourceRowIndex { get; set; }
        public object Value { get; set; }
        public bool IsGetData { get; set; }
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public GridColumn Column { get; set; }
        public object Value { get; set; }
        public string DisplayText { get; set; }
    }

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public GridColumn Column { get; set; }
        public int RowHandle { get; set; }
        public bool Handled { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
    }

    public class RowCellStyleEventArgs : RowStyleEventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column) : base(rowHandle) { Column = column; }
        public GridColumn Column { get; private set; }
    }

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public GridColumn Column { get; set; }
        public int RowHandle { get; set; }
        public RepositoryItem RepositoryItem { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public int RowHandle { get; set; }
        public bool InRow { get; set; }
        public bool InRowCell { get; set; }
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public System.Drawing.Point HitPoint { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    internal static class NamespaceMarker { }
}


namespace DevExpress.XtraGrid.Views.Layout
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.Data
{
    public enum CollectionChangeAction { Add, Remove, Refresh }

    public class SelectionChangedEventArgs : EventArgs
    {
        public CollectionChangeAction Action { get; set; }
        public int ControllerRow { get; set; }
    }
}
