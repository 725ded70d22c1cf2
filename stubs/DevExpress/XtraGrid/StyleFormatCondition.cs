// Stand-in for DevExpress, written from its callers: a view's format conditions are kept as set and not applied.
using DevExpress.Utils;

namespace DevExpress.XtraGrid
{
    public enum FormatConditionEnum { None, Equal }

    public class StyleFormatCondition
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ApplyToRow { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public object Value1 { get; set; }
    }
}
