/*
 * Same picker as SelectedPackageForm, narrowed to packages that are not 散列套餐 and shown with five
 * columns. The rows load when the form loads, not when it is constructed. The chosen row is read
 * through m_PublickPackage.
 */
using System;
using System.Windows.Forms;
using Lanvotor.Spa.Bll.Package;
using Lanvotor.Spa.Model.Package;

namespace Lanvotor.Spa.CommonForms.SelectedRowForm
{
    /// <summary>
    /// 选择产品套盒：列出未禁用的套盒（不是散列套餐的套餐，赠送的子套餐不单列），确定或双击后返回 m_PublickPackage。
    /// </summary>
    public class SelectedProductPackage : GridSelectForm<PackageInfo>
    {
        public PackageInfo m_PublickPackage { get { return Selected; } }

        public SelectedProductPackage()
            : base("选择产品套盒", 600)
        {
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            AddColumn("套餐编号", "套盒编号");
            AddColumn("套餐名称", "套盒名称");
            AddColumn("类别名称", "类别");
            AddColumn("价格", "价格");
            AddColumn("备注", "备注");
            Controls.AddRange(new Control[] { dataGridView1, button确定, button取消 });
            AcceptButton = button确定;
            Load += SelectedProductPackage_Load;
        }

        private void SelectedProductPackage_Load(object sender, EventArgs e)
        {
            // The enum is formatted as its integer, so the clause compares 套餐套盒类别 with 0 and
            // excludes every 散列套餐 row. Disabled packages and child packages are dropped as in
            // SelectedPackageForm.
            m_List = new BPackage().GetModelList(string.Format(" AND 禁用 = 0 AND PID is null AND 套餐套盒类别 <> {0} ORDER BY 套餐编号", (int)套餐套盒类别.散列套餐));
            dataGridView1.DataSource = m_List;
        }
    }
}
