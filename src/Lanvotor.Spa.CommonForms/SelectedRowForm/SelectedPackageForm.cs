/*
 * Lists packages that are not disabled and have no parent package, so the user can pick one. The
 * constructor sets up seven columns and places the inherited grid and OK and Cancel buttons. The
 * Load handler fetches the rows through BPackage and binds them to the grid. SelectedPackageModel
 * reads the base class's Selected.
 */
using System;
using System.Windows.Forms;
using Lanvotor.Spa.Bll.Package;
using Lanvotor.Spa.Model.Package;

namespace Lanvotor.Spa.CommonForms.SelectedRowForm
{
    /// <summary>
    /// 选择套餐：列出未禁用的套餐（赠送的子套餐随其上级套餐，不单列），确定或双击后返回 SelectedPackageModel。
    /// </summary>
    public class SelectedPackageForm : GridSelectForm<PackageInfo>
    {
        public PackageInfo SelectedPackageModel { get { return Selected; } }

        public SelectedPackageForm()
            : base("选择套餐", 600)
        {
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // The first string of each call matches a PackageInfo property name, and the second is
            // the shorter header shown.
            AddColumn("套餐编号", "套餐编号");
            AddColumn("套餐名称", "套餐名称");
            AddColumn("类别名称", "类别");
            AddColumn("价格", "价格");
            AddColumn("套餐金额", "套餐金额");
            AddColumn("有效期限", "有效期限");
            AddColumn("备注", "备注");
            Controls.AddRange(new Control[] { dataGridView1, button确定, button取消 });
            AcceptButton = button确定;
            Load += SelectedPackageForm_Load;
        }

        private void SelectedPackageForm_Load(object sender, EventArgs e)
        {
            // The clause starts with AND and ends with its own ORDER BY. 禁用 = 0 drops disabled
            // packages, and PID is null drops rows that have a parent.
            m_List = new BPackage().GetModelList(" AND 禁用 = 0 AND PID is null ORDER BY 套餐编号");
            dataGridView1.DataSource = m_List;
        }
    }
}
