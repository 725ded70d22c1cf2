// Stand-in for DevExpress, written from its callers: the grid's embedded navigator, whose settings are kept as set.
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class ControlNavigator
    {
        public string Name { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
