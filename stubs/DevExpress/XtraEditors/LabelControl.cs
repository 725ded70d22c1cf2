// Stand-in for DevExpress, written from its callers: a WinForms Label that sizes itself to its text.
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class LabelControl : System.Windows.Forms.Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
