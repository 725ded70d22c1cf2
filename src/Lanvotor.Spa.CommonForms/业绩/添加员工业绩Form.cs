/*
 * Dialog that edits the staff performance rows of one sale detail. The grid is bound through
 * m_BindingSource to SelectedSaleProfitInfoList. Adding a row opens SelectedEmployeeForm and
 * builds a row from the chosen employee and m_SaleDetailInfo. Deleting removes the focused row. OK
 * commits pending cell edits before the dialog closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lanvotor.Spa.CommonForms.SelectedRowForm;
using Lanvotor.Spa.ControlLibrary;
using Lanvotor.Spa.Model.Business;
using Lanvotor.Spa.Model.Personnel;

namespace Lanvotor.Spa.CommonForms.业绩
{
    /// <summary>
    /// 添加员工业绩：为一行销售明细添加、删除员工的业绩（业绩比例、独立卡项业绩可改）。确定后
    /// SelectedSaleProfitInfoList 为整张业绩表，每行已带 YJGUID、MXGUID（明细的 MXGuid）与流水号，可直接保存。
    /// </summary>
    public class 添加员工业绩Form : Form
    {
        /// <summary>
        /// May be null; InitializeComponent then disables the add button, because button添加_Click
        /// reads MXGuid, 流水号 and 合计 from it.
        /// </summary>
        private SaleDetailInfo m_SaleDetailInfo;
        private BindingSource m_BindingSource = new BindingSource();
        private DataGridView dataGridView业绩;
        private Button button添加;
        private Button button删除;
        private Button button确定;
        private Button button取消;

        public List<SaleProfitInfo> SelectedSaleProfitInfoList { get; private set; }

        public 添加员工业绩Form(SaleDetailInfo saleDetailInfo, List<SaleProfitInfo> saleProfitInfoList)
        {
            m_SaleDetailInfo = saleDetailInfo;
            // Only the list is copied, not its items. Adding or removing rows leaves the caller's
            // list unchanged, but edits to existing rows change the same SaleProfitInfo objects
            // the caller holds.
            SelectedSaleProfitInfoList = new List<SaleProfitInfo>(saleProfitInfoList);
            // Must come after the list is assigned, since InitializeComponent binds
            // m_BindingSource to SelectedSaleProfitInfoList.
            InitializeComponent();
        }

        /// <summary>
        /// Only 业绩比例 and 独立卡项业绩 are editable. 确定 has no DialogResult of its own, so the dialog
        /// closes only once button确定_Click accepts the edits.
        /// </summary>
        private void InitializeComponent()
        {
            dataGridView业绩 = new DataGridView();
            button添加 = new Button();
            button删除 = new Button();
            button确定 = new Button();
            button取消 = new Button();
            dataGridView业绩.SetBounds(12, 12, 460, 250);
            dataGridView业绩.AutoGenerateColumns = false;
            dataGridView业绩.AllowUserToAddRows = false;
            dataGridView业绩.AllowUserToDeleteRows = false;
            dataGridView业绩.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AddColumn("员工编号", "工号", true);
            AddColumn("姓名", "姓名", true);
            AddColumn("职位名称", "职位", true);
            AddColumn("业绩比例", "业绩比例", false);
            AddColumn("独立卡项业绩", "卡项业绩", false);
            m_BindingSource.DataSource = SelectedSaleProfitInfoList;
            dataGridView业绩.DataSource = m_BindingSource;
            button添加.Text = "添加员工...";
            button添加.SetBounds(12, 272, 90, 25);
            button添加.Enabled = m_SaleDetailInfo != null;
            button添加.Click += button添加_Click;
            button删除.Text = "删除";
            button删除.SetBounds(108, 272, 75, 25);
            button删除.Click += button删除_Click;
            button确定.Text = "确定";
            button确定.SetBounds(316, 272, 75, 25);
            button确定.Click += button确定_Click;
            button取消.Text = "取消";
            button取消.SetBounds(397, 272, 75, 25);
            button取消.DialogResult = DialogResult.Cancel;
            ClientSize = new System.Drawing.Size(484, 309);
            Controls.AddRange(new Control[] { dataGridView业绩, button添加, button删除, button确定, button取消 });
            CancelButton = button取消;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "添加员工业绩";
        }

        private void AddColumn(string field, string caption, bool readOnly)
        {
            // The column Name is set to the property name, so a column can be found by the field
            // it shows.
            dataGridView业绩.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = field, HeaderText = caption, Name = field, ReadOnly = readOnly, Width = 80 });
        }

        private void button添加_Click(object sender, EventArgs e)
        {
            SelectedEmployeeForm employeeForm = new SelectedEmployeeForm();
            if (employeeForm.ShowDialog() != DialogResult.OK)
                return;
            EmployeeDetailsInfo employee = employeeForm.SelectedEmployeeDetailsInfo;
            // Adding through the BindingSource puts the row into SelectedSaleProfitInfoList and
            // shows it at once. Both ratios start at 1, and 独立卡项业绩 starts at the detail's 合计.
            m_BindingSource.Add(new SaleProfitInfo
            {
                YJGUID = Guid.NewGuid(),
                MXGUID = m_SaleDetailInfo.MXGuid,
                流水号 = m_SaleDetailInfo.流水号,
                员工编号 = employee.员工编号,
                姓名 = employee.姓名,
                职位名称 = employee.职位名称,
                操作分店 = CommonAttribute.ShopInfo.分店编号,
                服务日期 = DateTime.Now,
                状态 = true,
                业绩比例 = 1,
                消耗业绩比例 = 1,
                独立卡项业绩 = m_SaleDetailInfo.合计
            });
        }

        private void button删除_Click(object sender, EventArgs e)
        {
            // Current is null when the list is empty, so delete does nothing then.
            if (m_BindingSource.Current != null)
                m_BindingSource.RemoveCurrent();
        }

        private void button确定_Click(object sender, EventArgs e)
        {
            // DataGridView.EndEdit returns false when the cell being edited cannot commit its
            // value. In that case the dialog stays open.
            if (dataGridView业绩.EndEdit())
            {
                m_BindingSource.EndEdit();
                DialogResult = DialogResult.OK;
            }
        }
    }
}
