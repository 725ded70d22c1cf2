// Stand-in for DevExpress, written from its callers: shows a GridView in a DataGridView, with its footer
// summaries in a line below and, where the view shows a group panel, a strip above it (screens put buttons
// there). Edits in the cells are written back to the rows through the view.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    internal class GridHost : Panel
    {
        private readonly HostGrid grid = new HostGrid();
        private readonly Label footer = new Label { Dock = DockStyle.Bottom, Height = 20, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Label groupPanel = new Label { Dock = DockStyle.Top, Height = 40, TextAlign = ContentAlignment.MiddleLeft };
        private GridView view;
        private bool filling;

        public GridHost()
        {
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.Click += (sender, e) => view?.OnClick();
            grid.DoubleClick += (sender, e) => view?.OnDoubleClick();
            grid.CurrentCellChanged += CurrentCellChanged;
            grid.CellValueChanged += CellValueChanged;
            grid.CellFormatting += CellFormatting;
            grid.CurrentCellDirtyStateChanged += (sender, e) =>
            {
                if (grid.CurrentCell is DataGridViewCheckBoxCell)
                    grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            grid.DataError += (sender, e) => e.ThrowException = false;
            grid.Rebound += (sender, e) =>
            {
                if (view != null)
                    ShowFocus(view.FocusedRowHandle);
            };
            Controls.Add(grid);
            Controls.Add(footer);
            Controls.Add(groupPanel);
        }

        public ContextMenuStrip GridMenu
        {
            set { grid.ContextMenuStrip = value; }
        }

        public void Attach(GridView value)
        {
            if (view != null)
                view.Host = null;
            view = value;
            if (view != null)
                view.Host = this;
            Build(view);
        }

        public void Build(GridView value)
        {
            filling = true;
            grid.Rows.Clear();
            grid.Columns.Clear();
            filling = false;
            if (value == null)
            {
                footer.Visible = false;
                groupPanel.Visible = false;
                return;
            }
            grid.ReadOnly = !value.OptionsBehavior.Editable;
            grid.MultiSelect = value.OptionsSelection.MultiSelect;
            grid.RowHeadersVisible = value.OptionsView.ShowIndicator;
            footer.Visible = value.OptionsView.ShowFooter;
            // The group panel here is only a caption strip. Dragging column headers onto it does
            // not group rows as in DevExpress.
            groupPanel.Visible = value.OptionsView.ShowGroupPanel;
            groupPanel.Text = value.GroupPanelText;
            foreach (GridColumn column in value.VisibleColumns())
            {
                grid.Columns.Add(CreateColumn(value, column));
                RepositoryItemLookUpEdit lookUp = column.ColumnEdit as RepositoryItemLookUpEdit;
                if (lookUp != null)
                {
                    lookUp.SourceChanged -= LookUpChanged;
                    lookUp.SourceChanged += LookUpChanged;
                }
            }
        }

        private void LookUpChanged(object sender, EventArgs e)
        {
            if (view == null)
                return;
            Build(view);
            Fill(view);
            ShowFocus(view.FocusedRowHandle);
        }

        public void Fill(GridView value)
        {
            filling = true;
            int count = grid.Columns.Count == 0 ? 0 : value.RowCount;
            while (grid.Rows.Count > count)
                grid.Rows.RemoveAt(grid.Rows.Count - 1);
            if (grid.Rows.Count < count)
                grid.Rows.Add(count - grid.Rows.Count);
            filling = false;
            for (int i = 0; i < count; i++)
                ShowRow(value, i);
            ShowFooter(value);
        }

        public void ShowRow(GridView value, int rowHandle)
        {
            if (rowHandle >= grid.Rows.Count)
                return;
            filling = true;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                object cell = value.GetRowCellValue(rowHandle, ((GridColumn)column.Tag).FieldName);
                grid.Rows[rowHandle].Cells[column.Index].Value = cell == DBNull.Value ? null : cell;
            }
            filling = false;
        }

        public void ShowFooter(GridView value)
        {
            // All summaries share one text line, instead of each sitting under its own column as
            // in a DevExpress footer.
            footer.Text = string.Join("    ", value.VisibleColumns()
                .Where(c => c.SummaryItem.SummaryType != SummaryItemType.None)
                .Select(c => (c.Caption ?? c.FieldName) + ": " + string.Format(c.SummaryItem.DisplayFormat == "" ? "{0}" : c.SummaryItem.DisplayFormat, value.Summary(c))));
        }

        public void ShowFocus(int rowHandle)
        {
            filling = true;
            if (rowHandle < 0 || rowHandle >= grid.Rows.Count)
                grid.CurrentCell = null;
            else if (grid.CurrentCell == null || grid.CurrentCell.RowIndex != rowHandle)
                grid.CurrentCell = grid.Rows[rowHandle].Cells[grid.CurrentCell == null ? 0 : grid.CurrentCell.ColumnIndex];
            filling = false;
        }

        public int[] SelectedRows()
        {
            return grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }

        public void BestFit()
        {
            grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private static DataGridViewColumn CreateColumn(GridView view, GridColumn column)
        {
            Type type = view.FieldType(column.FieldName);
            RepositoryItemLookUpEdit lookUp = column.ColumnEdit as RepositoryItemLookUpEdit;
            DataGridViewColumn result;
            if (type == typeof(bool))
                result = new DataGridViewCheckBoxColumn();
            else if (lookUp != null && lookUp.DataSource != null)
                result = new DataGridViewComboBoxColumn { DataSource = DataAccess.Resolve(lookUp.DataSource), DisplayMember = lookUp.DisplayMember, ValueMember = lookUp.ValueMember };
            else
                result = new DataGridViewTextBoxColumn();
            result.Name = column.Name;
            result.Tag = column;
            result.HeaderText = column.Caption ?? column.FieldName;
            result.ValueType = type;
            // Header clicks never sort here, whereas DevExpress grid columns sort on a header
            // click unless sorting is turned off.
            result.SortMode = DataGridViewColumnSortMode.NotSortable;
            result.ReadOnly = !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly;
            if (column.Width > 0)
                result.Width = column.Width;
            if (column.DisplayFormat.FormatType != FormatType.None)
                result.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
            return result;
        }

        private void CurrentCellChanged(object sender, EventArgs e)
        {
            if (filling || grid.Rebinding || view == null)
                return;
            if (grid.CurrentCell != null)
                view.FocusedGridColumn = (GridColumn)grid.Columns[grid.CurrentCell.ColumnIndex].Tag;
            view.Focus(grid.CurrentCell == null ? -1 : grid.CurrentCell.RowIndex, false);
        }

        private void CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!filling && view != null && e.RowIndex >= 0)
                view.CellEdited(e.RowIndex, (GridColumn)grid.Columns[e.ColumnIndex].Tag, grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
        }

        private void CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (view == null || e.RowIndex < 0)
                return;
            AppearanceObject appearance = new AppearanceObject();
            view.Style(e.RowIndex, (GridColumn)grid.Columns[e.ColumnIndex].Tag, appearance);
            if (!appearance.BackColor.IsEmpty)
                e.CellStyle.BackColor = appearance.BackColor;
            if (!appearance.ForeColor.IsEmpty)
                e.CellStyle.ForeColor = appearance.ForeColor;
        }
    
        // Mono's DataGridView moves its current cell when it gets a handle or a binding context; the view's
        // focused row stays as it was and is shown again afterwards.
        private class HostGrid : DataGridView
        {
            public bool Rebinding { get; private set; }

            public event EventHandler Rebound;

            protected override void OnHandleCreated(EventArgs e)
            {
                Rebind(() => base.OnHandleCreated(e));
            }

            protected override void OnBindingContextChanged(EventArgs e)
            {
                Rebind(() => base.OnBindingContextChanged(e));
            }

            private void Rebind(Action action)
            {
                Rebinding = true;
                action();
                Rebinding = false;
                Rebound?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
