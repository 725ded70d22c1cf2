using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Lanvotor.Spa.ControlLibrary
{
    public static class CommonMethod
    {
        /// <summary>可带负号的金额（掩码用正则）。</summary>
        public const string RegexNegativeFloat = @"-?\d+(\.\d{0,2})?";

        private static readonly ToolTip m_ToolTip = new ToolTip();

        public static void SetControlToopTipText(Control control, string text)
        {
            m_ToolTip.SetToolTip(control, text);
        }

        /// <summary>焦点行在数据源中的序号；无焦点行时为 -1。</summary>
        public static int GetDataSourceRowIndex(GridView view)
        {
            return view.GetDataSourceRowIndex(view.FocusedRowHandle);
        }

        /// <summary>只允许输入数字、小数点和退格。</summary>
        public static void ValidateData(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\b');
        }
    }
}
