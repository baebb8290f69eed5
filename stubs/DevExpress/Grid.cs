// Stand-in for the DevExpress WinForms suite: the data grid (GridControl, GridView, GridColumn)
// showing and editing a list of objects through their properties, on a DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public readonly int RowHandle;
        public readonly GridColumn Column;
        public readonly object Value;
    }
}

namespace DevExpress.XtraGrid.Columns
{
    // A grid column showing the property FieldName of each row object, edited with ColumnEdit.
    public class GridColumn : Component
    {
        internal DataGridViewColumn Column;
        string caption;
        public string Caption { get { return caption; } set { caption = value; if (Column != null) Column.HeaderText = value; } }
        public string FieldName, Name;
        public RepositoryItem ColumnEdit;
        public bool Visible;
        public int VisibleIndex, Width = 75;
        public readonly AppearanceObject AppearanceCell = new AppearanceObject(), AppearanceHeader = new AppearanceObject();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        int updates;
        bool moveLast;
        public GridControl GridControl;
        public readonly List<GridColumn> Columns = new List<GridColumn>();
        public int RowHeight, ColumnPanelRowHeight;
        public readonly BaseOptions OptionsCustomization = new BaseOptions(), OptionsFilter = new BaseOptions(),
            OptionsFind = new BaseOptions(), OptionsMenu = new BaseOptions(), OptionsNavigation = new BaseOptions(),
            OptionsSelection = new BaseOptions(), OptionsView = new BaseOptions();
        public event CellValueChangedEventHandler CellValueChanged;

        internal bool Updating { get { return updates > 0; } }
        public void BeginUpdate() { updates++; }
        public void EndUpdate()
        {
            if (updates > 0 && --updates == 0)
            {
                RefreshData();
                if (moveLast) MoveLast();
            }
        }
        public void RefreshData() { if (GridControl != null) GridControl.Fill(); }
        // Inside BeginUpdate/EndUpdate the move waits for the rows that EndUpdate shows.
        public void MoveLast()
        {
            moveLast = Updating;
            if (!moveLast && GridControl != null) GridControl.MoveLast();
        }
        public void DeleteSelectedRows() { if (GridControl != null) GridControl.DeleteSelected(); }

        internal void OnCellValueChanged(int row, GridColumn column, object value)
        {
            if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(row, column, value));
        }
    }
}

namespace DevExpress.XtraGrid
{
    // Shows the objects of the IList DataSource as rows, one column per visible GridColumn; a cell
    // edit is converted to the property's type and written back, then CellValueChanged is raised.
    public class GridControl : DataGridView
    {
        object source;
        bool filling;
        int focus = -1;

        public GridControl()
        {
            AllowUserToAddRows = AllowUserToDeleteRows = MultiSelect = false;
            RowHeadersWidth = 25;
            BackgroundColor = SystemColors.Window;
            CellValueChanged += (s, e) => Store(e.RowIndex, e.ColumnIndex);
            CurrentCellDirtyStateChanged += delegate { if (!(CurrentCell is DataGridViewTextBoxCell)) CommitEdit(DataGridViewDataErrorContexts.Commit); };
            CurrentCellChanged += delegate { if (!filling && CurrentCell != null) focus = CurrentCell.RowIndex; };
            DataError += (s, e) => e.ThrowException = false;
        }

        public BaseView MainView;
        public readonly List<RepositoryItem> RepositoryItems = new List<RepositoryItem>();
        public readonly List<BaseView> ViewCollection = new List<BaseView>();
        /// <summary>
        /// Only an IList source gives rows in this stub, and rows are rebuilt only when this
        /// setter, RefreshData, EndUpdate or DeleteSelectedRows runs; DevExpress also binds other
        /// sources such as a DataTable, and follows change notifications from an IBindingList
        /// source.
        /// </summary>
        public new object DataSource { get { return source; } set { source = value; Fill(); } }
        GridView View { get { return MainView as GridView; } }
        IList List { get { return source as IList; } }

        // Rebuilds columns and rows from the view and the data source.
        internal void Fill()
        {
            GridView v = View;
            if (v == null || v.Updating) return;
            filling = true;
            try
            {
                Rows.Clear();
                Columns.Clear();
                List<GridColumn> cols = v.Columns.FindAll(c => c.Visible);
                cols.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
                foreach (GridColumn c in cols) Columns.Add(MakeColumn(c));
                AllowUserToResizeColumns = v.OptionsCustomization.AllowColumnResizing;
                AllowUserToOrderColumns = v.OptionsCustomization.AllowColumnMoving;
                AutoSizeColumnsMode = v.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                if (v.ColumnPanelRowHeight > 0) ColumnHeadersHeight = v.ColumnPanelRowHeight;
                if (v.RowHeight > 0) RowTemplate.Height = v.RowHeight;
                if (List != null && Columns.Count > 0)
                    foreach (object row in List)
                    {
                        object[] cells = new object[cols.Count];
                        for (int i = 0; i < cols.Count; i++) cells[i] = ToCell(cols[i], Property(row, cols[i]).GetValue(row, null));
                        Rows.Add(cells);
                    }
                focus = Math.Min(focus, RowCount - 1);
                if (focus >= 0) CurrentCell = Rows[focus].Cells[0];
            }
            finally { filling = false; }
        }

