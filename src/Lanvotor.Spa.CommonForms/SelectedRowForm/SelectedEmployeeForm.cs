/*
 * Shows the current branch's employees in a grid and returns the row the user confirms. The
 * columns and controls are built on the GridSelectForm base, and the list is loaded when the form
 * loads.
 */
using System;
using System.Windows.Forms;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.ControlLibrary;
using Lanvotor.Spa.Model.Personnel;

namespace Lanvotor.Spa.CommonForms.SelectedRowForm
{
    /// <summary>
    /// 选择员工：列出本店员工，确定或双击后返回 SelectedEmployeeDetailsInfo。
    /// </summary>
    public class SelectedEmployeeForm : GridSelectForm<EmployeeDetailsInfo>
    {
        public EmployeeDetailsInfo SelectedEmployeeDetailsInfo { get { return Selected; } }

        public SelectedEmployeeForm()
            : base("选择员工", 400)
        {
            AddColumn("员工编号", "工号");
            AddColumn("姓名", "姓名");
            AddColumn("职位名称", "职位");
            Controls.AddRange(new Control[] { dataGridView1, button确定, button取消 });
            AcceptButton = button确定;
            Load += SelectedEmployeeForm_Load;
        }

        private void SelectedEmployeeForm_Load(object sender, EventArgs e)
        {
            // Rows are filtered by the branch in CommonAttribute.ShopInfo, which must be set
            // before the form loads, and ordered by 员工编号.
            m_List = DbHelperSQL.GetModelList<EmployeeDetailsInfo>("select * from EmployeeDetails where 分店编号=@p0 order by 员工编号", CommonAttribute.ShopInfo.分店编号);
            dataGridView1.DataSource = m_List;
        }
    }
}
