// Stand-in for DevExpress, written from its callers: a column's footer summary (Sum or Count of its rows).
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    public class GridColumnSummaryItem
    {
        private readonly GridColumn column;

        internal GridColumnSummaryItem(GridColumn column)
        {
            this.column = column;
        }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
        public object Tag { get; set; }

        public object SummaryValue
        {
            get { return column.View == null ? null : column.View.Summary(column); }
        }
    }
}
