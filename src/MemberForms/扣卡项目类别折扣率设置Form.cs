/*
 * Reuses the discount dialog for a table's 类型名称 and Discount columns and decides on close whether
 * the edits stay.
 */
using System.Data;
using System.Windows.Forms;

namespace MemberForms
{
    /// <summary>
    /// 扣卡项目类别折扣率设置：在表格中就地修改套餐类别折扣表（ID, PID, 类型名称, Discount）的 Discount；
    /// 确定保留修改，取消恢复打开前的值。
    /// </summary>
    public class 扣卡项目类别折扣率设置Form : BusinessManage.MemberCard.修改类别折扣率Form
    {
        public 扣卡项目类别折扣率设置Form(DataTable discountTable)
            : base(discountTable, "类型名称", "Discount", "扣卡项目类别折扣率设置")
        {
            FormClosed += 扣卡项目类别折扣率设置Form_FormClosed;
        }

        private void 扣卡项目类别折扣率设置Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                // AcceptChanges makes the edited values the rows' original values, so a later
                // RejectChanges no longer undoes them.
                m_DiscountTable.AcceptChanges();
            }
            else
            {
                BindingContext[m_DiscountTable].CancelCurrentEdit();
                // RejectChanges undoes every change since the table's last AcceptChanges,
                // including any made before this dialog opened.
                m_DiscountTable.RejectChanges();
            }
        }
    }
}
