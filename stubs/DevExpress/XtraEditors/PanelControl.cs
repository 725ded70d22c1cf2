// Stand-in for DevExpress, written from its callers: a WinForms Panel.
using System.ComponentModel;

namespace DevExpress.XtraEditors
{
    public class PanelControl : System.Windows.Forms.Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
