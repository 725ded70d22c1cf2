// Stand-in for DevExpress, written from its callers: the grid's view. Its rows are the items of the bound list
// in their order (row handle = index in the list); values are read and written through the items' properties
// (a DataRowView's through its DataRow). Focus, edits and styles come from the DataGridView its GridControl shows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        private IList list;
        private PropertyDescriptorCollection properties;
        private int focusedRowHandle = -1;
        private int shownRowCount;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        internal GridHost Host { get; set; }
        internal GridColumn FocusedGridColumn { get; set; }

        public GridColumnCollection Columns { get; private set; }
        public List<StyleFormatCondition> FormatConditions { get; } = new List<StyleFormatCondition>();
        public string GroupPanelText { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsBehavior OptionsBehavior { get; private set; } = new GridOptionsBehavior();
        public GridOptionsDetail OptionsDetail { get; private set; } = new GridOptionsDetail();
        public GridOptionsFilter OptionsFilter { get; private set; } = new GridOptionsFilter();
        public GridOptionsSelection OptionsSelection { get; private set; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; private set; } = new GridOptionsView();

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler RowCountChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event CustomMasterRowEventHandler MasterRowExpanded;

        // The stand-in does not group rows, so grouping never ends.
        public event EventHandler EndGrouping { add { } remove { } }

        /// <summary>
        /// Counts every list item, since the stub neither filters nor groups; DevExpress counts
        /// only the rows shown after filtering and grouping.
        /// </summary>
        public int RowCount => list == null ? 0 : list.Count;

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set { Focus(value < RowCount ? value : RowCount - 1, false); }
        }

        public GridColumn FocusedColumn => FocusedGridColumn ?? VisibleColumns().FirstOrDefault();

        public override void EndInit()
        {
            if (Host != null)
            {
                Host.Build(this);
                Populate(false);
            }
        }

        // Best fit measures the rows' current values, so it shows them first.
        public void BestFitColumns()
        {
            if (Host == null)
                return;
            Host.Fill(this);
            Host.BestFit();
        }

        public void RefreshData()
        {
            Populate(false);
        }

        /// <summary>
        /// Empty here, as rows are never grouped; DevExpress expands every group row.
        /// </summary>
        public void ExpandAllGroups()
        {
        }

        /// <summary>
        /// Here this only focuses the row; DevExpress expands the master row to show its detail.
        /// </summary>
        public void ExpandMasterRow(int rowHandle)
        {
            FocusedRowHandle = rowHandle;
        }

        public BaseView GetVisibleDetailView(int rowHandle)
        {
            return GridControl == null ? null : GridControl.VisibleDetailView(this, rowHandle);
        }

        /// <summary>
        /// A handle equals the list index here; DevExpress maps handles through sorting, filtering
        /// and grouping, and gives group rows negative handles.
        /// </summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount ? rowHandle : -1;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView row = GetRow(rowHandle) as DataRowView;
            return row == null ? null : row.Row;
        }

        public DataRow GetFocusedDataRow()
        {
            return GetDataRow(focusedRowHandle);
        }

        public int[] GetSelectedRows()
        {
            if (Host != null && OptionsSelection.MultiSelect)
                return Host.SelectedRows();
            return focusedRowHandle >= 0 ? new[] { focusedRowHandle } : new int[0];
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return GetRowCellValue(rowHandle, column.FieldName);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            GridColumn column = Columns.FirstOrDefault(c => c.FieldName == fieldName);
            if (column != null && GetRow(rowHandle) != null)
            {
                DataAccess.SetValue(properties, GetRow(rowHandle), fieldName, value);
                if (Host != null)
                    Host.ShowRow(this, rowHandle);
                ValueChanged(rowHandle, column);
            }
        }

        internal object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount ? list[rowHandle] : null;
        }

        internal object GetRowCellValue(int rowHandle, string fieldName)
        {
            return DataAccess.GetValue(properties, GetRow(rowHandle), fieldName);
        }

        internal Type FieldType(string fieldName)
        {
            return DataAccess.FieldType(properties, fieldName);
        }

        internal IEnumerable<GridColumn> VisibleColumns()
        {
            return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex);
        }

        /// <summary>
        /// Only Count, and Sum over numeric fields, are computed; other summary types give null
        /// here, while DevExpress also computes Min, Max and Average.
        /// </summary>
        internal object Summary(GridColumn column)
        {
            string fieldName = column.SummaryItem.FieldName == "" ? column.FieldName : column.SummaryItem.FieldName;
            if (column.SummaryItem.SummaryType == SummaryItemType.Count)
                return RowCount;
            TypeCode type = Type.GetTypeCode(FieldType(fieldName));
            if (column.SummaryItem.SummaryType != SummaryItemType.Sum || type < TypeCode.SByte || type > TypeCode.Decimal)
                return null;
            decimal sum = 0;
            for (int i = 0; i < RowCount; i++)
            {
                object value = GetRowCellValue(i, fieldName);
                if (value != null && value != DBNull.Value)
                    sum += Convert.ToDecimal(value);
            }
            return sum;
        }

        internal void SetList(IList value)
        {
            list = value;
            properties = value == null ? null : DataAccess.ItemProperties(value);
            if (Host != null)
                Host.Build(this);
            Populate(true);
        }

        internal void Populate(bool reset)
        {
            if (Host != null)
                Host.Fill(this);
            if (RowCount != shownRowCount)
            {
                shownRowCount = RowCount;
                RowCountChanged?.Invoke(this, EventArgs.Empty);
            }
            Focus(RowCount == 0 ? -1 : reset || focusedRowHandle < 0 ? 0 : Math.Min(focusedRowHandle, RowCount - 1), reset && RowCount > 0);
            if (GridControl != null)
                GridControl.ShowDetail(this);
        }

        internal void Focus(int rowHandle, bool always)
        {
            int previous = focusedRowHandle;
            focusedRowHandle = rowHandle < 0 ? -1 : rowHandle;
            if (Host != null)
                Host.ShowFocus(focusedRowHandle);
            if (always || previous != focusedRowHandle)
            {
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs());
                if (GridControl != null)
                    GridControl.ShowDetail(this);
            }
        }

        internal void CellEdited(int rowHandle, GridColumn column, object value)
        {
            DataAccess.SetValue(properties, GetRow(rowHandle), column.FieldName, value);
            ValueChanged(rowHandle, column);
        }

        internal void Style(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, appearance));
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, column, appearance));
        }

        internal void OnClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        internal void OnDoubleClick()
        {
            DoubleClick?.Invoke(this, EventArgs.Empty);
        }

        internal void OnMasterRowExpanded()
        {
            MasterRowExpanded?.Invoke(this, new CustomMasterRowEventArgs());
        }

        internal GridView CopyForDetail()
        {
            return new GridView
            {
                Name = Name,
                Columns = Columns,
                OptionsBehavior = OptionsBehavior,
                OptionsDetail = OptionsDetail,
                OptionsFilter = OptionsFilter,
                OptionsSelection = OptionsSelection,
                OptionsView = OptionsView,
                Click = Click,
                DoubleClick = DoubleClick,
                RowCountChanged = RowCountChanged,
                FocusedRowChanged = FocusedRowChanged,
                CellValueChanged = CellValueChanged,
                RowStyle = RowStyle,
                RowCellStyle = RowCellStyle,
                MasterRowExpanded = MasterRowExpanded
            };
        }

        private void ValueChanged(int rowHandle, GridColumn column)
        {
            if (Host != null)
                Host.ShowFooter(this);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column));
        }
    }
}