        static DataGridViewColumn MakeColumn(GridColumn c)
        {
            DataGridViewColumn dc;
            RepositoryItemImageComboBox images = c.ColumnEdit as RepositoryItemImageComboBox;
            if (c.ColumnEdit is RepositoryItemCheckEdit) dc = new DataGridViewCheckBoxColumn();
            else if (images != null)
            {
                DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox };
                foreach (ImageComboBoxItem i in images.Items) combo.Items.Add(i.Description);
                dc = combo;
            }
            else
            {
                RepositoryItemTextEdit text = c.ColumnEdit as RepositoryItemTextEdit;
                dc = new DataGridViewTextBoxColumn { MaxInputLength = text != null && text.MaxLength > 0 ? text.MaxLength : 32767 };
            }
            dc.HeaderText = c.Caption;
            dc.Width = c.Width;
            dc.Tag = c;
            // Every column is made not sortable, so clicking a header never sorts in this stub,
            // unlike a DevExpress grid view, which sorts on a header click unless its options turn
            // that off.
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dc.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)AppearanceObject.Align(c.AppearanceCell.TextOptions.HAlignment);
            dc.HeaderCell.Style.Alignment = (DataGridViewContentAlignment)AppearanceObject.Align(c.AppearanceHeader.TextOptions.HAlignment);
            dc.HeaderCell.Style.WrapMode = c.AppearanceHeader.TextOptions.WordWrap == WordWrap.Wrap ? DataGridViewTriState.True : DataGridViewTriState.NotSet;
            c.Column = dc;
            return dc;
        }

        static PropertyInfo Property(object row, GridColumn c) { return row.GetType().GetProperty(c.FieldName); }

        // The cell content for a property value: the item description for an image combo.
        static object ToCell(GridColumn c, object value)
        {
            RepositoryItemImageComboBox images = c.ColumnEdit as RepositoryItemImageComboBox;
            if (images == null) return value;
            foreach (ImageComboBoxItem i in images.Items)
                if (Convert.ToString(i.Value) == Convert.ToString(value)) return i.Description;
            return null;
        }

        // The property value for a cell content, checked against the column editor.
        static object FromCell(GridColumn c, object cell)
        {
            RepositoryItemImageComboBox images = c.ColumnEdit as RepositoryItemImageComboBox;
            if (images != null)
            {
                foreach (ImageComboBoxItem i in images.Items) if (i.Description == (string)cell) return i.Value;
                throw new FormatException();
            }
            RepositoryItemSpinEdit spin = c.ColumnEdit as RepositoryItemSpinEdit;
            if (spin != null) return spin.Check(Convert.ToDecimal(cell));
            RepositoryItemTextEdit text = c.ColumnEdit as RepositoryItemTextEdit;
            if (text != null && text.Mask.MaskType == MaskType.RegEx && !Regex.IsMatch(Convert.ToString(cell), "^(?:" + text.Mask.EditMask + ")$"))
                throw new FormatException();
            return cell ?? "";
        }

        void Store(int r, int c)
        {
            if (filling || r < 0 || List == null || r >= List.Count) return;
            GridColumn col = (GridColumn)Columns[c].Tag;
            object row = List[r];
            PropertyInfo p = Property(row, col);
            bool ok = true;
            // A value that fails conversion or the editor check is dropped without a message, and
            // the cell goes back to the property's value; by default DevExpress instead keeps the
            // editor open and reports the invalid value.
            try { p.SetValue(row, Convert.ChangeType(FromCell(col, Rows[r].Cells[c].Value), p.PropertyType), null); }
            catch (Exception) { ok = false; }
            object value = p.GetValue(row, null);
            filling = true;
            try { Rows[r].Cells[c].Value = ToCell(col, value); } finally { filling = false; }
            if (ok) View.OnCellValueChanged(r, col, value);
        }

        internal void MoveLast()
        {
            focus = RowCount - 1;
            if (focus >= 0 && Columns.Count > 0) CurrentCell = Rows[focus].Cells[0];
        }

        // Removes the rows holding selected cells (or the focused row) from the data source.
        internal void DeleteSelected()
        {
            if (List == null) return;
            SortedSet<int> rows = new SortedSet<int>();
            foreach (DataGridViewCell cell in SelectedCells) rows.Add(cell.RowIndex);
            if (rows.Count == 0 && CurrentCell != null) rows.Add(CurrentCell.RowIndex);
            foreach (int r in rows.Reverse()) if (r < List.Count) List.RemoveAt(r);
            Fill();
        }
    }
}
