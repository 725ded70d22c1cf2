// Stand-in for DevExpress, written from its callers: a WinForms Button with DevExpress's extra settings kept as set.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : System.Windows.Forms.Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Color ImageTransparentColor { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
    }
}
