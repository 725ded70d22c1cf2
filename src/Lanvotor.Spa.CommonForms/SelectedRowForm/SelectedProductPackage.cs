using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lanvotor.Spa.Bll.Package;
using Lanvotor.Spa.Model.Package;

namespace Lanvotor.Spa.CommonForms.SelectedRowForm
{
    /// <summary>
    /// 选择产品套盒：列出未禁用的套盒（不是散列套餐的套餐，赠送的子套餐不单列），确定或双击后返回 m_PublickPackage。
    /// </summary>
    public class SelectedProductPackage : Form
    {
        private DataGridView dataGridView1;
        private Button button确定;
        private Button button取消;
        private List<PackageInfo> m_PackageInfoList;

        public PackageInfo m_PublickPackage;

        public SelectedProductPackage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            dataGridView1 = new DataGridView();
            button确定 = new Button();
            button取消 = new Button();
            dataGridView1.Dock = DockStyle.Top;
            dataGridView1.Height = 330;
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.ReadOnly = true;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.MultiSelect = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AddColumn("套餐编号", "套盒编号");
            AddColumn("套餐名称", "套盒名称");
            AddColumn("类别名称", "类别");
            AddColumn("价格", "价格");
            AddColumn("备注", "备注");
            dataGridView1.CellDoubleClick += dataGridView1_CellDoubleClick;
            button确定.Text = "确定";
            button确定.SetBounds(430, 345, 75, 25);
            button确定.Click += button确定_Click;
            button取消.Text = "取消";
            button取消.SetBounds(515, 345, 75, 25);
            button取消.DialogResult = DialogResult.Cancel;
            ClientSize = new System.Drawing.Size(600, 380);
            Controls.AddRange(new Control[] { dataGridView1, button确定, button取消 });
            AcceptButton = button确定;
            CancelButton = button取消;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "选择产品套盒";
            Load += SelectedProductPackage_Load;
        }

        private void AddColumn(string field, string caption)
        {
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = field, HeaderText = caption, Name = field });
        }

        private void SelectedProductPackage_Load(object sender, EventArgs e)
        {
            m_PackageInfoList = new BPackage().GetModelList(string.Format(" AND 禁用 = 0 AND PID is null AND 套餐套盒类别 <> {0} ORDER BY 套餐编号", (int)套餐套盒类别.散列套餐));
            dataGridView1.DataSource = m_PackageInfoList;
        }

        private void SelectCurrent()
        {
            if (dataGridView1.CurrentRow == null) return;
            m_PublickPackage = m_PackageInfoList[dataGridView1.CurrentRow.Index];
            DialogResult = DialogResult.OK;
        }

        private void button确定_Click(object sender, EventArgs e)
        {
            SelectCurrent();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) SelectCurrent();
        }
    }
}
