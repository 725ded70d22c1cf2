// Stand-in for DevExpress, written from its callers: namespaces that the screens import without using a type of them.
namespace DevExpress.XtraGrid.Rows
{
    internal static class Namespace
    {
    }
}

namespace DevExpress.XtraGrid.Repository
{
    internal static class Namespace
    {
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    internal static class Namespace
    {
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    internal static class Namespace
    {
    }
}
