// Stand-in for DevExpress, written from its callers: the enumerations of DevExpress.Data that the designers set.
namespace DevExpress.Data
{
    public enum SummaryItemType { None, Sum, Count }

    public enum UnboundColumnType { Bound, Integer }

    public enum ColumnSortOrder { None }
}
