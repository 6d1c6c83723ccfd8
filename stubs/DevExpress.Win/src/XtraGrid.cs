// Stand-in for DevExpress WinForms (DevExpress.XtraGrid: grid control, views, columns), written for
// this project: the grid shows the rows of its data source (a list, IListSource or IBindingList) in
// a plain DataGridView; the view reads and writes cell values by field name (dotted paths follow
// references), raises ShowingEditor before a user edit and CellValueChanged after it, and deletes
// rows from the data source.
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
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        public void AddRange(GridColumn[] columns) { foreach (GridColumn column in columns) Add(column); }

        public GridColumn ColumnByName(string columnName)
        {
            foreach (GridColumn column in this) if (column.Name == columnName) return column;
            return null;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsBehavior
    {
        public ColumnViewOptionsBehavior() { Editable = true; }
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
        private int focusedRowHandle;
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
                table.CurrentCellDirtyStateChanged += (sender, e) => { if (table.IsCurrentCellDirty && table.CurrentCell is DataGridViewCheckBoxCell) table.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            }
            filling = true;
            try
            {
                int oldCount = table.Rows.Count;
                table.Rows.Clear();
                table.Columns.Clear();
                foreach (GridColumn column in columns)
                {
                    if (!column.Visible) continue;
                    DataGridViewColumn shown = column.ColumnEdit is RepositoryItemCheckEdit ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    shown.Name = column.Name;
                    shown.HeaderText = column.FieldName;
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
    }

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
    }
}
