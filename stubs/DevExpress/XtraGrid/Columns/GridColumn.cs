// Stand-in for DevExpress, written from its callers: a grid column shows the field FieldName of the bound rows
// when Visible, in VisibleIndex order; its SummaryItem computes its value over the view's rows when read.
using System.Collections.ObjectModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public GridColumn()
        {
            SummaryItem = new GridColumnSummaryItem(this);
        }

        internal GridView View { get; set; }

        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; }
        public string ToolTip { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridColumnSummaryItem SummaryItem { get; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView view;

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
                Add(column);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = view;
            base.InsertItem(index, item);
        }
    }
}
