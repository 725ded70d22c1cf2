// Stand-in for DevExpress, written from its callers: a tree list column shows the field FieldName when Visible.
namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
    }

    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }
}
