// Stand-in for DevExpress, written from its callers: a WinForms Label.
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class LabelControl : System.Windows.Forms.Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
