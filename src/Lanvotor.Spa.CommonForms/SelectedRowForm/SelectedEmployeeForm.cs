using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lanvotor.Spa.Bll;
using Lanvotor.Spa.ControlLibrary;
using Lanvotor.Spa.Model.Personnel;

namespace Lanvotor.Spa.CommonForms.SelectedRowForm
{
    /// <summary>
    /// 选择员工：列出本店员工，确定或双击后返回 SelectedEmployeeDetailsInfo。
    /// </summary>
    public class SelectedEmployeeForm : Form
    {
        private DataGridView dataGridView1;
        private Button button确定;
        private Button button取消;
        private List<EmployeeDetailsInfo> m_EmployeeList;

        public EmployeeDetailsInfo SelectedEmployeeDetailsInfo { get; private set; }

        public SelectedEmployeeForm()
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
            dataGridView1.ReadOnly = true;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.MultiSelect = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AddColumn("员工编号", "工号");
            AddColumn("姓名", "姓名");
            AddColumn("职位名称", "职位");
            dataGridView1.CellDoubleClick += dataGridView1_CellDoubleClick;
            button确定.Text = "确定";
            button确定.SetBounds(230, 345, 75, 25);
            button确定.Click += button确定_Click;
            button取消.Text = "取消";
            button取消.SetBounds(315, 345, 75, 25);
            button取消.DialogResult = DialogResult.Cancel;
            ClientSize = new System.Drawing.Size(400, 380);
            Controls.AddRange(new Control[] { dataGridView1, button确定, button取消 });
            AcceptButton = button确定;
            CancelButton = button取消;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "选择员工";
            Load += SelectedEmployeeForm_Load;
        }

        private void AddColumn(string field, string caption)
        {
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = field, HeaderText = caption, Name = field });
        }

        private void SelectedEmployeeForm_Load(object sender, EventArgs e)
        {
            m_EmployeeList = DbHelperSQL.GetModelList<EmployeeDetailsInfo>("select * from EmployeeDetails where 分店编号=@p0 order by 员工编号", CommonAttribute.ShopInfo.分店编号);
            dataGridView1.DataSource = m_EmployeeList;
        }

        private void SelectCurrent()
        {
            if (dataGridView1.CurrentRow == null) return;
            SelectedEmployeeDetailsInfo = m_EmployeeList[dataGridView1.CurrentRow.Index];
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
